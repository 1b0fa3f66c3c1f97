/*
 * Base wrapper for every item of a styler dialog, holding a native item handle and offering the
 * queries common to all items: its type, its attachment and a comparison with another item. Every
 * public method runs StartCall and SetLicenseContext, passes Handle to a libnxstyler entry point
 * and throws NXException on a nonzero status. Derived wrappers such as TabControl and Toggle pass
 * their pointer up to this class and reuse Handle for their own native calls. InitializeAttachment
 * returns a new Attachment for the item, and SetAttachment sends an Attachment's handle back to
 * the native item.
 */
using System;

namespace NXOpen.UIStyler
{
    /// <summary>
/// This is a common object that contains data about
/// the item of the dialog-box, to be used for all  items.<br></br> <br></br>
/// To access Attachment or ValueInfo related to item, use the required methods of appropriate item.<br></br>
/// <br></br>
/// </summary>
    public class StylerItem : TransientObject
    {
        /// <summary> Styler Item types</summary>
        public enum ItemType
        {
/// <summary>indicates StylerItem Type is undefined</summary>
InvalidType=-1,
/// <summary>Command Button, Toggle buttons for application of styler file</summary>
ActionButton,
/// <summary>Main frame of the application that holds all panels</summary>
Dialog,
/// <summary>Set of buttons</summary>
RadioBox,
/// <summary>Only input of Real numbers</summary>
Real,
/// <summary>Set of sliders</summary>
ScaleReal,
/// <summary>Image item</summary>
Bitmap,
/// <summary>                       row-column container which contains set of items</summary>
RowColumn,
/// <summary>Container for Command Button</summary>
ButtonLayout,
/// <summary>Not for C++                         added in NX2</summary>
ScrolledWindow,
/// <summary>Color tool options</summary>
ColorTool,
/// <summary>Added in NX2.0</summary>
SelectionBox,
/// <summary>Separator</summary>
Separator,
/// <summary>List of strings from which any string can be selected</summary>
SingleSelectionList,
/// <summary>String widget</summary>
String,
/// <summary>Beginning of  group of items</summary>
BeginGroup,
/// <summary>Only input of Integer numbers</summary>
Integer,
/// <summary>Set of sliders with integer input</summary>
ScaleInteger,
/// <summary>List of strings from which any number of strings can be selected</summary>
MultiList,
/// <summary>Any string where user  input is disabled</summary>
Label,
/// <summary>Any string where user  input is Enabled and multi line editing enabled</summary>
MultiLineText,
/// <summary>Not for C++                         added in NXOPEN 4.0</summary>
TabControl,
/// <summary>New in NXOPEN 5.0</summary>
OptionMenu,
/// <summary>New in NXOPEN V-9.0         Controls on and off state of check box groups</summary>
Toggle,
/// <summary>New in NXOPEN 5.0</summary>
OptionToggle,
/// <summary>New in NX3.0.0 Not for C++         Palette of command buttons</summary>
ToolPalette,
/// <summary>NX4</summary>
WideString,
/// <summary>In NX5.0.3.2 and later releases</summary>
PropertyPage,
/// <summary>
/// Last member, so it takes the value 27, after PropertyPage at 26. GetItemType maps the native
/// integer by this order, with -1 as InvalidType and 0 as ActionButton, so inserting a member would
/// shift every later value.
/// </summary>
CollapsibleGroup
        };

        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_UI_STYLER_dispose", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_STYLER_dispose
        (IntPtr stylerItem);

        /// <summary>
        /// Derived wrappers pass their pointer up through this constructor, so base-class and
        /// derived calls both act on the same native item through Handle.
        /// </summary>
        protected internal StylerItem(IntPtr ptr): base(ptr)
        {
        }

        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Releases the native item when the transient object frees its resource. Only StartCall
        /// runs first, and a nonzero status is raised as NXException.
        /// </summary>
        protected override void FreeResource()
        {
 NXOpen.Utilities.JAM.StartCall();
            int xresult = JA_UI_STYLER_dispose
        (
        Handle);
            if (xresult!=0)
            {
                 NXException ex = NXException.Create(xresult);
                 throw ex;
            }
        }

        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_UI_STYLER_get_item_type", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_STYLER_get_item_type
        (IntPtr stylerItem, out NXOpen.UIStyler.StylerItem.ItemType itemType);

        /// <summary>
/// Gets item type.
        /// </summary>
        /// <returns>The output item type.</returns>
        public NXOpen.UIStyler.StylerItem.ItemType GetItemType()
        {
 NXOpen.Utilities.JAM.StartCall();
 NXOpen.Utilities.JAM.SetLicenseContext();
            NXOpen.UIStyler.StylerItem.ItemType result;
            // The native integer is marshalled straight into ItemType by position. For example 20
            // becomes TabControl, 22 becomes Toggle and 27 becomes CollapsibleGroup.
            int xerrorCode = JA_UI_STYLER_get_item_type
        (Handle, out result);
            if (xerrorCode!=0)
            {
                 NXException ex = NXException.Create(xerrorCode);
                 throw ex;
            }
            return result;
        }

        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_UI_STYLER_initialize_attachment", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_STYLER_initialize_attachment
        (IntPtr stylerItem, out IntPtr attachment);

        /// <summary>
        /// This method allocates memory for attachment for the item.
        /// </summary>
        /// <returns>The output attachment.</returns>
        public NXOpen.UIStyler.Attachment InitializeAttachment()
        {
 NXOpen.Utilities.JAM.StartCall();
 NXOpen.Utilities.JAM.SetLicenseContext();
            NXOpen.UIStyler.Attachment result;
            IntPtr xresult; 
            // The native call allocates the attachment and hands back its pointer. A zero pointer
            // produces null rather than an exception.
            int xerrorCode = JA_UI_STYLER_initialize_attachment
        (Handle, out xresult);
            if (xerrorCode!=0)
            {
                 NXException ex = NXException.Create(xerrorCode);
                 throw ex;
            }
            if (xresult == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                // The pointer is wrapped directly, with no subclass-name lookup, because the
                // result type is always Attachment.
                result = new NXOpen.UIStyler.Attachment(xresult);
            }
            return result;
        }

        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_UI_STYLER_set_attachment", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_STYLER_set_attachment
        (IntPtr stylerItem, IntPtr attachment);

        /// <summary>
        /// Sets the attachment for the item.
        /// </summary>
        /// <param name="attachment">The attachment to set.</param>
        public void SetAttachment(NXOpen.UIStyler.Attachment attachment)
        {
 NXOpen.Utilities.JAM.StartCall();
 NXOpen.Utilities.JAM.SetLicenseContext();
            // A null attachment is sent as IntPtr.Zero rather than being rejected on the managed
            // side.
            int xresult = JA_UI_STYLER_set_attachment
        (
        Handle, 
         (object)attachment == null ? IntPtr.Zero : attachment.Handle);
            if (xresult!=0)
            {
                 NXException ex = NXException.Create(xresult);
                 throw ex;
            }
        }

        /// <summary>
        /// isEqual is marshalled as a single byte (U1), so the native side writes a one-byte
        /// boolean.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_UI_STYLER_is_equal_to", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_STYLER_is_equal_to
        (IntPtr stylerItem, IntPtr itemToCompare, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool isEqual);

        /// <summary>
/// Compares the input item with the present item. This will return TRUE,if both are equal else returns FALSE.
        /// </summary>
        /// <returns>The output isEqual.</returns>
/// <param name="itemToCompare">Item to compare with</param>
        public bool IsEqualTo(NXOpen.UIStyler.StylerItem itemToCompare)
        {
 NXOpen.Utilities.JAM.StartCall();
 NXOpen.Utilities.JAM.SetLicenseContext();
            bool result;
            // The native side compares the two handles, so the result does not depend on whether
            // both wrappers are the same managed object. A null argument is sent as IntPtr.Zero.
            int xerrorCode = JA_UI_STYLER_is_equal_to
        (Handle, 
         (object)itemToCompare == null ? IntPtr.Zero : itemToCompare.Handle, out result);
            if (xerrorCode!=0)
            {
                 NXException ex = NXException.Create(xerrorCode);
                 throw ex;
            }
            return result;
        }

    }
}
