/*
 * Exposes a block that picks only a line font to add-in code, forwarding each property to an
 * exported function in libnxblockstyler. Every accessor runs JAM.StartCall and
 * JAM.SetLicenseContext, resolves the native block with JAM.Lookup(Tag), makes the call, and
 * throws the NXException built from any non-zero return code. Text goes out through JAM.ToText, is
 * freed with JAM.TextFree right after the call, and comes back through JAM.ToStringFromText.
 * Nothing is cached, so each read fetches the current native value.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.BlockStyler
{
    /// <summary>
    /// Covers only the font part of what LineColorFontWidth offers, adding ShowOptionLabels, but it
    /// shares no code with that class beyond the UIBlock base.
    /// </summary>
    public class LineFont : UIBlock
    {
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_FONT_get_available_options", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_FONT_get_available_options(IntPtr lineFont, out int availableOptions);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_FONT_set_available_options", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_FONT_set_available_options(IntPtr lineFont, int availableOptions);
        /// <summary>
        /// The getter reads the flag as a single byte through UnmanagedType.I1.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_FONT_get_show_option_labels", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_FONT_get_show_option_labels(IntPtr lineFont, [MarshalAs(UnmanagedType.I1)] out bool showOptionLabels);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_FONT_set_show_option_labels", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_FONT_set_show_option_labels(IntPtr lineFont, bool showOptionLabels);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_FONT_get_value_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_FONT_get_value_as_string(IntPtr lineFont, out IntPtr fontValueString);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_FONT_set_value_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_FONT_set_value_as_string(IntPtr lineFont, IntPtr fontValueString);

        /// <summary>
        /// Takes no arguments and sets nothing. Every member reaches the native block through the
        /// inherited Tag at call time.
        /// </summary>
        protected internal LineFont() {}

        /// <summary>
        /// Only forwards to UIBlock.initialize and adds no setup of its own.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }
        /// <summary>
        /// Passes the option int through unchanged in both directions. The wrapper does no range
        /// check, so a refused value surfaces only as the thrown NXException.
        /// </summary>
        public int AvailableOptions
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int availableOptions;
                int __jam_ret = JA_BLOCK_STYLER_LINE_FONT_get_available_options(JAM.Lookup(Tag), out availableOptions);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return availableOptions;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int __jam_arg_0 = value;
                int __jam_ret = JA_BLOCK_STYLER_LINE_FONT_set_available_options(JAM.Lookup(Tag), __jam_arg_0);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        
        /// <summary>
        /// Reads and writes whether the option labels are shown. On a non-zero return the getter
        /// throws instead of returning false.
        /// </summary>
        public bool ShowOptionLabels
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool showOptionLabels;
                int __jam_ret = JA_BLOCK_STYLER_LINE_FONT_get_show_option_labels(JAM.Lookup(Tag), out showOptionLabels);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return showOptionLabels;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool __jam_arg_0 = value;
                int __jam_ret = JA_BLOCK_STYLER_LINE_FONT_set_show_option_labels(JAM.Lookup(Tag), __jam_arg_0);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        
        /// <summary>
        /// Reads and writes the selected font as text. The getter converts the returned pointer
        /// only after the return code is zero.
        /// </summary>
        public string ValueAsString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr fontValueString;
                int __jam_ret = JA_BLOCK_STYLER_LINE_FONT_get_value_as_string(JAM.Lookup(Tag), out fontValueString);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return JAM.ToStringFromText(fontValueString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr __jam_arg_0 = JAM.ToText(value);
                int __jam_ret = JA_BLOCK_STYLER_LINE_FONT_set_value_as_string(JAM.Lookup(Tag), __jam_arg_0);
                // The native copy of value is freed before the return code is checked, so it is
                // released even when the set fails.
                JAM.TextFree(__jam_arg_0);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
    }
}
