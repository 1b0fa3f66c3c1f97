/*
 * Wraps a native dialog pointer and lets managed add-ons reach the dialog through platform-invoke
 * calls into the libnxstyler library. Every public method follows the same sequence: call
 * JAM.StartCall, then JAM.SetLicenseContext, then make the native call on this.Handle, then turn
 * any nonzero integer return code into an NXException. The per-type getters marshal a control
 * identifier to a native string and free it right after the call. They then wrap a nonzero
 * returned pointer in the matching control class, or return null for a zero pointer. GetStylerItem
 * instead asks the native side for the returned item's subclass name and lets NXObjectManager
 * build the wrapper. Native resources are released through the FreeResource override, which skips
 * the license step.
 */
namespace NXOpen.UIStyler
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    using NXOpen;
    using NXOpen.Utilities;
    
    /// <summary>
    /// Keeps the native dialog pointer in the inherited Handle, and every member passes that handle
    /// as the first native argument, so all lookups, Show and menu registration act on the same
    /// native dialog.
    /// </summary>
    public class Dialog : TransientObject
    {
        /// <summary>
        /// Writes into className a pointer to a native string naming the item's subclass, which
        /// NXObjectManager.Construct later uses to pick a wrapper. SuppressUnmanagedCodeSecurity,
        /// here and on every import below, skips the runtime's unmanaged-code permission stack walk
        /// on each call.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJAX_DIALOG_get_subclass_name", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int XJAX_DIALOG_get_subclass_name(IntPtr ptr, out IntPtr className);
        
        /// <summary>
        /// Asks the native side to release the dialog. Like every import here it returns an int
        /// that is zero on success, because all callers treat any nonzero value as an error code
        /// for NXException.Create.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_dispose", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_dispose(IntPtr dialog);
        
        /// <summary>
        /// All per-type lookups share this shape: the dialog pointer, a native string holding the
        /// control identifier, and an out pointer that receives the control or zero. The managed
        /// name drops the leading X of the exported symbol named in EntryPoint. CharSet.Ansi has no
        /// effect on these IntPtr arguments, because the string conversion happens in
        /// JAM.ToLocaleString before the call.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_dialog_index", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_dialog_index(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_push_button", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_push_button(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        /// <summary>
        /// The BitMap wrapper is built from the pointer this call writes, and the generic ItemType
        /// member for the same lookup is spelled Bitmap.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_bitmap", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_bitmap(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_button_layout", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_button_layout(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_color_tool", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_color_tool(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_group_box", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_group_box(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_integer_item", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_integer_item(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_integer_scale", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_integer_scale(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_multi_select_list", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_multi_select_list(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_multi_text_box", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_multi_text_box(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_option_menu", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_option_menu(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_option_toggle", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_option_toggle(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_property_page", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_property_page(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_radio_box", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_radio_box(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_real_item", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_real_item(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_real_scale", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_real_scale(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_row_column", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_row_column(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_scrolled_window", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_scrolled_window(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_selection_box", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_selection_box(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_separator", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_separator(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_single_select_list", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_single_select_list(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_string_item", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_string_item(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_tab_control", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_tab_control(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_toggle", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_toggle(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_tool_palette", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_tool_palette(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_label_item", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_label_item(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_collapsible_group", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_collapsible_group(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_wide_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_wide_string(IntPtr dialogData, IntPtr itemIdentifier, out IntPtr item);
        
        /// <summary>
        /// Generic lookup. The ItemType argument is marshaled by value as its underlying int, so
        /// the numeric values of the ItemType members form part of the contract with the native
        /// side.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_styler_item", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_styler_item(IntPtr dialogData, IntPtr itemIdentifier, ItemType type, out IntPtr item);
        
        /// <summary>
        /// Takes a selection pointer instead of an identifier string, so no locale string is
        /// allocated or freed around this call.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_get_dialog_item_using_selection_handle", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_get_dialog_item_using_selection_handle(IntPtr dialogData, IntPtr select, out IntPtr item);
        
        /// <summary>
        /// The response enum is marshaled as its underlying integer, and the managed caller reads
        /// it only after the return code has been checked.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_show", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_show(IntPtr dialogData, out DialogResponse response);
        
        /// <summary>
        /// With default platform-invoke marshaling, the bool goes out as a four-byte Win32 BOOL,
        /// where false is 0 and true is 1.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxstyler", EntryPoint = "XJA_DIALOG_register_with_ui_menu", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_DIALOG_register_with_ui_menu(IntPtr dialogData, bool isTopDialog);
        
        /// <summary>
        /// Converts the subclass name for an item pointer to a managed string with
        /// JAM.ToStringFromLocale. GetStylerItem is the only caller, and it passes the result to
        /// NXObjectManager.Construct together with the same pointer.
        /// </summary>
        private static string JAX_DIALOG_get_subclass_name(IntPtr ptr)
        {
            IntPtr returnValue;
            XJAX_DIALOG_get_subclass_name(ptr, out returnValue);
            return NXOpen.Utilities.JAM.ToStringFromLocale(returnValue);
        }

        /// <summary>
        /// Wraps an existing native dialog pointer without calling native code. Because the
        /// constructor is protected internal, only this assembly and derived classes can create a
        /// Dialog.
        /// </summary>
        protected internal Dialog(IntPtr ptr) : 
                base(ptr)
        {
        }

        /// <summary>
        /// Forwards to the base class's initialize and adds no dialog-specific setup, so any setup
        /// that depends on the handle stays in the base class.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Overrides the base release hook so that it disposes the native dialog. Unlike the public
        /// methods, it calls JAM.StartCall but not JAM.SetLicenseContext before the native call.
        /// </summary>
        protected override void FreeResource()
        {
            NXOpen.Utilities.JAM.StartCall();
            int returnValue = JA_DIALOG_dispose(this.Handle);
            // A nonzero code from dispose is raised as NXException, so a failed release reaches
            // whatever code triggered it.
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
        }

        /// <summary>
        /// Looks up a control by its identifier and returns it as a DialogItem. It returns null
        /// when the native side reports success but hands back a zero pointer. This method is the
        /// template for every typed getter below, which differ only in the import they call and the
        /// class they construct.
        /// </summary>
        public DialogItem GetDialogIndex(string itemIdentifier)
        {
            DialogItem structureReturnValue;
            // StartCall comes first and SetLicenseContext second in every public method here, and
            // a new method should follow the same order.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Converts the managed identifier to a native locale string that this method owns and
            // must free itself.
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr itemInstance;
            int returnValue = JA_DIALOG_get_dialog_index(this.Handle, itemIdentifierLocal, out itemInstance)
                ;
            // Frees the string before the return code is checked, so an error code still releases
            // the buffer. Moving this line below the throw would leak the string on every failed
            // lookup.
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            // Any nonzero code means failure, and NXException.Create builds the exception from
            // that code, so no half-built wrapper is ever returned.
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            // A zero pointer together with a zero return code is not treated as an error. The
            // method returns null, so callers must check for null before using the result.
            if ((itemInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                // Because new is used, each call creates a separate wrapper. Two lookups of the
                // same identifier therefore give two distinct DialogItem objects that are not
                // reference-equal.
                structureReturnValue = new DialogItem(itemInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Follows the same steps as GetDialogIndex but calls the push-button import. For example,
        /// a lookup that succeeds with a zero pointer returns null rather than an empty PushButton.
        /// </summary>
        public PushButton GetPushButton(string itemIdentifier)
        {
            PushButton structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr itemInstance;
            int returnValue = JA_DIALOG_get_push_button(this.Handle, itemIdentifierLocal, out itemInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((itemInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new PushButton(itemInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Returns a BitMap wrapper. The class is chosen by this method, not by any subclass name
        /// read back from native code.
        /// </summary>
        public BitMap GetBitmap(string itemIdentifier)
        {
            BitMap structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr itemInstance;
            int returnValue = JA_DIALOG_get_bitmap(this.Handle, itemIdentifierLocal, out itemInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((itemInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new BitMap(itemInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up a button layout by identifier. The handling is identical: free the string, check
        /// the code, then return null or a new ButtonLayout.
        /// </summary>
        public ButtonLayout GetButtonLayout(string itemIdentifier)
        {
            ButtonLayout structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr buttonLayoutInstance;
            int returnValue = JA_DIALOG_get_button_layout(this.Handle, itemIdentifierLocal, out buttonLayoutInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((buttonLayoutInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new ButtonLayout(buttonLayoutInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up a color tool. A nonzero native code throws before the pointer is examined, so
        /// the null result means only "success, but zero pointer".
        /// </summary>
        public ColorTool GetColorTool(string itemIdentifier)
        {
            ColorTool structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr colorToolInstance;
            int returnValue = JA_DIALOG_get_color_tool(this.Handle, itemIdentifierLocal, out colorToolInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((colorToolInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new ColorTool(colorToolInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up a group box. The Dialog keeps no reference to the returned GroupBox, so the
        /// wrapper's lifetime belongs to the caller.
        /// </summary>
        public GroupBox GetGroupBox(string itemIdentifier)
        {
            GroupBox structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr groupBoxInstance;
            int returnValue = JA_DIALOG_get_group_box(this.Handle, itemIdentifierLocal, out groupBoxInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((groupBoxInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new GroupBox(groupBoxInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up an integer item and wraps it in IntegerItem with new. This differs from
        /// GetStylerItem with ItemType.IntegerItem, which reaches a different native entry point
        /// and builds its wrapper through NXObjectManager.
        /// </summary>
        public IntegerItem GetIntegerItem(string itemIdentifier)
        {
            IntegerItem structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr itemInstance;
            int returnValue = JA_DIALOG_get_integer_item(this.Handle, itemIdentifierLocal, out itemInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((itemInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new IntegerItem(itemInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up an integer scale. The license context is set before the identifier is
        /// converted, which is the same order every getter uses.
        /// </summary>
        public IntegerScale GetIntegerScale(string itemIdentifier)
        {
            IntegerScale structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr scaleInstance;
            int returnValue = JA_DIALOG_get_integer_scale(this.Handle, itemIdentifierLocal, out scaleInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((scaleInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new IntegerScale(scaleInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up a multi-select list by identifier, and returns null for a zero pointer returned
        /// with a zero code.
        /// </summary>
        public MultiSelectList GetMultiSelectList(string itemIdentifier)
        {
            MultiSelectList structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr selectListInstance;
            int returnValue = JA_DIALOG_get_multi_select_list(this.Handle, itemIdentifierLocal, out selectListInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((selectListInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new MultiSelectList(selectListInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up a multi-line text box. As in every getter, the identifier buffer is released
        /// before a possible throw.
        /// </summary>
        public MultiTextBox GetMultiTextBox(string itemIdentifier)
        {
            MultiTextBox structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr itemInstance;
            int returnValue = JA_DIALOG_get_multi_text_box(this.Handle, itemIdentifierLocal, out itemInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((itemInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new MultiTextBox(itemInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up an option menu. The result's runtime type is always exactly OptionMenu, because
        /// the object is constructed here with new.
        /// </summary>
        public OptionMenu GetOptionMenu(string itemIdentifier)
        {
            OptionMenu structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr itemInstance;
            int returnValue = JA_DIALOG_get_option_menu(this.Handle, itemIdentifierLocal, out itemInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((itemInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new OptionMenu(itemInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up an option toggle. Only the native import and the wrapper class differ from the
        /// other getters.
        /// </summary>
        public OptionToggle GetOptionToggle(string itemIdentifier)
        {
            OptionToggle structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr itemInstance;
            int returnValue = JA_DIALOG_get_option_toggle(this.Handle, itemIdentifierLocal, out itemInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((itemInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new OptionToggle(itemInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up a property page. A failing code throws NXException, and a zero pointer returns
        /// null.
        /// </summary>
        public PropertyPage GetPropertyPage(string itemIdentifier)
        {
            PropertyPage structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr itemInstance;
            int returnValue = JA_DIALOG_get_property_page(this.Handle, itemIdentifierLocal, out itemInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((itemInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new PropertyPage(itemInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up a radio box. Each successful call wraps the returned pointer in a new RadioBox.
        /// </summary>
        public RadioBox GetRadioBox(string itemIdentifier)
        {
            RadioBox structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr itemInstance;
            int returnValue = JA_DIALOG_get_radio_box(this.Handle, itemIdentifierLocal, out itemInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((itemInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new RadioBox(itemInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up a real-number item, with the identifier marshaled through JAM.ToLocaleString
        /// like every other lookup.
        /// </summary>
        public RealItem GetRealItem(string itemIdentifier)
        {
            RealItem structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr itemInstance;
            int returnValue = JA_DIALOG_get_real_item(this.Handle, itemIdentifierLocal, out itemInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((itemInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new RealItem(itemInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up a real scale. Compare GetIntegerScale, which follows the same steps with a
        /// different import and class.
        /// </summary>
        public RealScale GetRealScale(string itemIdentifier)
        {
            RealScale structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr scaleInstance;
            int returnValue = JA_DIALOG_get_real_scale(this.Handle, itemIdentifierLocal, out scaleInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((scaleInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new RealScale(scaleInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up a row-column container and returns it as a RowColumn, or null.
        /// </summary>
        public RowColumn GetRowColumn(string itemIdentifier)
        {
            RowColumn structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr itemInstance;
            int returnValue = JA_DIALOG_get_row_column(this.Handle, itemIdentifierLocal, out itemInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((itemInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new RowColumn(itemInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up a scrolled window. The identifier string is freed whether the native call
        /// succeeds or reports an error code.
        /// </summary>
        public ScrolledWindow GetScrolledWindow(string itemIdentifier)
        {
            ScrolledWindow structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr itemInstance;
            int returnValue = JA_DIALOG_get_scrolled_window(this.Handle, itemIdentifierLocal, out itemInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((itemInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new ScrolledWindow(itemInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up a selection box by identifier. To go the other way, from a selection handle to
        /// an item, use GetDialogItemUsingSelectionHandle.
        /// </summary>
        public SelectionBox GetSelectionBox(string itemIdentifier)
        {
            SelectionBox structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr itemInstance;
            int returnValue = JA_DIALOG_get_selection_box(this.Handle, itemIdentifierLocal, out itemInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((itemInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new SelectionBox(itemInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up a separator. Even a control with no value of its own goes through the same
        /// lookup and null handling.
        /// </summary>
        public Separator GetSeparator(string itemIdentifier)
        {
            Separator structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr itemInstance;
            int returnValue = JA_DIALOG_get_separator(this.Handle, itemIdentifierLocal, out itemInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((itemInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new Separator(itemInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up a single-select list. This differs from GetMultiSelectList only in the import
        /// called and the wrapper constructed.
        /// </summary>
        public SingleSelectList GetSingleSelectList(string itemIdentifier)
        {
            SingleSelectList structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr selectListInstance;
            int returnValue = JA_DIALOG_get_single_select_list(this.Handle, itemIdentifierLocal, out selectListInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((selectListInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new SingleSelectList(selectListInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up a string item and wraps a nonzero pointer in StringItem. GetWideString is the
        /// sibling getter with its own import.
        /// </summary>
        public StringItem GetStringItem(string itemIdentifier)
        {
            StringItem structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr itemInstance;
            int returnValue = JA_DIALOG_get_string_item(this.Handle, itemIdentifierLocal, out itemInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((itemInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new StringItem(itemInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up a tab control. The lookup goes by identifier against this dialog's Handle only.
        /// </summary>
        public TabControl GetTabControl(string itemIdentifier)
        {
            TabControl structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr itemInstance;
            int returnValue = JA_DIALOG_get_tab_control(this.Handle, itemIdentifierLocal, out itemInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((itemInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new TabControl(itemInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up a toggle. The result is null when the native call succeeds with a zero pointer.
        /// </summary>
        public Toggle GetToggle(string itemIdentifier)
        {
            Toggle structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr toggleInstance;
            int returnValue = JA_DIALOG_get_toggle(this.Handle, itemIdentifierLocal, out toggleInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((toggleInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new Toggle(toggleInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up a tool palette. The flow matches every other getter.
        /// </summary>
        public ToolPalette GetToolPalette(string itemIdentifier)
        {
            ToolPalette structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr paletteInstance;
            int returnValue = JA_DIALOG_get_tool_palette(this.Handle, itemIdentifierLocal, out paletteInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((paletteInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new ToolPalette(paletteInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up a label item. The last getters here follow the same sequence: StartCall,
        /// SetLicenseContext, convert, call, free, check, wrap.
        /// </summary>
        public LabelItem GetLabelItem(string itemIdentifier)
        {
            LabelItem structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr itemInstance;
            int returnValue = JA_DIALOG_get_label_item(this.Handle, itemIdentifierLocal, out itemInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((itemInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new LabelItem(itemInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up a collapsible group and returns a new CollapsibleGroup, or null for a zero
        /// pointer.
        /// </summary>
        public CollapsibleGroup GetCollapsibleGroup(string itemIdentifier)
        {
            CollapsibleGroup structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr itemInstance;
            int returnValue = JA_DIALOG_get_collapsible_group(this.Handle, itemIdentifierLocal, out itemInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((itemInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new CollapsibleGroup(itemInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Looks up a wide-string item through its own native entry point, and wraps the result in
        /// WideString.
        /// </summary>
        public WideString GetWideString(string itemIdentifier)
        {
            WideString structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr itemInstance;
            int returnValue = JA_DIALOG_get_wide_string(this.Handle, itemIdentifierLocal, out itemInstance)
                ;
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((itemInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new WideString(itemInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Generic lookup that passes the requested ItemType to native code. It then reads the
        /// returned item's subclass name and lets NXObjectManager.Construct build the wrapper, so
        /// the result's runtime type follows the name the native side reports and can be tested or
        /// downcast by the caller.
        /// </summary>
        public StylerItem GetStylerItem(string itemIdentifier, ItemType type)
        {
            StylerItem downCastObject;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemIdentifierLocal = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            IntPtr item;
            int returnValue = JA_DIALOG_get_styler_item(this.Handle, itemIdentifierLocal, type, out item)
                ;
            // As in the typed getters, the identifier buffer is freed before the return code is
            // checked.
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifierLocal);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            if ((item == IntPtr.Zero))
            {
                downCastObject = null;
            }
            else
            {
                // The explicit cast throws InvalidCastException if Construct yields an object that
                // is not a StylerItem. The subclass-name call happens only here, after the pointer
                // has been checked to be nonzero.
                downCastObject = ((StylerItem)(NXObjectManager.Construct(JAX_DIALOG_get_subclass_name(item), item))
                    );
            }
            return downCastObject;
        }

        /// <summary>
        /// Maps a selection handle back to a dialog item. Unlike GetStylerItem, it always wraps the
        /// pointer in a plain StylerItem, so the result's runtime type is exactly StylerItem and
        /// never a subclass.
        /// </summary>
        public StylerItem GetDialogItemUsingSelectionHandle(SelectionHandle select)
        {
            StylerItem structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr itemInstance;
            // Casting to object makes the null test a reference comparison that bypasses any ==
            // operator SelectionHandle may define. A null select is therefore sent as IntPtr.Zero
            // instead of throwing on select.Handle.
            int returnValue = JA_DIALOG_get_dialog_item_using_selection_handle(this.Handle, (((object)select == null) 
                            ? IntPtr.Zero : select.Handle), out itemInstance);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            // A zero pointer returned with a zero code gives null, so a handle that matches no
            // item can be told apart from a native failure, which throws instead.
            if ((itemInstance == IntPtr.Zero))
            {
                structureReturnValue = null;
            }
            else
            {
                structureReturnValue = new StylerItem(itemInstance);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Shows the dialog through the native call and returns the response that call writes. A
        /// nonzero code throws before the value is returned, so callers never receive a response
        /// from a failed call.
        /// </summary>
        public DialogResponse Show()
        {
            DialogResponse structureReturnValue;
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // The out argument writes straight into the local that is returned, so no conversion
            // happens between the native value and the DialogResponse the caller sees.
            int returnValue = JA_DIALOG_show(this.Handle, out structureReturnValue);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
            return structureReturnValue;
        }

        /// <summary>
        /// Registers this dialog with the application menu, passing isTopDialog through unchanged.
        /// Nothing is returned, so failure is reported only as an NXException.
        /// </summary>
        public void RegisterWithUiMenu(bool isTopDialog)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int returnValue = JA_DIALOG_register_with_ui_menu(this.Handle, isTopDialog);
            if (returnValue != 0)
            {
                throw NXException.Create(returnValue);
            }
        }
        
        /// <summary>
        /// The members have no explicit values, so they take 0 through 27 in declaration order:
        /// PushButton is 0, DialogItem 1, Bitmap 5, GroupBox 14, CollapsibleGroup 27. GetStylerItem
        /// sends these numbers to native code, so inserting or reordering members shifts every
        /// later value, while appending keeps existing values. This order differs from the order of
        /// the typed getters above.
        /// </summary>
        public enum ItemType
        {
            
            /// <summary>
            /// Has the value 0, which is also the default of any ItemType field or variable that is
            /// never assigned.
            /// </summary>
            PushButton,
            
            /// <summary>
            /// Has the value 1. The matching typed getter is GetDialogIndex, which returns the
            /// DialogItem class.
            /// </summary>
            DialogItem,
            
            RadioBox,
            
            RealItem,
            
            RealScale,
            
            /// <summary>
            /// Has the value 5. The wrapper class returned by GetBitmap is spelled BitMap, with a
            /// capital M.
            /// </summary>
            Bitmap,
            
            RowColumn,
            
            ButtonLayout,
            
            ScrolledWindow,
            
            ColorTool,
            
            SelectionBox,
            
            Separator,
            
            SingleSelectList,
            
            StringItem,
            
            GroupBox,
            
            IntegerItem,
            
            /// <summary>
            /// Has the value 16. GetIntegerScale is the matching typed getter.
            /// </summary>
            IntegerScale,
            
            MultiSelectList,
            
            LabelItem,
            
            MultiTextBox,
            
            TabControl,
            
            OptionMenu,
            
            Toggle,
            
            OptionToggle,
            
            ToolPalette,
            
            /// <summary>
            /// Has the value 25. It comes after ToolPalette here, although GetWideString is the
            /// last typed getter above.
            /// </summary>
            WideString,
            
            PropertyPage,
            
            /// <summary>
            /// Has the value 27, the highest. The trailing comma after it is allowed in C# and adds
            /// no member.
            /// </summary>
            CollapsibleGroup,
        }
    }
}
