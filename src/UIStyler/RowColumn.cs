/*
 * Wraps a native row/column container item and exposes only its sensitivity and visibility flags.
 * Each accessor runs JAM.StartCall and JAM.SetLicenseContext, then calls the matching exported
 * function with base.Handle. A nonzero status throws the result of NXException.Create. No managed
 * fields are kept, so every read goes to native code and a failed set leaves nothing to roll back.
 */
namespace NXOpen.UIStyler
{
    using NXOpen;
    using NXOpen.Utilities;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public class RowColumn : StylerItem
    {
        /// <summary>
        /// The getters receive the flag as a one-byte value through U1 marshaling. The setters pass
        /// bool with the default interop marshaling.
        /// </summary>
        [DllImport("libnxstyler", EntryPoint="XJA_ROW_COLUMN_get_sensitivity", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_ROW_COLUMN_get_sensitivity(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);
        [DllImport("libnxstyler", EntryPoint="XJA_ROW_COLUMN_get_visibility", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_ROW_COLUMN_get_visibility(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)] out bool type);
        [DllImport("libnxstyler", EntryPoint="XJA_ROW_COLUMN_set_sensitivity", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_ROW_COLUMN_set_sensitivity(IntPtr stylerItem, bool type);
        [DllImport("libnxstyler", EntryPoint="XJA_ROW_COLUMN_set_visibility", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_ROW_COLUMN_set_visibility(IntPtr stylerItem, bool type);

        /// <summary>
        /// Adds nothing beyond the base class initialization.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Reading and writing use separate native functions; both check the status the same way
        /// before returning.
        /// </summary>
        public bool Sensitivity
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool type;
                int err = JA_ROW_COLUMN_get_sensitivity(base.Handle, out type);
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
                int err = JA_ROW_COLUMN_set_sensitivity(base.Handle, type);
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
                int err = JA_ROW_COLUMN_get_visibility(base.Handle, out type);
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
                int err = JA_ROW_COLUMN_set_visibility(base.Handle, type);
                if (err != 0)
                {
                    throw NXException.Create(err);
                }
            }
        }

        /// <summary>
        /// ptr is passed to the base class, and all native calls here use base.Handle.
        /// </summary>
        protected internal RowColumn(IntPtr ptr) : base(ptr)
        {
        }
    }
}
