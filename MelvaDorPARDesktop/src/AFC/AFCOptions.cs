using System;

namespace MelvaDor.PARDesktop.AFC
{
    /// <summary>
    /// Specifies a set of options that modify the behavior of methods that
    /// open, close and save reports, and display report paks. The AFCOptions
    /// may be assigned using the enum constants or numeric values.
    /// </summary>
    [Flags]
    public enum AFCOptions
    {
        #region A AFCOptions
        /// <summary>
        /// No options
        /// </summary>
        None = 0,
        #endregion
        #region OpenReport
        /// <summary>
        /// When reading a pak, this option forces the report mode to read all
        /// pages rather than lazy reading. Since this option has a speed penalty
        /// it is not turned on by default.  Lazy reading reads only those pages
        /// that are required at a given point.
        /// </summary>
        ReadAllPagesOnLoad = 0x10001,
        /// <summary>
        /// When reading a report or pak, this option forces the pak to be read and 
        /// displayed in the review master window.
        /// </summary>
        DisplayReviewMaster = 0x10002,
        #endregion
        #region SaveReport
        /// <summary>
        /// This option causes the report to be saved automatically after any
        /// operation that modifies the report data.
        /// </summary>
        AutoSave = 0x20001,
        /// <summary>
        /// This option displays a message asking the user to confirm the report is okay to save
        /// </summary>
        ShowConfirmDialog = 0x20002,
        #endregion
        #region PrintReport
        /// <summary>
        /// This option causes the report to print to default printer without
        /// displaying a dialog.
        /// </summary>
        NoPrintDialog = 0x30001,
        /// <summary>
        /// This option causes the report to print without displaying the 
        /// the FormDisplay dialog.
        /// </summary>
        NoFormDisplay = 0x30002,
        /// <summary>
        /// This option causes the report to print with an adjustment
        /// to be compatible with the AmyUni PDF printer.
        /// </summary>
        PrintToAmyuni = 0x30004, 
        #endregion
        #region UpdateReport
        /// <summary>
        /// This option causes an action to occur only if the <see cref="ICanDo"/> 
        /// method indicates the action can happen.
        /// </summary>
        ActionCanDo = 0x40001,
        /// <summary>
        /// This option causes the PrePop to occure only if the DoWork method is succsessful 
        /// </summary>
        ProcessPrePopOnSuccess = 0x40002,
        /// <summary>
        /// This option force the PrePop to always occure even if the DoWork method fails. This makes 
        /// the method behave like the old MISMO hotlink.
        /// </summary>
        ProcessPrePopAlways = 0x40003,
        /// <summary>
        /// This option forces the report to be saved.
        /// </summary>
        ForceSave = 0x50001,
        #endregion
        #region Review Master Options
        /// <summary>
        /// This option will hide the review masters param dlg from being displayed
        /// If user interface is allowed to be displayed
        /// Review Master will display its UI so the use can check for data recovery options
        /// </summary>
        RMHideParamDialog = 0x60001,
        /// <summary>
        /// This option will hide the Review Masters result dialog, when displying result
        /// </summary>
        RMHideResultDialog = 0x60002,
        /// <summary>
        /// This option will disable the Review Masters entire UI from being displayed
        /// If this is set when ShowResults is called we will not display results.
        /// </summary>
        RMHideResults = 0x60004,
        /// <summary>
        /// This option if set will allow the Review Master to display its UI 
        /// and release focus when an exception occurs on result display
        /// or 
        /// it will release focus and log events only
        /// </summary>
        RMShowUIOnError = 0x60008,
        /// <summary>
        /// This option if set will allow the Review Master to display its UI 
        /// and release focus when a warning occurs on result display
        /// or 
        /// it will release focus and log events only
        /// </summary>
        RMShowUIOnWarning = 0x60010,
        /// <summary>
        /// This option if set will allow the Review Master to display its UI 
        /// and release focus when the result type is custom occurs on result display
        /// or 
        /// it will release focus and log events only
        /// </summary>
        RMShowUIOnCustom = 0x60020,
        /// <summary>
        /// This option if set will allow the Review Master to display its UI 
        /// and release focus when the result type is info  occurs on result display
        /// or 
        /// it will release focus and log events only
        /// </summary>
        RMShowUIOnInfo = 0x60040,
        /// <summary>
        /// This option if set will allow the Review Master to display its UI 
        /// and release focus when the result type is a fail  occurs on result display
        /// or 
        /// it will release focus and log events only
        /// </summary>
        RMShowUIOnFail = 0x60080,
        #endregion
    }
}
