/*
 * Shows a native message box with a title, a dialog type and either one message or several lines,
 * and returns the integer result the native call reports. Strings are converted to locale buffers,
 * passed to libgeomint and freed before the status is checked, and a nonzero status becomes an
 * NXException. The object has no handle of its own and takes its Tag from the owning UI.
 */
namespace NXOpen
{
    using NXOpen.Utilities;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public class NXMessageBox : NXRemotableObject
    {
        private UI m_owner;
        /// <summary>
        /// Both externs share one C# name but bind to different entry points; the parameter list
        /// decides which one a call reaches.
        /// </summary>
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="X0JA_NXMESSAGE_BOX_show"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_NXMESSAGE_BOX_show(IntPtr title, DialogType msgboxType, IntPtr message, out int result);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="X1JA_NXMESSAGE_BOX_show"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_NXMESSAGE_BOX_show(IntPtr title, DialogType msgboxType, int numberOfLines, IntPtr[] messages, out int result);
        protected internal NXMessageBox(UI owner)
        {
            this.m_owner = owner;
        }

        internal void initialize()
        {
            base.initialize();
        }

        public int Show(string title, DialogType msgboxType, string message)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr title_locale = JAM.ToLocaleString(title);
            int result;
            IntPtr message_locale = JAM.ToLocaleString(message);
            int errorCode = JA_NXMESSAGE_BOX_show(title_locale, msgboxType, message_locale, out result);
            JAM.FreeLocaleString(title_locale);
            JAM.FreeLocaleString(message_locale);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            return result;
        }

        public int Show(string title, DialogType msgboxType, string[] messages)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr title_locale = JAM.ToLocaleString(title);
            int result;
            IntPtr[] localeStringArray = JAM.ToLocaleStringArray(messages);
            // The line count comes from messages.Length, so a three-element array sends 3 along
            // with three converted pointers.
            int errorCode = JA_NXMESSAGE_BOX_show(title_locale, msgboxType, messages.Length, localeStringArray, out result);
            JAM.FreeLocaleString(title_locale);
            // The pointer array from ToLocaleStringArray is released as a whole, after the call
            // and before the status check.
            JAM.FreeLocaleStringArray(localeStringArray);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            return result;
        }

        public NXOpen.Tag Tag
        {
            get
            {
                return this.m_owner.Tag;
            }
        }

        /// <summary>
        /// Implicit values run from Error = 0 to Question = 3 and are passed to native code by
        /// number, so inserting or reordering members changes the dialog shown.
        /// </summary>
        public enum DialogType
        {
            Error,
            Warning,
            Information,
            Question
        }
    }
}
