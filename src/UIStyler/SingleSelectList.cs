/*
 * Wraps a native single-choice list control so managed code can fill it, read its choice, select,
 * deselect, show or delete entries, and toggle its enabled state and visibility. Every public
 * member follows the same sequence: JAM.StartCall, then JAM.SetLicenseContext, then one native
 * call on the handle inherited from StylerItem. A nonzero return code is turned into an
 * NXException. String arrays are converted to locale pointers before the call and freed right
 * after it. User callbacks are wrapped in small adapter objects that turn the raw event pointer
 * into a StylerEvent and keep managed exceptions inside managed code.
 */
namespace NXOpen.UIStyler
{
    using NXOpen;
    using NXOpen.Utilities;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Holds no state of its own; every member reads or changes the native control through
    /// base.Handle.
    /// </summary>
    public class SingleSelectList : StylerItem
    {
        /// <summary>
        /// The DialogState the handler returns is passed back to the native library as the result
        /// of the activate event.
        /// </summary>
        public delegate DialogState Activate(StylerEvent eventobject);

        public delegate DialogState DoubleClick(StylerEvent eventobject);

        /// <summary>
        /// Native-facing form of the callback: it receives the raw event pointer, which the adapter
        /// wraps in a StylerEvent.
        /// </summary>
        internal delegate DialogState _Activate(IntPtr eventobject);

        internal delegate DialogState _DoubleClick(IntPtr eventobject);

        /// <summary>
        /// The delegate argument is marshalled as a function pointer, so the delegate object must
        /// stay reachable for as long as native code may call it.
        /// </summary>
        [DllImport("libnxstyler", EntryPoint="XJA_SINGLE_SELECT_LIST_add_activate_handler", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_SINGLE_SELECT_LIST_add_activate_handler(IntPtr stylerItem, SingleSelectList._Activate activateevent, bool isDialogLaunchingEvent);
        [DllImport("libnxstyler", EntryPoint="XJA_SINGLE_SELECT_LIST_add_double_click_handler", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_SINGLE_SELECT_LIST_add_double_click_handler(IntPtr stylerItem, SingleSelectList._DoubleClick doubleclickevent, bool isDialogLaunchingEvent);
        /// <summary>
        /// The count and the pointer array describe the same entries, so callers pass the array's
        /// own length as the count.
        /// </summary>
        [DllImport("libnxstyler", EntryPoint="XJA_SINGLE_SELECT_LIST_append", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_SINGLE_SELECT_LIST_append(IntPtr stylerItem, int countForMultiEntries, IntPtr[] multiEntries);
        [DllImport("libnxstyler", EntryPoint="XJA_SINGLE_SELECT_LIST_delete_sub_item", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_SINGLE_SELECT_LIST_delete_sub_item(IntPtr stylerItem, int subItemIndex);
        [DllImport("libnxstyler", EntryPoint="XJA_SINGLE_SELECT_LIST_deselect_sub_item", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_SINGLE_SELECT_LIST_deselect_sub_item(IntPtr stylerItem, int subItemIndex);
        /// <summary>
        /// Returns the entry count and a native pointer to the strings; both are read only after a
        /// zero return code.
        /// </summary>
        [DllImport("libnxstyler", EntryPoint="XJA_SINGLE_SELECT_LIST_get_list_items", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_SINGLE_SELECT_LIST_get_list_items(IntPtr stylerItem, out int count, out IntPtr itemVal);
        [DllImport("libnxstyler", EntryPoint="XJA_SINGLE_SELECT_LIST_get_selected_index_value", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_SINGLE_SELECT_LIST_get_selected_index_value(IntPtr stylerItem, out int value);
        [DllImport("libnxstyler", EntryPoint="XJA_SINGLE_SELECT_LIST_get_selected_string", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_SINGLE_SELECT_LIST_get_selected_string(IntPtr stylerItem, out IntPtr value);
        /// <summary>
        /// Marshalled as a one-byte bool, while the matching setter passes a bool with default
        /// marshalling, which is a four-byte Win32 BOOL.
        /// </summary>
        [DllImport("libnxstyler", EntryPoint="XJA_SINGLE_SELECT_LIST_get_sensitivity", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_SINGLE_SELECT_LIST_get_sensitivity(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);
        [DllImport("libnxstyler", EntryPoint="XJA_SINGLE_SELECT_LIST_get_visibility", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_SINGLE_SELECT_LIST_get_visibility(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);
        [DllImport("libnxstyler", EntryPoint="XJA_SINGLE_SELECT_LIST_has_selected", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_SINGLE_SELECT_LIST_has_selected(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool selected);
        [DllImport("libnxstyler", EntryPoint="XJA_SINGLE_SELECT_LIST_insert_sub_item", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_SINGLE_SELECT_LIST_insert_sub_item(IntPtr stylerItem, int subitemIndex, int countForMultiEntries, IntPtr[] multiEntries);
        [DllImport("libnxstyler", EntryPoint="XJA_SINGLE_SELECT_LIST_set_focus", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_SINGLE_SELECT_LIST_set_focus(IntPtr stylerItem);
        [DllImport("libnxstyler", EntryPoint="XJA_SINGLE_SELECT_LIST_set_list_items", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_SINGLE_SELECT_LIST_set_list_items(IntPtr stylerItem, int count, IntPtr[] itemVal);
        [DllImport("libnxstyler", EntryPoint="XJA_SINGLE_SELECT_LIST_set_selected", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_SINGLE_SELECT_LIST_set_selected(IntPtr stylerItem, int subIndex);
        [DllImport("libnxstyler", EntryPoint="XJA_SINGLE_SELECT_LIST_set_sensitivity", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_SINGLE_SELECT_LIST_set_sensitivity(IntPtr stylerItem, bool type);
        [DllImport("libnxstyler", EntryPoint="XJA_SINGLE_SELECT_LIST_set_visibility", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_SINGLE_SELECT_LIST_set_visibility(IntPtr stylerItem, bool type);
        [DllImport("libnxstyler", EntryPoint="XJA_SINGLE_SELECT_LIST_show_sub_item", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_SINGLE_SELECT_LIST_show_sub_item(IntPtr stylerItem, int subItemIndex);
        /// <summary>
        /// Wraps a native handle that already exists; the constructor only stores it through the
        /// base class.
        /// </summary>
        protected internal SingleSelectList(IntPtr ptr) : base(ptr)
        {
        }

        /// <summary>
        /// Builds an adapter around the user delegate, roots the bound Execute delegate with a
        /// GCHandle and registers it with the native control.
        /// </summary>
        public void AddActivateHandler(Activate activateevent, bool isDialogLaunchingEvent)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            SingleSelectList._Activate nativeHandler = new _SingleSelectListActivateAdapter(activateevent).Execute;
            // Without this handle the garbage collector could reclaim the delegate while the
            // native side still holds its function pointer, and a later event would call freed
            // memory.
            GCHandle handle = GCHandle.Alloc(nativeHandler);
            int errorCode = SingleSelectList.JA_SINGLE_SELECT_LIST_add_activate_handler(base.Handle, nativeHandler, isDialogLaunchingEvent);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        /// <summary>
        /// Same registration sequence as AddActivateHandler, but for the double-click event and its
        /// own adapter type.
        /// </summary>
        public void AddDoubleClickHandler(DoubleClick doubleclickevent, bool isDialogLaunchingEvent)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            SingleSelectList._DoubleClick nativeHandler = new _SingleSelectListDoubleClickAdapter(doubleclickevent).Execute;
            GCHandle handle = GCHandle.Alloc(nativeHandler);
            int errorCode = SingleSelectList.JA_SINGLE_SELECT_LIST_add_double_click_handler(base.Handle, nativeHandler, isDialogLaunchingEvent);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        /// <summary>
        /// Adds the given strings to the list; for {"A","B","C"} the native call gets a count of 3
        /// and three locale string pointers.
        /// </summary>
        public void Append(string[] multiEntries)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // A null array fails here or at multiEntries.Length, so no native call is made.
            IntPtr[] ptrArray = JAM.ToLocaleStringArray(multiEntries);
            int errorCode = SingleSelectList.JA_SINGLE_SELECT_LIST_append(base.Handle, multiEntries.Length, ptrArray);
            // The converted strings are freed before the error check, so they are released whether
            // or not the native call failed.
            JAM.FreeLocaleStringArray(ptrArray);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        /// <summary>
        /// The index is passed through unchanged; any range check happens in the native library and
        /// shows up as an NXException.
        /// </summary>
        public void DeleteSubItem(int subItemIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int errorCode = SingleSelectList.JA_SINGLE_SELECT_LIST_delete_sub_item(base.Handle, subItemIndex);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        public void DeselectSubItem(int subItemIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int errorCode = SingleSelectList.JA_SINGLE_SELECT_LIST_deselect_sub_item(base.Handle, subItemIndex);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        /// <summary>
        /// Gets the list entries as a managed array, built from the count and pointer returned by
        /// the native call.
        /// </summary>
        public string[] GetListItems()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int count;
            IntPtr ptr = IntPtr.Zero;
            int errorCode = SingleSelectList.JA_SINGLE_SELECT_LIST_get_list_items(base.Handle, out count, out ptr);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            // Conversion runs only after a zero return code, so a pointer from a failed call is
            // never read.
            return JAM.ToStringArrayFromLocale(count, ptr);
        }

        /// <summary>
        /// Returns the index the native control reports for the current choice, with no managed
        /// translation.
        /// </summary>
        public int GetSelectedIndexValue()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int selectedIndex;
            int errorCode = SingleSelectList.JA_SINGLE_SELECT_LIST_get_selected_index_value(base.Handle, out selectedIndex);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            return selectedIndex;
        }

        /// <summary>
        /// Converts the native string pointer of the current choice to a managed string, only after
        /// a zero return code.
        /// </summary>
        public string GetSelectedString()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr ptr;
            int errorCode = SingleSelectList.JA_SINGLE_SELECT_LIST_get_selected_string(base.Handle, out ptr);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            return JAM.ToStringFromLocale(ptr);
        }

        /// <summary>
        /// Lets a caller check for a current choice before reading the selected index or string.
        /// </summary>
        public bool HasSelected()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            bool flag;
            int errorCode = SingleSelectList.JA_SINGLE_SELECT_LIST_has_selected(base.Handle, out flag);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            return flag;
        }

        /// <summary>
        /// Forwards to StylerItem's initialization; this class adds no setup of its own.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Same conversion and free order as Append, with the insert position passed ahead of the
        /// count.
        /// </summary>
        public void InsertSubItem(int subitemIndex, string[] multiEntries)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr[] ptrArray = JAM.ToLocaleStringArray(multiEntries);
            int errorCode = SingleSelectList.JA_SINGLE_SELECT_LIST_insert_sub_item(base.Handle, subitemIndex, multiEntries.Length, ptrArray);
            JAM.FreeLocaleStringArray(ptrArray);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        public void SetFocus()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int errorCode = SingleSelectList.JA_SINGLE_SELECT_LIST_set_focus(base.Handle);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        /// <summary>
        /// Sends the whole array to the native set entry point; the array's length becomes the
        /// count, and a null array fails before the native call.
        /// </summary>
        public void SetListItems(string[] itemVal)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr[] ptrArray = JAM.ToLocaleStringArray(itemVal);
            int errorCode = SingleSelectList.JA_SINGLE_SELECT_LIST_set_list_items(base.Handle, itemVal.Length, ptrArray);
            JAM.FreeLocaleStringArray(ptrArray);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        /// <summary>
        /// The index goes to the native library unchanged; an index it rejects becomes an
        /// NXException.
        /// </summary>
        public void SetSelected(int subIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int errorCode = SingleSelectList.JA_SINGLE_SELECT_LIST_set_selected(base.Handle, subIndex);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        public void ShowSubItem(int subItemIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int errorCode = SingleSelectList.JA_SINGLE_SELECT_LIST_show_sub_item(base.Handle, subItemIndex);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        /// <summary>
        /// Enabled state of the control; the getter and setter each make their own native call, so
        /// nothing is cached on the managed side.
        /// </summary>
        public bool Sensitivity
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool flag;
                int errorCode = SingleSelectList.JA_SINGLE_SELECT_LIST_get_sensitivity(base.Handle, out flag);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return flag;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool type = value;
                int errorCode = SingleSelectList.JA_SINGLE_SELECT_LIST_set_sensitivity(base.Handle, type);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// Visibility of the control, read and written straight through to the native library with
        /// no managed copy.
        /// </summary>
        public bool Visibility
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool flag;
                int errorCode = SingleSelectList.JA_SINGLE_SELECT_LIST_get_visibility(base.Handle, out flag);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return flag;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool type = value;
                int errorCode = SingleSelectList.JA_SINGLE_SELECT_LIST_set_visibility(base.Handle, type);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// Bridges the native activate callback to the user's Activate delegate; one adapter is
        /// made per registration and holds only that delegate.
        /// </summary>
        internal class _SingleSelectListActivateAdapter
        {
            private SingleSelectList.Activate m_cb;

            internal _SingleSelectListActivateAdapter(SingleSelectList.Activate cb)
            {
                this.m_cb = cb;
            }

            /// <summary>
            /// Runs on the native library's callback; it wraps the pointer, calls the user handler
            /// and returns that handler's DialogState.
            /// </summary>
            internal DialogState Execute(IntPtr eventobject)
            {
                // Clears any exception kept from an earlier callback so that a later read reflects
                // only this call.
                JAM.ClearCallbackException();
                // If the user handler throws, this default value is what goes back to the native
                // library.
                DialogState result = DialogState.ContinueDialog;
                try
                {
                    result = this.m_cb(new StylerEvent(eventobject));
                }
                catch (Exception exception)
                {
                    // The exception is stored instead of rethrown, so it does not unwind through
                    // native stack frames.
                    JAM.SetCallbackException(exception);
                }
                return result;
            }
        }

        /// <summary>
        /// Same pattern as the activate adapter, but bound to the DoubleClick delegate.
        /// </summary>
        internal class _SingleSelectListDoubleClickAdapter
        {
            private SingleSelectList.DoubleClick m_cb;

            internal _SingleSelectListDoubleClickAdapter(SingleSelectList.DoubleClick cb)
            {
                this.m_cb = cb;
            }

            internal DialogState Execute(IntPtr eventobject)
            {
                JAM.ClearCallbackException();
                DialogState result = DialogState.ContinueDialog;
                try
                {
                    result = this.m_cb(new StylerEvent(eventobject));
                }
                catch (Exception exception)
                {
                    JAM.SetCallbackException(exception);
                }
                return result;
            }
        }
    }
}
