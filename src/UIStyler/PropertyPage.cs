/*
 * Wraps a native dialog property page as a managed object and forwards label, focus, enabled-state
 * and visibility requests to the native styler library through P/Invoke. Every public member
 * follows the same sequence: call JAM.StartCall and JAM.SetLicenseContext, call the matching
 * native entry point with the handle inherited from StylerItem, then turn any nonzero return code
 * into an NXException. Nothing is cached on the managed side, so each property read goes to the
 * native library and reflects its current state.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using NXOpen.Utilities;
using NXOpen;

namespace NXOpen.UIStyler
{
    public class PropertyPage : StylerItem
    {
        /// <summary>
        /// Each native entry point returns an int status where zero means success; the wrappers
        /// below treat any other value as an error code for NXException.Create.
        /// </summary>
        [DllImport ("libnxstyler", EntryPoint = "XJA_PROPERTY_PAGE_set_label", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_PROPERTY_PAGE_set_label(IntPtr stylerItem, IntPtr strLabel);
        [DllImport ("libnxstyler", EntryPoint = "XJA_PROPERTY_PAGE_set_focus", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_PROPERTY_PAGE_set_focus(IntPtr stylerItem);
        /// <summary>
        /// The out bool is marshalled as a single byte, so the native side writes one byte for the
        /// flag.
        /// </summary>
        [DllImport ("libnxstyler", EntryPoint = "XJA_PROPERTY_PAGE_get_sensitivity", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_PROPERTY_PAGE_get_sensitivity(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);
        [DllImport ("libnxstyler", EntryPoint = "XJA_PROPERTY_PAGE_set_sensitivity", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_PROPERTY_PAGE_set_sensitivity(IntPtr stylerItem, bool type);
        [DllImport ("libnxstyler", EntryPoint = "XJA_PROPERTY_PAGE_get_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_PROPERTY_PAGE_get_visibility(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);
        [DllImport ("libnxstyler", EntryPoint = "XJA_PROPERTY_PAGE_set_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int JA_PROPERTY_PAGE_set_visibility(IntPtr stylerItem, bool type);

        /// <summary>
        /// Instances are built around an existing native item pointer passed to the StylerItem
        /// base; this class itself never creates or releases the native item.
        /// </summary>
        protected internal PropertyPage(IntPtr ptr) : base(ptr)
        {
        }


        /// <summary>
        /// Adds no work of its own; it only defers to the base initialization.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }

        public void SetLabel(string strLabel)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            // The label is converted to a native locale string and freed right after the native
            // call, before the result check, so the buffer is released even when an exception
            // follows.
            IntPtr strLabelTmp = JAM.ToLocaleString(strLabel);
            int result = JA_PROPERTY_PAGE_set_label(this.Handle, strLabelTmp);
            JAM.FreeLocaleString(strLabelTmp);
            
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }
        public void SetFocus()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            int result = JA_PROPERTY_PAGE_set_focus(this.Handle);
            
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }

        /// <summary>
        /// Reads and writes go straight to the native item each time, and a failed get throws
        /// rather than returning a default false.
        /// </summary>
        public bool Sensitivity
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool value;
                int result = JA_PROPERTY_PAGE_get_sensitivity(this.Handle, out value);
                
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                return value;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool value2 = value;
                int result = JA_PROPERTY_PAGE_set_sensitivity(this.Handle, value2);
                
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }
        public bool Visibility
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool value;
                int result = JA_PROPERTY_PAGE_get_visibility(this.Handle, out value);
                
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                return value;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                
                bool value2 = value;
                int result = JA_PROPERTY_PAGE_set_visibility(this.Handle, value2);
                
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }
    }
}
