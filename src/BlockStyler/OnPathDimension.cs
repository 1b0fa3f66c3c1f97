/*
 * Exposes one on-path dimension block of a dialog to managed add-in code by forwarding every read
 * and write to a native library through platform invoke. Each public member keeps the same order:
 * JAM.StartCall, then JAM.SetLicenseContext, then JAM.Lookup(Tag) to resolve this block's native
 * pointer, then the matching native entry point, and finally a check that turns any nonzero return
 * code into an NXException. No values are held on the managed side, so each read returns what the
 * native block holds at the time of the call. Strings travel as native text buffers, object links
 * as Tags, and numbers and flags as plain values.
 */
namespace NXOpen.BlockStyler {
    using System;
    using System.Runtime.InteropServices;
    using NXOpen.Utilities;
    
    /// <summary>
    /// The inherited Tag is the only key this class uses to reach its native block; every member
    /// passes JAM.Lookup(Tag) as the first native argument, so the object does nothing useful
    /// unless that Tag resolves.
    /// </summary>
    public class OnPathDimension : UIBlock {
        /// <summary>
        /// All imports below share the same settings: the libnxblockstyler library, an exported
        /// name with an X in front of the managed name, the Cdecl convention in which the caller
        /// pops the arguments, and Ansi strings. Each returns an int that is zero on success, and
        /// results come back through out parameters. SuppressUnmanagedCodeSecurity skips the .NET
        /// Framework permission stack walk on each call. This entry point returns a count and a
        /// pointer to that many text entries.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_get_balloon_tooltip_layout_members", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_balloon_tooltip_layout_members(IntPtr onPathDimension, out int numLayout, out IntPtr layoutStrings);
        /// <summary>
        /// Same shape as the layout-members import: an entry count plus a pointer to the text
        /// entries, read together by the managed wrapper.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_get_location_option_members", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_location_option_members(IntPtr onPathDimension, out int numLocationOption, out IntPtr locationOptionMembers);
        /// <summary>
        /// The out flag is marshalled as a single byte (U1), so exactly one byte is read back;
        /// without the attribute the default bool marshalling would read a four-byte value instead.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_get_adaptive_scale_limits", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_adaptive_scale_limits(IntPtr onPathDimension, [MarshalAs(UnmanagedType.U1)] out bool scaleLimits);
        /// <summary>
        /// The flag is passed by value with the default bool marshalling, since no MarshalAs
        /// attribute is given.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_set_adaptive_scale_limits", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_adaptive_scale_limits(IntPtr onPathDimension, bool scaleLimits);
        /// <summary>
        /// The image name comes back as a pointer to native text, which the getter converts only
        /// after the return code is known to be zero.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_get_balloon_tooltip_image", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_balloon_tooltip_image(IntPtr onPathDimension, out IntPtr imageString);
        /// <summary>
        /// Takes a native text buffer rather than a managed string, so the managed caller must
        /// allocate the buffer before the call and release it afterwards.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_set_balloon_tooltip_image", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_balloon_tooltip_image(IntPtr onPathDimension, IntPtr imageString);
        /// <summary>
        /// Returns the current layout key as native text; the getter turns it into a managed
        /// string.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_get_balloon_tooltip_layout_as_string", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_balloon_tooltip_layout_as_string(IntPtr onPathDimension, out IntPtr enumString);
        /// <summary>
        /// Takes the layout key as a native text buffer that the setter creates with JAM.ToText and
        /// releases with JAM.TextFree.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_set_balloon_tooltip_layout_as_string", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_balloon_tooltip_layout_as_string(IntPtr onPathDimension, IntPtr enumString);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_get_balloon_tooltip_text", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_balloon_tooltip_text(IntPtr onPathDimension, out IntPtr balloonTooltipText);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_set_balloon_tooltip_text", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_balloon_tooltip_text(IntPtr onPathDimension, IntPtr balloonTooltipText);
        /// <summary>
        /// Tag is passed straight through as a value; the native side writes the Tag of the linked
        /// expression, which the getter maps back to a managed object.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_get_expression_object", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_expression_object(IntPtr onPathDimension, out Tag expressionObj);
        /// <summary>
        /// Receives a Tag by value; the setter sends Tag.Null when it is given no object.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_set_expression_object", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_expression_object(IntPtr onPathDimension, Tag expressionObj);
        /// <summary>
        /// Returns the formula as native text, converted to a managed string only on success.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_get_formula", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_formula(IntPtr onPathDimension, out IntPtr formula);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_set_formula", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_formula(IntPtr onPathDimension, IntPtr formula);
        /// <summary>
        /// Plain double out parameter, copied as is with no conversion.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_get_line_increment", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_line_increment(IntPtr onPathDimension, out double lineIncrement);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_set_line_increment", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_line_increment(IntPtr onPathDimension, double lineIncrement);
        /// <summary>
        /// Returns the location key as native text.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_get_location_option_as_string", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_location_option_as_string(IntPtr onPathDimension, out IntPtr enumString);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_set_location_option_as_string", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_location_option_as_string(IntPtr onPathDimension, IntPtr enumString);
        /// <summary>
        /// One-byte bool out parameter, like the other flag getters.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_get_max_inclusive", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_max_inclusive(IntPtr onPathDimension, [MarshalAs(UnmanagedType.U1)] out bool maxInclusive);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_set_max_inclusive", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_max_inclusive(IntPtr onPathDimension, bool maxInclusive);
        /// <summary>
        /// The maximum arrives as a plain double.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_get_maximum_value", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_maximum_value(IntPtr onPathDimension, out double maxValue);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_set_maximum_value", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_maximum_value(IntPtr onPathDimension, double maxValue);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_get_min_inclusive", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_min_inclusive(IntPtr onPathDimension, [MarshalAs(UnmanagedType.U1)] out bool minInclusive);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_set_min_inclusive", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_min_inclusive(IntPtr onPathDimension, bool minInclusive);
        /// <summary>
        /// The minimum arrives as a plain double.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_get_minimum_value", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_minimum_value(IntPtr onPathDimension, out double minValue);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_set_minimum_value", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_minimum_value(IntPtr onPathDimension, double minValue);
        /// <summary>
        /// The mask comes back as a raw int; this wrapper never splits it into bits.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_get_option_mask", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_option_mask(IntPtr onPathDimension, out int maskVal);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_set_option_mask", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_option_mask(IntPtr onPathDimension, int maskVal);
        /// <summary>
        /// Returns the menu title as native text.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_get_option_menu_title", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_option_menu_title(IntPtr onPathDimension, out IntPtr menuTitleText);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_set_option_menu_title", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_option_menu_title(IntPtr onPathDimension, IntPtr menuTitleText);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_get_page_increment", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_page_increment(IntPtr onPathDimension, out double pageIncrement);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_set_page_increment", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_page_increment(IntPtr onPathDimension, double pageIncrement);
        /// <summary>
        /// Writes the Tag of the linked path object, which the getter maps to a managed object.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_get_path", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_path(IntPtr onPathDimension, out Tag path);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_set_path", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_path(IntPtr onPathDimension, Tag path);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_get_show_focus_handle", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_show_focus_handle(IntPtr onPathDimension, [MarshalAs(UnmanagedType.U1)] out bool showFocus);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_set_show_focus_handle", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_show_focus_handle(IntPtr onPathDimension, bool showFocus);
        /// <summary>
        /// Raw int out parameter, returned to the caller unchanged.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_get_snap_point_types_on_by_default", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_snap_point_types_on_by_default(IntPtr onPathDimension, out int pointType);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_set_snap_point_types_on_by_default", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_snap_point_types_on_by_default(IntPtr onPathDimension, int pointType);
        /// <summary>
        /// Writes the Tag of the linked units object.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_get_units", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_units(IntPtr onPathDimension, out Tag units);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_set_units", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_units(IntPtr onPathDimension, Tag units);
        /// <summary>
        /// The dimension value arrives as a plain double.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_get_value", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_value(IntPtr onPathDimension, out double dimensionValue);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_set_value", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_value(IntPtr onPathDimension, double dimensionValue);
        /// <summary>
        /// One-byte bool out parameter for the scale flag.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_get_with_scale", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_with_scale(IntPtr onPathDimension, [MarshalAs(UnmanagedType.U1)] out bool withScale);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ON_PATH_DIMENSION_set_with_scale", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_with_scale(IntPtr onPathDimension, bool withScale);
        
        /// <summary>
        /// Sets nothing, because all state lives in the native block reached through the inherited
        /// Tag; being protected internal, it can be called only from this assembly or from derived
        /// classes.
        /// </summary>
        protected internal OnPathDimension()
        {
        }
        /// <summary>
        /// Declared with new, so it hides UIBlock.initialize instead of overriding it, and a call
        /// through a UIBlock-typed reference runs the base method directly. Both paths reach
        /// base.initialize, since this version adds no steps of its own.
        /// </summary>
        internal new void initialize()
        {
            // The base class does all of the setup, so anything added here runs only when the call
            // is made through an OnPathDimension reference.
            base.initialize();
        }
        
        /// <summary>
        /// Returns a list of all available member keys for the Balloon_Tooltip_Layout widget.
        /// </summary>
        public string[] GetBalloonTooltipLayoutMembers()
        {
            // Every public member makes these two calls in this order before touching native code;
            // members added later should keep that order so each native call runs after
            // JAM.StartCall and JAM.SetLicenseContext.
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numLayout;
            // Starts at IntPtr.Zero, but the out argument is overwritten by the native call in any
            // case.
            IntPtr layoutStrings = System.IntPtr.Zero;
            // JAM.Lookup(Tag) resolves the native pointer on every call instead of caching it, so
            // this object never holds a pointer of its own.
            int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_balloon_tooltip_layout_members(JAM.Lookup(Tag), out numLayout, out layoutStrings);
            // Any nonzero code, positive or negative, ends the call; for example an ierr of 5
            // throws NXException.Create(5), and numLayout and layoutStrings are never read.
            if (ierr != 0)
            throw NXException.Create(ierr);
            // numLayout says how many entries to convert from layoutStrings; a count of 3 gives a
            // three-element string array built from the first three entries.
            return JAM.ToStringArrayFromText(numLayout, layoutStrings);
        }
        /// <summary>
        /// Returns a list of all available member keys for the Location_option widget.
        /// </summary>
        public string[] GetLocationOptionMembers()
        {
            // Follows the same order as GetBalloonTooltipLayoutMembers: start the call, set the
            // license context, then make the native request.
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numLocationOption;
            IntPtr locationOptionMembers = System.IntPtr.Zero;
            // Count and pointer are filled together by one native call, so they always describe
            // the same list.
            int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_location_option_members(JAM.Lookup(Tag), out numLocationOption, out locationOptionMembers);
            // On a nonzero code nothing is converted and the exception carries that code.
            if (ierr != 0)
            throw NXException.Create(ierr);
            // Builds a fresh managed array on each call, so changing the returned array does not
            // touch the native block.
            return JAM.ToStringArrayFromText(numLocationOption, locationOptionMembers);
        }
        /// <summary>
        /// Specifies whether upper and lower limits of the spin control should be adaptive to the user input or fixed.
        /// </summary>
        public bool AdaptiveScaleLimits
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool scaleLimits;
                // Each read goes to the native block, so the flag reflects the current native
                // state and not a managed copy.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_adaptive_scale_limits(JAM.Lookup(Tag), out scaleLimits);
                // The out value is returned only when ierr is zero; on failure it is thrown away
                // together with the call.
                if (ierr != 0)
                throw NXException.Create(ierr);
                return scaleLimits;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool scaleLimits = value;
                // There is no managed check before this call; the native return code alone decides
                // whether the set fails.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_adaptive_scale_limits(JAM.Lookup(Tag), scaleLimits);
                if (ierr != 0)
                throw NXException.Create(ierr);
            }
        }
        /// <summary>
        /// Specifies the image in the balloon tooltip.
        /// </summary>
        public string BalloonTooltipImage
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr imageString;
                // The returned pointer is left untouched until the error check passes.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_balloon_tooltip_image(JAM.Lookup(Tag), out imageString);
                if (ierr != 0)
                throw NXException.Create(ierr);
                // Conversion happens only after a zero code, so a failing call never converts the
                // returned pointer.
                return JAM.ToStringFromText(imageString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Allocates a native text buffer from value, which must be paired with the
                // JAM.TextFree call below.
                IntPtr imageString = JAM.ToText(value);
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_balloon_tooltip_image(JAM.Lookup(Tag), imageString);
                // Freed right after the native call and before the error check, so the buffer is
                // released whether the call succeeds or throws; placing the free after the throw
                // would skip it on every failed set.
                JAM.TextFree(imageString);
                if (ierr != 0)
                throw NXException.Create(ierr);
            }
        }
        /// <summary>
        /// Specifies an enum string that will determine how the image overlays the text in the balloon tooltip.
        /// </summary>
        public string BalloonTooltipLayoutAsString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumString;
                // Same path as the image getter: native text out, error check, then conversion.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_balloon_tooltip_layout_as_string(JAM.Lookup(Tag), out enumString);
                if (ierr != 0)
                throw NXException.Create(ierr);
                return JAM.ToStringFromText(enumString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The layout key is handed over as native text, exactly as given; no managed check
                // compares it with GetBalloonTooltipLayoutMembers.
                IntPtr enumString = JAM.ToText(value);
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_balloon_tooltip_layout_as_string(JAM.Lookup(Tag), enumString);
                // Released before the error check for the same reason as in the image setter: a
                // failed call still frees the buffer.
                JAM.TextFree(enumString);
                if (ierr != 0)
                throw NXException.Create(ierr);
            }
        }
        /// <summary>
        /// Specifies the balloon tooltip's text.
        /// </summary>
        public string BalloonTooltipText
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr balloonTooltipText;
                // Reads the tooltip text through an out pointer to native text.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_balloon_tooltip_text(JAM.Lookup(Tag), out balloonTooltipText);
                if (ierr != 0)
                throw NXException.Create(ierr);
                // Converts only after a zero code has been returned.
                return JAM.ToStringFromText(balloonTooltipText);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The text buffer lives only for the length of this one native call.
                IntPtr balloonTooltipText = JAM.ToText(value);
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_balloon_tooltip_text(JAM.Lookup(Tag), balloonTooltipText);
                // Freed before the throw, so an error code never leaves the buffer allocated.
                JAM.TextFree(balloonTooltipText);
                if (ierr != 0)
                throw NXException.Create(ierr);
            }
        }
        /// <summary>
        /// Specifies the linked Expression.
        /// </summary>
        public NXOpen.TaggedObject ExpressionObject
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                Tag expressionObj;
                // The Tag of the linked expression is written into expressionObj by the native
                // call.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_expression_object(JAM.Lookup(Tag), out expressionObj);
                if (ierr != 0)
                throw NXException.Create(ierr);
                // NXObjectManager.Get maps the returned Tag to its managed TaggedObject, so
                // callers receive an object rather than a raw Tag.
                return NXOpen.Utilities.NXObjectManager.Get(expressionObj);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                NXOpen.TaggedObject expressionObj = value;
                // A null value is sent as Tag.Null, which lets callers clear the link; any other
                // object is sent by its own Tag, so an expression whose Tag is T sends T.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_expression_object(JAM.Lookup(Tag), (expressionObj == null) ? NXOpen.Tag.Null : expressionObj.Tag);
                if (ierr != 0)
                throw NXException.Create(ierr);
            }
        }
        /// <summary>
        /// Specifies a formula string that will be parsed to obtain a dimension value.
        /// </summary>
        public string Formula
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr formula;
                // The formula is fetched as native text, separately from Value.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_formula(JAM.Lookup(Tag), out formula);
                if (ierr != 0)
                throw NXException.Create(ierr);
                // Returns the formula text as stored natively, with no parsing on the managed
                // side.
                return JAM.ToStringFromText(formula);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The formula string is copied into a native buffer; any parsing happens in the
                // native call, and a parse failure would reach the caller only as a nonzero code.
                IntPtr formula = JAM.ToText(value);
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_formula(JAM.Lookup(Tag), formula);
                // Freed before the error check so the buffer does not outlive a failed call.
                JAM.TextFree(formula);
                if (ierr != 0)
                throw NXException.Create(ierr);
            }
        }
        /// <summary>
        /// Controls how much line increment to be applied to the value you enter in the path dimension widget.
        /// </summary>
        public double LineIncrement
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double lineIncrement;
                // The increment is read directly as a double.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_line_increment(JAM.Lookup(Tag), out lineIncrement);
                if (ierr != 0)
                throw NXException.Create(ierr);
                return lineIncrement;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Any double, including zero, negative or NaN, passes straight through; nothing is
                // checked here, and the native return code alone decides whether an exception
                // follows.
                double lineIncrement = value;
                // A nonzero return from this call becomes an NXException below, leaving the
                // managed caller with no other result.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_line_increment(JAM.Lookup(Tag), lineIncrement);
                if (ierr != 0)
                throw NXException.Create(ierr);
            }
        }
        /// <summary>
        /// Specifies the enumeration string which corresponds to the location of dimension along the path.
        /// </summary>
        public string LocationOptionAsString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumString;
                // The location key is returned as native text.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_location_option_as_string(JAM.Lookup(Tag), out enumString);
                if (ierr != 0)
                throw NXException.Create(ierr);
                // Converted only on success, like every other string getter here.
                return JAM.ToStringFromText(enumString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The key is passed exactly as given; GetLocationOptionMembers lists the member
                // keys, but the setter itself never checks against them.
                IntPtr enumString = JAM.ToText(value);
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_location_option_as_string(JAM.Lookup(Tag), enumString);
                // Released before the check so that a rejected key still frees its buffer.
                JAM.TextFree(enumString);
                if (ierr != 0)
                throw NXException.Create(ierr);
            }
        }
        /// <summary>
        /// Controls whether typed dimension value will be included in the allowed maximum value.
        /// </summary>
        public bool MaxInclusive
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool maxInclusive;
                // The flag is read as one byte through the U1 marshalling on the import.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_max_inclusive(JAM.Lookup(Tag), out maxInclusive);
                if (ierr != 0)
                throw NXException.Create(ierr);
                return maxInclusive;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The flag is sent unchanged; this setter does not touch MaximumValue itself.
                bool maxInclusive = value;
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_max_inclusive(JAM.Lookup(Tag), maxInclusive);
                if (ierr != 0)
                throw NXException.Create(ierr);
            }
        }
        /// <summary>
        /// Specifies the maximum allowable value.
        /// </summary>
        public double MaximumValue
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double maxValue;
                // The maximum is read fresh from the native block on every access.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_maximum_value(JAM.Lookup(Tag), out maxValue);
                if (ierr != 0)
                throw NXException.Create(ierr);
                return maxValue;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Nothing here compares the new maximum with MinimumValue or Value; setting
                // MaximumValue to 10 while MinimumValue is 20 goes straight to the native call,
                // and only its return code decides whether an exception is thrown.
                double maxValue = value;
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_maximum_value(JAM.Lookup(Tag), maxValue);
                if (ierr != 0)
                throw NXException.Create(ierr);
            }
        }
        /// <summary>
        /// Controls whether the smallest dimension value will be included in the allowed minimum value.
        /// </summary>
        public bool MinInclusive
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool minInclusive;
                // Read as a one-byte flag, like MaxInclusive.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_min_inclusive(JAM.Lookup(Tag), out minInclusive);
                if (ierr != 0)
                throw NXException.Create(ierr);
                return minInclusive;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The flag is sent unchanged and is independent of MinimumValue on the managed
                // side.
                bool minInclusive = value;
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_min_inclusive(JAM.Lookup(Tag), minInclusive);
                if (ierr != 0)
                throw NXException.Create(ierr);
            }
        }
        /// <summary>
        /// Specifies the minimum allowable value.
        /// </summary>
        public double MinimumValue
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double minValue;
                // The minimum is read fresh on every access.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_minimum_value(JAM.Lookup(Tag), out minValue);
                if (ierr != 0)
                throw NXException.Create(ierr);
                return minValue;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // No ordering check against MaximumValue happens here; for example setting 50
                // while the maximum is 10 is forwarded as is.
                double minValue = value;
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_minimum_value(JAM.Lookup(Tag), minValue);
                if (ierr != 0)
                throw NXException.Create(ierr);
            }
        }
        /// <summary>
        /// Specifies the options that control: Edit Expression and linked View interactions.
        /// </summary>
        public int OptionMask
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int maskVal;
                // The mask comes back as a single int holding all the options together.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_option_mask(JAM.Lookup(Tag), out maskVal);
                if (ierr != 0)
                throw NXException.Create(ierr);
                // Returned raw, so callers combine or test the bits themselves.
                return maskVal;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The whole mask is replaced by one native call; to change a single option, read
                // OptionMask, adjust its bits and write the result back.
                int maskVal = value;
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_option_mask(JAM.Lookup(Tag), maskVal);
                if (ierr != 0)
                throw NXException.Create(ierr);
            }
        }
        /// <summary>
        /// Specifies the title of the dropdown menu when a linked View was set.
        /// </summary>
        public string OptionMenuTitle
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr menuTitleText;
                // The menu title is read as native text.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_option_menu_title(JAM.Lookup(Tag), out menuTitleText);
                if (ierr != 0)
                throw NXException.Create(ierr);
                // Converted only after a zero code.
                return JAM.ToStringFromText(menuTitleText);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The title is copied into a native buffer that lives only for this call.
                IntPtr menuTitleText = JAM.ToText(value);
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_option_menu_title(JAM.Lookup(Tag), menuTitleText);
                // Freed before the error check, so a failed set still releases the buffer.
                JAM.TextFree(menuTitleText);
                if (ierr != 0)
                throw NXException.Create(ierr);
            }
        }
        /// <summary>
        /// Controls how much page increment to be applied to the value you enter in the path dimension widget.
        /// </summary>
        public double PageIncrement
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double pageIncrement;
                // Read directly as a double, separately from LineIncrement.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_page_increment(JAM.Lookup(Tag), out pageIncrement);
                if (ierr != 0)
                throw NXException.Create(ierr);
                return pageIncrement;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Forwarded unchanged, with no check against LineIncrement or the value limits.
                double pageIncrement = value;
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_page_increment(JAM.Lookup(Tag), pageIncrement);
                if (ierr != 0)
                throw NXException.Create(ierr);
            }
        }
        /// <summary>
        /// Specifies the linked on path aligner.
        /// </summary>
        public NXOpen.TaggedObject Path
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                Tag path;
                // The native call writes the Tag of the linked path object.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_path(JAM.Lookup(Tag), out path);
                if (ierr != 0)
                throw NXException.Create(ierr);
                // Maps the Tag to its managed TaggedObject through NXObjectManager.Get.
                return NXOpen.Utilities.NXObjectManager.Get(path);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                NXOpen.TaggedObject path = value;
                // A null value sends Tag.Null to clear the link; any other object is sent by its
                // own Tag.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_path(JAM.Lookup(Tag), (path == null) ? NXOpen.Tag.Null : path.Tag);
                if (ierr != 0)
                throw NXException.Create(ierr);
            }
        }
        /// <summary>
        /// Specifies whether the focus handle of the spin control should be shown.
        /// </summary>
        public bool ShowFocusHandle
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool showFocus;
                // Read as a one-byte flag.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_show_focus_handle(JAM.Lookup(Tag), out showFocus);
                if (ierr != 0)
                throw NXException.Create(ierr);
                return showFocus;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The flag is sent unchanged to the native block.
                bool showFocus = value;
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_show_focus_handle(JAM.Lookup(Tag), showFocus);
                if (ierr != 0)
                throw NXException.Create(ierr);
            }
        }
        /// <summary>
        /// Specifies the initial state of each snap point.
        /// </summary>
        [Obsolete("Deprecated in NX9.0.0.  This call can be safely removed as this is now a no-op.")]
        public int SnapPointTypesOnByDefault
        {
            // Despite the attribute on this property, the getter still makes the full native call
            // and can still throw on a nonzero code.
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int pointType;
                // The int is returned exactly as the native side writes it.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_snap_point_types_on_by_default(JAM.Lookup(Tag), out pointType);
                if (ierr != 0)
                throw NXException.Create(ierr);
                return pointType;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The int is forwarded unchanged; no managed check limits its range.
                int pointType = value;
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_snap_point_types_on_by_default(JAM.Lookup(Tag), pointType);
                if (ierr != 0)
                throw NXException.Create(ierr);
            }
        }
        /// <summary>
        /// Specifies the linked Units.
        /// </summary>
        public NXOpen.TaggedObject Units
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                Tag units;
                // The native call writes the Tag of the linked units object.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_units(JAM.Lookup(Tag), out units);
                if (ierr != 0)
                throw NXException.Create(ierr);
                // Maps the Tag to its managed object through NXObjectManager.Get.
                return NXOpen.Utilities.NXObjectManager.Get(units);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                NXOpen.TaggedObject units = value;
                // A null value is sent as Tag.Null, otherwise the object's own Tag is sent.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_units(JAM.Lookup(Tag), (units == null) ? NXOpen.Tag.Null : units.Tag);
                if (ierr != 0)
                throw NXException.Create(ierr);
            }
        }
        /// <summary>
        /// Specifies the value of the dimension along the path.
        /// </summary>
        public double Value
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double dimensionValue;
                // The value is read fresh from the native block, so it reflects any change made
                // through Formula or in the dialog since the last read.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_value(JAM.Lookup(Tag), out dimensionValue);
                if (ierr != 0)
                throw NXException.Create(ierr);
                return dimensionValue;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Value and Formula have separate native entry points, and nothing in this class
                // keeps them in step, so setting one leaves any syncing to the native block.
                double dimensionValue = value;
                // No managed check against MinimumValue, MaximumValue or the inclusive flags;
                // setting 15 with a maximum of 10 is forwarded, and the native return code decides
                // the outcome.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_value(JAM.Lookup(Tag), dimensionValue);
                if (ierr != 0)
                throw NXException.Create(ierr);
            }
        }
        /// <summary>
        /// Specifies whether the scale factor is considered when drawing the dimension in the graphics window.
        /// </summary>
        public bool WithScale
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool withScale;
                // Read as a one-byte flag through the U1 marshalling.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_get_with_scale(JAM.Lookup(Tag), out withScale);
                if (ierr != 0)
                throw NXException.Create(ierr);
                return withScale;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool withScale = value;
                // The flag is sent unchanged; a nonzero return becomes an NXException just below.
                int ierr = JA_BLOCK_STYLER_ON_PATH_DIMENSION_set_with_scale(JAM.Lookup(Tag), withScale);
                if (ierr != 0)
                throw NXException.Create(ierr);
            }
        }
    }
}
