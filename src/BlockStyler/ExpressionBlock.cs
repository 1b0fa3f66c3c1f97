/*
 * Exposes the settings of one expression input block in a dialog as .NET properties and two list
 * methods, each forwarding to a matching native function in libnxblockstyler. Every member follows
 * the same path: StartCall, SetLicenseContext, Lookup of the block's Tag to get the native handle,
 * the native call, and then a nonzero return code turned into an NXException. Strings cross the
 * boundary as IntPtr text, built with ToText and released with TextFree, or read back with
 * ToStringFromText. Objects cross as Tag values mapped through NXObjectManager. The class declares
 * no fields of its own, so all state lives in the native block and every read goes back to it.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using NXOpen.Utilities;

namespace NXOpen.BlockStyler
{
    /// <summary>
    /// Inherits Tag and initialize from UIBlock. The inherited Tag is the only link to the native
    /// block, and every member resolves it again rather than caching a handle.
    /// </summary>
    public class ExpressionBlock : UIBlock
    {
        /// <summary>
        /// The EntryPoint binds each declaration to a native name that carries an extra X prefix.
        /// Each uses the Cdecl convention and SuppressUnmanagedCodeSecurity, which skips the
        /// runtime's per-call permission stack walk. Each returns an int status in which zero means
        /// success, and results come back through out parameters. This one returns a count plus a
        /// pointer to that many strings.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_get_balloon_tooltip_layout_members", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_balloon_tooltip_layout_members(IntPtr expression, out int numLayout, out IntPtr layoutStrings);
        /// <summary>
        /// Has the same count-plus-pointer shape as the layout list. GetDimensionalityMembers turns
        /// the pair into a managed string array.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_get_dimensionality_members", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_dimensionality_members(IntPtr expression, out int numDimensions, out IntPtr dimensionStrings);
        /// <summary>
        /// MarshalAs U1 on the out bool reads a single byte from native code, not the default
        /// four-byte BOOL.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_get_adaptive_scale_limits", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_adaptive_scale_limits(IntPtr expression, [MarshalAs(UnmanagedType.U1)] out bool scaleLimits);

        /// <summary>
        /// The property setter passes the managed bool straight through, with no change.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_set_adaptive_scale_limits", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_adaptive_scale_limits(IntPtr expression, bool scaleLimits);

        /// <summary>
        /// Text comes back as a raw IntPtr rather than a marshalled string, so the property
        /// converts it with ToStringFromText instead of the marshaler converting it.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_get_balloon_tooltip_image", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_balloon_tooltip_image(IntPtr expression, out IntPtr imageString);

        /// <summary>
        /// Takes text already produced by ToText. The calling setter keeps that buffer and frees it
        /// once this call returns.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_set_balloon_tooltip_image", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_balloon_tooltip_image(IntPtr expression, IntPtr imageString);
        /// <summary>
        /// The layout travels as a string name rather than as a numeric enum value.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_get_balloon_tooltip_layout_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_balloon_tooltip_layout_as_string(IntPtr expression, out IntPtr enumString);

        /// <summary>
        /// Receives a name the wrapper has not checked. Any rejection arrives only as a nonzero
        /// status.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_set_balloon_tooltip_layout_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_balloon_tooltip_layout_as_string(IntPtr expression, IntPtr enumString);
        /// <summary>
        /// Returns the tooltip body text as a native text pointer, which the getter converts.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_get_balloon_tooltip_text", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_balloon_tooltip_text(IntPtr expression, out IntPtr balloonTooltipText);

        /// <summary>
        /// Takes tooltip text that BalloonTooltipText's setter builds with ToText and frees after
        /// the call.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_set_balloon_tooltip_text", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_balloon_tooltip_text(IntPtr expression, IntPtr balloonTooltipText);
        /// <summary>
        /// Dimensionality also travels as a string name. GetDimensionalityMembers lists the names
        /// the native side reports.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_get_dimensionality_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_dimensionality_as_string(IntPtr expression, out IntPtr enumString);

        /// <summary>
        /// Receives a dimensionality name exactly as the caller gave it. No managed check comes
        /// first.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_set_dimensionality_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_dimensionality_as_string(IntPtr expression, IntPtr enumString);
        /// <summary>
        /// The expression object crosses as a Tag value, not as a managed reference.
        /// ExpressionObject maps between the two.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_get_expression_object", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_expression_object(IntPtr expression, out Tag expressionObject);

        /// <summary>
        /// Receives Tag.Null when the managed value is null, as the property setter arranges.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_set_expression_object", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_expression_object(IntPtr expression, Tag expressionObject);
        /// <summary>
        /// The formula comes back as native text, separate from the numeric value that get_value
        /// returns.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_get_formula", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_formula(IntPtr expression, out IntPtr formulaString);

        /// <summary>
        /// Takes formula text converted by ToText. The wrapper does not parse it.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_set_formula", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_formula(IntPtr expression, IntPtr formulaString);
        /// <summary>
        /// Uses the one-byte bool marshalling, like the other flag getters.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_get_has_units_menu", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_has_units_menu(IntPtr expression, [MarshalAs(UnmanagedType.U1)] out bool hasMenu);

        /// <summary>
        /// The HasUnitsMenu setter passes its bool here unchanged.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_set_has_units_menu", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_has_units_menu(IntPtr expression, bool hasMenu);
        /// <summary>
        /// Doubles pass by value and return through out double, with no unit or scale conversion in
        /// managed code.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_get_line_increment", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_line_increment(IntPtr expression, out double lineIncrement);

        /// <summary>
        /// Receives the line increment exactly as assigned, including zero or negative values.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_set_line_increment", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_line_increment(IntPtr expression, double lineIncrement);
        /// <summary>
        /// Reports through a one-byte bool whether the maximum bound is inclusive.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_get_max_inclusive", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_max_inclusive(IntPtr expression, [MarshalAs(UnmanagedType.U1)] out bool maxInclusive);

        /// <summary>
        /// The MaxInclusive setter passes its bool here without change.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_set_max_inclusive", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_max_inclusive(IntPtr expression, bool maxInclusive);
        /// <summary>
        /// Returns the upper bound as a raw double.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_get_maximum_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_maximum_value(IntPtr expression, out double maxValue);

        /// <summary>
        /// Receives the upper bound with no comparison against the lower bound.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_set_maximum_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_maximum_value(IntPtr expression, double maxValue);
        /// <summary>
        /// Reports through a one-byte bool whether the minimum bound is inclusive.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_get_min_inclusive", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_min_inclusive(IntPtr expression, [MarshalAs(UnmanagedType.U1)] out bool minInclusive);

        /// <summary>
        /// The MinInclusive setter passes its bool here without change.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_set_min_inclusive", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_min_inclusive(IntPtr expression, bool minInclusive);
        /// <summary>
        /// Returns the lower bound as a raw double.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_get_minimum_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_minimum_value(IntPtr expression, out double minValue);

        /// <summary>
        /// Receives the lower bound with no comparison against the upper bound.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_set_minimum_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_minimum_value(IntPtr expression, double minValue);
        /// <summary>
        /// Returns the page increment, stored apart from the line increment.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_get_page_increment", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_page_increment(IntPtr expression, out double pageIncrement);

        /// <summary>
        /// Receives the page increment exactly as assigned.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_set_page_increment", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_page_increment(IntPtr expression, double pageIncrement);
        /// <summary>
        /// The units retention flag, read as a one-byte bool.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_get_retain_units", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_retain_units(IntPtr expression, [MarshalAs(UnmanagedType.U1)] out bool retain);

        /// <summary>
        /// The RetainUnits setter passes its bool here unchanged.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_set_retain_units", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_retain_units(IntPtr expression, bool retain);
        /// <summary>
        /// The value retention flag, kept apart from the units retention flag.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_get_retain_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_retain_value(IntPtr expression, [MarshalAs(UnmanagedType.U1)] out bool retain);

        /// <summary>
        /// The RetainValue setter passes its bool here unchanged.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_set_retain_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_retain_value(IntPtr expression, bool retain);
        /// <summary>
        /// Units come back as a Tag, which the Units getter maps to a TaggedObject.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_get_units", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_units(IntPtr expression, out Tag units);

        /// <summary>
        /// Receives a units Tag, or Tag.Null when the managed value is null.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_set_units", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_units(IntPtr expression, Tag units);
        /// <summary>
        /// Returns the current numeric value as a double, read apart from the formula text.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_get_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_value(IntPtr expression, out double expressionValue);

        /// <summary>
        /// Receives the numeric value. Any clamping to the limits is left to the native side, since
        /// managed code does none.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_set_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_value(IntPtr expression, double expressionValue);
        /// <summary>
        /// Reports the scale flag through a one-byte bool.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_get_with_scale", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_with_scale(IntPtr expression, [MarshalAs(UnmanagedType.U1)] out bool withScale);

        /// <summary>
        /// The WithScale setter passes its bool here unchanged.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_EXPRESSION_BLOCK_set_with_scale", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_with_scale(IntPtr expression, bool withScale);

        /// <summary>
        /// No native call happens here. Every member later resolves the inherited Tag, so the
        /// object must be tied to a native block before any property is touched.
        /// </summary>
        protected internal ExpressionBlock() {}
        /// <summary>
        /// Only forwards to UIBlock's initialize, because this type has no extra state to set up.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Returns the balloon tooltip layout names that the native block reports. The native
        /// function fills numLayout and layoutStrings, and ToStringArrayFromText builds the managed
        /// array from that pair. For example, a count of 3 gives a three-element array read from
        /// the pointer. Nothing is cached, so each call asks the native side again.
        /// </summary>
        public string[] GetBalloonTooltipLayoutMembers()
        {
            // StartCall and SetLicenseContext come first in every member here, before the handle
            // lookup and the native call. A new member should keep the same order.
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();

            // Lookup turns the managed Tag into the IntPtr handle that the native functions take.
            // The count and pointer are valid only when errorCode is zero.
            int numLayout; IntPtr layoutStrings=IntPtr.Zero; int errorCode=JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_balloon_tooltip_layout_members(Utilities.JAM.Lookup(this.Tag), out numLayout, out layoutStrings);
            // Any nonzero status is thrown as the exception NXException.Create builds for that
            // code. The out values are used only after success.
            if ((errorCode)!=0)
            throw NXException.Create(errorCode);
            // The count and pointer are read together. The count tells the helper how many strings
            // to take from the pointer.
            return Utilities.JAM.ToStringArrayFromText(numLayout, layoutStrings);
        }

        /// <summary>
        /// Returns the dimensionality names the native block reports, built the same way as the
        /// layout list from a count and a pointer. Like every member here, it queries the native
        /// side on each call.
        /// </summary>
        public string[] GetDimensionalityMembers()
        {
            Utilities.JAM.StartCall();
            Utilities.JAM.SetLicenseContext();

            // numDimensions and dimensionStrings are meaningful only when the call returns zero.
            int numDimensions; IntPtr dimensionStrings=IntPtr.Zero; int errorCode=JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_dimensionality_members(Utilities.JAM.Lookup(this.Tag), out numDimensions, out dimensionStrings);
            if ((errorCode)!=0)
            throw NXException.Create(errorCode);
            // Builds the array from the count-pointer pair. For example, a count of 2 yields two
            // strings.
            return Utilities.JAM.ToStringArrayFromText(numDimensions, dimensionStrings);
        }
        /// <summary>
        /// Reads and writes the adaptive scale limits flag on the native block. No managed copy is
        /// kept, so a read after a successful write reports whatever the native side now stores.
        /// </summary>
        public bool AdaptiveScaleLimits
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                bool scaleLimits;
                // On failure the exception is thrown before scaleLimits is returned, so callers
                // never receive an unset flag.
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_adaptive_scale_limits(Utilities.JAM.Lookup(this.Tag), out scaleLimits);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
                return scaleLimits;
            }

            set
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                // The value is copied into a local and passed as is. The only failure path is a
                // nonzero native status.
                bool scaleLimits = value;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_adaptive_scale_limits(Utilities.JAM.Lookup(this.Tag), scaleLimits);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
            }
        }
        /// <summary>
        /// Gets and sets the tooltip image name as text. The getter converts the returned pointer
        /// with ToStringFromText. The setter converts value with ToText, hands it to the native
        /// call, then frees it.
        /// </summary>
        public string BalloonTooltipImage
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                IntPtr imageString;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_balloon_tooltip_image(Utilities.JAM.Lookup(this.Tag), out imageString);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
                // The conversion happens only after the status check, so a failed call never
                // reaches it.
                return Utilities.JAM.ToStringFromText(imageString);
            }

            set
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                // ToText makes a native text buffer from value. This setter owns that buffer.
                IntPtr imageString = Utilities.JAM.ToText(value);
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_balloon_tooltip_image(Utilities.JAM.Lookup(this.Tag), imageString);
                // TextFree runs before the status check, so the buffer is released whether or not
                // the native call failed. Moving it below the throw would skip the release on
                // every failure.
                Utilities.JAM.TextFree(imageString);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
            }
        }
        /// <summary>
        /// Exchanges the tooltip layout as a name string. The wrapper does no validation, so a name
        /// the native library refuses surfaces only as an NXException from the nonzero status.
        /// GetBalloonTooltipLayoutMembers lists the names the native side reports.
        /// </summary>
        public string BalloonTooltipLayoutAsString
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                IntPtr enumString;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_balloon_tooltip_layout_as_string(Utilities.JAM.Lookup(this.Tag), out enumString);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
                return Utilities.JAM.ToStringFromText(enumString);
            }

            set
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                // The same convert, call, free, then check sequence as the image setter. TextFree
                // must stay ahead of the throw.
                IntPtr enumString = Utilities.JAM.ToText(value);
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_balloon_tooltip_layout_as_string(Utilities.JAM.Lookup(this.Tag), enumString);
                Utilities.JAM.TextFree(enumString);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
            }
        }
        /// <summary>
        /// Gets and sets the balloon tooltip text through the same text conversion path as the
        /// image and layout properties.
        /// </summary>
        public string BalloonTooltipText
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                IntPtr balloonTooltipText;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_balloon_tooltip_text(Utilities.JAM.Lookup(this.Tag), out balloonTooltipText);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
                return Utilities.JAM.ToStringFromText(balloonTooltipText);
            }

            set
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                // The text buffer lives only for the length of the native call and is freed right
                // after it.
                IntPtr balloonTooltipText = Utilities.JAM.ToText(value);
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_balloon_tooltip_text(Utilities.JAM.Lookup(this.Tag), balloonTooltipText);
                Utilities.JAM.TextFree(balloonTooltipText);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
            }
        }
        /// <summary>
        /// Exchanges the dimensionality as a name string. GetDimensionalityMembers returns the
        /// names the native block reports, and any other string is judged only by the native status
        /// code.
        /// </summary>
        public string DimensionalityAsString
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                IntPtr enumString;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_dimensionality_as_string(Utilities.JAM.Lookup(this.Tag), out enumString);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
                return Utilities.JAM.ToStringFromText(enumString);
            }

            set
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                // The buffer is freed before the status check, so a refused name still releases
                // its text.
                IntPtr enumString = Utilities.JAM.ToText(value);
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_dimensionality_as_string(Utilities.JAM.Lookup(this.Tag), enumString);
                Utilities.JAM.TextFree(enumString);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
            }
        }
        /// <summary>
        /// Links the block to an expression object. The getter maps the returned Tag to a managed
        /// TaggedObject through NXObjectManager.Get. The setter sends the object's Tag.
        /// </summary>
        public TaggedObject ExpressionObject
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                Tag expressionObject;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_expression_object(Utilities.JAM.Lookup(this.Tag), out expressionObject);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
                // The managed object comes from NXObjectManager.Get for that tag. No reference is
                // kept in this class.
                return Utilities.NXObjectManager.Get(expressionObject);
            }

            set
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                TaggedObject expressionObject = value;
                // A null value becomes Tag.Null, so assigning null sends the null tag instead of
                // failing with a null reference in managed code.
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_expression_object(Utilities.JAM.Lookup(this.Tag), (expressionObject) == null ? Tag.Null : expressionObject.Tag);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
            }
        }
        /// <summary>
        /// Gets and sets the formula text. Formula and Value use separate native calls. The wrapper
        /// neither derives one from the other nor orders them, so reading either after setting the
        /// other returns whatever the native block reports.
        /// </summary>
        public string Formula
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                IntPtr formulaString;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_formula(Utilities.JAM.Lookup(this.Tag), out formulaString);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
                return Utilities.JAM.ToStringFromText(formulaString);
            }

            set
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                // The formula text is freed right after the native call, before any error is
                // thrown.
                IntPtr formulaString = Utilities.JAM.ToText(value);
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_formula(Utilities.JAM.Lookup(this.Tag), formulaString);
                Utilities.JAM.TextFree(formulaString);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
            }
        }
        /// <summary>
        /// Gets and sets whether the block shows a units menu. The flag is held only by the native
        /// block.
        /// </summary>
        public bool HasUnitsMenu
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                bool hasMenu;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_has_units_menu(Utilities.JAM.Lookup(this.Tag), out hasMenu);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
                return hasMenu;
            }

            set
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                bool hasMenu = value;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_has_units_menu(Utilities.JAM.Lookup(this.Tag), hasMenu);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
            }
        }
        /// <summary>
        /// Gets and sets the line increment as a plain double. No sign, zero or size check happens
        /// in managed code, and only a nonzero native status rejects a value.
        /// </summary>
        public double LineIncrement
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                double lineIncrement;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_line_increment(Utilities.JAM.Lookup(this.Tag), out lineIncrement);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
                return lineIncrement;
            }

            set
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                double lineIncrement = value;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_line_increment(Utilities.JAM.Lookup(this.Tag), lineIncrement);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
            }
        }
        /// <summary>
        /// Gets and sets whether the maximum bound is inclusive. It is stored apart from
        /// MaximumValue, so the two can be set in either order through separate calls.
        /// </summary>
        public bool MaxInclusive
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                bool maxInclusive;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_max_inclusive(Utilities.JAM.Lookup(this.Tag), out maxInclusive);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
                return maxInclusive;
            }

            set
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                bool maxInclusive = value;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_max_inclusive(Utilities.JAM.Lookup(this.Tag), maxInclusive);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
            }
        }
        /// <summary>
        /// Gets and sets the upper bound. No range check happens here. For example, a MinimumValue
        /// of 10 and a MaximumValue of 5 both go to the native library as given, and only a nonzero
        /// return code produces an exception.
        /// </summary>
        public double MaximumValue
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                double maxValue;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_maximum_value(Utilities.JAM.Lookup(this.Tag), out maxValue);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
                return maxValue;
            }

            set
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                // The double is passed unchanged. Values such as NaN or infinity reach the native
                // call exactly as given.
                double maxValue = value;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_maximum_value(Utilities.JAM.Lookup(this.Tag), maxValue);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
            }
        }
        /// <summary>
        /// Gets and sets whether the minimum bound is inclusive. It is kept independently of
        /// MinimumValue and MinInclusive's counterpart MaxInclusive.
        /// </summary>
        public bool MinInclusive
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                bool minInclusive;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_min_inclusive(Utilities.JAM.Lookup(this.Tag), out minInclusive);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
                return minInclusive;
            }

            set
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                bool minInclusive = value;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_min_inclusive(Utilities.JAM.Lookup(this.Tag), minInclusive);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
            }
        }
        /// <summary>
        /// Gets and sets the lower bound, with the same lack of a managed comparison against
        /// MaximumValue. Any rule linking the two bounds lives in the native block.
        /// </summary>
        public double MinimumValue
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                double minValue;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_minimum_value(Utilities.JAM.Lookup(this.Tag), out minValue);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
                return minValue;
            }

            set
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                double minValue = value;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_minimum_value(Utilities.JAM.Lookup(this.Tag), minValue);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
            }
        }
        /// <summary>
        /// Gets and sets the page increment. It is stored separately from LineIncrement, and the
        /// wrapper enforces no relation between them.
        /// </summary>
        public double PageIncrement
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                double pageIncrement;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_page_increment(Utilities.JAM.Lookup(this.Tag), out pageIncrement);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
                return pageIncrement;
            }

            set
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                double pageIncrement = value;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_page_increment(Utilities.JAM.Lookup(this.Tag), pageIncrement);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
            }
        }
        /// <summary>
        /// Gets and sets the native flag for retaining units. Each access is a fresh native round
        /// trip.
        /// </summary>
        public bool RetainUnits
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                bool retain;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_retain_units(Utilities.JAM.Lookup(this.Tag), out retain);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
                return retain;
            }

            set
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                bool retain = value;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_retain_units(Utilities.JAM.Lookup(this.Tag), retain);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
            }
        }
        /// <summary>
        /// Gets and sets the native flag for retaining the value. It is kept apart from
        /// RetainUnits, so setting one leaves the other as the native side holds it.
        /// </summary>
        public bool RetainValue
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                bool retain;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_retain_value(Utilities.JAM.Lookup(this.Tag), out retain);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
                return retain;
            }

            set
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                bool retain = value;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_retain_value(Utilities.JAM.Lookup(this.Tag), retain);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
            }
        }
        /// <summary>
        /// Gets and sets the units as a TaggedObject. The getter maps the native Tag with
        /// NXObjectManager.Get, and the setter sends the object's Tag, or Tag.Null for null.
        /// </summary>
        public TaggedObject Units
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                Tag units;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_units(Utilities.JAM.Lookup(this.Tag), out units);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
                // The mapping goes through NXObjectManager.Get on each read, so two reads can
                // return the object that manager supplies for the same tag.
                return Utilities.NXObjectManager.Get(units);
            }

            set
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                TaggedObject units = value;
                // Null turns into Tag.Null here, which is the same rule the ExpressionObject
                // setter applies.
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_units(Utilities.JAM.Lookup(this.Tag), (units) == null ? Tag.Null : units.Tag);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
            }
        }
        /// <summary>
        /// Gets and sets the numeric value as a double with no managed clamping to MinimumValue or
        /// MaximumValue. For example, assigning 20 when MaximumValue is 10 passes 20 to the native
        /// call, and any refusal appears only as an NXException.
        /// </summary>
        public double Value
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                double expressionValue;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_value(Utilities.JAM.Lookup(this.Tag), out expressionValue);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
                return expressionValue;
            }

            set
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                // The value is copied into a local and sent as is. Reading Value back reports the
                // native block's value, not this local.
                double expressionValue = value;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_value(Utilities.JAM.Lookup(this.Tag), expressionValue);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
            }
        }
        /// <summary>
        /// Gets and sets the scale flag of the block, passing the bool straight through to the
        /// native side. This follows the same call sequence as every other property in the class.
        /// </summary>
        public bool WithScale
        {
            get
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                bool withScale;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_get_with_scale(Utilities.JAM.Lookup(this.Tag), out withScale);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
                return withScale;
            }

            set
            {
                Utilities.JAM.StartCall();
                Utilities.JAM.SetLicenseContext();

                bool withScale = value;
                int __returnValue = JA_BLOCK_STYLER_EXPRESSION_BLOCK_set_with_scale(Utilities.JAM.Lookup(this.Tag), withScale);
                if ((__returnValue) != 0)
                    throw NXException.Create(__returnValue);
            }
        }
    }
}
