/*
 * Puts the MotorX ActiveX control on a Windows Forms surface and passes its COM events on to .NET
 * subscribers. AxHost first calls AttachInterfaces, which stores the created control in ocx. It
 * then calls CreateSink, which needs that ocx to link an AxMotorXEventMulticaster to the control's
 * event interface, and later DetachSink to break the link. Each internal RaiseOn method forwards
 * one control event to the matching public event. When nobody subscribes, the event is dropped.
 */
using System;
using System.Windows.Forms;

namespace AxMotorXLib
{
	/// <summary>
	/// Windows Forms host of the MotorX ActiveX control. The control's events come in through
	/// AxMotorXEventMulticaster and are raised here as .NET events; its methods are called on
	/// GetOcx(), which is a MotorXLib._DMotorX.
	/// </summary>
	public class AxMotorX : AxHost
	{
		private MotorXLib._DMotorX ocx;
		/// <summary>
		/// The live link to the control's event interface. It is null before CreateSink and after
		/// DetachSink, so a second DetachSink does nothing.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// AxHost creates the control from this class id when the host's handle is made.
		/// </summary>
		public AxMotorX() : base("2c31de6c-67f2-4948-8803-b238e1db54ae")
		{
		}

		public event _DMotorXEvents_EventFocusRequestEventHandler EventFocusRequest;
		public event _DMotorXEvents_EventPocketVarChangedEventHandler EventPocketVarChanged;
		public event _DMotorXEvents_EventErrorInfoEventHandler EventErrorInfo;
		public event _DMotorXEvents_EventGetFromSourceEventHandler EventGetFromSource;
		/// <summary>
		/// A plain EventHandler, because the control's LockSource event carries no arguments of its
		/// own.
		/// </summary>
		public event System.EventHandler EventLockSource;
		public event _DMotorXEvents_EventSetSourceEventHandler EventSetSource;
		public event _DMotorXEvents_EventImportEventHandler EventImport;
		public event _DMotorXEvents_EventDBImportPfronMCPOEventHandler EventDBImportPfronMCPO;
		public event _DMotorXEvents_EventDBImportSumPfronMOBOEventHandler EventDBImportSumPfronMOBO;
		public event _DMotorXEvents_EventGetExVarEventHandler EventGetExVar;
		public event _DMotorXEvents_EventDBImportVAT7MCPOEventHandler EventDBImportVAT7MCPO;
		public event _DMotorXEvents_EventDBImportSumVAT7MOPOEventHandler EventDBImportSumVAT7MOPO;
		public event _DMotorXEvents_EventCyrorexEventHandler EventCyrorex;

		protected override void AttachInterfaces()
		{
			// The cast throws InvalidCastException if the created control does not implement
			// _DMotorX, so nothing later runs against a wrong object.
			ocx = (MotorXLib._DMotorX)GetOcx();
		}

		protected override void CreateSink()
		{
			// Uses ocx, so it only works after AttachInterfaces has set it. The cookie is kept so
			// that DetachSink can disconnect this exact sink.
			cookie = new AxHost.ConnectionPointCookie(ocx, new AxMotorXEventMulticaster(this), typeof(MotorXLib._DMotorXEvents));
		}

		protected override void DetachSink()
		{
			if (cookie != null)
			{
				cookie.Disconnect();
				cookie = null;
			}
		}

		internal void RaiseOnEventFocusRequest(object sender, _DMotorXEvents_EventFocusRequestEvent e)
		{
			// Without this check an event with no subscribers would throw NullReferenceException
			// back into the control's call.
			if (EventFocusRequest != null)
				EventFocusRequest(sender, e);
		}

		internal void RaiseOnEventPocketVarChanged(object sender, _DMotorXEvents_EventPocketVarChangedEvent e)
		{
			if (EventPocketVarChanged != null)
				EventPocketVarChanged(sender, e);
		}

		internal void RaiseOnEventErrorInfo(object sender, _DMotorXEvents_EventErrorInfoEvent e)
		{
			if (EventErrorInfo != null)
				EventErrorInfo(sender, e);
		}

		internal void RaiseOnEventGetFromSource(object sender, _DMotorXEvents_EventGetFromSourceEvent e)
		{
			if (EventGetFromSource != null)
				EventGetFromSource(sender, e);
		}

		internal void RaiseOnEventLockSource(object sender, System.EventArgs e)
		{
			if (EventLockSource != null)
				EventLockSource(sender, e);
		}

		internal void RaiseOnEventSetSource(object sender, _DMotorXEvents_EventSetSourceEvent e)
		{
			if (EventSetSource != null)
				EventSetSource(sender, e);
		}

		internal void RaiseOnEventImport(object sender, _DMotorXEvents_EventImportEvent e)
		{
			if (EventImport != null)
				EventImport(sender, e);
		}

		internal void RaiseOnEventDBImportPfronMCPO(object sender, _DMotorXEvents_EventDBImportPfronMCPOEvent e)
		{
			if (EventDBImportPfronMCPO != null)
				EventDBImportPfronMCPO(sender, e);
		}

		internal void RaiseOnEventDBImportSumPfronMOBO(object sender, _DMotorXEvents_EventDBImportSumPfronMOBOEvent e)
		{
			if (EventDBImportSumPfronMOBO != null)
				EventDBImportSumPfronMOBO(sender, e);
		}

		internal void RaiseOnEventGetExVar(object sender, _DMotorXEvents_EventGetExVarEvent e)
		{
			if (EventGetExVar != null)
				EventGetExVar(sender, e);
		}

		internal void RaiseOnEventDBImportVAT7MCPO(object sender, _DMotorXEvents_EventDBImportVAT7MCPOEvent e)
		{
			if (EventDBImportVAT7MCPO != null)
				EventDBImportVAT7MCPO(sender, e);
		}

		internal void RaiseOnEventDBImportSumVAT7MOPO(object sender, _DMotorXEvents_EventDBImportSumVAT7MOPOEvent e)
		{
			if (EventDBImportSumVAT7MOPO != null)
				EventDBImportSumVAT7MOPO(sender, e);
		}

		/// <summary>
		/// The only event that returns a value. With several handlers, ordinary delegate invocation
		/// returns the last handler's result, so a handler returning 42 after one returning 9 gives
		/// 42.
		/// </summary>
		internal int RaiseOnEventCyrorex(object sender, _DMotorXEvents_EventCyrorexEvent e)
		{
			if (EventCyrorex != null)
				return EventCyrorex(sender, e);
			// With no handler the control gets 0, and any ref value in e stays as the control sent
			// it.
			return 0;
		}
	}
}
