/*
 * Controls a group box in a designer-built dialog: its label text, whether it is sensitive, and
 * whether it is visible. Every member makes one native call with the item's Handle after the
 * Utilities.JAM call setup, and throws through NXException.Create on a non-zero status.
 * Sensitivity and Visibility are live properties, so every get and set goes to native code and
 * nothing is cached.
 */
using System;
using System.Runtime.InteropServices;

namespace NXOpen.UIStyler
{
    public class GroupBox : StylerItem
    {
        [DllImport("libnxstyler", EntryPoint = "XJA_ITEM_GROUP_BOX_set_label", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_ITEM_GROUP_BOX_set_label(System.IntPtr stylerItem, System.IntPtr strLabel);

        /// <summary>
        /// The getters read the native flag as a one-byte value through MarshalAs(U1), while the
        /// setters pass bool with default marshaling.
        /// </summary>
        [DllImport("libnxstyler", EntryPoint = "XJA_ITEM_GROUP_BOX_get_sensitivity", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_ITEM_GROUP_BOX_get_sensitivity(System.IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);

        [DllImport("libnxstyler", EntryPoint = "XJA_ITEM_GROUP_BOX_set_sensitivity", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_ITEM_GROUP_BOX_set_sensitivity(System.IntPtr stylerItem, bool type);

        [DllImport("libnxstyler", EntryPoint = "XJA_ITEM_GROUP_BOX_get_visibility", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_ITEM_GROUP_BOX_get_visibility(System.IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);

        [DllImport("libnxstyler", EntryPoint = "XJA_ITEM_GROUP_BOX_set_visibility", CallingConvention = CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_ITEM_GROUP_BOX_set_visibility(System.IntPtr stylerItem, bool type);

        /// <summary>
        /// Only wraps an existing native pointer; no native object is created.
        /// </summary>
        protected internal GroupBox(System.IntPtr ptr) : base(ptr)
        {
        }

        /// <summary>
        /// Forwards to the base initialize and adds nothing specific to group boxes.
        /// </summary>
        internal new void initialize()
        {
            base.initialize();
        }
        /// <summary>
        /// Uses the same conversion as DialogItem.SetTitle: the locale buffer is built, passed and
        /// freed before the status is checked, so an error status still releases it.
        /// </summary>
        public void SetLabel(string strLabel)
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();
            IntPtr strLabel_temporaryMarshal1;
            strLabel_temporaryMarshal1 = Utilities.JAM.ToLocaleString(strLabel);
            int inRetValue = JA_ITEM_GROUP_BOX_set_label(Handle, strLabel_temporaryMarshal1);
            Utilities.JAM.FreeLocaleString(strLabel_temporaryMarshal1);
            if (inRetValue != 0)
            {
                throw NXException.Create(inRetValue);
            }
        }


        /// <summary>
        /// Reading asks native code each time. Setting copies value into type, sends it and throws
        /// if the status is non-zero.
        /// </summary>
        public bool Sensitivity
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();
                bool result;
                int inRetValue = JA_ITEM_GROUP_BOX_get_sensitivity(Handle, out result);
                if (inRetValue != 0)
                {
                    throw NXException.Create(inRetValue);
                }
                return result;
            }
            set
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();
                bool type = value;
                int inRetValue = JA_ITEM_GROUP_BOX_set_sensitivity(Handle, type);
                if (inRetValue != 0)
                {
                    throw NXException.Create(inRetValue);
                }
            }
        }

        /// <summary>
        /// Same shape as Sensitivity, for the box's visibility. It uses the one-byte getter and the
        /// default-marshaled setter.
        /// </summary>
        public bool Visibility
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();
                bool result;
                int inRetValue = JA_ITEM_GROUP_BOX_get_visibility(Handle, out result);
                if (inRetValue != 0)
                {
                    throw NXException.Create(inRetValue);
                }
                return result;
            }
            set
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();
                bool type = value;
                int inRetValue = JA_ITEM_GROUP_BOX_set_visibility(Handle, type);
                if (inRetValue != 0)
                {
                    throw NXException.Create(inRetValue);
                }
            }
        }
    }
}
