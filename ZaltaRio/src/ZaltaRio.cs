/*
 * Declares the managed side of a COM forms control so .NET code can drive it through late-bound
 * dispatch calls. Code creates the control through the NORLETECFormsControl coclass interface and
 * calls members of _DACIFormsControl to open, edit, print, sign and save a report, reading and
 * setting its state through dispatch properties. Each call is routed by the DispId on its member,
 * so ids, argument types and marshaling here must match what the control exposes. The control
 * calls back through _DACIFormsControlEvents, which reaches managed handlers as the ReportOpened
 * event. The two enums name integer values the control works with.
 */
namespace ZaltaRio
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 4096 is the dispatchable flag, and InterfaceIsIDispatch sends every call through
    /// IDispatch::Invoke by dispatch id. Member order here therefore does not matter, but each
    /// DispId must equal the control's. InternalCall leaves the body to the runtime's COM layer,
    /// and PreserveSig hands back the control's own return value.
    /// </summary>
    [ComImport, Guid("D1EC6D4C-042D-4625-A3D3-C45EBFBBED11"), TypeLibType(4096), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DACIFormsControl
    {
        /// <summary>
        /// DispId -552 is the standard ActiveX About-box id, so a container's About command reaches
        /// this member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
        /// <summary>
        /// Licensing takes the same argument list as NORLETECLicense below, yet the two are separate
        /// dispatch entries and cannot be swapped by changing only the name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        int License([In, MarshalAs(UnmanagedType.BStr)] string licenseURL, [In, MarshalAs(UnmanagedType.BStr)] string appName, [In] int appId, [In, MarshalAs(UnmanagedType.BStr)] string employerGUID, [In, MarshalAs(UnmanagedType.BStr)] string employeeGUID);
        /// <summary>
        /// The value travels as a VARIANT, so any type the control accepts for the named option can
        /// be passed. The SetOptionInt to SetOptionColor members further down each send one fixed
        /// type instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        int SetOption([In, MarshalAs(UnmanagedType.BStr)] string optionName, [In, MarshalAs(UnmanagedType.Struct)] object optionValue);
        /// <summary>
        /// The option comes back as a VARIANT, which arrives as a boxed object the caller has to
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOption([In, MarshalAs(UnmanagedType.BStr)] string optionName);
        /// <summary>
        /// The int result is passed back as the control returned it. Nothing in this declaration
        /// turns a failure value into an exception, so callers must test it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        int CreateReport([In] int location, [In, MarshalAs(UnmanagedType.BStr)] string formList, [In] int options);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        int OpenReport([In] int location, [In, MarshalAs(UnmanagedType.BStr)] string fileMoniker, [In] int ReadOnly, [In] int options);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        int SaveReport([In] int reserved, [In] int options);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        int PrintReport([In] int options);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11)]
        int CloseReport([In] int options);
        /// <summary>
        /// The signer name, password and licenseId are passed to the control as given, next to the
        /// signature server URL and location. The password crosses as a plain BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12)]
        int SignReport([In, MarshalAs(UnmanagedType.BStr)] string sigServerURL, [In] int sigLocation, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string password, [In] int licenseId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x13)]
        int ClearSignatures();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        int SpellCheck([In] int options);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)]
        int ModifyReportComponents([In, MarshalAs(UnmanagedType.BStr)] string fileMoniker, [In, MarshalAs(UnmanagedType.BStr)] string paddockPath, [In] int options);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16)]
        int AddAttachment([In, MarshalAs(UnmanagedType.BStr)] string filename);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17)]
        int AnalyzeReport([In, MarshalAs(UnmanagedType.BStr)] string ruleId, [In, MarshalAs(UnmanagedType.BStr)] string formName, [In] int replicatedIndex, [In] int options, [In] int hideParamsUI);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18)]
        int ExecuteAction([In, MarshalAs(UnmanagedType.BStr)] string action, [In] int actionOptions, [In] int callOptions);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19)]
        int PreviousPage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a)]
        int NextPage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b)]
        int ZoomIn();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1c)]
        int ZoomOut();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1d)]
        int ZoomToWidth();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
        int ZoomToFactor([In] int factor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f)]
        int ToggleComponentView();
        /// <summary>
        /// The count is a 16-bit short, like every form index in this interface, so a form index
        /// above 32767 cannot be expressed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
        short GetFormCount();
        /// <summary>
        /// Five short indexes pick a form, page, section, subsection and field, in that order.
        /// Whether they count from zero or one is up to the control; nothing here adjusts them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x21)]
        int GotoReportPosition([In] short formIndex, [In] short pageIndex, [In] short sectionIndex, [In] short subSectionIndex, [In] short fieldIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x22)]
        int GotoForm([In, MarshalAs(UnmanagedType.BStr)] string formName, [In] short pageIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x23)]
        int IsFormInReport([In, MarshalAs(UnmanagedType.BStr)] string formName, [In, MarshalAs(UnmanagedType.BStr)] string cmdLine);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x24)]
        int AddFormToReport([In, MarshalAs(UnmanagedType.BStr)] string formName, [In, MarshalAs(UnmanagedType.BStr)] string cmdLine, [In] short Index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x25)]
        int RemoveForm([In, MarshalAs(UnmanagedType.BStr)] string formName, [In, MarshalAs(UnmanagedType.BStr)] string cmdLine);
        /// <summary>
        /// The BSTR result is turned into a managed string by the interop layer, which also frees
        /// the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFormName([In] short formIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x27)]
        int ReportHasComponent([In] short componentIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        int HasOpenReport();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x29)]
        int ShowMessageBox([In, MarshalAs(UnmanagedType.BStr)] string message, [In, MarshalAs(UnmanagedType.BStr)] string title, [In] int type);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersionString([In, MarshalAs(UnmanagedType.BStr)] string verstionString);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2b)]
        int Initialize();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2c)]
        int SetOptionInt([In, MarshalAs(UnmanagedType.BStr)] string optionName, [In] int optionValue);
        /// <summary>
        /// Under default dispatch marshaling a bool crosses as a VARIANT_BOOL, with -1 for true and
        /// 0 for false, not as a one-byte value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2d)]
        int SetOptionBool([In, MarshalAs(UnmanagedType.BStr)] string optionName, [In] bool optionValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2e)]
        int SetOptionString([In, MarshalAs(UnmanagedType.BStr)] string optionName, [In, MarshalAs(UnmanagedType.BStr)] string optionValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2f)]
        int SetOptionFloat([In, MarshalAs(UnmanagedType.BStr)] string optionName, [In] float optionValue);
        /// <summary>
        /// OLE_COLOR is a 32-bit value, hence uint. ComAliasName only records the type-library
        /// alias and does not change the marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x30)]
        int SetOptionColor([In, MarshalAs(UnmanagedType.BStr)] string optionName, [In, ComAliasName("stdole.OLE_COLOR")] uint optionValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x31)]
        int ProcessPrePop([In] int options);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCommandLine([In] short formIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x33)]
        short GetFormReplicatedIndex([In] short formIndex);
        /// <summary>
        /// Takes the same action, actionOptions and callOptions as ExecuteAction plus a caption,
        /// and has its own dispatch id 0x34.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x34)]
        int ExecuteActionEx([In, MarshalAs(UnmanagedType.BStr)] string action, [In, MarshalAs(UnmanagedType.BStr)] string caption, [In] int actionOptions, [In] int callOptions);
        /// <summary>
        /// Dispatch ids jump from 0x34 to 200 here. The gap is harmless because lookup goes by id,
        /// not by position. This member takes a short form index rather than the file name
        /// AddAttachment takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(200)]
        int DeleteAttachment([In] short formIndex);
        /// <summary>
        /// The enum goes across as its integer value, so the control only sees 1, 2 or 3 for the
        /// named views.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc9)]
        int ShowBottomView([In, ComAliasName("ZaltaRio.tagBottomViews")] tagBottomViews bottomView);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xca)]
        int NORLETECLicense([In, MarshalAs(UnmanagedType.BStr)] string url, [In, MarshalAs(UnmanagedType.BStr)] string appName, [In] int appId, [In, MarshalAs(UnmanagedType.BStr)] string employerGUID, [In, MarshalAs(UnmanagedType.BStr)] string employeeGUID);
        /// <summary>
        /// Takes an output folder rather than a file name, plus an int options value like
        /// PrintReport.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcb)]
        int PrintReportToPdf([In, MarshalAs(UnmanagedType.BStr)] string outputFolder, [In] int options);
        /// <summary>
        /// Properties use dispatch ids 1 to 9 and 100, apart from the method ids. A get is an
        /// Invoke property-get and a set is a property-put on the same id.
        /// </summary>
        [DispId(1)]
        string CurrentFile { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// ReadOnly, ReportModified, CompViewVisible and IsProcessing are typed int, so a C# caller
        /// compares the value instead of using it as a bool.
        /// </summary>
        [DispId(2)]
        int ReadOnly { get; [param: In] set; }
        [DispId(3)]
        int ReportModified { get; [param: In] set; }
        /// <summary>
        /// CurrentForm and CurrentPage are shorts, matching the 16-bit indexes the methods take.
        /// </summary>
        [DispId(4)]
        short CurrentForm { get; [param: In] set; }
        [DispId(5)]
        short CurrentPage { get; [param: In] set; }
        [DispId(6)]
        string AlwaysEditForms { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(7)]
        int CompViewVisible { get; [param: In] set; }
        [DispId(8)]
        int IsProcessing { get; [param: In] set; }
        [DispId(9)]
        string CurrentFieldName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Views is a VARIANT, so the getter yields whatever object the control puts there and the
        /// caller must cast it. The setter sends any object back as a VARIANT.
        /// </summary>
        [DispId(100)]
        object Views { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    /// <summary>
    /// The coclass interface: code that names NORLETECFormsControl gets the dispatch members and
    /// the ReportOpened event of NORLETECFormsControlClass.
    /// </summary>
    [ComImport, Guid("D1EC6D4C-042D-4625-A3D3-C45EBFBBED11"), CoClass(typeof(NORLETECFormsControlClass))]
    public interface NORLETECFormsControl : _DACIFormsControl, _DACIFormsControlEvents_Event
    {
    }

    /// <summary>
    /// The managed side of the control's event source: adding a ReportOpened handler advises a sink
    /// on _DACIFormsControlEvents through _DACIFormsControlEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DACIFormsControlEvents), typeof(_DACIFormsControlEvents_EventProvider)), TypeLibType(16), ComVisible(false)]
    public interface _DACIFormsControlEvents_Event
    {
        /// <summary>
        /// Each handler added is routed by _DACIFormsControlEvents_EventProvider to the control's
        /// event source. It is called with the new file name when the control fires dispatch id 1.
        /// </summary>
        event _DACIFormsControlEvents_ReportOpenedEventHandler ReportOpened;
    }

    /// <summary>
    /// C# maps new on a ComImport interface carrying CoClass to its coclass, so new
    /// AFCFormViewItem() creates an AFCFormViewItemClass. The two interfaces below work the same
    /// way.
    /// </summary>
    [ComImport, Guid("A4FA492B-2D22-4758-87D6-DDC3E96A99DB"), CoClass(typeof(AFCFormViewItemClass))]
    public interface AFCFormViewItem : IAFCFormViewItem
    {
    }

    /// <summary>
    /// new AFCViewCollection() creates an AFCViewCollectionClass and exposes it through
    /// IAFCViewCollection.
    /// </summary>
    [ComImport, Guid("7B5386DD-F58B-4FF9-A9F1-813C7FF14D73"), CoClass(typeof(AFCViewCollectionClass))]
    public interface AFCViewCollection : IAFCViewCollection
    {
    }

    /// <summary>
    /// new AFCViewItemCollection() creates an AFCViewItemCollectionClass and exposes it through
    /// IAFCViewItemCollection.
    /// </summary>
    [ComImport, Guid("CBCE0A51-A4BF-475C-B143-40FCED6A952A"), CoClass(typeof(AFCViewItemCollectionClass))]
    public interface AFCViewItemCollection : IAFCViewItemCollection
    {
    }

    /// <summary>
    /// Base of IAFCFormViewItem. Nothing here calls a member of a view item, so none is declared.
    /// </summary>
    public interface IAFCViewItem
    {
    }

    /// <summary>
    /// What IAFCFormViewItem.GetFormPage returns. Nothing here calls a member of a page, so none is
    /// declared.
    /// </summary>
    public interface AFCFormPage
    {
    }

    /// <summary>
    /// The outgoing interface: the control calls ReportOpened through IDispatch with dispatch id 1
    /// and passes the new file name as a BSTR. A sink implementing this interface receives that
    /// call.
    /// </summary>
    [ComImport, Guid("686AE528-2AEC-40FE-9335-D0C00D1E708E"), TypeLibType(4096), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DACIFormsControlEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void ReportOpened([In, MarshalAs(UnmanagedType.BStr)] string newFilename);
    }

    /// <summary>
    /// The signature must match _DACIFormsControlEvents.ReportOpened: one string argument and no
    /// return value. ComVisible(false) keeps the delegate out of what COM sees.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DACIFormsControlEvents_ReportOpenedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string newFilename);
    /// <summary>
    /// Values start at 1 and there is no zero member, so default(tagBottomViews), which is 0, names
    /// no view.
    /// </summary>
    [Guid("4D6AADEA-0921-4ACF-8533-2ECF59736D40")]
    public enum tagBottomViews
    {
        bottomViewReviewMaster = 1,
        bottomViewAddendumWriter = 2,
        bottomViewThumbnails = 3
    }

    /// <summary>
    /// Members without an initializer count up from 0, so vitViewItem is 0 and vitFormViewItem is
    /// 6, while vitFormPage is fixed at 0x101, which is 257. Inserting a member before
    /// vitFormViewItem would shift the implicit values and break their match with the control. New
    /// members therefore go after it or get explicit values.
    /// </summary>
    [Guid("2CBB0250-9EB2-424A-A526-0E9589F051E3")]
    public enum tagViewItemType
    {
        vitViewItem,
        vitAddendumViewItem,
        vitThumbnailsViewItem,
        vitAttachmentViewItem,
        vitAnalysisViewItem,
        vitRecommendationsViewItem,
        vitFormViewItem,
        vitFormPage = 0x101
    }
}
