/*
 * Wraps a native list box block from the block styler library so managed code can read and change
 * its items, its selection, its buttons, its sizing and its behaviour flags. Every public member
 * follows one path: it calls JAM.StartCall and then JAM.SetLicenseContext, passes JAM.Lookup of
 * the block's Tag as the native list argument, and turns a nonzero return code into an
 * NXException. Strings and arrays are converted by JAM helpers before and after each native call.
 * The add and delete handlers run the other way: native code calls an internal delegate, and a
 * small adapter object looks up the ListBox and calls the caller's handler.
 */
namespace NXOpen.BlockStyler
{
    using NXOpen;
    using NXOpen.Utilities;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Holds no list data of its own; each property read or write goes to the native block named by
    /// the inherited Tag, so two reads in a row can differ if the dialog changed the list between
    /// them.
    /// </summary>
    public class ListBox : UIBlock
    {
        /// <summary>
        /// Signature for the caller's add-button handler; it receives the managed ListBox that the
        /// adapter looks up, and its int result becomes the return value of the native-facing
        /// callback.
        /// </summary>
        public delegate int AddCallback(ListBox list);

        /// <summary>
        /// Signature for the caller's delete-button handler, with the same lookup and return path
        /// as AddCallback, through _ListBoxDeleteCallbackAdapter.
        /// </summary>
        public delegate int DeleteCallback(ListBox list);

        /// <summary>
        /// Takes the internal _AddCallback delegate, which the marshaller hands to native code as a
        /// function pointer; the delegate must stay reachable for as long as native code may call
        /// it.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_SetAddHandler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_SetAddHandler(IntPtr list, _AddCallback cb);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_SetDeleteHandler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_SetDeleteHandler(IntPtr list, _DeleteCallback cb);
        /// <summary>
        /// Returns the item count and a pointer to native text items through out parameters; the
        /// managed array is built from both by JAM.ToStringArrayFromText.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_get_list_items", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_get_list_items(IntPtr list, out int numItems, out IntPtr items);
        /// <summary>
        /// Takes a count and an array of text pointers made by JAM.ToTextArray; the caller frees
        /// that array after the call returns.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_set_list_items", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_set_list_items(IntPtr list, int numItems, IntPtr[] items);
        /// <summary>
        /// Returns the selected entries as a count plus a pointer to native ints, which
        /// GetSelectedItems copies out with JAM.ToIntArray.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_get_selected_items", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_get_selected_items(IntPtr list, out int numItems, out IntPtr selectedItems);
        /// <summary>
        /// Takes the managed int array directly, with its length as the count, so no text
        /// conversion or freeing is needed.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_set_selected_items", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_set_selected_items(IntPtr list, int numItems, int[] selectedItems);
        /// <summary>
        /// Same count-plus-pointer shape as get_list_items, but only for the items that are
        /// selected.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_get_selected_item_strings", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_get_selected_item_strings(IntPtr list, out int numString, out IntPtr strings);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_set_selected_item_strings", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_set_selected_item_strings(IntPtr list, int numString, IntPtr[] strings);
        /// <summary>
        /// Returns an int per entry through a count and a pointer; it is read back with
        /// JAM.ToIntArray, like the index form.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_get_selected_item_booleans", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_get_selected_item_booleans(IntPtr list, out int numItems, out IntPtr items);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_set_selected_item_booleans", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_set_selected_item_booleans(IntPtr list, int numItems, int[] items);
        /// <summary>
        /// Boolean out parameters on the getters are marshalled as one byte through
        /// UnmanagedType.I1; the setters pass bool with default marshalling.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_get_allow_deselect_for_single_select", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_get_allow_deselect_for_single_select(IntPtr list, [MarshalAs(UnmanagedType.I1)] out bool allow);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_set_allow_deselect_for_single_select", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_set_allow_deselect_for_single_select(IntPtr list, bool allow);
        /// <summary>
        /// Height and the other int getters return their value through an out int; the setters pass
        /// the int by value.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_get_height", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_get_height(IntPtr list, out int height);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_set_height", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_set_height(IntPtr list, int height);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_get_is_add_button_sensitive", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_get_is_add_button_sensitive(IntPtr list, [MarshalAs(UnmanagedType.I1)] out bool sensitive);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_set_is_add_button_sensitive", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_set_is_add_button_sensitive(IntPtr list, bool sensitive);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_get_is_delete_button_sensitive", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_get_is_delete_button_sensitive(IntPtr list, [MarshalAs(UnmanagedType.I1)] out bool sesitive);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_set_is_delete_button_sensitive", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_set_is_delete_button_sensitive(IntPtr list, bool sesitive);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_get_localize", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_get_localize(IntPtr list, [MarshalAs(UnmanagedType.I1)] out bool localize);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_set_localize", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_set_localize(IntPtr list, bool localize);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_get_maximum_height", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_get_maximum_height(IntPtr list, out int maxHeight);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_set_maximum_height", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_set_maximum_height(IntPtr list, int maxHeight);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_get_maximum_string_length", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_get_maximum_string_length(IntPtr list, out int maxLength);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_set_maximum_string_length", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_set_maximum_string_length(IntPtr list, int maxLength);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_get_minimum_height", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_get_minimum_height(IntPtr list, out int minHeight);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_set_minimum_height", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_set_minimum_height(IntPtr list, int minHeight);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_get_resize_height_with_dialog", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_get_resize_height_with_dialog(IntPtr list, [MarshalAs(UnmanagedType.I1)] out bool resize);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_set_resize_height_with_dialog", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_set_resize_height_with_dialog(IntPtr list, bool resize);
        /// <summary>
        /// Single-item selection by index, the counterpart of the array-based selected items calls.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_get_selected_item_index", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_get_selected_item_index(IntPtr list, out int index);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_set_selected_item_index", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_set_selected_item_index(IntPtr list, int index);
        /// <summary>
        /// The selected string comes back as a native text pointer that the property getter
        /// converts with JAM.ToStringFromText.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_get_selected_item_string", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_get_selected_item_string(IntPtr list, out IntPtr @string);
        /// <summary>
        /// Takes a text pointer made by JAM.ToText; the setter frees it with JAM.TextFree once this
        /// call returns.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_set_selected_item_string", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_set_selected_item_string(IntPtr list, IntPtr @string);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_get_show_add_button", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_get_show_add_button(IntPtr list, [MarshalAs(UnmanagedType.I1)] out bool show);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_set_show_add_button", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_set_show_add_button(IntPtr list, bool show);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_get_show_delete_button", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_get_show_delete_button(IntPtr list, [MarshalAs(UnmanagedType.I1)] out bool show);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_set_show_delete_button", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_set_show_delete_button(IntPtr list, bool show);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_get_show_move_up_down_buttons", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_get_show_move_up_down_buttons(IntPtr list, [MarshalAs(UnmanagedType.I1)] out bool show);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_set_show_move_up_down_buttons", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_set_show_move_up_down_buttons(IntPtr list, bool show);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_get_single_select", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_get_single_select(IntPtr list, [MarshalAs(UnmanagedType.I1)] out bool sinleSelect);
        [DllImport("libnxblockstyler", EntryPoint="XJA_UICOMP_LISTBOX_set_single_select", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_LISTBOX_set_single_select(IntPtr list, bool sinleSelect);
        /// <summary>
        /// Callers outside the assembly or a derived class cannot construct a ListBox; the callback
        /// adapters get instances through NXObjectManager.Get instead.
        /// </summary>
        protected internal ListBox()
        {
        }

        /// <summary>
        /// Adds no list-box-specific setup; it only forwards to the base block's initialize.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Registers a managed handler for the add button; each call builds a new adapter and
        /// native delegate and registers them in place of whatever native code held before.
        /// </summary>
        public void SetAddHandler(ListBox.AddCallback cb)
        {
            // Every member in this class runs StartCall and then SetLicenseContext before touching
            // the native block; keep that order when adding members.
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Native code can only call an IntPtr-based delegate, so the caller's ListBox-based
            // callback is wrapped in an adapter whose Execute method has the native signature.
            _AddCallback handler = new _AddCallback(new _ListBoxAddCallbackAdapter(cb).Execute);
            // Allocating a GCHandle keeps the delegate reachable, so the garbage collector cannot
            // collect it while native code still holds its function pointer; without it a later
            // button press could call into a collected delegate.
            GCHandle.Alloc(handler);
            // The handler is only active once the native call succeeds; on a nonzero code the
            // exception is thrown but the GCHandle has already been allocated.
            int err = JA_UICOMP_LISTBOX_SetAddHandler(JAM.Lookup(base.Tag), handler);
            if (err != 0)
            {
                throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Mirrors SetAddHandler for the delete button: wrap in _ListBoxDeleteCallbackAdapter, keep
        /// the delegate reachable with a GCHandle, register, then check the error code.
        /// </summary>
        public void SetDeleteHandler(ListBox.DeleteCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            _DeleteCallback handler = new _DeleteCallback(new _ListBoxDeleteCallbackAdapter(cb).Execute);
            GCHandle.Alloc(handler);
            int err = JA_UICOMP_LISTBOX_SetDeleteHandler(JAM.Lookup(base.Tag), handler);
            if (err != 0)
            {
                throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Reads every item in the list box, selected or not; for a box holding three entries,
        /// numItems comes back as 3 and the returned array has three strings in native order.
        /// </summary>
        public string[] GetListItems()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numItems;
            // Starts at IntPtr.Zero so the variable is definitely assigned; the native call
            // overwrites it through the out parameter.
            IntPtr items = IntPtr.Zero;
            int err = JA_UICOMP_LISTBOX_get_list_items(JAM.Lookup(base.Tag), out numItems, out items);
            // On an error the method throws before any conversion, so items is never read when the
            // native call has failed.
            if (err != 0)
            {
                throw NXException.Create(err);
            }
            return JAM.ToStringArrayFromText(numItems, items);
        }

        /// <summary>
        /// Replaces the whole item list with the given strings, passing items.Length as the count,
        /// so an empty array sends a count of zero.
        /// </summary>
        public void SetListItems(string[] items)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Converts each managed string to a native text pointer; these pointers belong to this
            // method until FreeTextArray releases them.
            IntPtr[] texts = JAM.ToTextArray(items);
            int err = JA_UICOMP_LISTBOX_set_list_items(JAM.Lookup(base.Tag), items.Length, texts);
            // The texts are freed before the error check so they are released whether or not the
            // native call succeeded; moving this after the throw would leave them allocated on
            // failure.
            JAM.FreeTextArray(texts);
            if (err != 0)
            {
                throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Returns the selection as an int array of length numItems; with two entries selected the
        /// native side reports numItems as 2 and ToIntArray copies two ints.
        /// </summary>
        public int[] GetSelectedItems()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numItems;
            IntPtr selectedItems = IntPtr.Zero;
            int err = JA_UICOMP_LISTBOX_get_selected_items(JAM.Lookup(base.Tag), out numItems, out selectedItems);
            if (err != 0)
            {
                throw NXException.Create(err);
            }
            return JAM.ToIntArray(numItems, selectedItems);
        }

        /// <summary>
        /// Sets the selection from an int array passed straight through; a null array throws
        /// NullReferenceException when its Length is read, after JAM.Lookup but before the native
        /// call.
        /// </summary>
        public void SetSelectedItems(int[] selectedItems)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The count comes from selectedItems.Length, so it always matches the array the
            // marshaller copies.
            int err = JA_UICOMP_LISTBOX_set_selected_items(JAM.Lookup(base.Tag), selectedItems.Length, selectedItems);
            if (err != 0)
            {
                throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Returns only the text of the selected items, converted from numString native text
        /// pointers in the same way as GetListItems.
        /// </summary>
        public string[] GetSelectedItemStrings()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numString;
            IntPtr strings = IntPtr.Zero;
            int err = JA_UICOMP_LISTBOX_get_selected_item_strings(JAM.Lookup(base.Tag), out numString, out strings);
            if (err != 0)
            {
                throw NXException.Create(err);
            }
            return JAM.ToStringArrayFromText(numString, strings);
        }

        /// <summary>
        /// Selects items by their text rather than their position; the strings are converted, sent
        /// with strings.Length as the count, then freed before the error check.
        /// </summary>
        public void SetSelectedItemStrings(string[] strings)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr[] texts = JAM.ToTextArray(strings);
            int err = JA_UICOMP_LISTBOX_set_selected_item_strings(JAM.Lookup(base.Tag), strings.Length, texts);
            // As in SetListItems, freeing before the throw means the converted texts are released
            // on both the success and failure paths.
            JAM.FreeTextArray(texts);
            if (err != 0)
            {
                throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Returns the selection as an int per entry rather than as positions; the array length is
        /// whatever count the native call reports.
        /// </summary>
        public int[] GetSelectedItemBooleans()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numItems;
            IntPtr items = IntPtr.Zero;
            int err = JA_UICOMP_LISTBOX_get_selected_item_booleans(JAM.Lookup(base.Tag), out numItems, out items);
            if (err != 0)
            {
                throw NXException.Create(err);
            }
            return JAM.ToIntArray(numItems, items);
        }

        /// <summary>
        /// Sends the int array as it stands, with items.Length as the count; the wrapper does not
        /// check that the length matches the number of list items.
        /// </summary>
        public void SetSelectedItemBooleans(int[] items)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int err = JA_UICOMP_LISTBOX_set_selected_item_booleans(JAM.Lookup(base.Tag), items.Length, items);
            if (err != 0)
            {
                throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Controls whether a single-select list box lets its one selected item be cleared; the
        /// getter reads a one-byte boolean from native code.
        /// </summary>
        public bool AllowDeselectForSingleSelect
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool allow;
                int err = JA_UICOMP_LISTBOX_get_allow_deselect_for_single_select(JAM.Lookup(base.Tag), out allow);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
                return allow;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The value is copied to a local of the same type and passed by value; nothing in
                // this setter checks it against SingleSelect.
                bool allow = value;
                int err = JA_UICOMP_LISTBOX_set_allow_deselect_for_single_select(JAM.Lookup(base.Tag), allow);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
            }
        }

        /// <summary>
        /// Current height of the list area as an int; the wrapper does no range check against
        /// MinimumHeight or MaximumHeight, so any limit comes from the native side as an error
        /// code.
        /// </summary>
        public int Height
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int height;
                int err = JA_UICOMP_LISTBOX_get_height(JAM.Lookup(base.Tag), out height);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
                return height;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int height = value;
                int err = JA_UICOMP_LISTBOX_set_height(JAM.Lookup(base.Tag), height);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
            }
        }

        /// <summary>
        /// Whether the add button responds to input, separate from ShowAddButton, which controls
        /// whether it is displayed.
        /// </summary>
        public bool IsAddButtonSensitive
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool sensitive;
                int err = JA_UICOMP_LISTBOX_get_is_add_button_sensitive(JAM.Lookup(base.Tag), out sensitive);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
                return sensitive;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool sensitive = value;
                int err = JA_UICOMP_LISTBOX_set_is_add_button_sensitive(JAM.Lookup(base.Tag), sensitive);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
            }
        }

        /// <summary>
        /// Whether the delete button responds to input; the local name is used as it stands and
        /// passed by value like the other boolean setters.
        /// </summary>
        public bool IsDeleteButtonSensitive
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool sesitive;
                int err = JA_UICOMP_LISTBOX_get_is_delete_button_sensitive(JAM.Lookup(base.Tag), out sesitive);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
                return sesitive;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool sesitive = value;
                int err = JA_UICOMP_LISTBOX_set_is_delete_button_sensitive(JAM.Lookup(base.Tag), sesitive);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
            }
        }

        /// <summary>
        /// Boolean flag read and written on the native block; the wrapper only forwards it and does
        /// not change how GetListItems or SetListItems convert strings.
        /// </summary>
        public bool Localize
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool localize;
                int err = JA_UICOMP_LISTBOX_get_localize(JAM.Lookup(base.Tag), out localize);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
                return localize;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool localize = value;
                int err = JA_UICOMP_LISTBOX_set_localize(JAM.Lookup(base.Tag), localize);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
            }
        }

        /// <summary>
        /// Upper height limit as an int; setting it below MinimumHeight is not checked here and is
        /// passed to native code as given.
        /// </summary>
        public int MaximumHeight
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int maxHeight;
                int err = JA_UICOMP_LISTBOX_get_maximum_height(JAM.Lookup(base.Tag), out maxHeight);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
                return maxHeight;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int maxHeight = value;
                int err = JA_UICOMP_LISTBOX_set_maximum_height(JAM.Lookup(base.Tag), maxHeight);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
            }
        }

        /// <summary>
        /// Limit on item string length as an int, forwarded as given; SetListItems and
        /// SetSelectedItemStrings do not trim or check strings against it before sending them.
        /// </summary>
        public int MaximumStringLength
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int maxLength;
                int err = JA_UICOMP_LISTBOX_get_maximum_string_length(JAM.Lookup(base.Tag), out maxLength);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
                return maxLength;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int maxLength = value;
                int err = JA_UICOMP_LISTBOX_set_maximum_string_length(JAM.Lookup(base.Tag), maxLength);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
            }
        }

        /// <summary>
        /// Lower height limit as an int, forwarded like MaximumHeight; any check that the two
        /// limits are consistent is up to the native call.
        /// </summary>
        public int MinimumHeight
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int minHeight;
                int err = JA_UICOMP_LISTBOX_get_minimum_height(JAM.Lookup(base.Tag), out minHeight);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
                return minHeight;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int minHeight = value;
                int err = JA_UICOMP_LISTBOX_set_minimum_height(JAM.Lookup(base.Tag), minHeight);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
            }
        }

        /// <summary>
        /// Boolean flag for whether the list height follows the dialog's size, forwarded to native
        /// code with no local state.
        /// </summary>
        public bool ResizeHeightWithDialog
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool resize;
                int err = JA_UICOMP_LISTBOX_get_resize_height_with_dialog(JAM.Lookup(base.Tag), out resize);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
                return resize;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool resize = value;
                int err = JA_UICOMP_LISTBOX_set_resize_height_with_dialog(JAM.Lookup(base.Tag), resize);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
            }
        }

        /// <summary>
        /// Selection as one index; it goes through a separate native call from GetSelectedItems and
        /// SetSelectedItems, and the wrapper does not relate the two.
        /// </summary>
        public int SelectedItemIndex
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int index;
                int err = JA_UICOMP_LISTBOX_get_selected_item_index(JAM.Lookup(base.Tag), out index);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
                return index;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The index is passed as given with no bounds check here; an out-of-range value
                // reaches native code, and any rejection comes back as a nonzero code and an
                // NXException.
                int index = value;
                int err = JA_UICOMP_LISTBOX_set_selected_item_index(JAM.Lookup(base.Tag), index);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
            }
        }

        /// <summary>
        /// Selection as one string; the getter converts the returned native text pointer with
        /// ToStringFromText after the error check, so a failed call never converts it.
        /// </summary>
        public string SelectedItemString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr @string;
                int err = JA_UICOMP_LISTBOX_get_selected_item_string(JAM.Lookup(base.Tag), out @string);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
                return JAM.ToStringFromText(@string);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Converts the value to a native text pointer that this setter owns until TextFree
                // below releases it.
                IntPtr @string = JAM.ToText(value);
                int err = JA_UICOMP_LISTBOX_set_selected_item_string(JAM.Lookup(base.Tag), @string);
                // Freed before the error check, so the converted text is released even when the
                // native call fails and an exception follows.
                JAM.TextFree(@string);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
            }
        }

        /// <summary>
        /// Whether the add button is displayed; it is independent of IsAddButtonSensitive and of
        /// whether an add handler has been set.
        /// </summary>
        public bool ShowAddButton
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool show;
                int err = JA_UICOMP_LISTBOX_get_show_add_button(JAM.Lookup(base.Tag), out show);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
                return show;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool show = value;
                int err = JA_UICOMP_LISTBOX_set_show_add_button(JAM.Lookup(base.Tag), show);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
            }
        }

        /// <summary>
        /// Whether the delete button is displayed; a handler registered by SetDeleteHandler can
        /// only be reached through a visible, sensitive button.
        /// </summary>
        public bool ShowDeleteButton
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool show;
                int err = JA_UICOMP_LISTBOX_get_show_delete_button(JAM.Lookup(base.Tag), out show);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
                return show;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool show = value;
                int err = JA_UICOMP_LISTBOX_set_show_delete_button(JAM.Lookup(base.Tag), show);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
            }
        }

        /// <summary>
        /// Whether the move up and move down buttons are displayed; this class registers no handler
        /// for them.
        /// </summary>
        public bool ShowMoveUpDownButtons
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool show;
                int err = JA_UICOMP_LISTBOX_get_show_move_up_down_buttons(JAM.Lookup(base.Tag), out show);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
                return show;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool show = value;
                int err = JA_UICOMP_LISTBOX_set_show_move_up_down_buttons(JAM.Lookup(base.Tag), show);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
            }
        }

        /// <summary>
        /// Switches between single and multiple selection; the local name is used as it stands and
        /// the value is forwarded unchanged.
        /// </summary>
        public bool SingleSelect
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool sinleSelect;
                int err = JA_UICOMP_LISTBOX_get_single_select(JAM.Lookup(base.Tag), out sinleSelect);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
                return sinleSelect;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool sinleSelect = value;
                int err = JA_UICOMP_LISTBOX_set_single_select(JAM.Lookup(base.Tag), sinleSelect);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
            }
        }

        /// <summary>
        /// Bridges a native add event to the caller's AddCallback; the delegate built from Execute
        /// is what native code actually calls.
        /// </summary>
        internal class _ListBoxAddCallbackAdapter
        {
            /// <summary>
            /// Holds the caller's callback for the life of the adapter; the adapter is reachable
            /// only through the delegate that the GCHandle keeps alive.
            /// </summary>
            private ListBox.AddCallback m_cb;

            internal _ListBoxAddCallbackAdapter(ListBox.AddCallback cb)
            {
                this.m_cb = cb;
            }

            /// <summary>
            /// Turns the native list pointer back into the managed ListBox and calls the handler;
            /// no exception is allowed to leave this method into native code.
            /// </summary>
            internal int Execute(IntPtr list)
            {
                // Clears any exception recorded by an earlier callback, so the slot only reflects
                // what happens in this call.
                JAM.ClearCallbackException();
                // Defaults to 0, which is also the value returned when the handler or the lookup
                // throws.
                int __retVal = 0;
                try
                {
                    // The lookup and the cast sit inside the try, so an InvalidCastException from
                    // a non-ListBox result is recorded like a handler exception; if the handler
                    // returns 5, Execute returns 5 to native code.
                    __retVal = this.m_cb((ListBox)NXObjectManager.Get(JAM.Lookup(list)));
                }
                catch (Exception ex)
                {
                    // The exception is stored through JAM instead of being rethrown, because
                    // throwing across the native callback boundary is not allowed here; Execute
                    // then returns 0.
                    JAM.SetCallbackException(ex);
                }
                return __retVal;
            }
        }

        /// <summary>
        /// Same bridge as _ListBoxAddCallbackAdapter, but for the delete button and DeleteCallback.
        /// </summary>
        internal class _ListBoxDeleteCallbackAdapter
        {
            private ListBox.DeleteCallback m_cb;

            internal _ListBoxDeleteCallbackAdapter(ListBox.DeleteCallback cb)
            {
                this.m_cb = cb;
            }

            /// <summary>
            /// Same order as the add adapter: clear the stored exception, look up and cast the
            /// ListBox, call the handler, and record any exception while returning 0.
            /// </summary>
            internal int Execute(IntPtr list)
            {
                JAM.ClearCallbackException();
                int __retVal = 0;
                try
                {
                    __retVal = this.m_cb((ListBox)NXObjectManager.Get(JAM.Lookup(list)));
                }
                catch (Exception ex)
                {
                    JAM.SetCallbackException(ex);
                }
                return __retVal;
            }
        }
        /// <summary>
        /// Signature native code calls for the add button: it receives the raw list pointer and
        /// returns an int, with no managed types crossing the boundary.
        /// </summary>
        internal delegate int _AddCallback(IntPtr list);

        /// <summary>
        /// Native-facing signature for the delete button, the same shape as _AddCallback;
        /// SetDeleteHandler binds it to _ListBoxDeleteCallbackAdapter.Execute.
        /// </summary>
        internal delegate int _DeleteCallback(IntPtr list);
    }
}
