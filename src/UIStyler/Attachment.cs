/*
 * Sets how one dialog item is placed relative to the dialog or to other items: a centring flag, an
 * attach type for each of the top, left and right edges, an integer offset for each edge, and the
 * identifier of a neighbouring item for each edge. Every setter follows the same steps: call
 * StartCall, set the license context, pass the inherited Handle and the value to libnxstyler, and
 * throw an NXException when the returned status is nonzero. No state is kept on the managed side.
 * The native attachment is released through the dispose entry in FreeResource.
 */
using System;
using System.Runtime.InteropServices;
using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.UIStyler
{
    /// <summary>
    /// The constructor only hands the native pointer to TransientObject. Every method passes the
    /// inherited Handle back to libnxstyler, so each call acts on the native attachment this object
    /// was built from.
    /// </summary>
    public class Attachment : TransientObject
    {
        /// <summary>
        /// Every import returns an int status, where 0 means success and any other value is turned
        /// into an NXException by the wrapper. SuppressUnmanagedCodeSecurity skips the per-call
        /// security stack walk, so these entries can only be reached through the checked wrappers.
        /// </summary>
        [DllImport ("libnxstyler", EntryPoint = "XJA_UI_STYLER_ATTACHMENT_dispose", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_STYLER_ATTACHMENT_dispose(IntPtr itemAttachment);

        [DllImport ("libnxstyler", EntryPoint = "XJA_UI_STYLER_ATTACHMENT_set_center", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_STYLER_ATTACHMENT_set_center(IntPtr itemAttachment, bool isCenter);

        [DllImport ("libnxstyler", EntryPoint = "XJA_UI_STYLER_ATTACHMENT_set_attach_type_top", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_STYLER_ATTACHMENT_set_attach_type_top(IntPtr itemAttachment, NXOpen.UIStyler.Attachment.AttachType attachTypeTop);

        [DllImport ("libnxstyler", EntryPoint = "XJA_UI_STYLER_ATTACHMENT_set_attach_type_left", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_STYLER_ATTACHMENT_set_attach_type_left(IntPtr itemAttachment, NXOpen.UIStyler.Attachment.AttachType attachTypeLeft);

        [DllImport ("libnxstyler", EntryPoint = "XJA_UI_STYLER_ATTACHMENT_set_attach_type_right", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_STYLER_ATTACHMENT_set_attach_type_right(IntPtr itemAttachment, NXOpen.UIStyler.Attachment.AttachType attachTypeRight);

        [DllImport ("libnxstyler", EntryPoint = "XJA_UI_STYLER_ATTACHMENT_set_top_offset", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_STYLER_ATTACHMENT_set_top_offset(IntPtr itemAttachment, int offsetTop);

        [DllImport ("libnxstyler", EntryPoint = "XJA_UI_STYLER_ATTACHMENT_set_left_offset", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_STYLER_ATTACHMENT_set_left_offset(IntPtr itemAttachment, int offsetLeft);

        [DllImport ("libnxstyler", EntryPoint = "XJA_UI_STYLER_ATTACHMENT_set_right_offset", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_STYLER_ATTACHMENT_set_right_offset(IntPtr itemAttachment, int offsetRight);

        /// <summary>
        /// The item identifier arrives as a native string pointer made by JAM.ToLocaleString, not
        /// as a managed string, so the wrapper decides when that buffer is freed.
        /// </summary>
        [DllImport ("libnxstyler", EntryPoint = "XJA_UI_STYLER_ATTACHMENT_set_top_dialog_item", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_STYLER_ATTACHMENT_set_top_dialog_item(IntPtr itemAttachment, IntPtr topItemIdentifire);

        [DllImport ("libnxstyler", EntryPoint = "XJA_UI_STYLER_ATTACHMENT_set_left_dialog_item", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_STYLER_ATTACHMENT_set_left_dialog_item(IntPtr itemAttachment, IntPtr leftItemIdentifire);

        [DllImport ("libnxstyler", EntryPoint = "XJA_UI_STYLER_ATTACHMENT_set_right_dialog_item", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_STYLER_ATTACHMENT_set_right_dialog_item(IntPtr itemAttachment, IntPtr rightItemIdentifire);

        /// <summary>
        /// Passed to native code as its underlying int, so each member's number is what libnxstyler
        /// receives. Renumbering or reordering members would change the value sent by existing
        /// calls.
        /// </summary>
        public enum AttachType
        {
            Dialog = 0,
            Default = 1,
            None = 2,
            NoChange = 3,
            Item = 4
        }

        protected internal Attachment (IntPtr ptr): base(ptr)
        {
        }

        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Releases the native attachment through the dispose entry. Unlike the setters, it calls
        /// StartCall without SetLicenseContext. A nonzero status is thrown from the release path
        /// itself.
        /// </summary>
        protected override void FreeResource()
        {
            NXOpen.Utilities.JAM.StartCall();
            int errorCode = JA_UI_STYLER_ATTACHMENT_dispose(Handle );
            if (errorCode != 0)
                throw NXException.Create(errorCode);
        }

        /// <summary>
        /// The bool is passed with default marshalling. The native side decides how centring
        /// combines with the edge attach types.
        /// </summary>
        public void SetCenter(bool isCenter)
        {
            NXOpen.Utilities.JAM.StartCall();
            JAM.SetLicenseContext();
            int errorCode = JA_UI_STYLER_ATTACHMENT_set_center(Handle , isCenter);
            if (errorCode != 0)
                throw NXException.Create(errorCode);
        }

        /// <summary>
        /// Example: SetAttachTypeTop(AttachType.Item) sends 4 for the top edge, and
        /// AttachType.Dialog sends 0.
        /// </summary>
        public void SetAttachTypeTop(NXOpen.UIStyler.Attachment.AttachType attachTypeTop)
        {
            NXOpen.Utilities.JAM.StartCall();
            JAM.SetLicenseContext();
            int errorCode = JA_UI_STYLER_ATTACHMENT_set_attach_type_top(Handle , attachTypeTop);
            if (errorCode != 0)
                throw NXException.Create(errorCode);
        }

        public void SetAttachTypeLeft(NXOpen.UIStyler.Attachment.AttachType attachTypeLeft)
        {
            NXOpen.Utilities.JAM.StartCall();
            JAM.SetLicenseContext();
            int errorCode = JA_UI_STYLER_ATTACHMENT_set_attach_type_left(Handle , attachTypeLeft);
            if (errorCode != 0)
                throw NXException.Create(errorCode);
        }

        public void SetAttachTypeRight(NXOpen.UIStyler.Attachment.AttachType attachTypeRight)
        {
            NXOpen.Utilities.JAM.StartCall();
            JAM.SetLicenseContext();
            int errorCode = JA_UI_STYLER_ATTACHMENT_set_attach_type_right(Handle , attachTypeRight);
            if (errorCode != 0)
                throw NXException.Create(errorCode);
        }

        /// <summary>
        /// The offset is forwarded unchanged, with no range check on the managed side. A value that
        /// native code rejects comes back as a nonzero status and is thrown.
        /// </summary>
        public void SetTopOffset(int offsetTop)
        {
            NXOpen.Utilities.JAM.StartCall();
            JAM.SetLicenseContext();
            int errorCode = JA_UI_STYLER_ATTACHMENT_set_top_offset(Handle , offsetTop);
            if (errorCode != 0)
                throw NXException.Create(errorCode);
        }

        public void SetLeftOffset(int offsetLeft)
        {
            NXOpen.Utilities.JAM.StartCall();
            JAM.SetLicenseContext();
            int errorCode = JA_UI_STYLER_ATTACHMENT_set_left_offset(Handle , offsetLeft);
            if (errorCode != 0)
                throw NXException.Create(errorCode);
        }

        public void SetRightOffset(int offsetRight)
        {
            NXOpen.Utilities.JAM.StartCall();
            JAM.SetLicenseContext();
            int errorCode = JA_UI_STYLER_ATTACHMENT_set_right_offset(Handle , offsetRight);
            if (errorCode != 0)
                throw NXException.Create(errorCode);
        }

        /// <summary>
        /// Converts the identifier to a locale string, passes it, then frees it before the status
        /// check, so the buffer is released even when native code reports failure. What happens
        /// with a null argument depends on JAM.ToLocaleString.
        /// </summary>
        public void SetTopDialogItem(String topItemIdentifire)
        {
            NXOpen.Utilities.JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr itemIdentifier_native = JAM.ToLocaleString( topItemIdentifire);
            int errorCode = JA_UI_STYLER_ATTACHMENT_set_top_dialog_item(Handle , itemIdentifier_native);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_native);
            if (errorCode != 0)
                throw NXException.Create(errorCode);
        }

        /// <summary>
        /// Uses the same convert, call, free, check order as SetTopDialogItem, applied to the left
        /// edge.
        /// </summary>
        public void SetLeftDialogItem(String leftItemIdentifire)
        {
            NXOpen.Utilities.JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr itemIdentifier_native = JAM.ToLocaleString( leftItemIdentifire);
            int errorCode = JA_UI_STYLER_ATTACHMENT_set_left_dialog_item(Handle , itemIdentifier_native);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_native);
            if (errorCode != 0)
                throw NXException.Create(errorCode);
        }

        /// <summary>
        /// Uses the same convert, call, free, check order as SetTopDialogItem, applied to the right
        /// edge.
        /// </summary>
        public void SetRightDialogItem(String rightItemIdentifire)
        {
            NXOpen.Utilities.JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr itemIdentifier_native = JAM.ToLocaleString( rightItemIdentifire);
            int errorCode = JA_UI_STYLER_ATTACHMENT_set_right_dialog_item(Handle , itemIdentifier_native);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_native);
            if (errorCode != 0)
                throw NXException.Create(errorCode);
        }
    }
}
