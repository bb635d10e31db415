/*
 * Declares the forms control's properties and ReportOpened event with no managed bodies. Extern
 * with MethodImplOptions.InternalCall hands each get, set, add and remove to the runtime, which
 * forwards it to the COM object. String properties cross as BSTRs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZaltaRio
{
    /// <summary>
    /// The control's properties and its ReportOpened event, bound by the same DispIds as
    /// _DACIFormsControl.
    /// </summary>
    public partial class NORLETECFormsControlClass
    {
        /// <summary>
        /// Each DispId is the dispatch number the COM object uses for this member; changing or
        /// reusing one binds the property to a different member or to none.
        /// </summary>
        [DispId(1)]
        public virtual extern string CurrentFile { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(2)]
        public virtual extern int ReadOnly { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(3)]
        public virtual extern int ReportModified { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        /// <summary>
        /// CurrentForm and CurrentPage are 16-bit shorts, so values above 32767 cannot be held on
        /// this side.
        /// </summary>
        [DispId(4)]
        public virtual extern short CurrentForm { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(5)]
        public virtual extern short CurrentPage { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(6)]
        public virtual extern string AlwaysEditForms { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(7)]
        public virtual extern int CompViewVisible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(8)]
        public virtual extern int IsProcessing { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(9)]
        public virtual extern string CurrentFieldName { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// UnmanagedType.Struct marshals Views as a VARIANT, so callers get a boxed object whose
        /// runtime type depends on what the control returns.
        /// </summary>
        [DispId(100)]
        public virtual extern object Views { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// Subscribing and unsubscribing go to the runtime rather than to a field, so there is no
        /// managed delegate list here to inspect.
        /// </summary>
        public virtual extern event _DACIFormsControlEvents_ReportOpenedEventHandler ReportOpened;
    }
}
