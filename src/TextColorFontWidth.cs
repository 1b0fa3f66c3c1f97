/*
 * Lets managed code read and write the text color, font, layout and width style of a block styler
 * dialog element by forwarding each access to exported functions of the native libnxblockstyler
 * library. Every public member runs the same sequence: begin a JAM call, set the license context,
 * resolve the inherited Tag to a native pointer with JAM.Lookup, call the matching entry point,
 * and turn any nonzero status into an NXException. Strings cross as native text made by JAM.ToText
 * and released with JAM.TextFree, and come back through JAM.ToStringFromText. Colors travel as a
 * count plus an int buffer. The managed object keeps no copies, so every read returns to the
 * native side.
 */
namespace NXOpen
{
namespace BlockStyler
{
    /// <summary>
    /// Text, Color, Font and Width style is typically used to set up the appearance of specific UI entities a user sees in an UI block dialog.
    /// For example it can define the font used in a label and the color of that font as well to set up the width between an icon and text.<br></br>     
    /// </summary>
    public class TextColorFontWidth : UIBlock
    {
        /// <summary>
        /// Every import here uses the C calling convention, ANSI strings and an entry point named
        /// as the managed method with an X prefix, and returns an int status that callers treat as
        /// success only when it is 0. SuppressUnmanagedCodeSecurity drops the runtime's per-call
        /// security stack walk for these imports.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_get_color_value", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]        
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_get_color_value(System.IntPtr textColorFontWidth, out int numColorValue, out System.IntPtr colorValueVector);
        /// <summary>
        /// The array is marshalled as a pointer to 32-bit ints, and its length travels in its own
        /// argument, parameter index 1, which SizeParamIndex names.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_set_color_value", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]        
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_set_color_value(System.IntPtr textColorFontWidth, int numColorValue, [System.Runtime.InteropServices.MarshalAs(  System.Runtime.InteropServices.UnmanagedType.LPArray, ArraySubType=System.Runtime.InteropServices.UnmanagedType.I4, SizeParamIndex=1)] 
        int[] colorValueVector);
        /// <summary>
        /// MarshalAs U1 makes the out bool a single byte instead of the default four-byte Win32
        /// BOOL, so the native side must write exactly one byte.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_IsNxFont", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]        
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_IsNxFont(System.IntPtr textColorFontWidth, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool isNxFont);
        /// <summary>
        /// Returns the text through an out pointer instead of a marshalled string, and the getter
        /// converts it with JAM.ToStringFromText.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_get_available_font_types_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]        
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_get_available_font_types_as_string(System.IntPtr textColorFontWidth, out System.IntPtr availableFontTypes);
        /// <summary>
        /// Takes a pointer already produced by JAM.ToText rather than a managed string, so
        /// CharSet.Ansi has no effect on this argument.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_set_available_font_types_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]        
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_set_available_font_types_as_string(System.IntPtr textColorFontWidth, System.IntPtr availableFontTypes);
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_get_font_value", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]        
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_get_font_value(System.IntPtr textColorFontWidth, out System.IntPtr fontValue);
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_set_font_value", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]        
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_set_font_value(System.IntPtr textColorFontWidth, System.IntPtr fontValue);
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_get_layout_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]        
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_get_layout_as_string(System.IntPtr textColorFontWidth, out System.IntPtr layoutString);
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_set_layout_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]        
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_set_layout_as_string(System.IntPtr textColorFontWidth, System.IntPtr layoutString);
        /// <summary>
        /// These two entry points use mixed case, unlike the lowercase names around them, and
        /// EntryPoint must match the exported name exactly or the first call fails to bind.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_get_StandardFontStyle", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]        
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_get_StandardFontStyle(System.IntPtr textColorFontWidth, out System.IntPtr fontStyle);
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_set_StandardFontStyle", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]        
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_set_StandardFontStyle(System.IntPtr textColorFontWidth, System.IntPtr fontStyle);
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_get_width_value_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]        
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_get_width_value_as_string(System.IntPtr textColorFontWidth, out System.IntPtr widthValueString);
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_set_width_value_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]        
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_set_width_value_as_string(System.IntPtr textColorFontWidth, System.IntPtr widthValueString);
        /// <summary>
        /// Only code in this assembly or a derived class can construct the wrapper, and the
        /// constructor adds nothing to the base one.
        /// </summary>
        protected internal TextColorFontWidth() : base() {}
        /// <summary>
        /// Delegates entirely to the base class, because this wrapper has no state of its own to
        /// prepare.
        /// </summary>
        internal void initialize ()
        {
            base.initialize();
        }

        /// <summary>
        /// Returns collection of color values the block UI is defined of.<br></br>     
        /// </summary>
        /// 
        /// <returns>  Color value as color indexes in NX</returns>
        public int[] GetColorValue()
        {
            // Every public member calls StartCall and then SetLicenseContext before resolving the
            // Tag, so the native call always runs inside a started JAM call with a license context
            // set.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Both locals start empty and are overwritten by the out parameters of the native
            // call.
            int _num_colorValue = 0;
            System.IntPtr _colorValue = System.IntPtr.Zero;
            int _errorCode;
            
            // The native pointer is looked up from Tag on every call instead of being cached in a
            // field.
            _errorCode = JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_get_color_value(NXOpen.Utilities.JAM.Lookup(Tag), out _num_colorValue, out _colorValue);
            
            // The throw comes before JAM.ToIntArray, so a buffer from a failed call is never read.
            if(_errorCode != 0)
            {
                throw NXException.Create(_errorCode);
            }
            // If the native side reports a count of 3 and a buffer pointer, JAM.ToIntArray builds
            // a three-element int array from that buffer.
            return NXOpen.Utilities.JAM.ToIntArray(_num_colorValue, _colorValue);
        }
        /// <summary>
        /// Sets collection of color values the block UI is defined of.<br></br>     
        /// </summary>
        /// 
        /// <param name="colorValueVector">  Color value as color indexes in NX</param>
        public void SetColorValue(int[] colorValueVector)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // A null array throws NullReferenceException here, before any native call. For the
            // array {4, 6, 186} the count is 3.
            int _num_colorValueVector = colorValueVector.Length;
            int _errorCode;
            
            // The count comes from the array's own Length, so the length argument and the buffer
            // always agree.
            _errorCode = JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_set_color_value(NXOpen.Utilities.JAM.Lookup(Tag), _num_colorValueVector, colorValueVector);
            
            if(_errorCode != 0)
            {
                throw NXException.Create(_errorCode);
            }
        }
        /// <summary>
        /// Checks if the block UI is using a NX internal font.<br></br>     
        /// </summary>
        /// 
        /// <returns>   If the block UI is using a NX internal font it will be true otherwise false</returns>
        public bool IsNxFont()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // The out argument of the native call definitely assigns this local, and it is
            // returned only after the status check passes.
            bool _isNxFont;
            int _errorCode;
            
            // The single byte written by the native side becomes a managed bool through the U1
            // marshalling on the import.
            _errorCode = JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_IsNxFont(NXOpen.Utilities.JAM.Lookup(Tag), out _isNxFont);
            
            if(_errorCode != 0)
            {
                throw NXException.Create(_errorCode);
            }
            // A failed call never reaches this return, so callers never see an unset flag.
            return _isNxFont;
        }
        /// <summary>
        /// Returns available font types as a string.<br></br>     
        /// </summary>
        public string AvailableFontTypesAsString
        {
            // The getter keeps the shared order: begin the call, set the license context, look up
            // the pointer, call, then check the status.
            get 
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr _availableFontTypes = System.IntPtr.Zero;
                int _errorCode;
                
                _errorCode = JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_get_available_font_types_as_string(NXOpen.Utilities.JAM.Lookup(Tag), out _availableFontTypes);
                
                if(_errorCode != 0)
                {
                    throw NXException.Create(_errorCode);
                }
                // The native text is turned into a managed string only after a zero status, so a
                // pointer left at Zero by a failed call is never converted.
                return NXOpen.Utilities.JAM.ToStringFromText(_availableFontTypes);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The managed value is copied into native text that this setter owns and must
                // release.
                System.IntPtr _text_availableFontTypes = NXOpen.Utilities.JAM.ToText(value);
                int _errorCode;
                
                _errorCode = JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_set_available_font_types_as_string(NXOpen.Utilities.JAM.Lookup(Tag), _text_availableFontTypes);
                // TextFree runs before the status check so the native text is released even when
                // the set fails; putting it after the throw would leak the buffer on every failed
                // set.
                NXOpen.Utilities.JAM.TextFree(_text_availableFontTypes);
                
                if(_errorCode != 0)
                {
                    // The status is checked only after the buffer is freed, so the exception
                    // carries the native error code with nothing left allocated.
                    throw NXException.Create(_errorCode);
                }
            }
        }
        /// <summary>
        /// Font value of this block UI as a string.<br></br>     
        /// </summary>
        public string FontValue
        {
            // Reads the current font value from the native side each time; no copy is kept on the
            // managed object.
            get 
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr _fontValue = System.IntPtr.Zero;
                int _errorCode;
                
                _errorCode = JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_get_font_value(NXOpen.Utilities.JAM.Lookup(Tag), out _fontValue);
                
                if(_errorCode != 0)
                {
                    throw NXException.Create(_errorCode);
                }
                // The conversion follows the status check, as in the other string getters.
                return NXOpen.Utilities.JAM.ToStringFromText(_fontValue);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The font value is converted to native text before the call and owned by this
                // setter until TextFree.
                System.IntPtr _text_fontValue = NXOpen.Utilities.JAM.ToText(value);
                int _errorCode;
                
                _errorCode = JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_set_font_value(NXOpen.Utilities.JAM.Lookup(Tag), _text_fontValue);
                // Freed before the status check, for the same reason as in the other string
                // setters.
                NXOpen.Utilities.JAM.TextFree(_text_fontValue);
                
                if(_errorCode != 0)
                {
                    throw NXException.Create(_errorCode);
                }
            }
        }
        /// <summary>
        /// Layout value of this block UI as a string.<br></br>     
        /// </summary>
        public string LayoutAsString
        {
            get 
            {
                // Like the other getters, the layout is fetched fresh on every read, so two reads
                // can differ if the native side changes it in between.
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr _layoutString = System.IntPtr.Zero;
                int _errorCode;
                
                _errorCode = JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_get_layout_as_string(NXOpen.Utilities.JAM.Lookup(Tag), out _layoutString);
                
                if(_errorCode != 0)
                {
                    throw NXException.Create(_errorCode);
                }
                // A nonzero status throws before this line, so only a successful read is
                // converted.
                return NXOpen.Utilities.JAM.ToStringFromText(_layoutString);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The layout value becomes native text for the duration of the call.
                System.IntPtr _text_layoutString = NXOpen.Utilities.JAM.ToText(value);
                int _errorCode;
                
                _errorCode = JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_set_layout_as_string(NXOpen.Utilities.JAM.Lookup(Tag), _text_layoutString);
                // Released whether or not the native call succeeded.
                NXOpen.Utilities.JAM.TextFree(_text_layoutString);
                
                if(_errorCode != 0)
                {
                    throw NXException.Create(_errorCode);
                }
            }
        }
        /// <summary>
        /// This font style is used to set an NX internal standard font.<br></br>     
        /// </summary>
        public string StandardFontStyle
        {
            get 
            {
                // StandardFontStyle follows the same call sequence as the other string properties.
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr _fontStyle = System.IntPtr.Zero;
                int _errorCode;
                
                _errorCode = JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_get_StandardFontStyle(NXOpen.Utilities.JAM.Lookup(Tag), out _fontStyle);
                
                if(_errorCode != 0)
                {
                    throw NXException.Create(_errorCode);
                }
                // The style text is converted only after a zero status.
                return NXOpen.Utilities.JAM.ToStringFromText(_fontStyle);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The style value is converted to native text that must be freed after the call.
                System.IntPtr _text_fontStyle = NXOpen.Utilities.JAM.ToText(value);
                int _errorCode;
                
                _errorCode = JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_set_StandardFontStyle(NXOpen.Utilities.JAM.Lookup(Tag), _text_fontStyle);
                // Freeing before the check keeps a failed set from leaking the style text.
                NXOpen.Utilities.JAM.TextFree(_text_fontStyle);
                
                if(_errorCode != 0)
                {
                    throw NXException.Create(_errorCode);
                }
            }
        }
        /// <summary>
        /// Width value of the block UI as a string.<br></br>     
        /// </summary>
        public string WidthValueAsString
        {
            get 
            {
                // The width is exchanged as text in both directions, so any parsing or validation
                // happens on the native side.
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr _widthValueString = System.IntPtr.Zero;
                int _errorCode;
                
                _errorCode = JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_get_width_value_as_string(NXOpen.Utilities.JAM.Lookup(Tag), out _widthValueString);
                
                if(_errorCode != 0)
                {
                    throw NXException.Create(_errorCode);
                }
                // Converted to a managed string only after a zero status.
                return NXOpen.Utilities.JAM.ToStringFromText(_widthValueString);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The width text is allocated here and released right after the native call.
                System.IntPtr _text_widthValueString = NXOpen.Utilities.JAM.ToText(value);
                int _errorCode;
                
                _errorCode = JA_BLOCK_STYLER_TEXT_COLOR_FONT_WIDTH_set_width_value_as_string(NXOpen.Utilities.JAM.Lookup(Tag), _text_widthValueString);
                // Runs before the check, so the width text is freed even when the native side
                // rejects the value.
                NXOpen.Utilities.JAM.TextFree(_text_widthValueString);
                
                if(_errorCode != 0)
                {
                    // A rejected width reaches the caller as an NXException built from the native
                    // status code.
                    throw NXException.Create(_errorCode);
                }
            }
        }
    }
}
}
