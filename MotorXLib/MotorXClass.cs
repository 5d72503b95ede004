/*
 * Declares a managed wrapper through which .NET code creates and drives a native COM control.
 * Every method is an extern with no managed body, so the runtime routes each call to the native
 * object, and the DispId on each one gives the dispatch number it maps to. Strings cross the
 * boundary as BSTRs and integers and bools as plain COM scalars, while two members take the
 * address of a single element in place of an array. ClassInterface None means no extra class
 * interface is generated, so COM sees only the implemented interfaces. The thirteen events at the
 * end are raised by the native side through the source interface named in ComSourceInterfaces, and
 * all state lives in the native instance, not here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MotorXLib {
	/// <summary>
	/// Runtime-callable wrapper for a COM coclass: instances are created through COM by this GUID,
	/// so the class must be registered on the machine, and every member forwards to the native
	/// object. TypeLibType marks it as creatable and as a control.
	/// </summary>
	[ComImport, Guid("2C31DE6C-67F2-4948-8803-B238E1DB54AE"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	[ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("MotorXLib._DMotorXEvents\0\0")]
	public class MotorXClass : _DMotorX, MotorX, _DMotorXEvents_Event {
		/// <summary>
		/// DispId -552 is the standard OLE dispatch ID for a control's About box, so this member
		/// maps to that reserved slot rather than to the 1 to 50 range used by the rest.
		/// InternalCall leaves the body to the runtime, and PreserveSig keeps the declared return
		/// type as the native one instead of reshaping the call around an HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
		public virtual extern void AboutBox();

		/// <summary>
		/// The DispId numbers, not the order of the declarations, select the native member, so
		/// changing a number sends the call to a different native method. This parameter is the
		/// address of one sbyte and carries no length. A caller handing over several bytes passes
		/// ref to the first element of an sbyte array, and nothing in this signature says how many
		/// bytes are read from there.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern int AtestCyrorex(ref sbyte A_pszTxt);

		/// <summary>
		/// The four int parameters go across as whatever int value the caller supplies. Bool
		/// parameters further down, such as the one on SetWizardPagesReadOnly, are marshaled as COM
		/// VARIANT_BOOL instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern int Init([MarshalAs(UnmanagedType.BStr)] string A_pXMLScript, [MarshalAs(UnmanagedType.BStr)] string A_sImagesLocalPath, int A_nExYear, int A_nExMonth, int A_bWizPagesReadOnly, int A_bFrmCtrlsReadOnly);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
		public virtual extern int OpenUserData([MarshalAs(UnmanagedType.BStr)] string A_pXMLData);

		/// <summary>
		/// The int result is passed back unchanged from the native call, and nothing on the managed
		/// side inspects it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
		public virtual extern int SaveUserData();

		/// <summary>
		/// The marshaler copies the returned native BSTR into a new managed string and frees the
		/// native one, so callers have nothing to release. A null BSTR comes back as a null string.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetUserData();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetExport();

		/// <summary>
		/// A null managed string is passed as a null BSTR pointer, which the native side can tell
		/// apart from any non-null string.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
		public virtual extern int AtestBSTR([MarshalAs(UnmanagedType.BStr)] string A_bstrek);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AtestRetBSTR();

		/// <summary>
		/// Declared void, so this call gives the caller no status value to check.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
		public virtual extern void SetEventResult([MarshalAs(UnmanagedType.BStr)] string A_sResult);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
		public virtual extern void Print();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
		public virtual extern int TesciorCyrorex([MarshalAs(UnmanagedType.BStr)] string a1, [MarshalAs(UnmanagedType.BStr)] string a2, int a3, int a4);

		/// <summary>
		/// The bool result has no MarshalAs, so COM interop's default applies and the native value
		/// is read as a VARIANT_BOOL: zero maps to false and any other value to true.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
		public virtual extern bool IsPrintingEnabled();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetMotorVersion();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetExportVar([MarshalAs(UnmanagedType.BStr)] string A_sVarName);

		/// <summary>
		/// A_nTabIdx is handed over with no range test on the managed side, so out-of-range
		/// handling rests entirely with the native control.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
		public virtual extern void SwitchToTab(int A_nTabIdx);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)]
		public virtual extern int PrintEx(int A_nDlgNo, [MarshalAs(UnmanagedType.BStr)] string A_sHeader, [MarshalAs(UnmanagedType.BStr)] string A_sFooter);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
		public virtual extern int SetMasterAppVer([MarshalAs(UnmanagedType.BStr)] string A_sAppVer);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)]
		public virtual extern int SetImagesURL([MarshalAs(UnmanagedType.BStr)] string A_sURL);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)]
		public virtual extern int SelectWizard([MarshalAs(UnmanagedType.BStr)] string A_sWizNam);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
		public virtual extern int HideWizardList(int A_bHide);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(21)]
		public virtual extern int HideTabs(int A_bHide);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(22)]
		public virtual extern int SetFormTabMode(int A_bTabMode);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)]
		public virtual extern int InterceptErrors(int A_bErrRedir);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(24)]
		public virtual extern int SetDebugMode(int A_bDebug);

		/// <summary>
		/// As with SwitchToTab, the index is not checked before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(25)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetPocketName(int A_nIdx);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(26)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetPocketVar([MarshalAs(UnmanagedType.BStr)] string A_sPockNam, [MarshalAs(UnmanagedType.BStr)] string A_sVarNam);

		/// <summary>
		/// Unlike the int-returning setters around it, this one returns a BSTR, so its result
		/// arrives as a string, possibly null, rather than as an int code.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SetPocketVar([MarshalAs(UnmanagedType.BStr)] string A_sPockNam, [MarshalAs(UnmanagedType.BStr)] string A_sVarNam, [MarshalAs(UnmanagedType.BStr)] string A_sVal, [MarshalAs(UnmanagedType.BStr)] string A_sType);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetWizardVersion();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(29)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetScriptVersion();

		/// <summary>
		/// InitByFile, InitByString, InitByBytes and InitByURL all end with the same three strings:
		/// A_sWizardName, A_sImagesLocalPath and A_sImagesURLPath. InitByString is the only one of
		/// them without an A_sPassword.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
		public virtual extern int InitByFile([MarshalAs(UnmanagedType.BStr)] string A_sScriptFile, [MarshalAs(UnmanagedType.BStr)] string A_sPassword, [MarshalAs(UnmanagedType.BStr)] string A_sWizardName, [MarshalAs(UnmanagedType.BStr)] string A_sImagesLocalPath, [MarshalAs(UnmanagedType.BStr)] string A_sImagesURLPath);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(31)]
		public virtual extern int InitByString([MarshalAs(UnmanagedType.BStr)] string A_sScriptString, [MarshalAs(UnmanagedType.BStr)] string A_sWizardName, [MarshalAs(UnmanagedType.BStr)] string A_sImagesLocalPath, [MarshalAs(UnmanagedType.BStr)] string A_sImagesURLPath);

		/// <summary>
		/// The script goes across as the address of its first byte plus a separate length, so the
		/// two must agree. For a 1024-byte array, pass ref bytes[0] and 1024. With an empty array,
		/// bytes[0] throws IndexOutOfRangeException in managed code before any native call is made.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(32)]
		public virtual extern int InitByBytes(ref byte A_pScriptBytes, int A_nScriptLen, [MarshalAs(UnmanagedType.BStr)] string A_sPassword, [MarshalAs(UnmanagedType.BStr)] string A_sWizardName, [MarshalAs(UnmanagedType.BStr)] string A_sImagesLocalPath, [MarshalAs(UnmanagedType.BStr)] string A_sImagesURLPath);

		/// <summary>
		/// Bool parameters are marshaled as VARIANT_BOOL, so true goes across as -1 and false as 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(33)]
		public virtual extern int SetWizardPagesReadOnly(bool A_bReadOnly);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(34)]
		public virtual extern int SetActiveForms(bool A_bActFrm);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(35)]
		public virtual extern int Reset();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(36)]
		public virtual extern int OpenFormsData([MarshalAs(UnmanagedType.BStr)] string A_pXMLData);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(37)]
		public virtual extern int SetAutoPrint(bool A_bAutoPrint);

		/// <summary>
		/// GoNextWizardPage, GoPrevWizardPage and GoEditWizardPage take no arguments, so anything
		/// they depend on is state held by the native instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(38)]
		public virtual extern int GoNextWizardPage();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(39)]
		public virtual extern int GoPrevWizardPage();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
		public virtual extern int GoEditWizardPage();

		/// <summary>
		/// PutUserDataToFile, OpenUserDataByFile and OpenFormsDataByFile each take the same pair of
		/// strings: a path followed by a password.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(41)]
		public virtual extern int PutUserDataToFile([MarshalAs(UnmanagedType.BStr)] string A_sDataFile, [MarshalAs(UnmanagedType.BStr)] string A_sPassword);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(42)]
		public virtual extern int OpenUserDataByFile([MarshalAs(UnmanagedType.BStr)] string A_sDataFile, [MarshalAs(UnmanagedType.BStr)] string A_sPassword);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(43)]
		public virtual extern int OpenFormsDataByFile([MarshalAs(UnmanagedType.BStr)] string A_sDataFile, [MarshalAs(UnmanagedType.BStr)] string A_sPassword);

		/// <summary>
		/// GetExportXml and GetExportVarXml have the same parameters as GetExport and GetExportVar,
		/// and each returns a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(44)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetExportXml();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(45)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetExportVarXml([MarshalAs(UnmanagedType.BStr)] string A_sVarName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(46)]
		public virtual extern int InitByURL([MarshalAs(UnmanagedType.BStr)] string A_sScriptURL, [MarshalAs(UnmanagedType.BStr)] string A_sPassword, [MarshalAs(UnmanagedType.BStr)] string A_sWizardName, [MarshalAs(UnmanagedType.BStr)] string A_sImagesLocalPath, [MarshalAs(UnmanagedType.BStr)] string A_sImagesURLPath);

		/// <summary>
		/// SetModified takes two ints, and IsModified takes only the first of them, A_nMask. Both
		/// return int, whereas IsUserDataModified and IsExportModified return bool marshaled as
		/// VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(47)]
		public virtual extern int SetModified(int A_nMask, int A_nFlags);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(48)]
		public virtual extern int IsModified(int A_nMask);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(49)]
		public virtual extern bool IsUserDataModified();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
		public virtual extern bool IsExportModified();

		/// <summary>
		/// Each event is extern, so adding or removing a handler goes to the runtime, which
		/// connects a sink to the native object's connection point for the source interface named
		/// in ComSourceInterfaces. That attribute takes a null-separated list of interface names
		/// ending in two null characters. Handlers run when the native object raises the matching
		/// source method.
		/// </summary>
		public virtual extern event _DMotorXEvents_EventFocusRequestEventHandler EventFocusRequest;
		public virtual extern event _DMotorXEvents_EventPocketVarChangedEventHandler EventPocketVarChanged;
		public virtual extern event _DMotorXEvents_EventErrorInfoEventHandler EventErrorInfo;
		public virtual extern event _DMotorXEvents_EventGetFromSourceEventHandler EventGetFromSource;
		public virtual extern event _DMotorXEvents_EventLockSourceEventHandler EventLockSource;
		public virtual extern event _DMotorXEvents_EventSetSourceEventHandler EventSetSource;
		public virtual extern event _DMotorXEvents_EventImportEventHandler EventImport;
		public virtual extern event _DMotorXEvents_EventDBImportPfronMCPOEventHandler EventDBImportPfronMCPO;
		public virtual extern event _DMotorXEvents_EventDBImportSumPfronMOBOEventHandler EventDBImportSumPfronMOBO;
		public virtual extern event _DMotorXEvents_EventGetExVarEventHandler EventGetExVar;
		public virtual extern event _DMotorXEvents_EventDBImportVAT7MCPOEventHandler EventDBImportVAT7MCPO;
		public virtual extern event _DMotorXEvents_EventDBImportSumVAT7MOPOEventHandler EventDBImportSumVAT7MOPO;
		public virtual extern event _DMotorXEvents_EventCyrorexEventHandler EventCyrorex;
	}
}
