/*
 * Hosts a COM ActiveX control in a Windows Forms AxHost and exposes its COM interface as typed
 * .NET properties and methods. AxHost creates the control from the CLSID passed to the base
 * constructor and then calls AttachInterfaces. That method casts the live object to
 * ZaltaRio._DACIFormsControl and stores it in ocx, the field that every wrapped member reads. Each
 * wrapped member throws InvalidActiveXStateException while ocx is null; otherwise it forwards its
 * arguments and returns the control's result. Events take a separate path: CreateSink connects a
 * multicaster sink for ZaltaRio._DACIFormsControlEvents through a connection point cookie, and
 * DetachSink disconnects it. RaiseOnReportOpened hands a _DACIFormsControlEvents_ReportOpenedEvent
 * to any ReportOpened subscribers.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using AxHost = System.Windows.Forms.AxHost;

namespace AxZaltaRio
{
    /// <summary>
    /// DefaultEvent makes ReportOpened the handler the forms designer generates on double-click.
    /// ClsidAttribute and the base constructor argument carry the same CLSID, and the constructor
    /// argument is the one AxHost uses to create the object, so the two must be changed together.
    /// </summary>
    [DefaultEvent("ReportOpened")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{c3480877-786a-46f6-9a4f-410dbb236ff8}")]
    [DesignTimeVisible(true)]
    public class AxNORLETECFormsControl : AxHost
    {
        /// <summary>
        /// Typed COM interface of the hosted control, assigned only in AttachInterfaces. It is null
        /// before that call or when the cast there fails, and that null state is what each wrapped
        /// member tests before forwarding.
        /// </summary>
        private ZaltaRio._DACIFormsControl ocx;
        /// <summary>
        /// Sink handed to the connection point in CreateSink; this field keeps a reference to it
        /// while the connection exists.
        /// </summary>
        private AxNORLETECFormsControlEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection to the control's event source, created in CreateSink and used by DetachSink
        /// to disconnect; it is not assigned when CreateSink fails.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Only stores the CLSID with AxHost; the ActiveX object is not created during this
        /// constructor, so ocx is still null when it returns.
        /// </summary>
        public AxNORLETECFormsControl() : base("c3480877-786a-46f6-9a4f-410dbb236ff8")
        {
            // Routes AxHost's designer About command to AboutBox below, which throws if no control
            // has been attached yet.
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// DispId gives the member's dispatch identifier on the COM interface. Hidden keeps the
        /// designer from writing the value into generated form code, so that code does not assign
        /// it through a setter that throws while no control is attached.
        /// </summary>
        [DispId(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CurrentFile
        {
            // Both accessors forward to the same-named member of ocx with no conversion, and the
            // same pattern holds for each property below. The ActiveXInvokeKind passed to the
            // exception records whether a get or a set was attempted.
            get
            {
                // The null test is the only state check here; no other state, such as whether a
                // report is open, is consulted before forwarding.
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("CurrentFile", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrentFile;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("CurrentFile", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrentFile = value;
            }
        }

        /// <summary>
        /// Typed int rather than bool, matching the interface member it forwards to. The value
        /// passes through unchanged, and the wrapper gives no meaning to particular numbers.
        /// </summary>
        [DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ReadOnly
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ReadOnly", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ReadOnly;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ReadOnly", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ReadOnly = value;
            }
        }

        [DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ReportModified
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ReportModified", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ReportModified;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ReportModified", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ReportModified = value;
            }
        }

        /// <summary>
        /// Form and page positions are short, matching the interface. They are passed straight
        /// through with no range check here, so any bounds rule is up to the control.
        /// </summary>
        [DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short CurrentForm
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("CurrentForm", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrentForm;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("CurrentForm", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrentForm = value;
            }
        }

        [DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short CurrentPage
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("CurrentPage", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrentPage;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("CurrentPage", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrentPage = value;
            }
        }

        [DispId(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string AlwaysEditForms
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("AlwaysEditForms", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AlwaysEditForms;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("AlwaysEditForms", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AlwaysEditForms = value;
            }
        }

        [DispId(7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CompViewVisible
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("CompViewVisible", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CompViewVisible;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("CompViewVisible", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CompViewVisible = value;
            }
        }

        [DispId(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int IsProcessing
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("IsProcessing", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsProcessing;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("IsProcessing", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IsProcessing = value;
            }
        }

        [DispId(9), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CurrentFieldName
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("CurrentFieldName", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrentFieldName;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("CurrentFieldName", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrentFieldName = value;
            }
        }

        /// <summary>
        /// Typed object, so whatever the COM member returns reaches the caller without a cast, and
        /// callers must cast it themselves.
        /// </summary>
        [DispId(100), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Views
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Views", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Views;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Views", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Views = value;
            }
        }

        /// <summary>
        /// Each public method from here to AboutBox has one shape. It throws
        /// InvalidActiveXStateException with MethodInvoke if ocx is null; otherwise it forwards the
        /// arguments unchanged and returns the control's result as it is.
        /// </summary>
        public virtual int DeleteAttachment(short formIndex)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("DeleteAttachment", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeleteAttachment(formIndex);
        }

        public virtual int ShowBottomView(ZaltaRio.tagBottomViews bottomView)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("ShowBottomView", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowBottomView(bottomView);
        }

        /// <summary>
        /// All arguments, including the two GUID strings, are forwarded as plain strings; the
        /// wrapper checks no formats.
        /// </summary>
        public virtual int NORLETECLicense(string url, string appName, int appId, string employerGUID, string employeeGUID)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("NORLETECLicense", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.NORLETECLicense(url, appName, appId, employerGUID, employeeGUID);
        }

        /// <summary>
        /// The int status is returned uninterpreted; the wrapper neither tests it nor turns it into
        /// an exception, so callers must check it themselves.
        /// </summary>
        public virtual int PrintReportToPdf(string outputFolder, int options)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("PrintReportToPdf", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintReportToPdf(outputFolder, options);
        }

        public virtual int ModifyReportComponents(string fileMoniker, string paddockPath, int options)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("ModifyReportComponents", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ModifyReportComponents(fileMoniker, paddockPath, options);
        }

        public virtual int AddAttachment(string filename)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("AddAttachment", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddAttachment(filename);
        }

        public virtual int AnalyzeReport(string ruleId, string formName, int replicatedIndex, int options, int hideParamsUI)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("AnalyzeReport", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AnalyzeReport(ruleId, formName, replicatedIndex, options, hideParamsUI);
        }

        /// <summary>
        /// ExecuteActionEx further down takes the same arguments plus a caption; both are forwarded
        /// unchanged.
        /// </summary>
        public virtual int ExecuteAction(string action, int actionOptions, int callOptions)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("ExecuteAction", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExecuteAction(action, actionOptions, callOptions);
        }

        /// <summary>
        /// The paging and zoom calls keep no page or zoom state in the wrapper, so the current page
        /// has to be read back through CurrentPage.
        /// </summary>
        public virtual int PreviousPage()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("PreviousPage", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PreviousPage();
        }

        public virtual int NextPage()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("NextPage", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.NextPage();
        }

        public virtual int ZoomIn()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("ZoomIn", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ZoomIn();
        }

        public virtual int ZoomOut()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("ZoomOut", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ZoomOut();
        }

        public virtual int ZoomToWidth()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("ZoomToWidth", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ZoomToWidth();
        }

        public virtual int ZoomToFactor(int factor)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("ZoomToFactor", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ZoomToFactor(factor);
        }

        public virtual int ToggleComponentView()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("ToggleComponentView", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ToggleComponentView();
        }

        /// <summary>
        /// The count is a short, as are the formIndex parameters of the methods that take one. A
        /// value above short.MaxValue (32767) therefore cannot be passed through these members.
        /// </summary>
        public virtual short GetFormCount()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetFormCount", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFormCount();
        }

        /// <summary>
        /// Five indexes select a position from form down to field, and all of them are passed on
        /// unchecked.
        /// </summary>
        public virtual int GotoReportPosition(short formIndex, short pageIndex, short sectionIndex, short subSectionIndex, short fieldIndex)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GotoReportPosition", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GotoReportPosition(formIndex, pageIndex, sectionIndex, subSectionIndex, fieldIndex);
        }

        public virtual int GotoForm(string formName, short pageIndex)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GotoForm", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GotoForm(formName, pageIndex);
        }

        /// <summary>
        /// IsFormInReport, AddFormToReport and RemoveForm each identify a form by the same pair of
        /// name and command line strings; AddFormToReport also takes a short position.
        /// </summary>
        public virtual int IsFormInReport(string formName, string cmdLine)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("IsFormInReport", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsFormInReport(formName, cmdLine);
        }

        public virtual int AddFormToReport(string formName, string cmdLine, short index)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("AddFormToReport", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddFormToReport(formName, cmdLine, index);
        }

        public virtual int RemoveForm(string formName, string cmdLine)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("RemoveForm", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RemoveForm(formName, cmdLine);
        }

        public virtual string GetFormName(short formIndex)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetFormName", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFormName(formIndex);
        }

        public virtual int ReportHasComponent(short componentIndex)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("ReportHasComponent", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ReportHasComponent(componentIndex);
        }

        /// <summary>
        /// Returns the control's int rather than a bool, and nothing is translated here.
        /// </summary>
        public virtual int HasOpenReport()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("HasOpenReport", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HasOpenReport();
        }

        public virtual int ShowMessageBox(string message, string title, int type)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("ShowMessageBox", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowMessageBox(message, title, type);
        }

        public virtual string GetVersionString(string verstionString)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetVersionString", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVersionString(verstionString);
        }

        /// <summary>
        /// Forwarded like any other method; nothing in this class calls it, so whether and when to
        /// call it after the control attaches is left to the caller.
        /// </summary>
        public virtual int Initialize()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Initialize", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Initialize();
        }

        /// <summary>
        /// The typed SetOption variants differ only in the parameter type passed to the interface;
        /// SetOption further down takes object instead.
        /// </summary>
        public virtual int SetOptionInt(string optionName, int optionValue)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("SetOptionInt", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetOptionInt(optionName, optionValue);
        }

        public virtual int SetOptionBool(string optionName, bool optionValue)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("SetOptionBool", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetOptionBool(optionName, optionValue);
        }

        public virtual int SetOptionString(string optionName, string optionValue)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("SetOptionString", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetOptionString(optionName, optionValue);
        }

        public virtual int SetOptionFloat(string optionName, float optionValue)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("SetOptionFloat", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetOptionFloat(optionName, optionValue);
        }

        /// <summary>
        /// The color travels as a uint, and the wrapper does not interpret it.
        /// </summary>
        public virtual int SetOptionColor(string optionName, uint optionValue)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("SetOptionColor", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetOptionColor(optionName, optionValue);
        }

        public virtual int ProcessPrePop(int options)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("ProcessPrePop", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ProcessPrePop(options);
        }

        public virtual string GetCommandLine(short formIndex)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetCommandLine", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCommandLine(formIndex);
        }

        public virtual short GetFormReplicatedIndex(short formIndex)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetFormReplicatedIndex", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFormReplicatedIndex(formIndex);
        }

        public virtual int ExecuteActionEx(string action, string caption, int actionOptions, int callOptions)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("ExecuteActionEx", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExecuteActionEx(action, caption, actionOptions, callOptions);
        }

        /// <summary>
        /// Also reached through the delegate registered in the constructor, so the designer's About
        /// command throws InvalidActiveXStateException while no control is attached.
        /// </summary>
        public virtual void AboutBox()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        public virtual int License(string licenseURL, string appName, int appId, string employerGUID, string employeeGUID)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("License", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.License(licenseURL, appName, appId, employerGUID, employeeGUID);
        }

        /// <summary>
        /// Accepts any object and forwards it as given; the wrapper does no type check against the
        /// option name.
        /// </summary>
        public virtual int SetOption(string optionName, object optionValue)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("SetOption", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetOption(optionName, optionValue);
        }

        /// <summary>
        /// The returned object is not converted here, so the caller must cast it to the expected
        /// type.
        /// </summary>
        public virtual object GetOption(string optionName)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetOption", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOption(optionName);
        }

        public virtual int CreateReport(int location, string formList, int options)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("CreateReport", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CreateReport(location, formList, options);
        }

        /// <summary>
        /// readOnly is an int passed straight through; this wrapper does not relate it to the
        /// ReadOnly property.
        /// </summary>
        public virtual int OpenReport(int location, string fileMoniker, int readOnly, int options)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("OpenReport", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenReport(location, fileMoniker, readOnly, options);
        }

        public virtual int SaveReport(int reserved, int options)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("SaveReport", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveReport(reserved, options);
        }

        public virtual int PrintReport(int options)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("PrintReport", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintReport(options);
        }

        /// <summary>
        /// Forwards only the close request; ocx, the sink and the cookie are untouched, so the
        /// control stays attached after a report is closed.
        /// </summary>
        public virtual int CloseReport(int options)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("CloseReport", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CloseReport(options);
        }

        /// <summary>
        /// The URL and credentials are forwarded as given, and the wrapper keeps none of them.
        /// </summary>
        public virtual int SignReport(string sigServerURL, int sigLocation, string name, string password, int licenseId)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("SignReport", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SignReport(sigServerURL, sigLocation, name, password, licenseId);
        }

        public virtual int ClearSignatures()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("ClearSignatures", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ClearSignatures();
        }

        public virtual int SpellCheck(int options)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("SpellCheck", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SpellCheck(options);
        }

        /// <summary>
        /// AxHost calls this when events are to be connected. The multicaster is assigned first
        /// because the cookie constructor hands it to the control's connection point straight away.
        /// Any exception is caught and dropped, in which case no events arrive and cookie keeps its
        /// earlier value, initially null.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxNORLETECFormsControlEventMulticaster(this);
                // Advises the control's connection point for _DACIFormsControlEvents with the
                // multicaster as sink. If ocx is null or has no such source, the constructor
                // throws and the catch below absorbs it.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ZaltaRio._DACIFormsControlEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Counterpart of CreateSink, called by AxHost when events are disconnected. If cookie was
        /// never set, the null dereference throws and the catch absorbs it, so detaching raises
        /// nothing in that state.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Disconnect removes the sink from the control's connection point.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the ActiveX object exists.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // The cast asks the object for ZaltaRio._DACIFormsControl. If it fails, the
                // exception is discarded and ocx stays null, so the first wrapped call reports
                // InvalidActiveXStateException instead of the cast error.
                this.ocx = (ZaltaRio._DACIFormsControl)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Raised only through RaiseOnReportOpened; subscribers receive the sender given to that
        /// method, which need not be this control.
        /// </summary>
        public event _DACIFormsControlEvents_ReportOpenedEventHandler ReportOpened;

        /// <summary>
        /// Internal, so only code in this assembly can fire the event. With no subscriber, the null
        /// check makes the call do nothing.
        /// </summary>
        internal void RaiseOnReportOpened(object sender, _DACIFormsControlEvents_ReportOpenedEvent e)
        {
            if (this.ReportOpened != null)
            {
                this.ReportOpened(sender, e);
            }
        }
    }

    /// <summary>
    /// Event argument for ReportOpened. It does not derive from EventArgs and carries only the file
    /// name given to its constructor.
    /// </summary>
    public class _DACIFormsControlEvents_ReportOpenedEvent
    {
        /// <summary>
        /// A public mutable field, and each handler in one invocation receives the same instance,
        /// so a change made by one handler is seen by the handlers after it.
        /// </summary>
        public string newFilename;

        public _DACIFormsControlEvents_ReportOpenedEvent(string newFilename)
        {
            this.newFilename = newFilename;
        }
    }

    /// <summary>
    /// Handler signature for ReportOpened, with the sender typed as object and the argument class
    /// defined above.
    /// </summary>
    public delegate void _DACIFormsControlEvents_ReportOpenedEventHandler(object sender, _DACIFormsControlEvents_ReportOpenedEvent e);
}
