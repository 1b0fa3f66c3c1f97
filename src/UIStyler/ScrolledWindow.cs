/*
 * Wraps a native scrolling container item with two boolean properties, sensitivity and visibility.
 * Every accessor starts with JAM.StartCall and JAM.SetLicenseContext, forwards base.Handle to its
 * exported function, and converts a nonzero return into an exception via NXException.Create. The
 * class keeps no state of its own, so the native item is the only source of truth and each get is
 * a fresh native query.
 */
namespace NXOpen.UIStyler
{
    using NXOpen;
    using NXOpen.Utilities;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public class ScrolledWindow : StylerItem
    {
        /// <summary>
        /// The getters marshal the out flag as one byte (U1). The setters rely on default bool
        /// marshaling.
        /// </summary>
        [DllImport("libnxstyler", EntryPoint="XJA_SCROLLED_WINDOW_get_sensitivity", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_SCROLLED_WINDOW_get_sensitivity(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);
        [DllImport("libnxstyler", EntryPoint="XJA_SCROLLED_WINDOW_get_visibility", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_SCROLLED_WINDOW_get_visibility(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);
        [DllImport("libnxstyler", EntryPoint="XJA_SCROLLED_WINDOW_set_sensitivity", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_SCROLLED_WINDOW_set_sensitivity(IntPtr stylerItem, bool type);
        [DllImport("libnxstyler", EntryPoint="XJA_SCROLLED_WINDOW_set_visibility", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_SCROLLED_WINDOW_set_visibility(IntPtr stylerItem, bool type);

        /// <summary>
        /// Only forwards to the base class initialization.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// If the native call fails, the getter throws before returning and never yields a default
        /// value.
        /// </summary>
        public bool Sensitivity
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool type;
                int err = JA_SCROLLED_WINDOW_get_sensitivity(base.Handle, out type);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
                return type;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool type = value;
                int err = JA_SCROLLED_WINDOW_set_sensitivity(base.Handle, type);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
            }
        }

        /// <summary>
        /// Same pattern as Sensitivity, bound to the visibility entry points.
        /// </summary>
        public bool Visibility
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool type;
                int err = JA_SCROLLED_WINDOW_get_visibility(base.Handle, out type);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
                return type;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool type = value;
                int err = JA_SCROLLED_WINDOW_set_visibility(base.Handle, type);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
            }
        }

        /// <summary>
        /// Takes an existing native item pointer and hands it to the base class; base.Handle is
        /// what every call here passes to native code.
        /// </summary>
        protected internal ScrolledWindow(IntPtr ptr) : base(ptr)
        {
        }
    }
}
