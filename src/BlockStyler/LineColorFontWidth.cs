/*
 * Exposes the colour, font and width settings of one dialog block to managed add-in code. Each
 * property read or write is forwarded to a matching exported function in libnxblockstyler. Every
 * accessor follows the same sequence: JAM.StartCall, JAM.SetLicenseContext, JAM.Lookup(Tag) for
 * the native handle, the native call, then a check of its integer result. Zero means success, and
 * any other value is turned into a thrown NXException. Outgoing strings are built with JAM.ToText
 * and released with JAM.TextFree right after the call, and incoming ones are read with
 * JAM.ToStringFromText. Nothing is cached on the managed side, so every get reads the current
 * native value.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.BlockStyler
{
    /// <summary>
    /// Has no fields of its own, and the Tag and initialize it uses come from UIBlock. Every value
    /// lives in the native block, so two reads of the same property are two separate native calls.
    /// </summary>
    public class LineColorFontWidth : UIBlock
    {
        /// <summary>
        /// Returns the colour list as a count plus a pointer to native ints. GetColorValue turns
        /// that pair into a managed array, so the two out values are only meaningful together.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_color_value", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_color_value(IntPtr lineColorFontWidth, out int numColorValue, out IntPtr colorValueVector);
        /// <summary>
        /// Takes the element count and a managed int[] as separate arguments. SetColorValue
        /// supplies the count from the array's Length, so the two cannot disagree.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_color_value", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_color_value(IntPtr lineColorFontWidth, int numColorValue, int[] colorValueVector);
        /// <summary>
        /// Text crosses as a raw IntPtr rather than as string, so the marshaller converts nothing.
        /// JAM.ToText and JAM.ToStringFromText do the conversion instead, and the same holds for
        /// every text import in this class.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_hide_sub_blocks_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_hide_sub_blocks_as_string(IntPtr lineColorFontWidth, out IntPtr hideSubBlocksString);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_hide_sub_blocks_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_hide_sub_blocks_as_string(IntPtr lineColorFontWidth, IntPtr hideSubBlocksString);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_label_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_label_string(IntPtr lineColorFontWidth, out IntPtr labelString);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_label_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_label_string(IntPtr lineColorFontWidth, IntPtr labelString);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_layout_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_layout_as_string(IntPtr lineColorFontWidth, out IntPtr layoutString);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_layout_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_layout_as_string(IntPtr lineColorFontWidth, IntPtr layoutString);
        /// <summary>
        /// The font option setting travels as a plain int in both directions, and the wrapper
        /// passes it through without interpreting it.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_line_font_available_options", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_line_font_available_options(IntPtr lineColorFontWidth, out int lineFontAvailableOptions);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_line_font_available_options", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_line_font_available_options(IntPtr lineColorFontWidth, int lineFontAvailableOptions);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_line_font_value_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_line_font_value_as_string(IntPtr lineColorFontWidth, out IntPtr fontValueString);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_line_font_value_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_line_font_value_as_string(IntPtr lineColorFontWidth, IntPtr fontValueString);
        /// <summary>
        /// The getter reads the flag as a single byte through UnmanagedType.I1 rather than the
        /// default four-byte boolean form. The other boolean getters here are declared the same
        /// way.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_line_width_show_default", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_line_width_show_default(IntPtr lineColorFontWidth, [MarshalAs(UnmanagedType.I1)] out bool lineWidthShowDefault);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_line_width_show_default", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_line_width_show_default(IntPtr lineColorFontWidth, bool lineWidthShowDefault);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_line_width_show_default_as_original", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_line_width_show_default_as_original(IntPtr lineColorFontWidth, [MarshalAs(UnmanagedType.I1)] out bool lineWidthShowDefaultAsOriginal);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_line_width_show_default_as_original", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_line_width_show_default_as_original(IntPtr lineColorFontWidth, bool lineWidthShowDefaultAsOriginal);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_line_width_show_no_change", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_line_width_show_no_change(IntPtr lineColorFontWidth, [MarshalAs(UnmanagedType.I1)] out bool lineWidthShowNoChange);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_line_width_show_no_change", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_line_width_show_no_change(IntPtr lineColorFontWidth, bool lineWidthShowNoChange);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_line_width_use_wide_lines", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_line_width_use_wide_lines(IntPtr lineColorFontWidth, [MarshalAs(UnmanagedType.I1)] out bool lineWidthUseWideLines);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_line_width_use_wide_lines", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_line_width_use_wide_lines(IntPtr lineColorFontWidth, bool lineWidthUseWideLines);
        /// <summary>
        /// Width crosses as a plain int with no range check in the wrapper. A value the native side
        /// refuses is reported only through the non-zero return code.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_line_width_value", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_line_width_value(IntPtr lineColorFontWidth, out int widthValue);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_line_width_value", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_line_width_value(IntPtr lineColorFontWidth, int widthValue);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_show_label", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_show_label(IntPtr lineColorFontWidth, [MarshalAs(UnmanagedType.I1)] out bool showLabel);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_show_label", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_show_label(IntPtr lineColorFontWidth, bool showLabel);

        /// <summary>
        /// Takes no arguments and sets nothing. The native link comes from the inherited Tag, which
        /// every member reads at call time.
        /// </summary>
        protected internal LineColorFontWidth() {}

        /// <summary>
        /// Only forwards to UIBlock.initialize, because this class adds no setup of its own.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }
        /// <summary>
        /// Builds a new int array with JAM.ToIntArray from the count and pointer the native call
        /// returns. The pointer starts as IntPtr.Zero so it always has a defined value, and a
        /// failing return code throws before ToIntArray ever reads it.
        /// </summary>
        public int[] GetColorValue()
        {
            // Every accessor in this class runs StartCall and then SetLicenseContext before
            // touching the native block. Keep that order when adding new members.
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numColorValue;
            IntPtr colorValueVector = IntPtr.Zero;
            // JAM.Lookup(Tag) is evaluated on every call, so the native handle is resolved afresh
            // each time and never stored in the object.
            int __jam_ret = JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_color_value(JAM.Lookup(Tag), out numColorValue, out colorValueVector);
            if (__jam_ret != 0)
            {
                // NXException.Create maps the non-zero code to the exception that is thrown, so
                // the caller never receives a partial array.
                throw NXException.Create(__jam_ret);
            }
            return JAM.ToIntArray(numColorValue, colorValueVector);
        }
        
        /// <summary>
        /// The count sent is colorValueVector.Length, so an array {1, 5, 9} goes out as count 3
        /// with those three elements, and an empty array goes out as count 0. The array must not be
        /// null, because Length is read only after StartCall and SetLicenseContext have already
        /// run.
        /// </summary>
        public void SetColorValue(int[] colorValueVector)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int __jam_ret = JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_color_value(JAM.Lookup(Tag), colorValueVector.Length, colorValueVector);
            if (__jam_ret != 0)
            {
                throw NXException.Create(__jam_ret);
            }
        }
        
        /// <summary>
        /// Reads and writes the hide-sub-blocks setting as text. The getter converts the returned
        /// pointer only after the return code is zero.
        /// </summary>
        public string HideSubBlocksAsString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr hideSubBlocksString;
                int __jam_ret = JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_hide_sub_blocks_as_string(JAM.Lookup(Tag), out hideSubBlocksString);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return JAM.ToStringFromText(hideSubBlocksString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr __jam_arg_0 = JAM.ToText(value);
                int __jam_ret = JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_hide_sub_blocks_as_string(JAM.Lookup(Tag), __jam_arg_0);
                // The native copy of value is freed right after the call and before the return
                // code is checked, so it is released on failure as well as on success.
                JAM.TextFree(__jam_arg_0);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        
        /// <summary>
        /// Uses the same text round trip as HideSubBlocksAsString, here for the label text. Whether
        /// that label is displayed is set separately through ShowLabel.
        /// </summary>
        public string LabelString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr labelString;
                int __jam_ret = JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_label_string(JAM.Lookup(Tag), out labelString);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return JAM.ToStringFromText(labelString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr __jam_arg_0 = JAM.ToText(value);
                int __jam_ret = JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_label_string(JAM.Lookup(Tag), __jam_arg_0);
                // The text buffer is freed here as well before any throw, so a failing set leaves
                // no native copy behind.
                JAM.TextFree(__jam_arg_0);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        
        /// <summary>
        /// Reads and writes the layout setting as text. The wrapper does not check the string's
        /// content, so a value the native side refuses comes back only as a thrown NXException.
        /// </summary>
        public string LayoutAsString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr layoutString;
                int __jam_ret = JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_layout_as_string(JAM.Lookup(Tag), out layoutString);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return JAM.ToStringFromText(layoutString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr __jam_arg_0 = JAM.ToText(value);
                int __jam_ret = JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_layout_as_string(JAM.Lookup(Tag), __jam_arg_0);
                JAM.TextFree(__jam_arg_0);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        
        /// <summary>
        /// Passes the font option int through unchanged in both directions. The local copy in the
        /// setter has no effect on the value sent.
        /// </summary>
        public int LineFontAvailableOptions
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int lineFontAvailableOptions;
                int __jam_ret = JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_line_font_available_options(JAM.Lookup(Tag), out lineFontAvailableOptions);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return lineFontAvailableOptions;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int __jam_arg_0 = value;
                int __jam_ret = JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_line_font_available_options(JAM.Lookup(Tag), __jam_arg_0);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        
        /// <summary>
        /// Reads and writes the selected line font as text, using the same ToText, TextFree and
        /// ToStringFromText steps as the other string properties.
        /// </summary>
        public string LineFontValueAsString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr fontValueString;
                int __jam_ret = JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_line_font_value_as_string(JAM.Lookup(Tag), out fontValueString);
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
                int __jam_ret = JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_line_font_value_as_string(JAM.Lookup(Tag), __jam_arg_0);
                // The buffer is freed before the result check, keeping allocation and release
                // paired on both success and failure.
                JAM.TextFree(__jam_arg_0);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        
        /// <summary>
        /// This flag and the three after it each map one boolean to its own native getter and
        /// setter pair. None of them reads or changes another property.
        /// </summary>
        public bool LineWidthShowDefault
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool lineWidthShowDefault;
                int __jam_ret = JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_line_width_show_default(JAM.Lookup(Tag), out lineWidthShowDefault);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return lineWidthShowDefault;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool __jam_arg_0 = value;
                int __jam_ret = JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_line_width_show_default(JAM.Lookup(Tag), __jam_arg_0);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        
        /// <summary>
        /// Reads and writes the show-default-as-original flag. Its getter uses the same one-byte
        /// marshalling as LineWidthShowDefault.
        /// </summary>
        public bool LineWidthShowDefaultAsOriginal
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool lineWidthShowDefaultAsOriginal;
                int __jam_ret = JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_line_width_show_default_as_original(JAM.Lookup(Tag), out lineWidthShowDefaultAsOriginal);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return lineWidthShowDefaultAsOriginal;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool __jam_arg_0 = value;
                int __jam_ret = JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_line_width_show_default_as_original(JAM.Lookup(Tag), __jam_arg_0);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        
        /// <summary>
        /// Reads and writes the show-no-change flag for the width part of the control. On a
        /// non-zero return the getter throws rather than returning a default false.
        /// </summary>
        public bool LineWidthShowNoChange
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool lineWidthShowNoChange;
                int __jam_ret = JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_line_width_show_no_change(JAM.Lookup(Tag), out lineWidthShowNoChange);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return lineWidthShowNoChange;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool __jam_arg_0 = value;
                int __jam_ret = JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_line_width_show_no_change(JAM.Lookup(Tag), __jam_arg_0);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        
        /// <summary>
        /// Reads and writes the wide-lines flag. This boolean is independent of LineWidthValue,
        /// which carries the width itself.
        /// </summary>
        public bool LineWidthUseWideLines
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool lineWidthUseWideLines;
                int __jam_ret = JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_line_width_use_wide_lines(JAM.Lookup(Tag), out lineWidthUseWideLines);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return lineWidthUseWideLines;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool __jam_arg_0 = value;
                int __jam_ret = JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_line_width_use_wide_lines(JAM.Lookup(Tag), __jam_arg_0);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        
        /// <summary>
        /// The width is an int passed as is, with no unit conversion or clamping on the managed
        /// side. For example, setting 5 sends 5, and a later get returns whatever the native block
        /// then holds.
        /// </summary>
        public int LineWidthValue
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int widthValue;
                int __jam_ret = JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_line_width_value(JAM.Lookup(Tag), out widthValue);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return widthValue;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int __jam_arg_0 = value;
                int __jam_ret = JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_line_width_value(JAM.Lookup(Tag), __jam_arg_0);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        
        /// <summary>
        /// Controls whether the label set through LabelString is displayed. It is the last of the
        /// boolean properties and follows the same call and error pattern.
        /// </summary>
        public bool ShowLabel
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool showLabel;
                int __jam_ret = JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_get_show_label(JAM.Lookup(Tag), out showLabel);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return showLabel;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool __jam_arg_0 = value;
                int __jam_ret = JA_BLOCK_STYLER_LINE_COLOR_FONT_WIDTH_set_show_label(JAM.Lookup(Tag), __jam_arg_0);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
    }
}
