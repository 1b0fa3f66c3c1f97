/*
 * Exposes a line-width picker block's settings by forwarding each property to a native function in
 * libnxblockstyler and holds no managed state of its own beyond the inherited Tag. Every accessor
 * runs the same sequence: JAM.StartCall, JAM.SetLicenseContext, JAM.Lookup on base.Tag to get the
 * pointer the native function takes, the native call, then a throw if the returned status is
 * nonzero. The default-width, no-change-width and show-default-as-original flags can only be read.
 * Label visibility and the width value can be both read and written.
 */
namespace NXOpen.BlockStyler
{
    using NXOpen;
    using NXOpen.BlockStyler;
    using NXOpen.Utilities;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public class LineWidth : UIBlock
    {
        /// <summary>
        /// Each native entry point returns an int status, where 0 means success, and hands back its
        /// result through an out parameter; the out bools are marshaled as a single byte.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_LINE_WIDTH_get_allow_default_width", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_WIDTH_get_allow_default_width(IntPtr lineWidth, [MarshalAs(UnmanagedType.U1)] out bool allow);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_LINE_WIDTH_get_allow_no_change_width", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_WIDTH_get_allow_no_change_width(IntPtr lineWidth, [MarshalAs(UnmanagedType.U1)] out bool allow);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_LINE_WIDTH_get_label_visibility", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_WIDTH_get_label_visibility(IntPtr lineWidth, [MarshalAs(UnmanagedType.U1)] out bool visible);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_LINE_WIDTH_get_line_width_value", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_WIDTH_get_line_width_value(IntPtr lineWidth, out int widthValue);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_LINE_WIDTH_get_show_default_as_original", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_WIDTH_get_show_default_as_original(IntPtr lineWidth, [MarshalAs(UnmanagedType.U1)] out bool show);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_LINE_WIDTH_set_label_visibility", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_WIDTH_set_label_visibility(IntPtr lineWidth, bool visible);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_LINE_WIDTH_set_line_width_value", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_WIDTH_set_line_width_value(IntPtr lineWidth, int widthValue);
        /// <summary>
        /// The constructor is empty and not public, so instances are not built by ordinary user
        /// code; setup goes through initialize.
        /// </summary>
        protected internal LineWidth()
        {
        }

        /// <summary>
        /// Adds nothing of its own and only runs the base block's initialization.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }

        public bool AllowDefaultWidth
        {
            get
            {
                // This call order is the same in every accessor, so a new accessor should keep it:
                // StartCall and SetLicenseContext both come before the lookup and the native call.
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool allow;
                // The Tag is looked up again on every access instead of being cached, so each read
                // goes to the native block.
                int errorCode = JA_BLOCK_STYLER_LINE_WIDTH_get_allow_default_width(JAM.Lookup(base.Tag), out allow);
                // Any nonzero status becomes an NXException built from that code, and the out
                // value is then never returned.
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return allow;
            }
        }

        public bool AllowNoChangeWidth
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool allow;
                int errorCode = JA_BLOCK_STYLER_LINE_WIDTH_get_allow_no_change_width(JAM.Lookup(base.Tag), out allow);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return allow;
            }
        }

        public bool LabelVisibility
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool visible;
                int errorCode = JA_BLOCK_STYLER_LINE_WIDTH_get_label_visibility(JAM.Lookup(base.Tag), out visible);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return visible;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The managed bool is copied into a local and passed by value, and nothing is
                // checked before the native call.
                bool visibleAsNative = value;
                int errorCode = JA_BLOCK_STYLER_LINE_WIDTH_set_label_visibility(JAM.Lookup(base.Tag), visibleAsNative);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// The width is a plain int passed both ways without conversion, and there is no range
        /// check in this code, so any int given to the setter is sent on.
        /// </summary>
        public int LineWidthValue
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int widthValue;
                int errorCode = JA_BLOCK_STYLER_LINE_WIDTH_get_line_width_value(JAM.Lookup(base.Tag), out widthValue);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return widthValue;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int widthValueAsNative = value;
                // When the status is zero the setter returns silently, and it does not read the
                // value back to confirm it.
                int errorCode = JA_BLOCK_STYLER_LINE_WIDTH_set_line_width_value(JAM.Lookup(base.Tag), widthValueAsNative);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// Read-only, like the two Allow flags: there is no setter or native set function for it in
        /// this class.
        /// </summary>
        public bool ShowDefaultAsOriginal
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool show;
                int errorCode = JA_BLOCK_STYLER_LINE_WIDTH_get_show_default_as_original(JAM.Lookup(base.Tag), out show);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return show;
            }
        }
    }
}
