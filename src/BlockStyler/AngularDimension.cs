/*
 * Wraps one angular dimension block of a Block Styler dialog so that managed code can read and
 * change its settings, all of which live on the native side rather than in this object. Every
 * public member takes the same path: JAM.StartCall, then JAM.SetLicenseContext, then
 * JAM.Lookup(Tag) to get the native pointer, then the matching imported function, then a check of
 * its int status, where any non-zero value becomes an NXException. Strings cross as native text
 * buffers, tagged objects cross as tags, and points and vectors cross as structs. The only state
 * involved is the inherited Tag, and nothing is cached, so each get reads the native side again.
 */
namespace NXOpen.BlockStyler
{
    using NXOpen.Utilities;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    /// <summary>
    /// Represents an Add a Angular Dimension UI Block.
    /// <para> To create a new instance of this class, use <see cref="NXOpen.BlockStyler.UIBlock.Create(NXOpen.BlockStyler.BlockDialog.BlockFieldType)">NXOpen.BlockStyler.UIBlock.Create(NXOpen.BlockStyler.BlockDialog.BlockFieldType)</see></para>
    /// </summary>
    // 
    // Release 2007 (2007.0.0.0)
    // 
    public class AngularDimension : UIBlock
    {
        /// <summary>
        /// Every import below returns an int status, and its callers treat only zero as success.
        /// The first argument is always the pointer that JAM.Lookup(Tag) produced for this block.
        /// Cdecl has to match how the native exports were built, because it decides who clears the
        /// stack after the call. This import hands back a count and a single pointer to the layout
        /// texts, which GetBalloonTooltipLayoutMembers turns into a managed array.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_balloon_tooltip_layout_members", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_balloon_tooltip_layout_members(IntPtr angularDim, out int numLayout, out IntPtr layoutStrings);
        /// <summary>
        /// MarshalAs U1 makes the marshaler read the out flag as exactly one byte. Without it, a
        /// bool would be marshaled as the four-byte Win32 BOOL. The other boolean getters below use
        /// the same attribute for the same reason.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_adaptive_scale_limits", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_adaptive_scale_limits(IntPtr angularDim, [MarshalAs(UnmanagedType.U1)] out bool scaleLimits);
        /// <summary>
        /// In the boolean setters, the flag goes by value with the marshaler's default bool
        /// conversion and has no MarshalAs attribute, unlike the matching getter.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_adaptive_scale_limits", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_adaptive_scale_limits(IntPtr angularDim, bool scaleLimits);
        /// <summary>
        /// The text comes back as a raw IntPtr rather than a string, so CharSet.Ansi plays no part
        /// in decoding it. JAM.ToStringFromText does the decoding in the property getter, and the
        /// same holds for every text getter below.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_balloon_tooltip_image", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_balloon_tooltip_image(IntPtr angularDim, out IntPtr  imageString);
        /// <summary>
        /// This takes a pointer to text that JAM.ToText already built. The calling setter keeps
        /// that buffer and releases it with JAM.TextFree as soon as this call returns. The other
        /// text setters below work the same way.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_balloon_tooltip_image", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_balloon_tooltip_image(IntPtr angularDim, IntPtr  imageString);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_balloon_tooltip_layout_as_string", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_balloon_tooltip_layout_as_string(IntPtr angularDim, out IntPtr  enumString);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_balloon_tooltip_layout_as_string", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_balloon_tooltip_layout_as_string(IntPtr angularDim, IntPtr  enumString);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_balloon_tooltip_text", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_balloon_tooltip_text(IntPtr angularDim, out IntPtr  balloonTooltipText);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_balloon_tooltip_text", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_balloon_tooltip_text(IntPtr angularDim, IntPtr  balloonTooltipText);
        /// <summary>
        /// The linked expression crosses the boundary as a Tag, not as an object reference. The
        /// getter turns the tag back into an object through NXObjectManager.Get, and the setter
        /// sends Tag.Null when it is given null.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_expression_object", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_expression_object(IntPtr angularDim, out Tag expressionObj);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_expression_object", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_expression_object(IntPtr angularDim, Tag expressionObj);
        /// <summary>
        /// The formula travels as a raw text pointer in both directions, like the tooltip strings.
        /// This wrapper applies no length or syntax check, so only the native side can reject a
        /// formula.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_formula", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_formula(IntPtr angularDim, out IntPtr  formula);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_formula", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_formula(IntPtr angularDim, IntPtr  formula);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_handle_fixed_size_flag", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_handle_fixed_size_flag(IntPtr angularDim, [MarshalAs(UnmanagedType.U1)] out bool handleFlag);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_handle_fixed_size_flag", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_handle_fixed_size_flag(IntPtr angularDim, bool handleFlag);
        /// <summary>
        /// The native side fills the whole Point3d struct in place through the out parameter. No
        /// managed conversion of the coordinates takes place.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_handle_origin", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_handle_origin(IntPtr angularDim, out Point3d handleOrogin);
        /// <summary>
        /// Passing by ref sends the address of the caller's local Point3d, so the native side reads
        /// the three coordinates straight from managed memory for the length of the call.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_handle_origin", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_handle_origin(IntPtr angularDim, ref Point3d handleOrogin);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_handle_radius", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_handle_radius(IntPtr angularDim, out double handleRadius);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_handle_radius", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_handle_radius(IntPtr angularDim, double handleRadius);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_handle_radius_offset", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_handle_radius_offset(IntPtr angularDim, out double radiusOffset);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_handle_radius_offset", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_handle_radius_offset(IntPtr angularDim, double radiusOffset);
        /// <summary>
        /// The axis vectors use the same out and ref struct passing as the origin. The X and Z axes
        /// have separate entry points, so each is read and written on its own.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_handle_x_axis", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_handle_x_axis(IntPtr angularDim, out Vector3d  handleXAxis);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_handle_x_axis", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_handle_x_axis(IntPtr angularDim, ref Vector3d  handleXAxis);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_handle_z_axis", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_handle_z_axis(IntPtr angularDim, out Vector3d  handleZAxis);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_handle_z_axis", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_handle_z_axis(IntPtr angularDim, ref Vector3d  handleZAxis);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_line_increment", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_line_increment(IntPtr angularDim, out double lineIncrement);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_line_increment", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_line_increment(IntPtr angularDim, double lineIncrement);
        /// <summary>
        /// This flag and its min counterpart are plain booleans carried one byte wide. The wrapper
        /// attaches no meaning to true or false beyond passing the value along.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_max_inclusive", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_max_inclusive(IntPtr angularDim, [MarshalAs(UnmanagedType.U1)] out bool maxInclusive);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_max_inclusive", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_max_inclusive(IntPtr angularDim, bool maxInclusive);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_maximum_value", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_maximum_value(IntPtr angularDim, out double maxValue);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_maximum_value", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_maximum_value(IntPtr angularDim, double maxValue);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_min_inclusive", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_min_inclusive(IntPtr angularDim, [MarshalAs(UnmanagedType.U1)] out bool minInclusive);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_min_inclusive", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_min_inclusive(IntPtr angularDim, bool minInclusive);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_min_radius", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_min_radius(IntPtr angularDim, out double minRadius);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_min_radius", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_min_radius(IntPtr angularDim, double minRadius);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_minimum_value", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_minimum_value(IntPtr angularDim, out double minValue);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_minimum_value", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_minimum_value(IntPtr angularDim, double minValue);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_page_increment", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_page_increment(IntPtr angularDim, out double pageIncrement);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_page_increment", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_page_increment(IntPtr angularDim, double pageIncrement);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_show_focus_handle", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_show_focus_handle(IntPtr angularDim, [MarshalAs(UnmanagedType.U1)] out bool showFocus);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_show_focus_handle", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_show_focus_handle(IntPtr angularDim, bool showFocus);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_show_handle", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_show_handle(IntPtr angularDim, [MarshalAs(UnmanagedType.U1)] out bool showHandle);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_show_handle", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_show_handle(IntPtr angularDim, bool showHandle);
        /// <summary>
        /// The snap point types travel as a bare int in both directions, and this code does not
        /// check the value against any set of allowed flags.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_snap_point_types_on_by_default", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_snap_point_types_on_by_default(IntPtr angularDim, out int pointType);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_snap_point_types_on_by_default", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_snap_point_types_on_by_default(IntPtr angularDim, int pointType);
        /// <summary>
        /// The units object travels as a Tag in the same way as the expression link, and it is
        /// mapped back to an object only in the managed getter.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_units", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_units(IntPtr angularDim, out Tag units);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_units", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_units(IntPtr angularDim, Tag units);
        /// <summary>
        /// The dimension value is a plain double passed by value. Range, inclusivity and units are
        /// not applied on this side of the call.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_value", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_value(IntPtr angularDim, out double dimensionValue);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_value", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_value(IntPtr angularDim, double dimensionValue);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_get_with_scale", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_with_scale(IntPtr angularDim, [MarshalAs(UnmanagedType.U1)] out bool withScale);
        [DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_ANGULAR_DIMENSION_set_with_scale", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_with_scale(IntPtr angularDim, bool withScale);
        
        /// <summary>
        /// The constructor does nothing, and being protected internal, it cannot be called by
        /// outside code except from a subclass. Any setup happens through initialize, not here.
        /// </summary>
        protected internal AngularDimension ()
        {
        }
        
        /// <summary>
        /// The new modifier hides UIBlock.initialize instead of overriding it. A call through a
        /// UIBlock-typed reference therefore runs the base version directly. Since this body only
        /// forwards to the base, both paths currently do the same work.
        /// </summary>
        internal new void initialize()
        {
            // The base initialization is all that runs. The class declares no fields of its own,
            // so there is nothing else to prepare.
            base.initialize();
        }

        /// <summary>
        /// Queries the dimension for its available tooltip layout methods.
        /// </summary>    
        /// <returns>
        /// An array of strings representing the tooltip layout methods
        /// supported by the Angular Dimension to be used as tooltip image.
        /// </returns>
        /// <remarks>
        /// Use this function to change the <see cref="BalloonTooltipLayoutAsString">BalloonTooltipLayoutAsString</see> 
        /// on the Angular Dimension Block.
        /// 
        /// The Angular Dimension uses the palette image <c>angularDimE.gif</c>
        /// by default. Use <c>BalloonTooltipImage</c> to specify a different
        /// palette image. 
        /// </remarks> 
        public string[] GetBalloonTooltipLayoutMembers()
        {
            // Every member in this class opens with this same pair of calls before it touches the
            // native side. A new member should keep the sequence StartCall, SetLicenseContext,
            // Lookup, native call, status check to match the rest.
            JAM.StartCall();
            JAM.SetLicenseContext();
            // numLayout needs no starting value because the out parameter must be written by the
            // callee before this method can read it.
            int numLayout;
            IntPtr layoutStrings = System.IntPtr.Zero;
            // JAM.Lookup(Tag) runs on every call, so the native pointer is never stored in the
            // object. The count and the pointer written here are only used after the status has
            // been found to be zero.
            int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_balloon_tooltip_layout_members(JAM.Lookup(Tag), out numLayout, out layoutStrings);
            // Any non-zero status counts as failure, not just negative ones. For example, a status
            // of 1 or -1 both lead to the throw, and the conversion below is skipped.
            if (__result != 0)
            {
                // NXException.Create builds the exception from the native status code. Because
                // this throws, the caller never receives a partial or empty array on failure.
                throw NXException.Create(__result);
            }
            // numLayout tells JAM.ToStringArrayFromText how many entries to read from
            // layoutStrings. With a count of 3, the caller gets a three-element array, and with a
            // count of 0 it gets whatever that helper builds for zero entries.
            return JAM.ToStringArrayFromText(numLayout, layoutStrings);
        }
        
        /// <summary>
        /// Determines whether limits change with dimension class.
        /// </summary>    
        /// <value>
        /// <c>true</c> if limits are scaled with class and <c>false</c> otherwise.
        /// </value>
        public bool AdaptiveScaleLimits
        {
            // The getter asks the native block each time it is read. Two reads with a set in
            // between therefore see the new value, and no managed copy can go stale.
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The flag starts with no value because the native call fills it through the out
                // parameter. It is returned only when the status is zero.
                bool scaleLimits;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_adaptive_scale_limits(JAM.Lookup(Tag), out scaleLimits);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                return scaleLimits;
            }
            // The setter runs the same sequence as the getter: license context first, then lookup,
            // then the native set, then the status check.
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The value is copied into a local named after the native parameter with no
                // conversion. true and false reach the native side unchanged.
                bool scaleLimits = value;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_adaptive_scale_limits(JAM.Lookup(Tag), scaleLimits);
                if (__result != 0)
                {
                    // On a non-zero status the property throws, and the native block keeps
                    // whatever state that failed call left behind.
                    throw NXException.Create(__result);
                }
            }
        }
        
        /// <summary>
        /// Determines the value of the tooltip image displayed with this dimension.
        /// </summary>    
        /// <value>
        /// a string containing the palette type image.
        /// </value>
        public string BalloonTooltipImage
        {
            // The image getter returns the text the native side reports. The wrapper neither
            // validates nor caches it.
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr imageString;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_balloon_tooltip_image(JAM.Lookup(Tag), out imageString);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                // The decode happens only after the status check, so a failed call never tries to
                // read the pointer.
                return JAM.ToStringFromText(imageString);
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // JAM.ToText turns the managed string into a native text buffer that must be
                // released after use, as the next lines show.
                IntPtr imageString = JAM.ToText(value);
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_balloon_tooltip_image(JAM.Lookup(Tag), imageString);
                // The buffer is freed before the status is checked, so it is released on both the
                // success path and the failure path. If this call sat after the throw, every
                // failing set would leave the buffer allocated.
                JAM.TextFree(imageString);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
            }
        }
        /// <summary>
        /// Determines the tooltip layout for this dimension.
        /// </summary>    
        /// <value>
        /// A string value representing the tooltip layout.
        /// </value>
        public string BalloonTooltipLayoutAsString
        {
            // The layout getter reports the current layout as text rather than as an enum value,
            // so callers compare strings to learn which layout is active.
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumString;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_balloon_tooltip_layout_as_string(JAM.Lookup(Tag), out enumString);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                // The text is decoded only after a zero status, in the same way as the image
                // getter.
                return JAM.ToStringFromText(enumString);
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The layout name is sent as text with no check against the allowed names. A name
                // the native side rejects comes back as a non-zero status and an NXException.
                IntPtr enumString = JAM.ToText(value);
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_balloon_tooltip_layout_as_string(JAM.Lookup(Tag), enumString);
                // The buffer is released before the status check here as well, so a rejected
                // layout name does not leave native text behind.
                JAM.TextFree(enumString);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
            }
        }

        /// <summary>
        /// Determines the tooltip text for this dimension.
        /// </summary>    
        /// <value>
        /// A string value representing the tooltip text.
        /// </value>
        public string BalloonTooltipText
        {
            // The tooltip text getter follows the same text path as the image and layout getters:
            // status check first, then decode.
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr balloonTooltipText;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_balloon_tooltip_text(JAM.Lookup(Tag), out balloonTooltipText);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                return JAM.ToStringFromText(balloonTooltipText);
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The tooltip text is converted to a native buffer that lives only for the
                // duration of the set call below.
                IntPtr balloonTooltipText = JAM.ToText(value);
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_balloon_tooltip_text(JAM.Lookup(Tag), balloonTooltipText);
                // The buffer is released right after the native call and before the throw check,
                // which keeps cleanup the same on every path.
                JAM.TextFree(balloonTooltipText);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
            }
        }

        /// <summary>
        /// Determines the formula expression associated with the dimension.
        /// </summary>    
        /// <value>
        /// The expression object.
        /// </value>
        /// <remarks>
        /// Use this to to  associate a named expression with the dimension block. When the block is
        /// applied, the value of the expression will be updated based on the dimension in the part. 
        /// 
        /// Set to NULL to reset the expression associated with the dimension block. 
        /// </remarks> 
        public NXOpen.TaggedObject ExpressionObject
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                Tag expressionObj;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_expression_object(JAM.Lookup(Tag), out expressionObj);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                // The returned tag goes through NXObjectManager.Get, so callers receive the
                // managed object registered for that tag, not the raw tag.
                return NXObjectManager.Get(expressionObj);
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The value is copied into a local so that it is read once. Both the null test and
                // the Tag access below then use the same reference.
                NXOpen.TaggedObject expressionObj = value;
                // Null is sent as Tag.Null and anything else as its own Tag. For example, clearing
                // the link with ExpressionObject = null passes Tag.Null to the native setter.
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_expression_object(JAM.Lookup(Tag), expressionObj == null ? Tag.Null : expressionObj.Tag);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
            }
        }
        
        /// <summary>
        /// Determines the formula expression associated with the dimension.
        /// </summary>    
        /// <value>
        /// A 128 character string value.
        /// </value>
        /// <remarks>
        /// Use this to to  associate a formula, a maximum of 128 character, with the dimension block. 
        /// When the block is applied the value of the formula target will be updated based on the value
        /// of the formula evaluated. 
        /// 
        /// The string must follow the rules outlined in
        /// the Open GRIP Functions and Commands book found in the 
        /// doc/book/gpsbk folder in your NX installation directory. 
        /// </remarks> 
        public string Formula
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr formula;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_formula(JAM.Lookup(Tag), out formula);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                // The formula text is decoded after a zero status. Its content is whatever the
                // native block currently holds.
                return JAM.ToStringFromText(formula);
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Whatever formula string is given is converted as it stands. The wrapper does not
                // enforce the character limit stated in the summary.
                IntPtr formula = JAM.ToText(value);
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_formula(JAM.Lookup(Tag), formula);
                // The formula buffer is freed before the status test, so an invalid formula
                // rejected by the native side still has its buffer released.
                JAM.TextFree(formula);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
            }
        }
        /// <summary>
        /// Specifies whether the dimension handle has a fixed size.
        /// </summary>    
        /// <value>
        /// <c>true</c> if fixed size otherwise <c>false</c>.
        /// </value>
        public bool HandleFixedSizeFlag
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool handleFlag;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_handle_fixed_size_flag(JAM.Lookup(Tag), out handleFlag);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                // The fixed-size flag is returned exactly as the native block reports it, with no
                // defaulting on the managed side.
                return handleFlag;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The flag is passed through unchanged. Any effect on how the handle is drawn is
                // decided natively.
                bool handleFlag = value;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_handle_fixed_size_flag(JAM.Lookup(Tag), handleFlag);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
            }
        }
        
        /// <summary>
        /// Indicates the origin with respect to the coordinate system of the
        /// current part.
        /// </summary>    
        /// <value>
        /// A point that represents the origin
        /// </value>
        public Point3d HandleOrigin
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The struct is filled by the native side and returned by value.
                Point3d handleOrogin;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_handle_origin(JAM.Lookup(Tag), out handleOrogin);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                // Point3d is a value type, so changing fields of the returned copy does not move
                // the handle. Assign HandleOrigin again to apply a change.
                return handleOrogin;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // A property's value cannot be passed by ref, so it is copied into this local
                // first. The local's address is what the native setter reads.
                Point3d handleOrogin = value;
                // The origin is sent as given, with no transformation, so it must already be
                // expressed in the part coordinates described in the summary.
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_handle_origin(JAM.Lookup(Tag), ref handleOrogin);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
            }
        }
        
        /// <summary>
        /// Indicates the focus dimension handle radius.
        /// </summary>    
        /// <value>
        /// Radius.
        /// </value>
        public double HandleRadius
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double handleRadius;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_handle_radius(JAM.Lookup(Tag), out handleRadius);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                // The radius comes back as a double straight from the native block. This wrapper
                // does no unit conversion.
                return handleRadius;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Zero or negative radii are not screened here. Whether they are accepted is
                // decided by the native setter's status.
                double handleRadius = value;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_handle_radius(JAM.Lookup(Tag), handleRadius);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
            }
        }
        
        /// <summary>
        /// Indicates the offset from the initial focus dimension radius.
        /// </summary>    
        /// <value>
        /// offset.
        /// </value>
        public double HandleRadiusOffset
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double radiusOffset;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_handle_radius_offset(JAM.Lookup(Tag), out radiusOffset);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                // The offset is returned exactly as the native side holds it. It is stored
                // separately from HandleRadius and is not added to it in this code.
                return radiusOffset;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The offset is passed unchanged, and this code performs no check against
                // MinRadius or HandleRadius.
                double radiusOffset = value;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_handle_radius_offset(JAM.Lookup(Tag), radiusOffset);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
            }
        }
        
        /// <summary>
        /// Indicates the x-axis with respect to the coordinate system of the
        /// current part.
        /// </summary>    
        /// <value>
        /// The x axis vector.
        /// </value>
        public Vector3d HandleXAxis
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                Vector3d handleXAxis;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_handle_x_axis(JAM.Lookup(Tag), out handleXAxis);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                // The X axis vector is returned by value, so editing the copy's components has no
                // effect until it is assigned back.
                return handleXAxis;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The vector is copied into a local so that it can be passed by ref. It is sent as
                // given, without being normalized here.
                Vector3d handleXAxis = value;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_handle_x_axis(JAM.Lookup(Tag), ref handleXAxis);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
            }
        }
        
        /// <summary>
        /// Indicates the z-axis with respect to the coordinate system of the
        /// current part.
        /// </summary>    
        /// <value>
        /// The z axis vector.
        /// </value>
        public Vector3d HandleZAxis
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                Vector3d handleZAxis;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_handle_z_axis(JAM.Lookup(Tag), out handleZAxis);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                // The Z axis getter mirrors the X axis getter but uses its own native entry point,
                // so the two axes are read independently.
                return handleZAxis;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The Z axis is sent as given. This code does not check that it is perpendicular
                // to HandleXAxis or normalize it.
                Vector3d handleZAxis = value;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_handle_z_axis(JAM.Lookup(Tag), ref handleZAxis);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
            }
        }
        
        /// <summary>
        /// Determines the increment dimension value.
        /// This value can be changed with the up/down arrows.
        /// It should match the DialogField's "Line Increment" or
        /// "Page Increment" field on the dialogs general property page.
        /// </summary>    
        /// <value>
        /// An increment value for the dimension.
        /// </value>
        public double LineIncrement
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double lineIncrement;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_line_increment(JAM.Lookup(Tag), out lineIncrement);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                // The line increment is returned as stored natively. The wrapper ties it neither
                // to PageIncrement nor to the value range.
                return lineIncrement;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Any double is passed through, including zero or negative steps. Only the native
                // status can refuse them.
                double lineIncrement = value;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_line_increment(JAM.Lookup(Tag), lineIncrement);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
            }
        }
        
        /// <summary>
        /// Determines whether the dimension block value can be equal to the maximum value.
        /// </summary>    
        /// <value>
        /// <c>true</c> if NOT max inclusive and <c>false</c> if is max inclusive.
        /// </value>
        public bool MaxInclusive
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool maxInclusive;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_max_inclusive(JAM.Lookup(Tag), out maxInclusive);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                // The native flag is returned unchanged, with no inversion in this wrapper. The
                // meaning of true is whatever the native block gives it.
                return maxInclusive;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The value goes to the native setter exactly as given, so callers get the same
                // flag back on the next read unless the native side changes it.
                bool maxInclusive = value;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_max_inclusive(JAM.Lookup(Tag), maxInclusive);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
            }
        }

        /// <summary>
        /// Determines the maximum dimension value.
        /// </summary>    
        /// <value>
        /// Maximum dimension value. 
        /// </value>
        public double MaximumValue
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double maxValue;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_maximum_value(JAM.Lookup(Tag), out maxValue);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                // The maximum is read straight from the native block each time and is not cached
                // alongside MinimumValue.
                return maxValue;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The new maximum is not compared with MinimumValue or Value here. Any ordering
                // rule among them is left to the native side, and a refusal would arrive as an
                // NXException.
                double maxValue = value;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_maximum_value(JAM.Lookup(Tag), maxValue);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
            }
        }
        
        /// <summary>
        /// Determines whether the dimension block value can be equal
        /// to the minimum value.
        /// </summary>    
        /// <value>
        /// <c>true</c> if NOT min inclusive and <c>false</c> if is min inclusive.
        /// </value>
        public bool MinInclusive
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool minInclusive;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_min_inclusive(JAM.Lookup(Tag), out minInclusive);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                // The min flag is returned as the native block reports it, without inversion, in
                // the same way as MaxInclusive.
                return minInclusive;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The flag is passed through unchanged. How it combines with MinimumValue when a
                // value is checked is decided natively.
                bool minInclusive = value;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_min_inclusive(JAM.Lookup(Tag), minInclusive);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
            }
        }
        
        /// <summary>
        /// Indicates the minimum radius.
        /// </summary>    
        /// <value>
        /// minimum radius.
        /// </value>
        public double MinRadius
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double minRadius;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_min_radius(JAM.Lookup(Tag), out minRadius);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                // The minimum radius is read from its own native entry point and is independent of
                // HandleRadius in this code.
                return minRadius;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // No managed check ties this minimum to HandleRadius or HandleRadiusOffset. The
                // value goes to the native side as it stands.
                double minRadius = value;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_min_radius(JAM.Lookup(Tag), minRadius);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
            }
        }

        /// <summary>
        /// Determines the minimum dimension value.
        /// </summary>    
        /// <value>
        /// Minimum dimension value.
        /// </value>
        public double MinimumValue
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double minValue;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_minimum_value(JAM.Lookup(Tag), out minValue);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                // The minimum value is read fresh on each get, like every other property here.
                return minValue;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The minimum is not compared against MaximumValue here. For example, setting it
                // to 90 while the maximum is 45 is left for the native setter to accept or refuse.
                double minValue = value;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_minimum_value(JAM.Lookup(Tag), minValue);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
            }
        }
        
        /// <summary>
        /// Determines the page increment dimension value.
        /// This value can be changed with the Page Up/Page Down keys.
        /// </summary>    
        /// <value>
        /// An increment value for the dimension.
        /// </value>
        public double PageIncrement
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double pageIncrement;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_page_increment(JAM.Lookup(Tag), out pageIncrement);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                // The page increment is kept separately from LineIncrement and is returned
                // unchanged.
                return pageIncrement;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Any double is accepted by this wrapper. The native status decides whether the
                // increment is valid.
                double pageIncrement = value;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_page_increment(JAM.Lookup(Tag), pageIncrement);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
            }
        }
        
        /// <summary>
        /// Specifies whether the focus dimension handle is visible.
        /// </summary>    
        /// <value>
        /// <c>true</c> is focus otherwise <c>false</c>.
        /// </value>
        public bool ShowFocusHandle
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool showFocus;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_show_focus_handle(JAM.Lookup(Tag), out showFocus);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                // The focus handle flag has its own native entry point, separate from the one
                // ShowHandle uses.
                return showFocus;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The flag is passed through as given, and the wrapper leaves ShowHandle unchanged
                // when it is set.
                bool showFocus = value;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_show_focus_handle(JAM.Lookup(Tag), showFocus);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
            }
        }
        
        /// <summary>
        /// Specifies whether the focus dimension handle is visible.
        /// </summary>    
        /// <value>
        /// <c>true</c> if visible otherwise <c>false</c>.
        /// </value>
        public bool ShowHandle
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool showHandle;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_show_handle(JAM.Lookup(Tag), out showHandle);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                // This getter calls the show_handle entry point, not the show_focus_handle one, so
                // the two properties read different native flags.
                return showHandle;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The flag is forwarded unchanged. Setting it has no managed side effect on
                // ShowFocusHandle.
                bool showHandle = value;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_show_handle(JAM.Lookup(Tag), showHandle);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
            }
        }
        
        /// <summary>
        /// Determines snap point types that' are on by default to the dimension.
        /// It should match the DialogField's "Snap Point Types On By Default" field.
        /// </summary>    
        /// <value>
        /// The desired snap point.
        /// </value>
        [Obsolete("Deprecated in NX9.0.0.  This call can be safely removed as this is now a no-op.")]
        public int SnapPointTypesOnByDefault
        {
            // Despite the Obsolete attribute, the accessors still go through their native entry
            // points. A non-zero status here still throws, and using the property still raises a
            // compiler warning.
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int pointType;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_snap_point_types_on_by_default(JAM.Lookup(Tag), out pointType);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                // The int is returned exactly as the native side reports it, with no decoding into
                // named flags.
                return pointType;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int pointType = value;
                // The value is forwarded as a raw int. The Obsolete attribute only marks the
                // member and does not stop this call from reaching the native side.
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_snap_point_types_on_by_default(JAM.Lookup(Tag), pointType);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
            }
        }

        /// <summary>
        /// Specifies the units for this dimension.
        /// </summary>    
        /// <value>
        /// the tag value of the units object.
        /// </value>
        /// <remarks>
        /// To change the currently displayed units, see <see cref="NXOpen.BlockStyler.UIBlockSettingsManager.UIBlockSettingsSet.Units">Units</see>
        /// </remarks> 
        public NXOpen.TaggedObject Units
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                Tag units;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_units(JAM.Lookup(Tag), out units);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                // The units tag is mapped to its managed object through NXObjectManager.Get, in
                // the same way as ExpressionObject.
                return NXObjectManager.Get(units);
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                NXOpen.TaggedObject units = value;
                // Null becomes Tag.Null and any other object sends its own Tag. The wrapper does
                // not check that the object really is a units object.
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_units(JAM.Lookup(Tag), units == null ? Tag.Null : units.Tag);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
            }
        }
        
        /// <summary>
        /// Specifies the value for this dimension. 
        /// </summary>    
        /// <value>
        /// the current dimension value.
        /// </value>
        public double Value
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                double dimensionValue;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_value(JAM.Lookup(Tag), out dimensionValue);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                // The dimension value is whatever the native block currently holds. This getter
                // applies no unit conversion or clamping.
                return dimensionValue;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The value is sent unchanged. Limits, inclusivity flags and units are not applied
                // here, so an out-of-range value is accepted or refused only by the native status.
                double dimensionValue = value;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_value(JAM.Lookup(Tag), dimensionValue);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
            }
        }
        
        /// <summary>
        /// Determines whether the radial scale is resized dynamically.
        /// </summary>    
        /// <value>
        /// <c>true</c> if the radial scale is resized to fit the handle, and 
        /// <c>false</c> otherwise. 
        /// </value>
        public bool WithScale
        {
            get 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool withScale;
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_get_with_scale(JAM.Lookup(Tag), out withScale);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
                // The scale flag is read one byte wide through the U1 marshaling on its import and
                // returned as is.
                return withScale;
            }
            set 
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool withScale = value;
                // The flag is forwarded unchanged. Whether the radial scale then resizes is
                // handled entirely on the native side.
                int __result = JA_BLOCK_STYLER_ANGULAR_DIMENSION_set_with_scale(JAM.Lookup(Tag), withScale);
                if (__result != 0)
                {
                    throw NXException.Create(__result);
                }
            }
        }
    }
}
