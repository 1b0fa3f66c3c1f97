/*
 * Creates native dialogs by name on behalf of a UI owner and exposes the owner's Tag. The name is
 * converted to a locale string, passed to the native create call and freed before the result is
 * checked.
 */
namespace NXOpen.UIStyler
{
    using NXOpen;
    using NXOpen.Utilities;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public class Styler : NXRemotableObject
    {
        private UI m_owner;

        [DllImport("libnxstyler", EntryPoint="XJA_UI_STYLER_create_styler_dialog", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_STYLER_create_styler_dialog(IntPtr dialogName, out IntPtr dialog);
        protected internal Styler(UI owner)
        {
            this.m_owner = owner;
        }

        public Dialog CreateStylerDialog(string dialogName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr dialogNamePtr = JAM.ToLocaleString(dialogName);
            IntPtr ptr;
            int errorCode = JA_UI_STYLER_create_styler_dialog(dialogNamePtr, out ptr);
            JAM.FreeLocaleString(dialogNamePtr);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            // With a zero return code but a zero pointer, the method returns null instead of a
            // Dialog.
            Dialog dialog = null;
            if (ptr != IntPtr.Zero)
            {
                dialog = new Dialog(ptr);
            }
            return dialog;
        }

        internal void initialize()
        {
            base.initialize();
        }

        public Tag Tag
        {
            get
            {
                // Read from the owner on every access; no tag is stored here.
                return this.m_owner.Tag;
            }
        }
    }
}
