/*
 * Declares the managed view of a COM event source: a dispatch-only interface with thirteen
 * members, plus one delegate type per member with the same parameter list. The COM object calls
 * into a sink that implements the interface through IDispatch, picking the member by its DispId
 * rather than by its name or position. The sink can pass each call's arguments straight on to a
 * delegate of the matching type, because the marshaling attributes on both sides are the same.
 * DispIds, parameter counts and parameter types must stay equal to the COM type library's, or
 * calls will miss their target or arrive with the wrong arguments.
 */
namespace MotorXLib
{
    #pragma warning disable 1591

    /// <summary>
    /// The GUID identifies this interface to COM and must match the event interface the COM object
    /// advertises. ComImport means no managed class supplies the layout; COM does.
    /// InterfaceIsIDispatch means every call arrives through IDispatch::Invoke with a DispId, so
    /// reordering members here changes nothing, but renumbering a DispId does.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0C566964-0666-4373-9D01-8DC13CD73620")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DMotorXEvents
    {
        
        /// <summary>
        /// InternalCall means the method has no managed body. PreserveSig keeps the return exactly
        /// as declared instead of treating it as an HRESULT. This is the only member that returns a
        /// value, and its argument is a single signed byte passed by reference, so the callee can
        /// write a new value back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int EventCyrorex(ref sbyte A_pszTxt);
        
        /// <summary>
        /// DispId 2 carries one string, marshaled as a COM BSTR. A null managed string travels as a
        /// null BSTR, so handlers should allow for null as well as empty text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void EventDBImportSumVAT7MOPO([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_pStr);
        
        /// <summary>
        /// DispId 3 has the same single-BSTR shape as DispId 2. The two differ only in their
        /// dispatch number, so swapping their DispIds would silently route each event to the other
        /// handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void EventDBImportVAT7MCPO([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_pStr);
        
        /// <summary>
        /// DispId 4 passes one BSTR. Because the method returns void, nothing the handler computes
        /// flows back to the COM caller through this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void EventGetExVar([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_sExVar);
        
        /// <summary>
        /// DispId 5 is another single-string event. It pairs with DispId 6 the same way DispIds 2
        /// and 3 pair, with one name built on "Sum" and one not.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void EventDBImportSumPfronMOBO([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_pStr);
        
        /// <summary>
        /// DispId 6 has a single BSTR argument. Its delegate is declared first in the list below;
        /// that order has no effect on dispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void EventDBImportPfronMCPO([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_pStr);
        
        /// <summary>
        /// DispId 7 has the widest signature here, with ten BSTR arguments in fixed order.
        /// IDispatch passes arguments by position, so inserting or removing one would shift every
        /// later value into the wrong parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void EventImport([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s3, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s4, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s5, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s6, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s7, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s8, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s9, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s10);
        
        /// <summary>
        /// DispId 8 takes eight positional BSTR arguments. Its count and types are identical to
        /// DispId 11's, so only the DispId keeps the two apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void EventSetSource([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s3, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s4, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s5, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s6, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s7, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s8);
        
        /// <summary>
        /// DispId 9 takes no arguments. A handler learns only that the event happened.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void EventLockSource();
        
        /// <summary>
        /// DispId 10 passes four BSTR values, in the same positional order its delegate declares.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void EventGetFromSource([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s3, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s4);
        
        /// <summary>
        /// DispId 11 has eight BSTR arguments. The first four have descriptive names and the last
        /// four only numbered ones; all of them are marshaled identically.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void EventErrorInfo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_sErrMsg, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_sXMLPath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_sSource, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_sLine, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s5, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s6, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s7, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s8);
        
        /// <summary>
        /// DispId 12 passes four strings, in the order pocket name, variable name, variable type
        /// and value. Every one is a BSTR, so any typed value arrives as text for the handler to
        /// convert.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void EventPocketVarChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_sPockNam, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_sVarNam, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_sVarTyp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_sVal);
        
        /// <summary>
        /// DispId 13 is the only event with integer arguments: three 32-bit ints passed by value,
        /// which need no string marshaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void EventFocusRequest(int A_n1, int A_n2, int A_n3);
    }
    
    /// <summary>
    /// ComVisible(false) keeps this delegate out of COM type exports, so COM sees only the
    /// interface. The signature copies the DispId 6 member exactly, so a sink method can forward
    /// its argument unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DMotorXEvents_EventDBImportPfronMCPOEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_pStr);
    
    /// <summary>
    /// Matches the DispId 5 member's single BSTR argument.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DMotorXEvents_EventDBImportSumPfronMOBOEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_pStr);
    
    /// <summary>
    /// Matches the DispId 2 member's single BSTR argument.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DMotorXEvents_EventDBImportSumVAT7MOPOEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_pStr);
    
    /// <summary>
    /// Matches the DispId 3 member's single BSTR argument.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DMotorXEvents_EventDBImportVAT7MCPOEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_pStr);
    
    /// <summary>
    /// Mirrors the DispId 11 member's eight BSTR parameters in the same order. Positions must line
    /// up, or values such as the message and the path would reach the wrong parameters.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DMotorXEvents_EventErrorInfoEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_sErrMsg, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_sXMLPath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_sSource, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_sLine, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s5, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s6, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s7, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s8);
    
    /// <summary>
    /// Mirrors the three by-value ints of the DispId 13 member.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DMotorXEvents_EventFocusRequestEventHandler(int A_n1, int A_n2, int A_n3);
    
    /// <summary>
    /// Same single-string shape as the DispId 4 member.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DMotorXEvents_EventGetExVarEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_sExVar);
    
    /// <summary>
    /// Four BSTR parameters in the DispId 10 member's order.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DMotorXEvents_EventGetFromSourceEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s3, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s4);
    
    /// <summary>
    /// Ten BSTR parameters matching the DispId 7 member. A handler must accept all ten even if it
    /// reads only a few.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DMotorXEvents_EventImportEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s3, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s4, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s5, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s6, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s7, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s8, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s9, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s10);
    
    /// <summary>
    /// Parameterless, matching the DispId 9 member.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DMotorXEvents_EventLockSourceEventHandler();
    
    /// <summary>
    /// Unlike the other delegates, this one returns int and takes a ref sbyte, matching the DispId
    /// 1 member. If several handlers are combined into one multicast delegate, invoking it returns
    /// only the last handler's int. Each handler sees the byte as the previous handler left it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate int _DMotorXEvents_EventCyrorexEventHandler(ref sbyte A_pszTxt);
    
    /// <summary>
    /// Four BSTR parameters, in the same order as the DispId 12 member.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DMotorXEvents_EventPocketVarChangedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_sPockNam, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_sVarNam, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_sVarTyp, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_sVal);
    
    /// <summary>
    /// Eight BSTR parameters matching the DispId 8 member. It shares its shape with the DispId 11
    /// delegate, but the two are separate types, so a handler of one cannot be assigned to the
    /// other without conversion.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DMotorXEvents_EventSetSourceEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s3, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s4, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s5, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s6, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s7, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_s8);
}
