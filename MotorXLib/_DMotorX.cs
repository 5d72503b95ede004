/*
 * Gives .NET code late-bound access to an ActiveX wizard control: each member carries only a
 * dispatch identifier and marshaling hints, and the runtime turns every call into an IDispatch
 * invocation on the COM object behind the interface. Strings cross as BSTRs, int-typed flag
 * parameters as plain 32-bit integers, and bool-typed ones as automation booleans. The members
 * cover loading a script, loading and saving user or form data, moving between pages, printing,
 * and reading exported or per-pocket values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace MotorXLib
{
    /// <summary>
    /// Dispatch-only COM interface for the wizard control. It is marked dispatchable and calls go
    /// through IDispatch by DispId, so each DispId must match the control's type library; renaming
    /// a method is harmless but changing a DispId breaks the call.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("796516BB-54CA-424E-B3DB-41BC41965AF2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface _DMotorX
    {
        /// <summary>
        /// -552 is the standard automation dispatch identifier for showing a control's About box,
        /// so this member follows that convention instead of the control's own numbering, which
        /// starts at 1.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        /// <summary>
        /// The argument is passed by reference as one signed byte, so the control gets a pointer to
        /// that single value and any change it writes is copied back into the caller's variable; no
        /// length or buffer travels with it.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int AtestCyrorex(ref sbyte A_pszTxt);
        /// <summary>
        /// The read-only switches here are typed int, not bool, so callers pass numeric values,
        /// unlike SetWizardPagesReadOnly and SetActiveForms. The int result is the control's own
        /// return value, and interpreting it is left to the caller.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Init([MarshalAs(UnmanagedType.BStr)] string A_pXMLScript, [MarshalAs(UnmanagedType.BStr)] string A_sImagesLocalPath, int A_nExYear, int A_nExMonth, int A_bWizPagesReadOnly, int A_bFrmCtrlsReadOnly);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int OpenUserData([MarshalAs(UnmanagedType.BStr)] string A_pXMLData);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SaveUserData();
        /// <summary>
        /// The interop layer converts the returned BSTR into a managed string and releases the
        /// native one, so callers never free anything themselves.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUserData();
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetExport();
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int AtestBSTR([MarshalAs(UnmanagedType.BStr)] string A_bstrek);
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AtestRetBSTR();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetEventResult([MarshalAs(UnmanagedType.BStr)] string A_sResult);
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Print();
        /// <summary>
        /// Arguments are sent by position under DispId 11, so their order must match the control's
        /// method even though the parameter names say nothing.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int TesciorCyrorex([MarshalAs(UnmanagedType.BStr)] string a1, [MarshalAs(UnmanagedType.BStr)] string a2, int a3, int a4);
        /// <summary>
        /// The automation boolean returned by the control is converted to a managed bool, unlike
        /// IsModified, which returns a raw int.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsPrintingEnabled();
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMotorVersion();
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetExportVar([MarshalAs(UnmanagedType.BStr)] string A_sVarName);
        /// <summary>
        /// The index is forwarded unchecked, so any range limit is whatever the control itself
        /// enforces.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SwitchToTab(int A_nTabIdx);
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PrintEx(int A_nDlgNo, [MarshalAs(UnmanagedType.BStr)] string A_sHeader, [MarshalAs(UnmanagedType.BStr)] string A_sFooter);
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetMasterAppVer([MarshalAs(UnmanagedType.BStr)] string A_sAppVer);
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetImagesURL([MarshalAs(UnmanagedType.BStr)] string A_sURL);
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SelectWizard([MarshalAs(UnmanagedType.BStr)] string A_sWizNam);
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int HideWizardList(int A_bHide);
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int HideTabs(int A_bHide);
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetFormTabMode(int A_bTabMode);
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int InterceptErrors(int A_bErrRedir);
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetDebugMode(int A_bDebug);
        /// <summary>
        /// As with SwitchToTab, the index passes through as a plain int with no managed-side bounds
        /// check.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPocketName(int A_nIdx);
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPocketVar([MarshalAs(UnmanagedType.BStr)] string A_sPockNam, [MarshalAs(UnmanagedType.BStr)] string A_sVarNam);
        /// <summary>
        /// Takes the same pocket and variable name pair as GetPocketVar, plus the value and its
        /// type, all as strings, and returns a string rather than an int status.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SetPocketVar([MarshalAs(UnmanagedType.BStr)] string A_sPockNam, [MarshalAs(UnmanagedType.BStr)] string A_sVarNam, [MarshalAs(UnmanagedType.BStr)] string A_sVal, [MarshalAs(UnmanagedType.BStr)] string A_sType);
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetWizardVersion();
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetScriptVersion();
        /// <summary>
        /// InitByFile, InitByString, InitByBytes and InitByURL all end with the wizard name and the
        /// local and URL image paths; they differ in where the script comes from, and only the
        /// string variant takes no password.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int InitByFile([MarshalAs(UnmanagedType.BStr)] string A_sScriptFile, [MarshalAs(UnmanagedType.BStr)] string A_sPassword, [MarshalAs(UnmanagedType.BStr)] string A_sWizardName, [MarshalAs(UnmanagedType.BStr)] string A_sImagesLocalPath, [MarshalAs(UnmanagedType.BStr)] string A_sImagesURLPath);
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int InitByString([MarshalAs(UnmanagedType.BStr)] string A_sScriptString, [MarshalAs(UnmanagedType.BStr)] string A_sWizardName, [MarshalAs(UnmanagedType.BStr)] string A_sImagesLocalPath, [MarshalAs(UnmanagedType.BStr)] string A_sImagesURLPath);
        /// <summary>
        /// A ref byte parameter carries no length of its own, so the byte count is passed
        /// separately in A_nScriptLen.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int InitByBytes(ref byte A_pScriptBytes, int A_nScriptLen, [MarshalAs(UnmanagedType.BStr)] string A_sPassword, [MarshalAs(UnmanagedType.BStr)] string A_sWizardName, [MarshalAs(UnmanagedType.BStr)] string A_sImagesLocalPath, [MarshalAs(UnmanagedType.BStr)] string A_sImagesURLPath);
        /// <summary>
        /// This switch is a bool marshaled as an automation boolean, while the matching flags on
        /// Init are ints.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetWizardPagesReadOnly(bool A_bReadOnly);
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetActiveForms(bool A_bActFrm);
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Reset();
        /// <summary>
        /// Takes the same XML-string argument shape as OpenUserData under a different DispId, so
        /// the two must not be swapped.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int OpenFormsData([MarshalAs(UnmanagedType.BStr)] string A_pXMLData);
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetAutoPrint(bool A_bAutoPrint);
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GoNextWizardPage();
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GoPrevWizardPage();
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GoEditWizardPage();
        /// <summary>
        /// The file path and password go as BSTRs; the argument shape matches OpenUserDataByFile
        /// and OpenFormsDataByFile, so a file written here can be named to those loaders with the
        /// same pair.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PutUserDataToFile([MarshalAs(UnmanagedType.BStr)] string A_sDataFile, [MarshalAs(UnmanagedType.BStr)] string A_sPassword);
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int OpenUserDataByFile([MarshalAs(UnmanagedType.BStr)] string A_sDataFile, [MarshalAs(UnmanagedType.BStr)] string A_sPassword);
        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int OpenFormsDataByFile([MarshalAs(UnmanagedType.BStr)] string A_sDataFile, [MarshalAs(UnmanagedType.BStr)] string A_sPassword);
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetExportXml();
        /// <summary>
        /// XML counterpart of GetExportVar, taking the same variable name under DispId 45 instead
        /// of 14.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetExportVarXml([MarshalAs(UnmanagedType.BStr)] string A_sVarName);
        /// <summary>
        /// Same parameter list as InitByFile, with the first string naming a URL instead of a path.
        /// </summary>
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int InitByURL([MarshalAs(UnmanagedType.BStr)] string A_sScriptURL, [MarshalAs(UnmanagedType.BStr)] string A_sPassword, [MarshalAs(UnmanagedType.BStr)] string A_sWizardName, [MarshalAs(UnmanagedType.BStr)] string A_sImagesLocalPath, [MarshalAs(UnmanagedType.BStr)] string A_sImagesURLPath);
        /// <summary>
        /// Both this and IsModified exchange plain ints; the meaning of the mask and flag bits is
        /// defined entirely by the control, and nothing here validates them.
        /// </summary>
        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetModified(int A_nMask, int A_nFlags);
        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int IsModified(int A_nMask);
        /// <summary>
        /// Returns a bool directly, whereas IsModified takes a mask and returns an int that the
        /// caller must interpret.
        /// </summary>
        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsUserDataModified();
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsExportModified();
    }
}
