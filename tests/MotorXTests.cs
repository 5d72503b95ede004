/*
 * Tests both event paths of the MotorX control. AxMotorXTests calls the multicaster's sink methods
 * directly, as the control would, and checks that the host raises its events with itself as
 * sender. They also check that a ref argument and Cyrorex's return value travel back.
 * MotorXEventsTests creates the event provider named on _DMotorXEvents_Event over Point, a fake
 * connection point. They check that each += advises a sink, that calling a sink reaches its
 * handler, and that -= unadvises only the matching cookie.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using AxMotorXLib;
using MotorXLib;
using Xunit;

#pragma warning disable 618 // UCOMIConnectionPoint* are what the provider is written against

namespace Tests
{
	public class AxMotorXTests
	{
		[Fact]
		public void ControlEventsArriveAsEventsOfTheHost()
		{
			AxMotorX ax = new AxMotorX();
			AxMotorXEventMulticaster control = new AxMotorXEventMulticaster(ax);
			var senders = new List<object>();
			_DMotorXEvents_EventErrorInfoEvent error = null;
			_DMotorXEvents_EventImportEvent import = null;
			sbyte seen = 0;
			ax.EventErrorInfo += (s, e) => { senders.Add(s); error = e; };
			ax.EventImport += (s, e) => { senders.Add(s); import = e; };
			ax.EventLockSource += (s, e) => senders.Add(s);
			ax.EventCyrorex += (s, e) => { senders.Add(s); seen = e.a_pszTxt; e.a_pszTxt = -7; return 42; };

			control.EventErrorInfo("msg", "path", "src", "12", "5", "6", "7", "8");
			Assert.Equal(new[] { "msg", "path", "src", "12", "5", "6", "7", "8" },
				new[] { error.a_sErrMsg, error.a_sXMLPath, error.a_sSource, error.a_sLine, error.a_s5, error.a_s6, error.a_s7, error.a_s8 });
			control.EventImport("1", "2", "3", "4", "5", "6", "7", "8", "9", "10");
			Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" },
				new[] { import.a_s1, import.a_s2, import.a_s3, import.a_s4, import.a_s5, import.a_s6, import.a_s7, import.a_s8, import.a_s9, import.a_s10 });
			control.EventLockSource();
			sbyte txt = 3;
			// 42 is the handler's own return value, passed back through RaiseOnEventCyrorex.
			Assert.Equal(42, control.EventCyrorex(ref txt));
			Assert.Equal(3, seen);
			Assert.Equal(-7, txt);
			// Four events each added one sender, and every sender is the host, not the multicaster
			// that received the call.
			Assert.Equal(new object[] { ax, ax, ax, ax }, senders);
		}

		[Fact]
		public void WithoutHandlersNothingThrowsAndCyrorexReturnsZero()
		{
			AxMotorXEventMulticaster control = new AxMotorXEventMulticaster(new AxMotorX());
			// No handlers are subscribed, so the null checks in the host turn these calls into
			// no-ops.
			control.EventFocusRequest(1, 2, 3);
			control.EventLockSource();
			control.EventPocketVarChanged("p", "v", "t", "x");
			sbyte txt = 3;
			Assert.Equal(0, control.EventCyrorex(ref txt));
			// Without a handler, nothing writes the ref argument, so it stays 3.
			Assert.Equal(3, txt);
		}
	}

	public class MotorXEventsTests
	{
		/// <summary>The control's side of COM events: a connection point that keeps advised sinks.</summary>
		class Point : UCOMIConnectionPoint, UCOMIConnectionPointContainer
		{
			public Guid Asked;
			/// <summary>
			/// Keyed by cookie so that Unadvise can verify the provider returns exactly the cookie
			/// it was given.
			/// </summary>
			public Dictionary<int, _DMotorXEvents> Sinks = new Dictionary<int, _DMotorXEvents>();
			/// <summary>
			/// The first Advise gets cookie 100 and the second 101. The removal test depends on
			/// that order.
			/// </summary>
			int next = 100;

			public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP) { Asked = riid; ppCP = this; }
			public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = next++; Sinks.Add(pdwCookie, (_DMotorXEvents)pUnkSink); }
			/// <summary>
			/// The assertion fails the test when the provider unadvises a cookie it never received.
			/// </summary>
			public void Unadvise(int dwCookie) { Assert.True(Sinks.Remove(dwCookie)); }
			public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
			public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
			public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) { ppCPC = this; }
			public void EnumConnections(out UCOMIEnumConnections ppenum) { throw new NotSupportedException(); }
		}

		/// <summary>What the runtime does on += to a MotorXClass: the provider named by ComEventInterface.</summary>
		static _DMotorXEvents_Event Provider(Point point)
		{
			var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DMotorXEvents_Event), typeof(ComEventInterfaceAttribute));
			Assert.Equal(typeof(_DMotorXEvents), attribute.SourceInterface);
			// The provider is built with the connection point container as its only constructor
			// argument.
			return (_DMotorXEvents_Event)Activator.CreateInstance(attribute.EventProvider, new object[] { point });
		}

		[Fact]
		public void AdvisedSinksReachTheirHandlers()
		{
			Point point = new Point();
			_DMotorXEvents_Event events = Provider(point);
			string[] got = null;
			events.EventGetFromSource += (a, b, c, d) => got = new[] { a, b, c, d };
			events.EventCyrorex += (ref sbyte txt) => { txt++; return 9; };
			Assert.Equal(typeof(_DMotorXEvents).GUID, point.Asked);
			// Handlers on two different events give two advised sinks, one per event.
			Assert.Equal(2, point.Sinks.Count);

			// Every sink gets the call, so a sink whose own event has no handler must ignore it.
			foreach (_DMotorXEvents sink in point.Sinks.Values)
				sink.EventGetFromSource("1", "2", "3", "4");
			Assert.Equal(new[] { "1", "2", "3", "4" }, got);
			int result = 0;
			sbyte b = 4;
			foreach (_DMotorXEvents sink in point.Sinks.Values)
				result += sink.EventCyrorex(ref b);
			// Only one sink has a Cyrorex handler, and the other adds 0, so 0 + 9 = 9. b is
			// incremented once, from 4 to 5.
			Assert.Equal(9, result);
			Assert.Equal(5, b);
		}

		[Fact]
		public void RemovingOneOfTwoHandlersUnadvisesOnlyItsCookie()
		{
			Point point = new Point();
			_DMotorXEvents_Event events = Provider(point);
			int first = 0, second = 0;
			_DMotorXEvents_EventLockSourceEventHandler one = () => first++;
			_DMotorXEvents_EventLockSourceEventHandler two = () => second++;
			// Removing a handler before any was added must neither throw nor unadvise anything.
			events.EventLockSource -= one; // nothing subscribed yet: nothing to remove
			events.EventLockSource += one;
			events.EventLockSource += two;
			events.EventLockSource -= one;

			// one was advised as 100 and two as 101. Removing one drops only 100, and calling the
			// remaining sink runs only two.
			Assert.Equal(new[] { 101 }, point.Sinks.Keys);
			point.Sinks[101].EventLockSource();
			Assert.Equal(0, first);
			Assert.Equal(1, second);
		}
	}
}
