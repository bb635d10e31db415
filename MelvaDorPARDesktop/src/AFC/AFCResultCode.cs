using System;
using System.ComponentModel;

namespace MelvaDor.PARDesktop.AFC
{
    /// <summary>
    /// Specifies a set result codes that can be used to describe the result of 
    /// calling a method or reading a property.
    /// </summary>
    [Flags]
    public enum AFCResultCode
    {
        #region General Results
        /// <summary>
        /// The action failed
        /// </summary>
        [Description("The action failed")]
        Failure = 0x00000000,
        /// <summary>
        /// The action succeeded
        /// </summary>
        [Description("The action succeeded")]
        Success = 0x00000001,
        /// <summary>
        /// The action failed
        /// </summary>
        [Description("The action failed")]
        False = 0x00000000,
        /// <summary>
        /// The action succeeded
        /// </summary>
        [Description("The action succeeded")]
        True = 0x00000001,
        /// <summary>
        /// The method is not implemented
        /// </summary>
        [Description("The method is not implemented")]
        NotImplemented = 0x00010001,
        /// <summary>
        /// The user canceled the action
        /// </summary>
        [Description("The user canceled the action")]
        UserCanceled = 0x00010002,
        /// <summary>
        /// Unable to close the file
        /// </summary>
        [Description("Unable to close the file")]
        UnableToCloseFile = 0x00010003,
        /// <summary>
        /// File does not exist
        /// </summary>
        [Description("File does not exist")]
        LocalFileDoesNotExist = 0x00010004,
        /// <summary>
        /// File does not exist
        /// </summary>
        [Description("File does not exist")]
        UnableToOpenLocalFile = 0x00010005,
        /// <summary>
        /// No open file
        /// </summary>
        [Description("No open file")]
        NoOpenFile = 0x00010006,
        /// <summary>
        /// Internal error
        /// </summary>
        [Description("Internal error")]
        InternalError = 0x00010007,
        /// <summary>
        /// Invalid parameter
        /// </summary>
        [Description("Invalid parameter")]
        InvalidParameter = 0x00010008,
        /// <summary>
        /// Parameter out of range
        /// </summary>
        [Description("Parameter out of range")]
        ParameterOutOfRange = 0x00010009,
        /// <summary>
        /// Invalid form index
        /// </summary>
        [Description("Invalid form index")]
        InvalidFormIndex = 0x0001000A,
        /// <summary>
        /// Invalid page index
        /// </summary>
        [Description("Invalid page index")]
        InvalidPageIndex = 0x0001000B,
        /// <summary>
        /// Invalid section index
        /// </summary>
        [Description("Invalid section index")]
        InvalidSectionIndex = 0x0001000C,
        /// <summary>
        /// Invalid subsection index
        /// </summary>
        [Description("Invalid subsection index")]
        InvalidSubsectionIndex = 0x0001000D,
        /// <summary>
        /// Invalid form name
        /// </summary>
        [Description("Invalid form name")]
        InvalidFormName = 0x0001000E,
        /// <summary>
        /// Report is not dirty
        /// </summary>
        [Description("Report is not dirty")]
        ReportIsNotDirty = 0x0001000F,
        /// <summary>
        /// Unable to commit pak
        /// </summary>
        [Description("Unable to commit pak")]
        UnableTocommitPak = 0x00010010,
        /// <summary>
        /// Unable to initialize PDF printer driver
        /// </summary>
        [Description("Unable to initialize PDF printer driver")]
        UnableToInitPdfPrintDriver = 0x00010011,
        /// <summary>
        /// Unable to set default config
        /// </summary>
        [Description("Unable to set default config")]
        UnableToSetDefaultConfig = 0x00010012,
        /// <summary>
        /// Unable to open PDF printer
        /// </summary>
        [Description("Unable to open PDF printer")]
        UnableToOpenPdfPrinter = 0x00010013,
        /// <summary>
        /// Report is readonly
        /// </summary>
        [Description("Report is readonly")]
        ReportIsReadonly = 0x00010014,
        /// <summary>
        /// Report has no signature slots
        /// </summary>
        [Description("Report has no signature slots")]
        ReportHasNoSigSlots = 0x00010015,
        #endregion
        #region License
        /// <summary>
        /// ACI Forms Control failed to license
        /// </summary>
        [Description("ACI Forms Control failed to license")]
        NotLicensed = 0x00020001,
        #endregion
        #region Review Master Result Codes
        /// <summary>
        /// Review Master result: Engine ran
        /// </summary>
        [Description("Review Master result: Engine ran")]
        RMResultEngineRanYes = 0x00030001,
        /// <summary>
        /// Review Master result: Engine failed to run
        /// </summary>
        [Description("Review Master result: Engine failed to run")]
        RMResultEngineRanNo = 0x00030002,
        /// <summary>
        /// Review Master result: Passed
        /// </summary>
        [Description("Review Master result: Passed")]
        RMResultRulePassed = 0x00030004,
        /// <summary>
        /// Review Master result: Failed
        /// </summary>
        [Description("Review Master result: Failed")]
        RMResultRuleFailed = 0x00030008,
        /// <summary>
        /// Review Master result: Exception
        /// </summary>
        [Description("Review Master result: Exception")]
        RMResultFailException = 0x00030010,
        /// <summary>
        /// Review Master result: Invalid file
        /// </summary>
        [Description("Review Master result: Invalid file")]
        RMResultInvalidFile = 0x00030020,
        /// <summary>
        /// Review Master result: Request error
        /// </summary>
        [Description("Review Master result: Request error")]
        RMResultFailRequestError = 0x00030040,
        /// <summary>
        /// Review Master result: User canceled
        /// </summary>
        [Description("Review Master result: User canceled")]
        RMResultFailUserCancel = 0x00030080,
        /// <summary>
        /// Review Master result: UI used
        /// </summary>
        [Description("Review Master result: UI used")]
        RMResultUIUsed = 0x00030100,
        /// <summary>
        /// Review Master result: Results displayed
        /// </summary>
        [Description("Review Master result: Results displayed")]
        RMResultResultsDisplayed = 0x00030200,
        #endregion
        #region Script Codes
        /// <summary>
        /// AFC script exception
        /// </summary>
        [Description("AFC script exception")]
        ScriptException = 0x000F0001,
        /// <summary>
        /// AFC unknown exception
        /// </summary>
        [Description("AFC unknown exception")]
        UnknownException = 0x000F0002,
        #endregion
    }
}
