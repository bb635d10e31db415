/*
 * Declares the managed COM interop layer for a native report and forms control, along with the
 * view-item types it exposes. The hidden sink helper receives the control's ReportOpened event and
 * passes the string on to whatever delegate is stored in its public field. Creating the imported
 * control class with new makes the runtime create the COM object registered under its GUID. From
 * then on, each extern method is routed by its dispatch id into that object: strings go over as
 * BSTRs and object values as VARIANTs. The collection classes and interfaces wrap the native
 * enumerators as IEnumerator so foreach can walk them, and two plain enums give names to
 * view-related codes.
 */
namespace ZaltaRio
{
	/// <summary>
	/// Stands between the native control's event source and managed handlers. FHidden keeps the
	/// class out of type-library browsers, and ClassInterfaceType.None stops the runtime from
	/// generating a class interface. COM therefore reaches it only through the event interface it
	/// implements, and ReportOpened is the one entry point shown for incoming calls.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)((global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)))]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute((global::System.Runtime.InteropServices.ClassInterfaceType.None))]
	public sealed class _DACIFormsControlEvents_SinkHelper : global::ZaltaRio._DACIFormsControlEvents
	{
		/// <summary>
		/// Public so code that attaches or detaches handlers can assign it directly. Null means
		/// nobody is listening. Because it is a delegate, several handlers combined with += are all
		/// invoked, in the order they were added, by one ReportOpened call.
		/// </summary>
		public global::ZaltaRio._DACIFormsControlEvents_ReportOpenedEventHandler @m_ReportOpenedDelegate;
		
		/// <summary>
		/// Set to zero by the constructor. Nothing else in this class reads or writes it, so any
		/// other value it holds is stored by code that owns the sink instance.
		/// </summary>
		public int @m_dwCookie;
		
		/// <summary>
		/// Called from the native side when the event fires, with the event's string argument. It
		/// forwards that string unchanged to the stored delegate. For example,
		/// ReportOpened("a.rpt") with a handler attached hands "a.rpt" to that handler. With the
		/// field null, the same call returns without doing anything, so an event nobody subscribed
		/// to is dropped instead of raising an error back into the native caller.
		/// </summary>
		public void ReportOpened(string a)
		{
			// This null check is what lets the sink exist before any handler is attached. Invoking
			// a null delegate would throw NullReferenceException inside the COM callback.
			if (@m_ReportOpenedDelegate != null)
			{
				@m_ReportOpenedDelegate(a);
			}
		}
		/// <summary>
		/// Internal, so only code in this assembly can create sinks. It puts both fields into their
		/// empty state: no handler and a zero cookie.
		/// </summary>
		internal _DACIFormsControlEvents_SinkHelper()
		{
			@m_dwCookie = 0;
			@m_ReportOpenedDelegate = null;
		}
	}
	[global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("ZaltaRio._DACIFormsControlEvents\0\0")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute((global::System.Runtime.InteropServices.ClassInterfaceType.None))]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("C3480877-786A-46F6-9A4F-410DBB236FF8")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(34)))]
	public partial class NORLETECFormsControlClass : global::ZaltaRio._DACIFormsControl, global::ZaltaRio.NORLETECFormsControl, global::ZaltaRio._DACIFormsControlEvents_Event
	{
		/// <summary>
		/// Every method in this class is an extern InternalCall marked PreserveSig. The runtime
		/// forwards each call into the underlying COM object and hands back the native return value
		/// as it is. Failures come back as returned codes and are not turned into exceptions, so
		/// callers must inspect the int results themselves. AboutBox returns void, so it reports
		/// nothing back.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((-552))]
		public virtual extern void AboutBox();
		
		/// <summary>
		/// Passes four strings as BSTRs and appId as a plain 32-bit int, then returns the control's
		/// raw int result. NORLETECLicense, with dispatch id 202, takes the same five parameters in
		/// the same order, but it is a separate member with its own id. Calls to one never reach
		/// the other.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((10))]
		public virtual extern int License([global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string licenseURL, [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string appName, int appId, [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string employerGUID, [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string employeeGUID);
		
		/// <summary>
		/// The value is marshalled as a VARIANT, so its managed type picks the VARIANT type the
		/// control receives. A boxed int arrives as VT_I4, a string as VT_BSTR and a bool as
		/// VT_BOOL. The typed SetOption methods further down fix the native type regardless of the
		/// caller's value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((11))]
		public virtual extern int SetOption([global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string optionName, [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.Struct))] object optionValue);
		
		/// <summary>
		/// The VARIANT result is converted back into a managed object, and the caller must cast it.
		/// The boxed type depends on the VARIANT type the control fills in: for example, a VT_I4
		/// result unboxes as int, and a VT_BSTR result comes back as string.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.Struct))]
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((12))]
		public virtual extern object GetOption([global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string optionName);
		
		/// <summary>
		/// location and options cross the boundary as unchanged 32-bit ints. All of formList
		/// travels as one BSTR, so any structure inside it is left to the native side to parse.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((13))]
		public virtual extern int CreateReport(int location, [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string formList, int options);
		
		/// <summary>
		/// ReadOnly is typed as int, not bool, so no boolean conversion takes place. Whatever
		/// number the caller passes is the number the control sees.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((14))]
		public virtual extern int OpenReport(int location, [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string fileMoniker, int ReadOnly, int options);
		
		/// <summary>
		/// Both arguments are plain ints passed through unchanged, and the int result is the
		/// control's own status value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((15))]
		public virtual extern int SaveReport(int reserved, int options);
		
		/// <summary>
		/// The options flag word is passed unchanged. PreserveSig means a print failure shows up
		/// only in the returned int.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((16))]
		public virtual extern int PrintReport(int options);
		
		/// <summary>
		/// Like the other report calls, this returns the raw native result instead of throwing, so
		/// callers that ignore the int cannot tell a failed close from a successful one.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((17))]
		public virtual extern int CloseReport(int options);
		
		/// <summary>
		/// All three string arguments are converted to BSTRs for each call. sigLocation and
		/// licenseId are forwarded as 32-bit ints.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((18))]
		public virtual extern int SignReport([global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string sigServerURL, int sigLocation, [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string Name, [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string password, int licenseId);
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((19))]
		public virtual extern int ClearSignatures();
		
		/// <summary>
		/// Takes one options int and returns the control's raw result code.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((20))]
		public virtual extern int SpellCheck(int options);
		
		/// <summary>
		/// Two BSTR paths plus an options int. As elsewhere, a null managed string is marshalled as
		/// a null BSTR, not as an empty one.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((21))]
		public virtual extern int ModifyReportComponents([global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string fileMoniker, [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string paddockPath, int options);
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((22))]
		public virtual extern int AddAttachment([global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string filename);
		
		/// <summary>
		/// hideParamsUI and replicatedIndex are ints. A short from GetFormReplicatedIndex widens to
		/// int implicitly when passed here, so no cast is needed.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((23))]
		public virtual extern int AnalyzeReport([global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string ruleId, [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string formName, int replicatedIndex, int options, int hideParamsUI);
		
		/// <summary>
		/// ExecuteActionEx, with dispatch id 52, takes the same action and option ints plus a
		/// caption string. The two are distinct native members, not overloads resolved by the
		/// runtime.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((24))]
		public virtual extern int ExecuteAction([global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string action, int actionOptions, int callOptions);
		
		/// <summary>
		/// The navigation and zoom calls from here through ToggleComponentView take no report data.
		/// Each returns the control's raw int result.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((25))]
		public virtual extern int PreviousPage();
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((26))]
		public virtual extern int NextPage();
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((27))]
		public virtual extern int ZoomIn();
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((28))]
		public virtual extern int ZoomOut();
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((29))]
		public virtual extern int ZoomToWidth();
		
		/// <summary>
		/// factor is forwarded as an unchanged 32-bit int. No range is enforced on the managed
		/// side.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((30))]
		public virtual extern int ZoomToFactor(int factor);
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((31))]
		public virtual extern int ToggleComponentView();
		
		/// <summary>
		/// The count is a 16-bit short. Every formIndex parameter in this class is also short, so
		/// any index below a returned count fits the parameter type. The largest representable
		/// count is 32767.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((32))]
		public virtual extern short GetFormCount();
		
		/// <summary>
		/// All five position components are 16-bit shorts and are forwarded in the order declared.
		/// Swapping arguments compiles without error because they share one type.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((33))]
		public virtual extern int GotoReportPosition(short formIndex, short pageIndex, short sectionIndex, short subSectionIndex, short fieldIndex);
		
		/// <summary>
		/// formName goes over as a BSTR and pageIndex as a short. The int result is returned
		/// unchanged.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((34))]
		public virtual extern int GotoForm([global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string formName, short pageIndex);
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((35))]
		public virtual extern int IsFormInReport([global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string formName, [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string cmdLine);
		
		/// <summary>
		/// Index is a short, unlike most numeric arguments here, which are ints. Passing an int
		/// variable needs an explicit cast.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((36))]
		public virtual extern int AddFormToReport([global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string formName, [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string cmdLine, short Index);
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((37))]
		public virtual extern int RemoveForm([global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string formName, [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string cmdLine);
		
		/// <summary>
		/// The returned BSTR is copied into a managed string. A null BSTR from the control comes
		/// back as null, not as an empty string.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))]
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((38))]
		public virtual extern string GetFormName(short formIndex);
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((39))]
		public virtual extern int ReportHasComponent(short componentIndex);
		
		/// <summary>
		/// The answer is an int, not a bool. Callers comparing against true must first decide which
		/// non-zero values count.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((40))]
		public virtual extern int HasOpenReport();
		
		/// <summary>
		/// Message and title go over as BSTRs, and type is forwarded as an int. The result is the
		/// raw value the control returns.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((41))]
		public virtual extern int ShowMessageBox([global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string message, [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string title, int type);
		
		/// <summary>
		/// Takes one string and returns another, both marshalled as BSTRs. The argument name is
		/// kept as declared because dispatch ids, not names, identify the member.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))]
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((42))]
		public virtual extern string GetVersionString([global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string verstionString);
		
		/// <summary>
		/// Takes no arguments. Its int result is returned as is, and nothing in this class checks
		/// it before other methods are called.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((43))]
		public virtual extern int Initialize();
		
		/// <summary>
		/// This and the next three setters are typed alternatives to SetOption. Each sends its
		/// value as a fixed native type instead of a VARIANT, so the callee's expected type must
		/// match the chosen overload.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((44))]
		public virtual extern int SetOptionInt([global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string optionName, int optionValue);
		
		/// <summary>
		/// In COM interop a bool parameter is marshalled by default as a VARIANT_BOOL. The control
		/// therefore sees -1 for true and 0 for false.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((45))]
		public virtual extern int SetOptionBool([global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string optionName, bool optionValue);
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((46))]
		public virtual extern int SetOptionString([global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string optionName, [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string optionValue);
		
		/// <summary>
		/// The value crosses as a 4-byte float, so a managed double must be narrowed first. For
		/// example, 0.1 arrives as the nearest float, about 0.100000001.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((47))]
		public virtual extern int SetOptionFloat([global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string optionName, float optionValue);
		
		/// <summary>
		/// The alias only records the type-library type name. Marshalling is a plain 32-bit
		/// unsigned value, so the caller must pack the color into that integer.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((48))]
		public virtual extern int SetOptionColor([global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string optionName, [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint optionValue);
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((49))]
		public virtual extern int ProcessPrePop(int options);
		
		/// <summary>
		/// Returns a BSTR copied into a managed string for the form at the given short index.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))]
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((50))]
		public virtual extern string GetCommandLine(short formIndex);
		
		/// <summary>
		/// The result is a short, which widens into AnalyzeReport's int replicatedIndex without a
		/// cast.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((51))]
		public virtual extern short GetFormReplicatedIndex(short formIndex);
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((52))]
		public virtual extern int ExecuteActionEx([global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string action, [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string caption, int actionOptions, int callOptions);
		
		/// <summary>
		/// Dispatch ids jump here from 52 to 200. Each id must match the control's type library, so
		/// renumbering any member would send late-bound calls to the wrong method.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((200))]
		public virtual extern int DeleteAttachment(short formIndex);
		
		/// <summary>
		/// The enum argument is marshalled as its underlying integer. The alias attribute records
		/// the type-library name without changing that value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((201))]
		public virtual extern int ShowBottomView([global::System.Runtime.InteropServices.ComAliasNameAttribute("ZaltaRio.tagBottomViews")] tagBottomViews bottomView);
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((202))]
		public virtual extern int NORLETECLicense([global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string url, [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string appName, int appId, [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string employerGUID, [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string employeeGUID);
		
		/// <summary>
		/// outputFolder goes as a BSTR, and options as an int. The result code comes back raw, as
		/// with the other report calls.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall|global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
		[global::System.Runtime.InteropServices.DispIdAttribute((203))]
		public virtual extern int PrintReportToPdf([global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.BStr))] string outputFolder, int options);
	}


	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("B28F9CA4-7D99-43B0-B6C6-32BC86578603")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute((global::System.Runtime.InteropServices.ClassInterfaceType.None))]
	public partial class AFCFormViewItemClass : global::ZaltaRio.IAFCFormViewItem, global::ZaltaRio.AFCFormViewItem
	{
		/// <summary>
		/// Creating AFCFormViewItemClass makes the runtime create the COM object registered under
		/// its GUID, and this method then calls into that object. It has no PreserveSig, so a
		/// failing HRESULT surfaces as an exception instead of a returned code. The returned
		/// interface pointer is wrapped as AFCFormPage. Index is passed in only, and its dispatch
		/// id 101 matches the one declared on IAFCFormViewItem.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.Interface))]
		[global::System.Runtime.InteropServices.DispIdAttribute((101))]
		public virtual extern global::ZaltaRio.AFCFormPage GetFormPage([global::System.Runtime.InteropServices.InAttribute()] int Index);
	}
	/// <summary>
	/// A COM-imported collection whose class id is the GUID above. Implementing IEnumerable lets
	/// foreach iterate it directly through the GetEnumerator declared inside.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("D466904D-8828-4530-B57E-E72EF7011899")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute((global::System.Runtime.InteropServices.ClassInterfaceType.None))]
	public class AFCViewCollectionClass : global::ZaltaRio.IAFCViewCollection, global::ZaltaRio.AFCViewCollection, global::System.Collections.IEnumerable
	{
		/// <summary>
		/// The custom marshaler wraps the native enumerator in a managed IEnumerator. Dispatch id
		/// -4 is the standard COM new-enum id, which late-bound callers use to find the enumerator.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler), MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[global::System.Runtime.InteropServices.DispIdAttribute((-4))]
		public virtual extern global::System.Collections.IEnumerator GetEnumerator();
	}
	/// <summary>
	/// Same shape as AFCViewCollectionClass but with its own class id, so the two cannot stand in
	/// for each other when the runtime creates or casts objects.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("47A3AA66-A910-4622-B315-51C0A8676249")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute((global::System.Runtime.InteropServices.ClassInterfaceType.None))]
	public class AFCViewItemCollectionClass : global::ZaltaRio.IAFCViewItemCollection, global::ZaltaRio.AFCViewItemCollection, global::System.Collections.IEnumerable
	{
		/// <summary>
		/// Again, the marshaler converts the native enumeration so each item reaches foreach as a
		/// managed object that the caller must cast.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler), MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[global::System.Runtime.InteropServices.DispIdAttribute((-4))]
		public virtual extern global::System.Collections.IEnumerator GetEnumerator();
	}
	
	/// <summary>
	/// Numbering starts at 1, so default(BottomViews) is 0, which names no member. Code that leaves
	/// a variable of this type unassigned holds an unnamed value.
	/// </summary>
	public enum BottomViews
	{
		bottomViewReviewMaster = 1,
		/// <summary>
		/// Implicitly 2, one more than the member before it. The next member is therefore 3.
		/// </summary>
		bottomViewAddendumWriter,
		bottomViewThumbnails,
	}
	
	/// <summary>
	/// Dual and dispatchable, so callers can reach it either through the vtable or by dispatch id.
	/// It extends IAFCViewItem, so a cast to this interface also gives access to that base
	/// interface's members.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("A4FA492B-2D22-4758-87D6-DDC3E96A99DB")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)((global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual|global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)))]
	public interface IAFCFormViewItem : global::ZaltaRio.IAFCViewItem
	{
		/// <summary>
		/// Declared with the same dispatch id, 101, as the class method, so late-bound and
		/// early-bound calls land on the same native member.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.Interface))]
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
		[global::System.Runtime.InteropServices.DispIdAttribute((101))]
		global::ZaltaRio.AFCFormPage GetFormPage([global::System.Runtime.InteropServices.InAttribute()] int Index);
	}
	
	/// <summary>
	/// Extends IEnumerable, so foreach over a variable of this interface type calls the
	/// GetEnumerator declared here. Through the runtime, that call reaches the native enumerator.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("7B5386DD-F58B-4FF9-A9F1-813C7FF14D73")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)((global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual|global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)))]
	public interface IAFCViewCollection : global::System.Collections.IEnumerable
	{
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler), MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
		[global::System.Runtime.InteropServices.DispIdAttribute((-4))]
		global::System.Collections.IEnumerator GetEnumerator();
	}
	
	/// <summary>
	/// Same shape as IAFCViewCollection with a different GUID. The runtime queries the COM object
	/// by that GUID, so the two interfaces must keep distinct ids.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("CBCE0A51-A4BF-475C-B143-40FCED6A952A")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)((global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual|global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)))]
	public interface IAFCViewItemCollection : global::System.Collections.IEnumerable
	{
		/// <summary>
		/// As in the view collection, dispatch id -4 together with the enumerator marshaler is what
		/// lets foreach walk the native items.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler), MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
		[global::System.Runtime.InteropServices.DispIdAttribute((-4))]
		global::System.Collections.IEnumerator GetEnumerator();
	}
	
	/// <summary>
	/// The first seven members take the implicit values 0 through 6, so vitViewItem is 0 and
	/// vitFormViewItem is 6. Casting 7 to this type yields a value that names no member.
	/// </summary>
	public enum ViewItemType
	{
		vitViewItem,
		vitAddendumViewItem,
		vitThumbnailsViewItem,
		vitAttachmentViewItem,
		vitAnalysisViewItem,
		vitRecommendationsViewItem,
		vitFormViewItem,
		/// <summary>
		/// Set explicitly to hex 0x101, which is 257, leaving a gap after 6. Any member added after
		/// it without a value would become 258.
		/// </summary>
		vitFormPage = 0x00000101,
	}
}
