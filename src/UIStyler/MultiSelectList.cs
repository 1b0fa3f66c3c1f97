/*
 * Wraps a native multi-selection list control of the styler library: each public member is a thin
 * bridge that calls JAM.StartCall and JAM.SetLicenseContext, converts its arguments, calls the
 * matching native entry point, and turns any nonzero status into an exception from
 * NXException.Create. String arrays are converted to native pointer arrays that are freed right
 * after the call, and arrays coming back are rebuilt from a count and a pointer. Activate and
 * double-click callbacks go through small adapter classes. The adapters wrap the raw event pointer
 * in a StylerEvent and stop exceptions from reaching the native caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Diagnostics.CodeAnalysis;
using NXOpen.Utilities;

namespace NXOpen.UIStyler
{
    /// <summary>Provides access to multi-selection list functionality in the UI style.</summary>
    public class MultiSelectList : StylerItem
    {
        /// <summary>Callback signature for method <see cref="MultiSelectList.AddActivateHandler" />.</summary>
        /// <param name="eventobject">A styler event object containing information about the event. </param>
        public delegate NXOpen.UIStyler.DialogState Activate(NXOpen.UIStyler.StylerEvent eventobject);

        /// <summary>Callback signature for method <see cref="MultiSelectList.AddDoubleClickHandler" />.</summary>
        /// <param name="eventobject">A styler event object containing information about the event. </param>
        public delegate NXOpen.UIStyler.DialogState DoubleClick(NXOpen.UIStyler.StylerEvent eventobject);

        /// <summary>
        /// Each import binds to an entry point whose name is the managed name with an extra X
        /// prefix, uses the C calling convention, and returns an int status where zero means
        /// success. Strings never cross these signatures as managed strings; they are passed as
        /// IntPtr values prepared by JAM, so the Ansi CharSet setting does not govern their
        /// encoding. The callback parameter is marshaled as a native function pointer to the
        /// _Activate delegate.
        /// </summary>
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_SELECTION_LIST_add_activate_handler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_SELECTION_LIST_add_activate_handler(IntPtr stylerItem, _Activate activateevent, bool isDialogLaunchingEvent);
        /// <summary>
        /// Same shape as the activate registration; the native side receives a function pointer for
        /// the internal _DoubleClick delegate, not the public DoubleClick type.
        /// </summary>
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_SELECTION_LIST_add_double_click_handler", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_SELECTION_LIST_add_double_click_handler(IntPtr stylerItem, _DoubleClick doubleclickevent, bool isDialogLaunchingEvent);
        /// <summary>
        /// The count must match the number of entries in itemVal, since the native side gets only
        /// the pointer array and this number.
        /// </summary>
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_SELECTION_LIST_set_list_items", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_SELECTION_LIST_set_list_items(IntPtr stylerItem, int count, IntPtr[] itemVal);
        /// <summary>
        /// Returns the items as a count plus one pointer to a native array, which the caller turns
        /// back into managed strings.
        /// </summary>
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_SELECTION_LIST_get_list_items", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_SELECTION_LIST_get_list_items(IntPtr stylerItem, out int count, out IntPtr itemVal);
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_SELECTION_LIST_set_selected", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_SELECTION_LIST_set_selected(IntPtr stylerItem, int subIndex);
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_SELECTION_LIST_set_all_selected", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_SELECTION_LIST_set_all_selected(IntPtr stylerItem);
        /// <summary>
        /// Like get_list_items but the returned array holds integers, so the wrapper uses
        /// JAM.ToIntArray instead of a string conversion.
        /// </summary>
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_SELECTION_LIST_get_all_indices_selected", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_SELECTION_LIST_get_all_indices_selected(IntPtr stylerItem, out int count, out IntPtr indices);
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_SELECTION_LIST_get_all_name_selected", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_SELECTION_LIST_get_all_name_selected(IntPtr stylerItem, out int count, out IntPtr names);
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_SELECTION_LIST_focus", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_SELECTION_LIST_focus(IntPtr stylerItem);
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_SELECTION_LIST_deselect", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_SELECTION_LIST_deselect(IntPtr stylerItem, int subItemIndex);
        /// <summary>
        /// subitemIndex is the insertion position; count again has to agree with the length of
        /// multiEntries.
        /// </summary>
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_SELECTION_LIST_insert_subitems", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_SELECTION_LIST_insert_subitems(IntPtr stylerItem, int subitemIndex, int count, IntPtr[] multiEntries);
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_SELECTION_LIST_append", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_SELECTION_LIST_append(IntPtr stylerItem, int countForMultiEntries, IntPtr[] multiEntries);
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_SELECTION_LIST_delete_subitem", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_SELECTION_LIST_delete_subitem(IntPtr stylerItem, int subItemIndex);
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_SELECTION_LIST_show_sub_item", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_SELECTION_LIST_show_sub_item(IntPtr stylerItem, int subItemIndex);
        /// <summary>
        /// The out flag is marshaled as a single byte (U1), so the native side writes one byte
        /// rather than a four-byte BOOL.
        /// </summary>
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_SELECTION_LIST_get_sensitivity", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_SELECTION_LIST_get_sensitivity(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)]out bool type);
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_SELECTION_LIST_set_sensitivity", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_SELECTION_LIST_set_sensitivity(IntPtr stylerItem, bool type);
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_SELECTION_LIST_get_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_SELECTION_LIST_get_visibility(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)]out bool type);
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_SELECTION_LIST_set_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_SELECTION_LIST_set_visibility(IntPtr stylerItem, bool type);
        /// <summary>
        /// Only the toolkit and subclasses construct this wrapper; the pointer identifies the
        /// native item and is passed unchanged to StylerItem.
        /// </summary>
        protected internal MultiSelectList(System.IntPtr ptr) : base (ptr) { }

        /// <summary>
        /// Hides the base initialize with new and only forwards to it, so calling it through either
        /// type runs the same base logic.
        /// </summary>
        internal new void initialize()
        {
            base.initialize();
        }
        /// <summary>
        /// Native-facing callback shape: it receives the raw event pointer, which the adapter wraps
        /// before the user callback sees it.
        /// </summary>
        internal delegate NXOpen.UIStyler.DialogState _Activate(IntPtr eventobject);
        /// <summary>
        /// Binds one public Activate callback to an instance method whose signature matches
        /// _Activate, letting the native pointer be converted to a StylerEvent per call.
        /// </summary>
        internal class _MultiSelectListActivateAdapter
        {
            Activate m_cb;
            internal _MultiSelectListActivateAdapter(Activate cb)
            {
                m_cb = cb;
            }
            internal DialogState Execute(IntPtr eventobject)
            {
                // Clears any recorded callback exception before running, so an exception stored
                // afterwards belongs to this invocation alone.
                JAM.ClearCallbackException();
                // Preset so the catch block has a value to return: if m_cb throws, the assignment
                // below never happens and ContinueDialog goes back to the native caller.
                NXOpen.UIStyler.DialogState returnValue = NXOpen.UIStyler.DialogState.ContinueDialog;
                try
                {
                    // A null callback passed to AddActivateHandler fails here with a
                    // NullReferenceException, which the catch records like any other error.
                    returnValue = m_cb(new StylerEvent(eventobject));
                    return returnValue;
                }
                catch (System.Exception ex)
                {
                    // The exception is stored instead of rethrown because letting it unwind
                    // through the native frames that invoked this delegate is not supported by the
                    // runtime.
                    JAM.SetCallbackException(ex);
                    return returnValue;
                }
            }
        }
        internal delegate NXOpen.UIStyler.DialogState _DoubleClick(IntPtr eventobject);
        /// <summary>
        /// Same adapter pattern as the activate adapter, for double-click events: clear, default to
        /// ContinueDialog, call, record any exception.
        /// </summary>
        internal class _MultiSelectListDoubleClickAdapter
        {
            DoubleClick m_cb;
            internal _MultiSelectListDoubleClickAdapter(DoubleClick cb)
            {
                m_cb = cb;
            }
            internal DialogState Execute(IntPtr eventobject)
            {
                JAM.ClearCallbackException();
                NXOpen.UIStyler.DialogState returnValue = NXOpen.UIStyler.DialogState.ContinueDialog;
                try
                {
                    returnValue = m_cb(new StylerEvent(eventobject));
                    return returnValue;
                }
                catch (System.Exception ex)
                {
                    JAM.SetCallbackException(ex);
                    return returnValue;
                }
            }
        }

        /// <summary>Sets an activate event handler.
        /// <para>
        /// Callback Signature is MultiSelectList.Activate(StylerEvent eventobject)
        /// </para>
        /// </summary>
        /// <param name="activateevent">A method to be called when the list is activated.</param>
        /// <param name="isDialogLaunchingEvent">Whether the event launches a dialog.</param>
        public void AddActivateHandler(NXOpen.UIStyler.MultiSelectList.Activate activateevent, bool isDialogLaunchingEvent)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The adapter instance is reachable only through this delegate's target, so keeping
            // the delegate alive also keeps the user callback alive.
            _Activate activateeventDelegate = new _Activate(new _MultiSelectListActivateAdapter(activateevent).Execute);
            // The native library keeps only a raw function pointer, which does not root the
            // delegate; this GC handle stops the collector from reclaiming it before a later event
            // calls through that pointer. The handle is not stored, so the delegate stays
            // reachable from this point on.
            GCHandle.Alloc(activateeventDelegate);
            // isDialogLaunchingEvent is passed through unchanged; its meaning is decided entirely
            // by the native side.
            int result = JA_MULTI_SELECTION_LIST_add_activate_handler(Handle, activateeventDelegate, isDialogLaunchingEvent);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            return;
        }
        /// <summary>Sets the double-click event handler.
        /// <para>
        /// Callback Signature is MultiSelectList.DoubleClick(StylerEvent eventobject)
        /// </para>
        /// </summary>
        /// <param name="doubleclickevent">A method to be called when an item is double-clicked.</param>
        /// <param name="isDialogLaunchingEvent">Whether the event launches a dialog.</param>
        public void AddDoubleClickHandler(NXOpen.UIStyler.MultiSelectList.DoubleClick doubleclickevent, bool isDialogLaunchingEvent)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Built exactly like the activate registration, including the unstored GC handle that
            // keeps the delegate alive for the native pointer.
            _DoubleClick doubleclickeventDelegate = new _DoubleClick(new _MultiSelectListDoubleClickAdapter(doubleclickevent).Execute);
            GCHandle.Alloc(doubleclickeventDelegate);
            int result = JA_MULTI_SELECTION_LIST_add_double_click_handler(Handle, doubleclickeventDelegate, isDialogLaunchingEvent);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            return;
        }

        /// <summary>Sets the list of items.</summary>
        public void SetListItems(string[] itemVal)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Converts each managed string to a locale-encoded native string; the resulting
            // pointer array must be released with FreeLocaleStringArray.
            IntPtr[] itemValNative = JAM.ToLocaleStringArray(itemVal);
            // The count comes from the managed array, so a three-element itemVal sends 3 and three
            // pointers.
            int result = JA_MULTI_SELECTION_LIST_set_list_items(Handle, itemVal.Length, itemValNative);
            // Freed before the status is checked, so the native copies are released whether the
            // call succeeded or failed.
            JAM.FreeLocaleStringArray(itemValNative);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            return;
        }
        /// <summary>Gets the list of item information.</summary>
        public string[] GetListItems()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int count;
            IntPtr itemVal = default(System.IntPtr);
            // count and itemVal are filled by the native call; on a nonzero status they are never
            // read because the method throws first.
            int result = JA_MULTI_SELECTION_LIST_get_list_items(Handle, out count, out itemVal);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            // Rebuilds count strings from the native array, e.g. count 2 yields a two-element
            // string array.
            return JAM.ToStringArrayFromLocale(count, itemVal);
        }

        /// <summary>Indicates the index of the selected item.</summary>
        /// <param name="subIndex">Index for the selected items</param>
        public void SetSelected(int subIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // subIndex goes to the native side as is; range checks and the meaning of an invalid
            // index are left to the native library.
            int result = JA_MULTI_SELECTION_LIST_set_selected(Handle, subIndex);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            return;
        }

        /// <summary>Selects all the items in the list box.</summary>
        public void SetAllSelected()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int result = JA_MULTI_SELECTION_LIST_set_all_selected(Handle);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            return;
        }
        /// <summary>Gets the indices of all selected items in the list.</summary>
        public int[] GetAllIndicesSelected()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int count;
            IntPtr indices = default(System.IntPtr);
            // On success indices points to count integers, which are copied into a managed int
            // array below.
            int result = JA_MULTI_SELECTION_LIST_get_all_indices_selected(Handle, out count, out indices);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            return JAM.ToIntArray(count, indices);
        }
        /// <summary>Gets the names of all selected items in the list.</summary>
        public string[] GetAllNameSelected()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int count;
            IntPtr names = default(System.IntPtr);
            // Returns names in the same count-plus-pointer form as GetListItems, converted with
            // the same locale helper.
            int result = JA_MULTI_SELECTION_LIST_get_all_name_selected(Handle, out count, out names);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            return JAM.ToStringArrayFromLocale(count, names);
        }

        /// <summary>Sets the focus on the item.</summary>
        public void Focus()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int result = JA_MULTI_SELECTION_LIST_focus(Handle);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            return;
        }

        /// <summary>Method to Deselect the item which is selected.</summary>
        /// 
        ///<param name="subItemIndex">Index of the sub item to deselect </param>
        public void Deselect(int subItemIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Deselects one item by index and leaves the rest of the selection alone, as far as
            // the arguments show.
            int result = JA_MULTI_SELECTION_LIST_deselect(Handle, subItemIndex);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            return;
        }

        /// <summary>Inserts subitems into the list.</summary>
        /// 
        ///<param name="subitemIndex">Index of the sub item</param>
        ///<param name="multiEntries">The list of values to insert</param>
        public void InsertSubitems(int subitemIndex, string[] multiEntries)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Same convert, call, free, then check order as SetListItems; the count passed is
            // multiEntries.Length.
            IntPtr[] multiEntriesNative = JAM.ToLocaleStringArray(multiEntries);
            int result = JA_MULTI_SELECTION_LIST_insert_subitems(Handle, subitemIndex, multiEntries.Length, multiEntriesNative);
            JAM.FreeLocaleStringArray(multiEntriesNative);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            return;
        }

        /// <summary>Appends the list with the specified subitems.</summary>
        ///<param name="multiEntries">The entries</param>
        public void Append(string[] multiEntries)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr[] multiEntriesNative = JAM.ToLocaleStringArray(multiEntries);
            // No position is given, unlike InsertSubitems; only the count and the entry pointers
            // are sent.
            int result = JA_MULTI_SELECTION_LIST_append(Handle, multiEntries.Length, multiEntriesNative);
            // Released before the status check so that a failing append still frees the native
            // strings.
            JAM.FreeLocaleStringArray(multiEntriesNative);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            return;
        }

        /// <summary>Method to Delete subitem from the Existing list.   </summary>
        /// 
        ///<param name="subItemIndex">Index of the sub item to delete </param>
        public void DeleteSubitem(int subItemIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Only an index is sent; later items' indices after a delete are determined by the
            // native list.
            int result = JA_MULTI_SELECTION_LIST_delete_subitem(Handle, subItemIndex);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            return;
        }

        /// <summary>Method to display item at specified index.</summary>  
        /// 
        ///<param name="subItemIndex">Index of the sub item to show </param>
        public void ShowSubItem(int subItemIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Asks the native list to display the item at subItemIndex; any out-of-range index is
            // reported only through the returned status.
            int result = JA_MULTI_SELECTION_LIST_show_sub_item(Handle, subItemIndex);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            return;
        }

        /// <summary>Gets or sets the sensitivity.  </summary>
        public bool Sensitivity
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool sensitivity = default(bool);
                // Every read is a native call, so the value always reflects the control's current
                // state rather than a cached field.
                int result = JA_MULTI_SELECTION_LIST_get_sensitivity(Handle, out sensitivity);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                return sensitivity;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool sensitivity = value;
                // Setting the property writes through immediately; a failure throws and the
                // managed side keeps no copy of the value.
                int result = JA_MULTI_SELECTION_LIST_set_sensitivity(Handle, sensitivity);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }
        /// <summary>Gets or sets the visibility.  </summary>
        public bool Visibility
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool visibility = default(bool);
                // Same pattern as Sensitivity: the one-byte out flag is read from the native side
                // on every get.
                int result = JA_MULTI_SELECTION_LIST_get_visibility(Handle, out visibility);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                return visibility;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool visibility = value;
                int result = JA_MULTI_SELECTION_LIST_set_visibility(Handle, visibility);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }
    }
}
