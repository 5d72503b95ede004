using System.Runtime.InteropServices;

namespace MotorXLib
{
	/// <summary>
	/// The coclass interface of the control: COM creates MotorXClass for it, and its events come
	/// from _DMotorXEvents_Event.
	/// </summary>
	[ComImport, Guid("796516BB-54CA-424E-B3DB-41BC41965AF2"), CoClass(typeof(MotorXClass))]
	public interface MotorX : _DMotorX, _DMotorXEvents_Event
	{
	}

	/// <summary>
	/// The control's events as .NET events. On += and -= the runtime creates the provider named
	/// here, which subscribes through the control's _DMotorXEvents connection point.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(_DMotorXEvents), typeof(_DMotorXEvents_EventProvider))]
	public interface _DMotorXEvents_Event
	{
		event _DMotorXEvents_EventFocusRequestEventHandler EventFocusRequest;
		event _DMotorXEvents_EventPocketVarChangedEventHandler EventPocketVarChanged;
		event _DMotorXEvents_EventErrorInfoEventHandler EventErrorInfo;
		event _DMotorXEvents_EventGetFromSourceEventHandler EventGetFromSource;
		event _DMotorXEvents_EventLockSourceEventHandler EventLockSource;
		event _DMotorXEvents_EventSetSourceEventHandler EventSetSource;
		event _DMotorXEvents_EventImportEventHandler EventImport;
		event _DMotorXEvents_EventDBImportPfronMCPOEventHandler EventDBImportPfronMCPO;
		event _DMotorXEvents_EventDBImportSumPfronMOBOEventHandler EventDBImportSumPfronMOBO;
		event _DMotorXEvents_EventGetExVarEventHandler EventGetExVar;
		event _DMotorXEvents_EventDBImportVAT7MCPOEventHandler EventDBImportVAT7MCPO;
		event _DMotorXEvents_EventDBImportSumVAT7MOPOEventHandler EventDBImportSumVAT7MOPO;
		event _DMotorXEvents_EventCyrorexEventHandler EventCyrorex;
	}
}
