/*
 * Lets managed code drive a dialog built in the dialog designer. Every public member checks in
 * with Utilities.JAM, calls one libnxstyler export with the item's Handle, and turns a non-zero
 * status into an exception through NXException.Create. To register a callback, the caller's public
 * delegate is wrapped in a small adapter object, the adapter's Execute is bound to an internal
 * delegate that takes a raw IntPtr, that delegate is rooted with a GC handle, and it is then
 * passed to native code. When native code fires the event, Execute builds a StylerEvent from the
 * pointer, runs the callback and records any exception instead of letting it escape into native
 * frames. The getters return new wrapper objects, or null when native code returns a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace NXOpen.UIStyler
{
    /// <summary>
    /// Uses the Handle inherited from StylerItem as the first argument of every native call. Each
    /// member is a synchronous wrapper that either completes or throws; none keeps state of its
    /// own.
    /// </summary>
    public class DialogItem : StylerItem
    {
        /// <summary>
        /// Every import shares one pattern: Cdecl, ANSI charset, and an int status where 0 means
        /// success. The add_*_handler imports take the internal IntPtr-based delegate, which the
        /// marshaler turns into a native function pointer.
        /// </summary>
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_ITEM_add_construct_handler", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_ITEM_add_construct_handler(System.IntPtr stylerItem, _Construct constructevent, bool isDialogLaunchingEvent);

        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_ITEM_add_destruct_handler", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_ITEM_add_destruct_handler(System.IntPtr stylerItem, _Destruct destructevent, bool isDialogLaunchingEvent);

        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_ITEM_add_okay_handler", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_ITEM_add_okay_handler(System.IntPtr stylerItem, _Okay okayevent, bool isDialogLaunchingEvent);

        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_ITEM_add_apply_handler", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_ITEM_add_apply_handler(System.IntPtr stylerItem, _Apply applyevent, bool isDialogLaunchingEvent);

        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_ITEM_add_page_switch_handler", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_ITEM_add_page_switch_handler(System.IntPtr stylerItem, _PageSwitch switchevent, bool isDialogLaunchingEvent);

        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_ITEM_add_back_handler", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_ITEM_add_back_handler(System.IntPtr stylerItem, _Back backevent, bool isDialogLaunchingEvent);

        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_ITEM_add_cancel_handler", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_ITEM_add_cancel_handler(System.IntPtr stylerItem, _Cancel cancelevent, bool isDialogLaunchingEvent);

        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_ITEM_add_file_operation_handler", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_ITEM_add_file_operation_handler(System.IntPtr stylerItem, _FileOperation fileoperationevent, bool isDialogLaunchingEvent);

        /// <summary>
        /// Takes an IntPtr rather than a string because the wrapper converts the text itself with
        /// Utilities.JAM.ToLocaleString and frees it afterwards, instead of leaving it to the ANSI
        /// string marshaler.
        /// </summary>
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_ITEM_set_title", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_ITEM_set_title(System.IntPtr stylerItem, System.IntPtr strLabel);

        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_ITEM_set_sensitivity", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_ITEM_set_sensitivity(System.IntPtr stylerItem, bool type);

        /// <summary>
        /// The enum is passed by value as its underlying int, so DialogItemIndex.Back reaches
        /// native code as 2.
        /// </summary>
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_ITEM_set_navigation_sensitivity", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_ITEM_set_navigation_sensitivity(System.IntPtr stylerItem, DialogItem.DialogItemIndex subItemIndex, bool type);

        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_ITEM_set_resize", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_ITEM_set_resize(System.IntPtr stylerItem, bool type);

        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_ITEM_set_width", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_ITEM_set_width(System.IntPtr stylerItem, int width);

        /// <summary>
        /// Both get_* imports return their object through an out IntPtr. A zero pointer is a valid
        /// result meaning no object, and the wrappers turn it into null.
        /// </summary>
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_ITEM_get_selection_handle", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_ITEM_get_selection_handle(System.IntPtr stylerItem, out System.IntPtr select);

        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_ITEM_get_file_operation_data", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_ITEM_get_file_operation_data(System.IntPtr stylerItem, out System.IntPtr fileOpData);

        /// <summary>
        /// The delegate shape handed to native code receives the raw event pointer and returns the
        /// DialogState the dialog should take. Each event below repeats this split into an internal
        /// raw form and a public form that takes a StylerEvent.
        /// </summary>
        internal delegate DialogState _Construct(IntPtr eventobject);

        /// <summary>
        /// The signature users implement; the adapter wraps the native pointer in a fresh
        /// StylerEvent before calling it.
        /// </summary>
        public delegate DialogState Construct(StylerEvent eventobject);

        /// <summary>
        /// Holds the user's Construct callback so that Execute can be bound to a _Construct
        /// delegate. The seven adapters that follow are the same apart from the delegate type they
        /// hold.
        /// </summary>
        internal class _DialogItemConstructAdapter
        {
            private Construct m_cb;
            internal _DialogItemConstructAdapter(Construct cb)
            {
                m_cb = cb;
            }
            /// <summary>
            /// Runs each time native code raises the construct event. The stored exception is
            /// cleared first so that a failure from an earlier callback is not reported against
            /// this one. result starts as ContinueDialog, so if the callback throws before
            /// assigning it, the dialog is told to continue and the exception is parked with
            /// SetCallbackException rather than unwinding through native frames. A null callback
            /// takes the same path: calling it throws NullReferenceException, which is recorded,
            /// and ContinueDialog is returned.
            /// </summary>
            internal DialogState Execute(System.IntPtr eventobject)
            {
                Utilities.JAM.ClearCallbackException();
                DialogState result = DialogState.ContinueDialog;
                try
                {
                    result = m_cb(new StylerEvent(eventobject));
                    return result;
                }
                catch (Exception e)
                {
                    Utilities.JAM.SetCallbackException(e);
                    return result;
                }
            }
        }

        internal delegate DialogState _Destruct(IntPtr eventobject);

        public delegate DialogState Destruct(StylerEvent eventobject);

        internal class _DialogItemDestructAdapter
        {
            private Destruct m_cb;
            internal _DialogItemDestructAdapter(Destruct cb)
            {
                m_cb = cb;
            }
            /// <summary>
            /// Same contract as the construct adapter: clear the stored exception, default to
            /// ContinueDialog, and record any exception rather than rethrowing it.
            /// </summary>
            internal DialogState Execute(System.IntPtr eventobject)
            {
                Utilities.JAM.ClearCallbackException();
                DialogState result = DialogState.ContinueDialog;
                try
                {
                    result = m_cb(new StylerEvent(eventobject));
                    return result;
                }
                catch (Exception e)
                {
                    Utilities.JAM.SetCallbackException(e);
                    return result;
                }
            }
        }

        internal delegate DialogState _Okay(IntPtr eventobject);

        public delegate DialogState Okay(StylerEvent eventobject);

        internal class _DialogItemOkayAdapter
        {
            private Okay m_cb;
            internal _DialogItemOkayAdapter(Okay cb)
            {
                m_cb = cb;
            }
            /// <summary>
            /// The OK callback's returned DialogState goes straight back to native code; only an
            /// exception replaces it with ContinueDialog.
            /// </summary>
            internal DialogState Execute(System.IntPtr eventobject)
            {
                Utilities.JAM.ClearCallbackException();
                DialogState result = DialogState.ContinueDialog;
                try
                {
                    result = m_cb(new StylerEvent(eventobject));
                    return result;
                }
                catch (Exception e)
                {
                    Utilities.JAM.SetCallbackException(e);
                    return result;
                }
            }
        }

        internal delegate DialogState _Apply(IntPtr eventobject);

        public delegate DialogState Apply(StylerEvent eventobject);

        internal class _DialogItemApplyAdapter
        {
            private Apply m_cb;
            internal _DialogItemApplyAdapter(Apply cb)
            {
                m_cb = cb;
            }
            /// <summary>
            /// Apply events follow the same sequence. The StylerEvent is built per call, so a
            /// callback should not keep it beyond the call.
            /// </summary>
            internal DialogState Execute(System.IntPtr eventobject)
            {
                Utilities.JAM.ClearCallbackException();
                DialogState result = DialogState.ContinueDialog;
                try
                {
                    result = m_cb(new StylerEvent(eventobject));
                    return result;
                }
                catch (Exception e)
                {
                    Utilities.JAM.SetCallbackException(e);
                    return result;
                }
            }
        }

        internal delegate DialogState _PageSwitch(IntPtr eventobject);

        public delegate DialogState PageSwitch(StylerEvent eventobject);

        internal class _DialogItemPageSwitchAdapter
        {
            private PageSwitch m_cb;
            internal _DialogItemPageSwitchAdapter(PageSwitch cb)
            {
                m_cb = cb;
            }
            /// <summary>
            /// Page-switch events pass through unchanged; the adapter neither inspects nor alters
            /// the event pointer.
            /// </summary>
            internal DialogState Execute(System.IntPtr eventobject)
            {
                Utilities.JAM.ClearCallbackException();
                DialogState result = DialogState.ContinueDialog;
                try
                {
                    result = m_cb(new StylerEvent(eventobject));
                    return result;
                }
                catch (Exception e)
                {
                    Utilities.JAM.SetCallbackException(e);
                    return result;
                }
            }
        }

        internal delegate DialogState _Back(IntPtr eventobject);

        public delegate DialogState Back(StylerEvent eventobject);

        internal class _DialogItemBackAdapter
        {
            private Back m_cb;
            internal _DialogItemBackAdapter(Back cb)
            {
                m_cb = cb;
            }
            /// <summary>
            /// Back-button events run the same clear, call and record sequence as the other
            /// adapters.
            /// </summary>
            internal DialogState Execute(System.IntPtr eventobject)
            {
                Utilities.JAM.ClearCallbackException();
                DialogState result = DialogState.ContinueDialog;
                try
                {
                    result = m_cb(new StylerEvent(eventobject));
                    return result;
                }
                catch (Exception e)
                {
                    Utilities.JAM.SetCallbackException(e);
                    return result;
                }
            }
        }

        internal delegate DialogState _Cancel(IntPtr eventobject);

        public delegate DialogState Cancel(StylerEvent eventobject);

        internal class _DialogItemCancelAdapter
        {
            private Cancel m_cb;
            internal _DialogItemCancelAdapter(Cancel cb)
            {
                m_cb = cb;
            }
            /// <summary>
            /// Even for cancel, a throwing callback yields ContinueDialog, because that is the
            /// value result holds when the exception is caught.
            /// </summary>
            internal DialogState Execute(System.IntPtr eventobject)
            {
                Utilities.JAM.ClearCallbackException();
                DialogState result = DialogState.ContinueDialog;
                try
                {
                    result = m_cb(new StylerEvent(eventobject));
                    return result;
                }
                catch (Exception e)
                {
                    Utilities.JAM.SetCallbackException(e);
                    return result;
                }
            }
        }

        internal delegate DialogState _FileOperation(IntPtr eventobject);

        public delegate DialogState FileOperation(StylerEvent eventobject);

        internal class _DialogItemFileOperationAdapter
        {
            private FileOperation m_cb;
            internal _DialogItemFileOperationAdapter(FileOperation cb)
            {
                m_cb = cb;
            }
            /// <summary>
            /// File-operation events use the same wrapper; details of the operation come from
            /// DialogItem.FileOperationData rather than from this adapter.
            /// </summary>
            internal DialogState Execute(System.IntPtr eventobject)
            {
                Utilities.JAM.ClearCallbackException();
                DialogState result = DialogState.ContinueDialog;
                try
                {
                    result = m_cb(new StylerEvent(eventobject));
                    return result;
                }
                catch (Exception e)
                {
                    Utilities.JAM.SetCallbackException(e);
                    return result;
                }
            }
        }

        /// <summary>
        /// Selects which navigation button SetNavigationSensitivity affects. The values are
        /// implicit, Ok = 0 through Cancel = 3, and reach native code as those ints, so reordering
        /// or inserting members changes which button a value selects.
        /// </summary>
        public enum DialogItemIndex
        {
            Ok,
            Apply,
            Back,
            Cancel
        }

        /// <summary>
        /// Only wraps an existing native pointer; it creates no native object.
        /// </summary>
        protected internal DialogItem(System.IntPtr ptr) : base(ptr)
        {
        }

        /// <summary>
        /// Hides the base initialize with new and only forwards to it, so a dialog item adds no
        /// setup of its own.
        /// </summary>
        internal new void initialize()
        {
            base.initialize();
        }
        /// <summary>
        /// Registers constructevent for the construct event, and the order of steps matters. First
        /// the adapter and its bound _Construct delegate are built. Then GCHandle.Alloc roots that
        /// delegate so the garbage collector cannot reclaim it while native code holds its function
        /// pointer. Only then is it passed to native code. Without the GC handle, nativeHandler
        /// would become unreachable once this method returns, and a later event could call into a
        /// collected thunk. isDialogLaunchingEvent is passed through unchanged.
        /// </summary>
        public void AddConstructHandler(Construct constructevent, bool isDialogLaunchingEvent)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            _Construct nativeHandler = new _Construct(new _DialogItemConstructAdapter(constructevent).Execute);
            GCHandle.Alloc(nativeHandler);
            int inRetValue = JA_DIALOG_ITEM_add_construct_handler(Handle, nativeHandler, isDialogLaunchingEvent);
            if (inRetValue != 0)
            {
                throw NXException.Create(inRetValue);
            }
        }

        /// <summary>
        /// Same registration sequence as AddConstructHandler, for the destruct event. Calling it
        /// again builds a second adapter and roots a second delegate; the first is not reused.
        /// </summary>
        public void AddDestructHandler(Destruct destructevent, bool isDialogLaunchingEvent)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            _Destruct nativeHandler = new _Destruct(new _DialogItemDestructAdapter(destructevent).Execute);
            GCHandle.Alloc(nativeHandler);
            int inRetValue = JA_DIALOG_ITEM_add_destruct_handler(Handle, nativeHandler, isDialogLaunchingEvent);
            if (inRetValue != 0)
            {
                throw NXException.Create(inRetValue);
            }
        }

        /// <summary>
        /// Registers the OK callback through the same adapter, rooting and status-check sequence.
        /// </summary>
        public void AddOkayHandler(Okay okayevent, bool isDialogLaunchingEvent)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            _Okay nativeHandler = new _Okay(new _DialogItemOkayAdapter(okayevent).Execute);
            GCHandle.Alloc(nativeHandler);
            int inRetValue = JA_DIALOG_ITEM_add_okay_handler(Handle, nativeHandler, isDialogLaunchingEvent);
            if (inRetValue != 0)
            {
                throw NXException.Create(inRetValue);
            }
        }

        /// <summary>
        /// Registers the Apply callback; a non-zero status from native code throws NXException
        /// after the delegate has been rooted.
        /// </summary>
        public void AddApplyHandler(Apply applyevent, bool isDialogLaunchingEvent)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            _Apply nativeHandler = new _Apply(new _DialogItemApplyAdapter(applyevent).Execute);
            GCHandle.Alloc(nativeHandler);
            int inRetValue = JA_DIALOG_ITEM_add_apply_handler(Handle, nativeHandler, isDialogLaunchingEvent);
            if (inRetValue != 0)
            {
                throw NXException.Create(inRetValue);
            }
        }

        /// <summary>
        /// Registers the page-switch callback with the same steps; the parameter name switchevent
        /// differs from the others but plays the same role.
        /// </summary>
        public void AddPageSwitchHandler(PageSwitch switchevent, bool isDialogLaunchingEvent)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            _PageSwitch nativeHandler = new _PageSwitch(new _DialogItemPageSwitchAdapter(switchevent).Execute);
            GCHandle.Alloc(nativeHandler);
            int inRetValue = JA_DIALOG_ITEM_add_page_switch_handler(Handle, nativeHandler, isDialogLaunchingEvent);
            if (inRetValue != 0)
            {
                throw NXException.Create(inRetValue);
            }
        }

        /// <summary>
        /// Registers the Back callback using the shared sequence.
        /// </summary>
        public void AddBackHandler(Back backevent, bool isDialogLaunchingEvent)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            _Back nativeHandler = new _Back(new _DialogItemBackAdapter(backevent).Execute);
            GCHandle.Alloc(nativeHandler);
            int inRetValue = JA_DIALOG_ITEM_add_back_handler(Handle, nativeHandler, isDialogLaunchingEvent);
            if (inRetValue != 0)
            {
                throw NXException.Create(inRetValue);
            }
        }

        /// <summary>
        /// Registers the Cancel callback using the shared sequence.
        /// </summary>
        public void AddCancelHandler(Cancel cancelevent, bool isDialogLaunchingEvent)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            _Cancel nativeHandler = new _Cancel(new _DialogItemCancelAdapter(cancelevent).Execute);
            GCHandle.Alloc(nativeHandler);
            int inRetValue = JA_DIALOG_ITEM_add_cancel_handler(Handle, nativeHandler, isDialogLaunchingEvent);
            if (inRetValue != 0)
            {
                throw NXException.Create(inRetValue);
            }
        }

        /// <summary>
        /// Registers the file-operation callback. Inside it, reading FileOperationData reports
        /// which operation is running and whether it is entering or exiting.
        /// </summary>
        public void AddFileOperationHandler(FileOperation fileoperationevent, bool isDialogLaunchingEvent)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            _FileOperation nativeHandler = new _FileOperation(new _DialogItemFileOperationAdapter(fileoperationevent).Execute);
            GCHandle.Alloc(nativeHandler);
            int inRetValue = JA_DIALOG_ITEM_add_file_operation_handler(Handle, nativeHandler, isDialogLaunchingEvent);
            if (inRetValue != 0)
            {
                throw NXException.Create(inRetValue);
            }
        }

        /// <summary>
        /// Sets the dialog title. The text is converted to a locale-encoded native buffer, passed
        /// by pointer, and freed right after the call and before the status check, so a non-zero
        /// status still releases the buffer.
        /// </summary>
        public void SetTitle(string strLabel)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            IntPtr strLabel_temporaryMarshal1;
            strLabel_temporaryMarshal1 = Utilities.JAM.ToLocaleString(strLabel);
            int inRetValue = JA_DIALOG_ITEM_set_title(Handle, strLabel_temporaryMarshal1);
            Utilities.JAM.FreeLocaleString(strLabel_temporaryMarshal1);
            if (inRetValue != 0)
            {
                throw NXException.Create(inRetValue);
            }
        }

        /// <summary>
        /// Sets sensitivity for the whole dialog. There is no MarshalAs here, so default bool
        /// marshaling applies.
        /// </summary>
        public void SetSensitivity(bool type)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            int inRetValue = JA_DIALOG_ITEM_set_sensitivity(Handle, type);
            if (inRetValue != 0)
            {
                throw NXException.Create(inRetValue);
            }
        }

        /// <summary>
        /// Affects one navigation button only. For example, (DialogItemIndex.Apply, false) sends
        /// index 1 and false for that button, leaving the others as they were.
        /// </summary>
        public void SetNavigationSensitivity(DialogItem.DialogItemIndex subItemIndex, bool type)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            int inRetValue = JA_DIALOG_ITEM_set_navigation_sensitivity(Handle, subItemIndex, type);
            if (inRetValue != 0)
            {
                throw NXException.Create(inRetValue);
            }
        }

        /// <summary>
        /// Passes the resize flag straight to native code; the wrapper does no checking of its own.
        /// </summary>
        public void SetResize(bool type)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            int inRetValue = JA_DIALOG_ITEM_set_resize(Handle, type);
            if (inRetValue != 0)
            {
                throw NXException.Create(inRetValue);
            }
        }

        /// <summary>
        /// width is not checked, so zero or negative values go straight to native code, and its
        /// status decides whether the call throws.
        /// </summary>
        public void SetWidth(int width)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            int inRetValue = JA_DIALOG_ITEM_set_width(Handle, width);
            if (inRetValue != 0)
            {
                throw NXException.Create(inRetValue);
            }
        }

        /// <summary>
        /// The status is checked before the pointer is used. A zero pointer yields null; otherwise
        /// a new SelectionHandle is built on every call, so two calls give two distinct wrapper
        /// objects.
        /// </summary>
        public SelectionHandle GetSelectionHandle()
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            SelectionHandle result;
            System.IntPtr selectOut;
            int inRetValue = JA_DIALOG_ITEM_get_selection_handle(Handle, out selectOut);
            if (inRetValue != 0)
            {
                throw NXException.Create(inRetValue);
            }
            if (selectOut == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new SelectionHandle(selectOut);
            }
            return result;
        }

        /// <summary>
        /// Works like GetSelectionHandle but wraps the pointer in a FileOperationData. Each read of
        /// the property makes one native call and returns a new wrapper, or null for a zero
        /// pointer.
        /// </summary>
        public FileOperationData FileOperationData
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();
                FileOperationData result;
                System.IntPtr fileOpDataOut;
                int inRetValue = JA_DIALOG_ITEM_get_file_operation_data(Handle, out fileOpDataOut);
                if (inRetValue != 0)
                {
                    throw NXException.Create(inRetValue);
                }
                if (fileOpDataOut == System.IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new FileOperationData(fileOpDataOut);
                }
                return result;
            }
        }
    }
}
