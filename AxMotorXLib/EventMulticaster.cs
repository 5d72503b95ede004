using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Design;

namespace AxMotorXLib {
	/// <summary>
	/// Event delegate for  (sender object, parent class of the source of call
	/// , event parameters.
	/// </summary>
	public delegate void _DMotorXEvents_EventFocusRequestEventHandler(object sender, _DMotorXEvents_EventFocusRequestEvent e);
	
	/// <summary>
	/// Event delegate for  (sender object, parent class of the source of call
	/// , event parameters.
	/// </summary>
	public delegate void _DMotorXEvents_EventPocketVarChangedEventHandler(object sender, _DMotorXEvents_EventPocketVarChangedEvent e);
	
	/// <summary>
	/// Event delegate for  (sender object, parent class of the source of call
	/// , event parameters.
	/// </summary>
	public delegate void _DMotorXEvents_EventErrorInfoEventHandler(object sender, _DMotorXEvents_EventErrorInfoEvent e);
	
	/// <summary>
	/// Event delegate for  (sender object, parent class of the source of call
	/// , event parameters.
	/// </summary>
	public delegate void _DMotorXEvents_EventGetFromSourceEventHandler(object sender, _DMotorXEvents_EventGetFromSourceEvent e);
	
	/// <summary>
	/// Event delegate for  (sender object, parent class of the source of call
	/// , event parameters.
	/// </summary>
	public delegate void _DMotorXEvents_EventSetSourceEventHandler(object sender, _DMotorXEvents_EventSetSourceEvent e);
	
	/// <summary>
	/// Event delegate for  (sender object, parent class of the source of call
	/// , event parameters.
	/// </summary>
	public delegate void _DMotorXEvents_EventImportEventHandler(object sender, _DMotorXEvents_EventImportEvent e);
	
	/// <summary>
	/// Event delegate for  (sender object, parent class of the source of call
	/// , event parameters.
	/// </summary>
	public delegate void _DMotorXEvents_EventDBImportPfronMCPOEventHandler(object sender, _DMotorXEvents_EventDBImportPfronMCPOEvent e);
	
	/// <summary>
	/// Event delegate for  (sender object, parent class of the source of call
	/// , event parameters.
	/// </summary>
	public delegate void _DMotorXEvents_EventDBImportSumPfronMOBOEventHandler(object sender, _DMotorXEvents_EventDBImportSumPfronMOBOEvent e);
	
	/// <summary>
	/// Event delegate for  (sender object, parent class of the source of call
	/// , event parameters.
	/// </summary>
	public delegate void _DMotorXEvents_EventGetExVarEventHandler(object sender, _DMotorXEvents_EventGetExVarEvent e);
	
	/// <summary>
	/// Event delegate for  (sender object, parent class of the source of call
	/// , event parameters.
	/// </summary>
	public delegate void _DMotorXEvents_EventDBImportVAT7MCPOEventHandler(object sender, _DMotorXEvents_EventDBImportVAT7MCPOEvent e);
	
	/// <summary>
	/// Event delegate for  (sender object, parent class of the source of call
	/// , event parameters.
	/// </summary>
	public delegate void _DMotorXEvents_EventDBImportSumVAT7MOPOEventHandler(object sender, _DMotorXEvents_EventDBImportSumVAT7MOPOEvent e);
	
	/// <summary>
	/// Event delegate for  (sender object, parent class of the source of call
	/// , event parameters.
	/// </summary>
	public delegate int _DMotorXEvents_EventCyrorexEventHandler(object sender, _DMotorXEvents_EventCyrorexEvent e);
	

	



	public  class _DMotorXEvents_EventFocusRequestEvent 
	{
				
#region   event parameters	

	public int   a_n1 ;
	public int   a_n2 ;
	public int   a_n3 ;

	 public _DMotorXEvents_EventFocusRequestEvent(			int _a_n1,			int _a_n2,			int _a_n3
	){
		a_n1 = _a_n1 ;
		a_n2 = _a_n2 ;
		a_n3 = _a_n3 ;
	} 
			
#endregion
	
	
	}				
	


	public  class _DMotorXEvents_EventPocketVarChangedEvent 
	{
				
#region   event parameters	

	public string   a_sPockNam ;
	public string   a_sVarNam ;
	public string   a_sVarTyp ;
	public string   a_sVal ;

	 public _DMotorXEvents_EventPocketVarChangedEvent(			string _a_sPockNam,			string _a_sVarNam,			string _a_sVarTyp,			string _a_sVal
	){
		a_sPockNam = _a_sPockNam ;
		a_sVarNam = _a_sVarNam ;
		a_sVarTyp = _a_sVarTyp ;
		a_sVal = _a_sVal ;
	} 
			
#endregion
	
	
	}				
	


	public  class _DMotorXEvents_EventErrorInfoEvent 
	{
				
#region   event parameters	

	public string   a_sErrMsg ;
	public string   a_sXMLPath ;
	public string   a_sSource ;
	public string   a_sLine ;
	public string   a_s5 ;
	public string   a_s6 ;
	public string   a_s7 ;
	public string   a_s8 ;

	 public _DMotorXEvents_EventErrorInfoEvent(			string _a_sErrMsg,			string _a_sXMLPath,			string _a_sSource,			string _a_sLine,			string _a_s5,			string _a_s6,			string _a_s7,			string _a_s8
	){
		a_sErrMsg = _a_sErrMsg ;
		a_sXMLPath = _a_sXMLPath ;
		a_sSource = _a_sSource ;
		a_sLine = _a_sLine ;
		a_s5 = _a_s5 ;
		a_s6 = _a_s6 ;
		a_s7 = _a_s7 ;
		a_s8 = _a_s8 ;
	} 
			
#endregion
	
	
	}				
	


	public  class _DMotorXEvents_EventGetFromSourceEvent 
	{
				
#region   event parameters	

	public string   a_s1 ;
	public string   a_s2 ;
	public string   a_s3 ;
	public string   a_s4 ;

	 public _DMotorXEvents_EventGetFromSourceEvent(			string _a_s1,			string _a_s2,			string _a_s3,			string _a_s4
	){
		a_s1 = _a_s1 ;
		a_s2 = _a_s2 ;
		a_s3 = _a_s3 ;
		a_s4 = _a_s4 ;
	} 
			
#endregion
	
	
	}				
	


	public  class _DMotorXEvents_EventSetSourceEvent 
	{
				
#region   event parameters	

	public string   a_s1 ;
	public string   a_s2 ;
	public string   a_s3 ;
	public string   a_s4 ;
	public string   a_s5 ;
	public string   a_s6 ;
	public string   a_s7 ;
	public string   a_s8 ;

	 public _DMotorXEvents_EventSetSourceEvent(			string _a_s1,			string _a_s2,			string _a_s3,			string _a_s4,			string _a_s5,			string _a_s6,			string _a_s7,			string _a_s8
	){
		a_s1 = _a_s1 ;
		a_s2 = _a_s2 ;
		a_s3 = _a_s3 ;
		a_s4 = _a_s4 ;
		a_s5 = _a_s5 ;
		a_s6 = _a_s6 ;
		a_s7 = _a_s7 ;
		a_s8 = _a_s8 ;
	} 
			
#endregion
	
	
	}				
	


	public  class _DMotorXEvents_EventImportEvent 
	{
				
#region   event parameters	

	public string   a_s1 ;
	public string   a_s2 ;
	public string   a_s3 ;
	public string   a_s4 ;
	public string   a_s5 ;
	public string   a_s6 ;
	public string   a_s7 ;
	public string   a_s8 ;
	public string   a_s9 ;
	public string   a_s10 ;

	 public _DMotorXEvents_EventImportEvent(			string _a_s1,			string _a_s2,			string _a_s3,			string _a_s4,			string _a_s5,			string _a_s6,			string _a_s7,			string _a_s8,			string _a_s9,			string _a_s10
	){
		a_s1 = _a_s1 ;
		a_s2 = _a_s2 ;
		a_s3 = _a_s3 ;
		a_s4 = _a_s4 ;
		a_s5 = _a_s5 ;
		a_s6 = _a_s6 ;
		a_s7 = _a_s7 ;
		a_s8 = _a_s8 ;
		a_s9 = _a_s9 ;
		a_s10 = _a_s10 ;
	} 
			
#endregion
	
	
	}				
	


	public  class _DMotorXEvents_EventDBImportPfronMCPOEvent 
	{
				
#region   event parameters	

	public string   a_pStr ;

	 public _DMotorXEvents_EventDBImportPfronMCPOEvent(			string _a_pStr
	){
		a_pStr = _a_pStr ;
	} 
			
#endregion
	
	
	}				
	


	/// <summary>
	/// Argument object for EventDBImportSumPfronMOBO. Its field is public and writable, but this
	/// multicaster never reads it back after raising.
	/// </summary>
	public  class _DMotorXEvents_EventDBImportSumPfronMOBOEvent 
	{
				
#region   event parameters	

	public string   a_pStr ;

	 public _DMotorXEvents_EventDBImportSumPfronMOBOEvent(			string _a_pStr
	){
		a_pStr = _a_pStr ;
	} 
			
#endregion
	
	
	}				
	


	/// <summary>
	/// Argument object for EventGetExVar. Changes a handler makes to a_sExVar are not returned
	/// through this multicaster.
	/// </summary>
	public  class _DMotorXEvents_EventGetExVarEvent 
	{
				
#region   event parameters	

	public string   a_sExVar ;

	 public _DMotorXEvents_EventGetExVarEvent(			string _a_sExVar
	){
		a_sExVar = _a_sExVar ;
	} 
			
#endregion
	
	
	}				
	


	public  class _DMotorXEvents_EventDBImportVAT7MCPOEvent 
	{
				
#region   event parameters	

	public string   a_pStr ;

	 public _DMotorXEvents_EventDBImportVAT7MCPOEvent(			string _a_pStr
	){
		a_pStr = _a_pStr ;
	} 
			
#endregion
	
	
	}				
	


	public  class _DMotorXEvents_EventDBImportSumVAT7MOPOEvent 
	{
				
#region   event parameters	

	public string   a_pStr ;

	 public _DMotorXEvents_EventDBImportSumVAT7MOPOEvent(			string _a_pStr
	){
		a_pStr = _a_pStr ;
	} 
			
#endregion
	
	
	}				
	


	/// <summary>
	/// Argument object for EventCyrorex. It carries one signed byte, and the byte is read back after
	/// the handler runs.
	/// </summary>
	public  class _DMotorXEvents_EventCyrorexEvent 
	{
				
#region   event parameters	

	/// <summary>
	/// This field is not readonly, so a handler can assign it, and EventCyrorex copies its final
	/// value back to the caller.
	/// </summary>
	public SByte   a_pszTxt ;

	 public _DMotorXEvents_EventCyrorexEvent(			SByte    _a_pszTxt
	){
		a_pszTxt = _a_pszTxt ;
	} 
			
#endregion
	
	
	}				
		

	/// <summary>
	/// Event multicaster.

	/// </summary>
	public class AxMotorXEventMulticaster : MotorXLib._DMotorXEvents
    {
		
		// ---  necessary to have a reference of the managed control, in order to 
		//  relaunch events the user  connect to with AddXXX
		//  in the parent class (HostingControl)	
		private AxMotorX  parent;
		
		/// <summary>
		/// The parent must be non-null: every callback calls a raise method on it without a check.
		/// </summary>
		public AxMotorXEventMulticaster (AxMotorX parent)
        {	
			this.parent = parent;
		} 
		
		
		/// <summary>
		/// Each callback passes parent, not this multicaster, as sender, so handlers see the
		/// hosting control as the source.
		/// </summary>
		public virtual void EventFocusRequest(
					int  a_n1, 					int  a_n2, 					int  a_n3					)
		{
                    _DMotorXEvents_EventFocusRequestEvent e = new _DMotorXEvents_EventFocusRequestEvent(
			                    a_n1, 			                    a_n2, 			                    a_n3			);
			
			parent.RaiseOnEventFocusRequest(parent, e);
			
		}
		
		
		/// <summary>
		/// The four strings go into the argument constructor in the order received. The positional
		/// order must match that constructor's parameter order.
		/// </summary>
		public virtual void EventPocketVarChanged(
					string  a_sPockNam, 					string  a_sVarNam, 					string  a_sVarTyp, 					string  a_sVal					)
		{
                    _DMotorXEvents_EventPocketVarChangedEvent e = new _DMotorXEvents_EventPocketVarChangedEvent(
			                    a_sPockNam, 			                    a_sVarNam, 			                    a_sVarTyp, 			                    a_sVal			);
			
			parent.RaiseOnEventPocketVarChanged(parent, e);
			
		}
		
		
		/// <summary>
		/// All eight strings are passed positionally. Reordering them here would swap fields such
		/// as a_sErrMsg and a_sXMLPath without any compile error, since all are strings.
		/// </summary>
		public virtual void EventErrorInfo(
					string  a_sErrMsg, 					string  a_sXMLPath, 					string  a_sSource, 					string  a_sLine, 					string  a_s5, 					string  a_s6, 					string  a_s7, 					string  a_s8					)
		{
                    _DMotorXEvents_EventErrorInfoEvent e = new _DMotorXEvents_EventErrorInfoEvent(
			                    a_sErrMsg, 			                    a_sXMLPath, 			                    a_sSource, 			                    a_sLine, 			                    a_s5, 			                    a_s6, 			                    a_s7, 			                    a_s8			);
			
			parent.RaiseOnEventErrorInfo(parent, e);
			
		}
		
		
		public virtual void EventGetFromSource(
					string  a_s1, 					string  a_s2, 					string  a_s3, 					string  a_s4					)
		{
                    _DMotorXEvents_EventGetFromSourceEvent e = new _DMotorXEvents_EventGetFromSourceEvent(
			                    a_s1, 			                    a_s2, 			                    a_s3, 			                    a_s4			);
			
			parent.RaiseOnEventGetFromSource(parent, e);
			
		}
		
		
		/// <summary>
		/// This event carries no values, so a plain EventArgs is raised.
		/// </summary>
		public virtual void EventLockSource()
		{
                    System.EventArgs e = new System.EventArgs();
			
			parent.RaiseOnEventLockSource(parent,e);
			
		}
		
		
		/// <summary>
		/// The eight generic strings are forwarded positionally. Their order is the only link
		/// between source and argument fields.
		/// </summary>
		public virtual void EventSetSource(
					string  a_s1, 					string  a_s2, 					string  a_s3, 					string  a_s4, 					string  a_s5, 					string  a_s6, 					string  a_s7, 					string  a_s8					)
		{
                    _DMotorXEvents_EventSetSourceEvent e = new _DMotorXEvents_EventSetSourceEvent(
			                    a_s1, 			                    a_s2, 			                    a_s3, 			                    a_s4, 			                    a_s5, 			                    a_s6, 			                    a_s7, 			                    a_s8			);
			
			parent.RaiseOnEventSetSource(parent, e);
			
		}
		
		
		/// <summary>
		/// The ten strings are forwarded in order. Because every field is a string, a mismatch
		/// would not be caught at compile time.
		/// </summary>
		public virtual void EventImport(
					string  a_s1, 					string  a_s2, 					string  a_s3, 					string  a_s4, 					string  a_s5, 					string  a_s6, 					string  a_s7, 					string  a_s8, 					string  a_s9, 					string  a_s10					)
		{
                    _DMotorXEvents_EventImportEvent e = new _DMotorXEvents_EventImportEvent(
			                    a_s1, 			                    a_s2, 			                    a_s3, 			                    a_s4, 			                    a_s5, 			                    a_s6, 			                    a_s7, 			                    a_s8, 			                    a_s9, 			                    a_s10			);
			
			parent.RaiseOnEventImport(parent, e);
			
		}
		
		
		/// <summary>
		/// Single-string import event. The argument is raised once, and handler changes are not
		/// returned.
		/// </summary>
		public virtual void EventDBImportPfronMCPO(
					string  a_pStr					)
		{
                    _DMotorXEvents_EventDBImportPfronMCPOEvent e = new _DMotorXEvents_EventDBImportPfronMCPOEvent(
			                    a_pStr			);
			
			parent.RaiseOnEventDBImportPfronMCPO(parent, e);
			
		}
		
		
		public virtual void EventDBImportSumPfronMOBO(
					string  a_pStr					)
		{
                    _DMotorXEvents_EventDBImportSumPfronMOBOEvent e = new _DMotorXEvents_EventDBImportSumPfronMOBOEvent(
			                    a_pStr			);
			
			parent.RaiseOnEventDBImportSumPfronMOBO(parent, e);
			
		}
		
		
		public virtual void EventGetExVar(
					string  a_sExVar					)
		{
                    _DMotorXEvents_EventGetExVarEvent e = new _DMotorXEvents_EventGetExVarEvent(
			                    a_sExVar			);
			
			parent.RaiseOnEventGetExVar(parent, e);
			
		}
		
		
		/// <summary>
		/// Single-string import event. It follows the same one-way forwarding as the other DBImport
		/// callbacks.
		/// </summary>
		public virtual void EventDBImportVAT7MCPO(
					string  a_pStr					)
		{
                    _DMotorXEvents_EventDBImportVAT7MCPOEvent e = new _DMotorXEvents_EventDBImportVAT7MCPOEvent(
			                    a_pStr			);
			
			parent.RaiseOnEventDBImportVAT7MCPO(parent, e);
			
		}
		
		
		public virtual void EventDBImportSumVAT7MOPO(
					string  a_pStr					)
		{
                    _DMotorXEvents_EventDBImportSumVAT7MOPOEvent e = new _DMotorXEvents_EventDBImportSumVAT7MOPOEvent(
			                    a_pStr			);
			
			parent.RaiseOnEventDBImportSumVAT7MOPO(parent, e);
			
		}
		
		
		/// <summary>
		/// Unlike the other events this returns a value: whatever RaiseOnEventCyrorex returns goes
		/// back to the component unchanged. The ref byte is passed both ways.
		/// </summary>
		public virtual int EventCyrorex(
					    ref SByte a_pszTxt					)
		{
                    _DMotorXEvents_EventCyrorexEvent e = new _DMotorXEvents_EventCyrorexEvent(
			                    a_pszTxt			);
			
			// The result is held in Temp so the write-back of a_pszTxt can happen before
			// returning.
			int Temp = parent.RaiseOnEventCyrorex(parent, e);
			
						// The handler may have replaced e.a_pszTxt, so it is copied back into the
						// ref parameter. This is the only event whose argument object is read
						// after raising, which lets a handler send a value back to the component.
						a_pszTxt = e.a_pszTxt;			            return Temp;
		}
		
		
	}  //  END class AxMotorXEventMulticaster
	
}
