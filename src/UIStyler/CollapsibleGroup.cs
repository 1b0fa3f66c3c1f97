/*
 * Wraps a dialog group that can be collapsed: it sets the group's label and reads or writes its
 * collapsed and visible flags. Each accessor makes one libnxstyler call, preceded by StartCall and
 * SetLicenseContext, and throws NXException when the status is nonzero. No state is held on the
 * managed side, so every read reflects what native code reports at that moment.
 */
using System;
using System.Runtime.InteropServices;
using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.UIStyler
{
    public class CollapsibleGroup : StylerItem
    {
        [DllImport ("libnxstyler", EntryPoint = "XJA_C_GROUP_set_label", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_C_GROUP_set_label(IntPtr stylerItem, IntPtr strLabel);

        /// <summary>
        /// Out booleans are marshalled as one byte (U1), while the setters pass bool with default
        /// marshalling.
        /// </summary>
        [DllImport ("libnxstyler", EntryPoint = "XJA_C_GROUP_get_collapse_state", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_C_GROUP_get_collapse_state(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool itemVal);

        [DllImport ("libnxstyler", EntryPoint = "XJA_C_GROUP_set_collapse_state", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_C_GROUP_set_collapse_state(IntPtr stylerItem, bool itemVal);

        [DllImport ("libnxstyler", EntryPoint = "XJA_C_GROUP_get_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_C_GROUP_get_visibility(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);

        [DllImport ("libnxstyler", EntryPoint = "XJA_C_GROUP_set_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_C_GROUP_set_visibility(IntPtr stylerItem, bool type);

        protected internal CollapsibleGroup (IntPtr ptr): base(ptr)
        {
        }

        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// The label is converted to a native buffer and freed straight after the call, before the
        /// status check, so failure still releases the buffer.
        /// </summary>
        public void SetLabel(String strLabel)
        {
            NXOpen.Utilities.JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr strLabel_native = JAM.ToLocaleString( strLabel);
            int errorCode = JA_C_GROUP_set_label(Handle , strLabel_native);
            NXOpen.Utilities.JAM.FreeLocaleString(strLabel_native);
            if (errorCode != 0)
                throw NXException.Create(errorCode);
        }

        /// <summary>
        /// Each get or set is a separate native round trip. Writing the same value twice makes two
        /// calls, and any rejection surfaces as an NXException.
        /// </summary>
        public bool CollapseState 
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                JAM.SetLicenseContext();
                bool  itemVal;
                int errorCode = JA_C_GROUP_get_collapse_state(Handle , out itemVal);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
                return itemVal;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                JAM.SetLicenseContext();
                bool itemVal = value;
                int errorCode = JA_C_GROUP_set_collapse_state(Handle , itemVal);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
            }
        }

        /// <summary>
        /// Hides or shows the whole group through the native visibility flag. The getter reads it
        /// back on every access instead of keeping a copy.
        /// </summary>
        public bool Visibility 
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                JAM.SetLicenseContext();
                bool  temp;
                int errorCode = JA_C_GROUP_get_visibility(Handle , out temp);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
                return temp;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                JAM.SetLicenseContext();
                bool type = value;
                int errorCode = JA_C_GROUP_set_visibility(Handle , type);
                if (errorCode != 0)
                    throw NXException.Create(errorCode);
            }
        }
    }
}
