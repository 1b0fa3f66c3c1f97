/*
 * Wraps a native dialog-event handle so that a callback can ask why the event fired and which
 * dialog item raised it. Each public query first calls StartCall and SetLicenseContext, then calls
 * into libnxstyler with Handle, and raises a nonzero return code as an NXException. GetStylerItem
 * does not return a bare StylerItem: it asks the native side for the item's subclass name and
 * passes that name with the pointer to NXObjectManager.Construct, so the object it returns can be
 * cast to a derived wrapper. FreeResource releases the native event when the transient object
 * gives up its resource.
 */
using System;

namespace NXOpen.UIStyler
{
    /// <summary>
/// An object of the StylerEvent class contains
/// data about the event that occurred while running the dialog.
/// </summary>
    public class StylerEvent : TransientObject
    {
        /// <summary>enums</summary>
        public enum Indicator
        {
/// <summary>default value</summary>
NoValue=-1,
/// <summary>To get the string</summary>
StringValue,
/// <summary>To get the pointer to string</summary>
StringPointerValue,
/// <summary>To get the Integer number</summary>
IntegerValue,
/// <summary>To get the pointer to Integer number</summary>
IntegerPointerValue,
/// <summary>To get the Real number</summary>
RealValue,
/// <summary>To get the pointer to Real number</summary>
RealPointerValue,
/// <summary>To get the selected Object</summary>
SelectionValue,
/// <summary>To get the value of Toggle Button</summary>
OptionToggleValue
        };

        /// <summary> Options that are available in all the dialogs</summary>
        public enum Miscellaneous
        {
/// <summary>indicates Miscellaneous is undefined</summary>
NoSubIndex=-1,
/// <summary>To get the OK button, when it is not the
/// action button A and when it is clicked</summary>
OkIndex,
/// <summary>To get the apply button, when it is not the
/// action button A and when it is clicked</summary>
ApplyIndex,
/// <summary>To get the back button, when it is not the
/// action button A and when it is clicked</summary>
BackIndex,
/// <summary>To get the cancel button, when it is not the
/// action button C and when it is clicked</summary>
CancelIndex
        };

        /// <summary> reason</summary>
        public enum Reason
        {
/// <summary>indicates Reason is undefined</summary>
NoReason=-1,
/// <summary>the event is activated on an action item</summary>
ActivateReason,
/// <summary>the event is a value changed event on the item</summary>
ValueChangedReason,
/// <summary>It indicates the event is a style in which the dragging
/// option is enabled because of motion events</summary>
DragReason,
/// <summary>the event is a double click event on the item</summary>
DoubleClickReason,
/// <summary>the event is a obtained from the OK buttonotherwise refer to pSubindex</summary>
OkReason,
/// <summary>the event is a obtained from the Apply buttonotherwise refer to pSubindex</summary>
ApplyReason,
/// <summary>the event is a obtained from the Back buttonotherwise refer to pSubindex</summary>
BackReason,
/// <summary>the event is a obtained from the Cancel button</summary>
CancelReason,
/// <summary>the event is a constructionof the style when the first time the file is invoked</summary>
ConstructReason,
/// <summary>indicates the destructionof the style when the dialog is closed</summary>
DestructReason,
/// <summary>not in use</summary>
FileopReason,
/// <summary>the event is on clicking the page switch item/Tab with a new Tab</summary>
SwitchReason,
/// <summary>the event is during a styler file execution</summary>
FileOperationReason,
/// <summary>the event is during the termination of a styler file execution</summary>
ExitFileOperationReason
        };

        /// <summary>
        /// Native query that writes, through className, a pointer to the text naming the subclass
        /// of the styler object at ptr.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJAX_UI_STYLER_get_subclass_name", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int XJAX_UI_STYLER_get_subclass_name
        (IntPtr ptr, out IntPtr className);

        /// <summary>
        /// Turns a native item pointer into its subclass name as a managed string. GetStylerItem
        /// uses this name to choose which wrapper class to build.
        /// </summary>
        private static System.String JAX_UI_STYLER_get_subclass_name(IntPtr ptr)
        {
            IntPtr xresult; 
            XJAX_UI_STYLER_get_subclass_name(ptr, out xresult);
            System.String result;
            // The name comes back as locale-encoded native text, so ToStringFromLocale decodes it
            // here rather than leaving it to the default string marshaller.
            result = NXOpen.Utilities.JAM.ToStringFromLocale(xresult);
            return result;
        }

        /// <summary>
        /// Wraps an existing native event pointer. The switch and value-changed adapters in
        /// TabControl and Toggle build a new one each time a callback fires.
        /// </summary>
        protected internal StylerEvent(IntPtr ptr): base(ptr)
        {
        }

        internal void initialize()
        {
            base.initialize();
        }

        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_STYLER_EVENT_dispose", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_STYLER_EVENT_dispose
        (IntPtr stylerEvent);

        /// <summary>
        /// Runs when the transient object releases its native event. Only StartCall runs before
        /// disposal, with no license context set, and a nonzero status is raised as NXException.
        /// </summary>
        protected override void FreeResource()
        {
 NXOpen.Utilities.JAM.StartCall();
            int xresult = JA_STYLER_EVENT_dispose
        (
        Handle);
            if (xresult!=0)
            {
                 NXException ex = NXException.Create(xresult);
                 throw ex;
            }
        }

        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_STYLER_EVENT_get_styler_item", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_STYLER_EVENT_get_styler_item
        (IntPtr stylerItem, out IntPtr item);

        /// <summary>
        /// Gets Styler Item related to event
        /// </summary>
        /// <returns>The output item.</returns>
        public NXOpen.UIStyler.StylerItem GetStylerItem()
        {
 NXOpen.Utilities.JAM.StartCall();
 NXOpen.Utilities.JAM.SetLicenseContext();
            NXOpen.UIStyler.StylerItem result;
            IntPtr xresult; 
            // The native call reports failure only through its return value, so the out pointer is
            // read only after that value has been checked against zero.
            int xerrorCode = JA_STYLER_EVENT_get_styler_item
        (Handle, out xresult);
            if (xerrorCode!=0)
            {
                 NXException ex = NXException.Create(xerrorCode);
                 throw ex;
            }
            // A zero pointer means the event carries no item. The method returns null in that case
            // instead of throwing, so callers must check for null.
            if (xresult == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
              System.String xresult_subclass_;
              // The subclass name lets NXObjectManager.Construct build the matching derived
              // wrapper around the same pointer. The cast then fails with an InvalidCastException
              // if the constructed object is not a StylerItem.
              xresult_subclass_ = JAX_UI_STYLER_get_subclass_name(xresult);
              result = (NXOpen.UIStyler.StylerItem)NXOpen.Utilities.NXObjectManager.Construct(xresult_subclass_, xresult);
            }
            return result;
        }

        [System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint="XJA_STYLER_EVENT_get_reason", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)] /* CSHARP_CALLABLE */
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_STYLER_EVENT_get_reason
        (IntPtr stylerItem, out NXOpen.UIStyler.StylerEvent.Reason reason);

        /// <summary>
        /// Gets reason
        /// </summary>
        /// <returns>The output reason.</returns>
        public NXOpen.UIStyler.StylerEvent.Reason GetReason()
        {
 NXOpen.Utilities.JAM.StartCall();
 NXOpen.Utilities.JAM.SetLicenseContext();
            NXOpen.UIStyler.StylerEvent.Reason result;
            // The enum is filled straight from the native integer by member position. For example
            // 1 becomes ValueChangedReason, 7 becomes CancelReason, 11 becomes SwitchReason and -1
            // becomes NoReason.
            int xerrorCode = JA_STYLER_EVENT_get_reason
        (Handle, out result);
            if (xerrorCode!=0)
            {
                 NXException ex = NXException.Create(xerrorCode);
                 throw ex;
            }
            return result;
        }

    }
}
