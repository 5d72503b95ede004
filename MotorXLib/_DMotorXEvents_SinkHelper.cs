/*
 * Receives callbacks through the _DMotorXEvents interface and relays each one to a matching
 * delegate stored in a public field, so managed code listens by assigning or combining delegates
 * into those fields. Every callback reads its field once, does nothing when the field is null, and
 * otherwise passes all arguments through unchanged. EventCyrorex is the one callback that has a
 * result: it returns the handler's value and lets the handler rewrite its by-reference argument.
 * The integer cookie field is set to zero at construction and is not read anywhere in this class.
 */
namespace MotorXLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None, no class interface is generated, so COM clients see this
    /// object only through the interfaces it implements, here _DMotorXEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DMotorXEvents_SinkHelper : _DMotorXEvents
    {
        /// <summary>
        /// Each delegate field stays null until a listener assigns one, and a null field turns the
        /// matching callback into a no-op. The fields are public so that code outside the class can
        /// attach and detach handlers directly.
        /// </summary>
        public _DMotorXEvents_EventFocusRequestEventHandler m_EventFocusRequestDelegate;
        public _DMotorXEvents_EventPocketVarChangedEventHandler m_EventPocketVarChangedDelegate;
        public _DMotorXEvents_EventErrorInfoEventHandler m_EventErrorInfoDelegate;
        public _DMotorXEvents_EventGetFromSourceEventHandler m_EventGetFromSourceDelegate;
        public _DMotorXEvents_EventLockSourceEventHandler m_EventLockSourceDelegate;
        public _DMotorXEvents_EventSetSourceEventHandler m_EventSetSourceDelegate;
        public _DMotorXEvents_EventImportEventHandler m_EventImportDelegate;
        public _DMotorXEvents_EventDBImportPfronMCPOEventHandler m_EventDBImportPfronMCPODelegate;
        public _DMotorXEvents_EventDBImportSumPfronMOBOEventHandler m_EventDBImportSumPfronMOBODelegate;
        public _DMotorXEvents_EventGetExVarEventHandler m_EventGetExVarDelegate;
        public _DMotorXEvents_EventDBImportVAT7MCPOEventHandler m_EventDBImportVAT7MCPODelegate;
        public _DMotorXEvents_EventDBImportSumVAT7MOPOEventHandler m_EventDBImportSumVAT7MOPODelegate;
        public _DMotorXEvents_EventCyrorexEventHandler m_EventCyrorexDelegate;
        /// <summary>
        /// Integer cookie kept alongside the delegates; this class only sets it to zero and never
        /// reads it.
        /// </summary>
        public int m_dwCookie;
        public void EventFocusRequest(int a, int b, int c)
        {
            // The field is copied into a local before the null check, so if another thread clears
            // the field between the check and the call, the call cannot throw a
            // NullReferenceException. The same pattern repeats in every callback below.
            _DMotorXEvents_EventFocusRequestEventHandler handler = this.m_EventFocusRequestDelegate;
            if (handler != null)
            {
                handler(a, b, c);
                return;
            }
        }
        
        public void EventPocketVarChanged(string a, string b, string c, string d)
        {
            _DMotorXEvents_EventPocketVarChangedEventHandler handler = this.m_EventPocketVarChangedDelegate;
            if (handler != null)
            {
                handler(a, b, c, d);
                return;
            }
        }
        
        public void EventErrorInfo(string a, string b, string c, string d, string e, string f, string g, string h)
        {
            _DMotorXEvents_EventErrorInfoEventHandler handler = this.m_EventErrorInfoDelegate;
            if (handler != null)
            {
                handler(a, b, c, d, e, f, g, h);
                return;
            }
        }
        
        public void EventGetFromSource(string a, string b, string c, string d)
        {
            _DMotorXEvents_EventGetFromSourceEventHandler handler = this.m_EventGetFromSourceDelegate;
            if (handler != null)
            {
                handler(a, b, c, d);
                return;
            }
        }
        
        /// <summary>
        /// This callback carries no arguments, so the handler runs only for its side effects.
        /// </summary>
        public void EventLockSource()
        {
            _DMotorXEvents_EventLockSourceEventHandler handler = this.m_EventLockSourceDelegate;
            if (handler != null)
            {
                handler();
                return;
            }
        }
        
        public void EventSetSource(string a, string b, string c, string d, string e, string f, string g, string h)
        {
            _DMotorXEvents_EventSetSourceEventHandler handler = this.m_EventSetSourceDelegate;
            if (handler != null)
            {
                handler(a, b, c, d, e, f, g, h);
                return;
            }
        }
        
        public void EventImport(string a, string b, string c, string d, string e, string f, string g, string h, string i, string j)
        {
            _DMotorXEvents_EventImportEventHandler handler = this.m_EventImportDelegate;
            if (handler != null)
            {
                handler(a, b, c, d, e, f, g, h, i, j);
                return;
            }
        }
        
        public void EventDBImportPfronMCPO(string a)
        {
            _DMotorXEvents_EventDBImportPfronMCPOEventHandler handler = this.m_EventDBImportPfronMCPODelegate;
            if (handler != null)
            {
                handler(a);
                return;
            }
        }
        
        public void EventDBImportSumPfronMOBO(string a)
        {
            _DMotorXEvents_EventDBImportSumPfronMOBOEventHandler handler = this.m_EventDBImportSumPfronMOBODelegate;
            if (handler != null)
            {
                handler(a);
                return;
            }
        }
        
        public void EventGetExVar(string a)
        {
            _DMotorXEvents_EventGetExVarEventHandler handler = this.m_EventGetExVarDelegate;
            if (handler != null)
            {
                handler(a);
                return;
            }
        }
        
        public void EventDBImportVAT7MCPO(string a)
        {
            _DMotorXEvents_EventDBImportVAT7MCPOEventHandler handler = this.m_EventDBImportVAT7MCPODelegate;
            if (handler != null)
            {
                handler(a);
                return;
            }
        }
        
        public void EventDBImportSumVAT7MOPO(string a)
        {
            _DMotorXEvents_EventDBImportSumVAT7MOPOEventHandler handler = this.m_EventDBImportSumVAT7MOPODelegate;
            if (handler != null)
            {
                handler(a);
                return;
            }
        }
        
        /// <summary>
        /// Because the argument is passed by ref, anything the handler writes into it is visible to
        /// the caller after return. If several handlers are combined in the field, each runs in
        /// turn on the same variable, and only the last one's result is returned.
        /// </summary>
        public int EventCyrorex(ref sbyte a)
        {
            _DMotorXEvents_EventCyrorexEventHandler handler = this.m_EventCyrorexDelegate;
            if (handler == null)
            {
                // Zero is the result reported when no handler is attached.
                return 0;
            }
            return handler(ref a);
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink. The
        /// assignments restate the defaults the fields already have, which leaves every callback a
        /// no-op and the cookie at zero until something sets them.
        /// </summary>
        internal _DMotorXEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_EventFocusRequestDelegate = null;
            m_EventPocketVarChangedDelegate = null;
            m_EventErrorInfoDelegate = null;
            m_EventGetFromSourceDelegate = null;
            m_EventLockSourceDelegate = null;
            m_EventSetSourceDelegate = null;
            m_EventImportDelegate = null;
            m_EventDBImportPfronMCPODelegate = null;
            m_EventDBImportSumPfronMOBODelegate = null;
            m_EventGetExVarDelegate = null;
            m_EventDBImportVAT7MCPODelegate = null;
            m_EventDBImportSumVAT7MOPODelegate = null;
            m_EventCyrorexDelegate = null;
        }
    }
}
