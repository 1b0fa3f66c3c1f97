/*
 * Gives dialog scripts access to a colour-picker block's settings by forwarding every property
 * get, property set and method to a native entry point in libnxblockstyler. Every accessor runs
 * the same steps in order: JAM.StartCall, then JAM.SetLicenseContext, then the native function,
 * called with the handle JAM.Lookup returns for the block's Tag. Any nonzero return code is thrown
 * as the exception NXException.Create builds from it. Strings cross the boundary as native text
 * pointers converted by JAM helpers, and lists come back as a count plus a pointer. The class
 * declares no fields, so every read asks the native side again and nothing is cached between
 * calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using NXOpen.Utilities;
using NXOpen;


namespace NXOpen.BlockStyler
{
    /// <summary>
    /// Derives from UIBlock, whose Tag identifies the native block that every member of this class
    /// acts on.
    /// </summary>
    public class ObjectColorPicker : UIBlock
    {
        /// <summary>
        /// Reading this property returns the native block's current tooltip image string, and
        /// setting it replaces that string; the value is passed through as given and is not checked
        /// here.
        /// </summary>
        public string BalloonTooltipImage
        {
            get
            {
                // StartCall and SetLicenseContext run before the native call, in the same order in
                // every accessor and method of this class.
                JAM.StartCall();
                JAM.SetLicenseContext();

                IntPtr imageString;
                // The native function writes a text pointer into imageString, which is used only
                // after the return code has been checked.
                int __jam_ret = JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_get_balloon_tooltip_image(JAM.Lookup(Tag), out imageString);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                // Converts the native text to a managed string only on success; on failure the
                // exception is thrown before imageString is read.
                return JAM.ToStringFromText(imageString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();

                IntPtr imageStringAsText = JAM.ToText(value);
                int __jam_ret = JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_set_balloon_tooltip_image(JAM.Lookup(Tag), imageStringAsText);
                // TextFree runs before the return code is checked, so the converted buffer is
                // released even when the native setter fails and the next line throws.
                JAM.TextFree(imageStringAsText);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        /// <summary>
        /// Holds the tooltip layout as a string. GetBalloonTooltipLayoutMembers returns the list of
        /// layout strings the native side reports, which can be compared with this property's
        /// value.
        /// </summary>
        public string BalloonTooltipLayoutAsString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();

                IntPtr enumString;
                int __jam_ret = JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_get_balloon_tooltip_layout_as_string(JAM.Lookup(Tag), out enumString);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return JAM.ToStringFromText(enumString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();

                IntPtr enumStringAsText = JAM.ToText(value);
                // Works the same way as the image setter: the native text is made, passed, freed,
                // and only then is the return code checked.
                int __jam_ret = JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_set_balloon_tooltip_layout_as_string(JAM.Lookup(Tag), enumStringAsText);
                JAM.TextFree(enumStringAsText);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        /// <summary>
        /// Uses the same get and set pattern as the image property, applied to the tooltip's text.
        /// </summary>
        public string BalloonTooltipText
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();

                IntPtr tooltipText;
                int __jam_ret = JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_get_balloon_tooltip_text(JAM.Lookup(Tag), out tooltipText);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return JAM.ToStringFromText(tooltipText);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();

                IntPtr tooltipTextAsText = JAM.ToText(value);
                int __jam_ret = JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_set_balloon_tooltip_text(JAM.Lookup(Tag), tooltipTextAsText);
                JAM.TextFree(tooltipTextAsText);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        /// <summary>
        /// The getter reads the flag through an out bool that the extern declaration marshals as a
        /// single byte.
        /// </summary>
        public bool Localize
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();

                bool localize;
                int __jam_ret = JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_get_localize(JAM.Lookup(Tag), out localize);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return localize;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();

                bool localize = value;
                int __jam_ret = JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_set_localize(JAM.Lookup(Tag), localize);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        /// <summary>
        /// The managed code does no range check, so a value of zero or below is sent to the native
        /// setter as given. Only a nonzero return code raises NXException.
        /// </summary>
        public int NumberSelectable
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();

                int number;
                int __jam_ret = JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_get_number_selectable(JAM.Lookup(Tag), out number);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return number;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();

                int number = value;
                int __jam_ret = JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_set_number_selectable(JAM.Lookup(Tag), number);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        /// <summary>
        /// Reads and writes the block's retain-value flag in a single native call each, with the
        /// same error handling as the other properties.
        /// </summary>
        public bool RetainValue
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();

                bool retain;
                int __jam_ret = JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_get_retain_value(JAM.Lookup(Tag), out retain);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return retain;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();

                bool retain = value;
                int __jam_ret = JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_set_retain_value(JAM.Lookup(Tag), retain);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }

        // constructor
        protected internal ObjectColorPicker() {}

        /// <summary>
        /// Delegates straight to UIBlock.initialize and adds no setup of its own.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }



        #region extern declarations
        /// <summary>
        /// Each native entry point uses the cdecl convention and ANSI strings.
        /// SuppressUnmanagedCodeSecurity skips the runtime's security stack walk on every call.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_OBJECT_COLOR_PICKER_get_balloon_tooltip_layout_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_get_balloon_tooltip_layout_members(IntPtr colorPicker, out int numLayout, out IntPtr layoutStrings);

        /// <summary>
        /// Returns the number of values through numValue and a pointer to them through valueVector.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_OBJECT_COLOR_PICKER_get_value", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_get_value(IntPtr colorPicker, out int numValue, out IntPtr valueVector);

        /// <summary>
        /// Takes the count and the managed int array separately, so the caller must pass the
        /// array's own length as numValue.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_OBJECT_COLOR_PICKER_set_value", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_set_value(IntPtr colorPicker, int numValue, int[] valueVector);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_OBJECT_COLOR_PICKER_get_balloon_tooltip_image", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_get_balloon_tooltip_image(IntPtr colorPicker, out IntPtr imageString);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_OBJECT_COLOR_PICKER_set_balloon_tooltip_image", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_set_balloon_tooltip_image(IntPtr colorPicker, IntPtr imageString);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_OBJECT_COLOR_PICKER_get_balloon_tooltip_layout_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_get_balloon_tooltip_layout_as_string(IntPtr colorPicker, out IntPtr enumString);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_OBJECT_COLOR_PICKER_set_balloon_tooltip_layout_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_set_balloon_tooltip_layout_as_string(IntPtr colorPicker, IntPtr enumString);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_OBJECT_COLOR_PICKER_get_balloon_tooltip_text", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_get_balloon_tooltip_text(IntPtr colorPicker, out IntPtr tooltipText);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_OBJECT_COLOR_PICKER_set_balloon_tooltip_text", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_set_balloon_tooltip_text(IntPtr colorPicker, IntPtr tooltipText);

        /// <summary>
        /// The U1 attribute makes the out bool a one-byte value rather than the default four-byte
        /// marshalling.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_OBJECT_COLOR_PICKER_get_localize", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_get_localize(IntPtr colorPicker, [MarshalAs(UnmanagedType.U1)] out bool localize);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_OBJECT_COLOR_PICKER_set_localize", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_set_localize(IntPtr colorPicker, bool localize);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_OBJECT_COLOR_PICKER_get_number_selectable", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_get_number_selectable(IntPtr colorPicker, out int number);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_OBJECT_COLOR_PICKER_set_number_selectable", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_set_number_selectable(IntPtr colorPicker, int number);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_OBJECT_COLOR_PICKER_get_retain_value", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_get_retain_value(IntPtr colorPicker, [MarshalAs(UnmanagedType.U1)] out bool retain);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_OBJECT_COLOR_PICKER_set_retain_value", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_set_retain_value(IntPtr colorPicker, bool retain);

        #endregion


        #region method bodies

        /// <summary>
        /// Returns the layout strings the native side lists, built from the count and text pointer
        /// it writes.
        /// </summary>
        public string[] GetBalloonTooltipLayoutMembers()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();

            int numLayout;
            // The pointer starts as IntPtr.Zero so that it holds a defined value before the out
            // call overwrites it.
            IntPtr layoutStrings = IntPtr.Zero;
            int __jam_ret = JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_get_balloon_tooltip_layout_members(JAM.Lookup(Tag), out numLayout, out layoutStrings);
            if (__jam_ret != 0)
            {
                throw NXException.Create(__jam_ret);
            }
            // This conversion runs only after a zero return code, so the count and pointer it
            // receives come from a successful call.
            return JAM.ToStringArrayFromText(numLayout, layoutStrings);
        }

        /// <summary>
        /// Returns the picker's current values as a new int array, built from the count and pointer
        /// the native call returns.
        /// </summary>
        public  int[] GetValue()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();

            int numValue;
            IntPtr valueVector = IntPtr.Zero;
            int __jam_ret = JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_get_value(JAM.Lookup(Tag), out numValue, out valueVector);
            if (__jam_ret != 0)
            {
                throw NXException.Create(__jam_ret);
            }
            // The returned array is built from numValue and valueVector together, so its contents
            // follow the count the native side reported.
            return JAM.ToIntArray(numValue, valueVector);
        }

        /// <summary>
        /// Replaces the picker's values with the given array. For example, new[] { 5, 12 } is sent
        /// as count 2 followed by the array.
        /// </summary>
        public void SetValue(int[] valueVector)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();

            // A null array throws NullReferenceException at valueVector.Length before any native
            // call. An empty array is sent with a count of 0.
            int __jam_ret = JA_BLOCK_STYLER_OBJECT_COLOR_PICKER_set_value(JAM.Lookup(Tag), valueVector.Length, valueVector);
            if (__jam_ret != 0)
            {
                throw NXException.Create(__jam_ret);
            }
        }
    
        #endregion
    }
}
