/*
 * Wraps one section-selection block of a BlockStyler dialog so managed code can read and change
 * how curves are picked and chained, by calling into the libnxblockstyler native library through
 * P/Invoke. Every public member runs the same sequence: JAM.StartCall, then JAM.SetLicenseContext,
 * then JAM.Lookup of this object's Tag to get the native handle, then the native call, and finally
 * a check that turns any nonzero status into an NXException. Text crosses the boundary as native
 * text pointers, and arrays come back as a count plus a pointer. Nothing is cached here, so every
 * read asks the native block again.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.BlockStyler
{

    /// <summary>
    /// Declares no fields of its own. Every member resolves the block through the Tag inherited
    /// from UIBlock at the moment it is called, so the settings always live on the native side and
    /// this object only routes calls to them.
    /// </summary>
    public class SectionBuilder : UIBlock
    {
        
        /// <summary>
        /// Native entry that reports the BalloonTooltipLayout member names as a count plus a
        /// pointer to native strings. SuppressUnmanagedCodeSecurity skips the runtime's
        /// unmanaged-code permission stack walk on each call. Cdecl means the caller cleans the
        /// stack, and it has to match how the library exports the function.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_balloon_tooltip_layout_members", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_balloon_tooltip_layout_members(IntPtr sectionBuilder, out int numLayout, out IntPtr layoutStrings);

        /// <summary>
        /// Has the same count-plus-pointer shape as the layout entry, here for the
        /// InterpartSelection member names. The int result is a status code. The wrappers treat
        /// only zero as success.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_interpart_selection_members", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_interpart_selection_members(IntPtr sectionBuilder, out int numMembers, out IntPtr membersStrings);

        /// <summary>
        /// Returns the selected objects as a count and a pointer to a native vector. The managed
        /// code never reads that pointer itself and only passes it, with the count, to
        /// JAM.ToObjectArray.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_selected_objects", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_selected_objects(IntPtr sectionBuilder, out int numObject, out IntPtr objectVector);

        /// <summary>
        /// Takes the count and a managed Tag array passed by value. The runtime marshals the array
        /// as a native array for the length of the call, so numObject has to match the array length
        /// for the native side to read exactly the supplied tags.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_selected_objects", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_selected_objects(IntPtr sectionBuilder, int numObject, Tag[] objectVector);

        /// <summary>
        /// Lists the StepStatus member names and follows the same out-count, out-pointer contract
        /// as the other member-list entries.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_step_status_members", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_step_status_members(IntPtr sectionBuilder, out int numMembers, out IntPtr membersStrings);

        /// <summary>
        /// Lists the DefaultCurveRules member names. The four member-list entries share one
        /// signature, so a new enum listing would use this same shape.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_default_curve_rules_members", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_default_curve_rules_members(IntPtr sectionBuilder, out int numMembers, out IntPtr membersStrings);

        /// <summary>
        /// Flag getters declare their out bool with UnmanagedType.U1, so the result is read as a
        /// single byte. A zero byte becomes false and any nonzero byte becomes true.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_allow_convergent_object", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_allow_convergent_object(IntPtr sectionBuilder, [MarshalAs(UnmanagedType.U1)] out bool allowConvergentObject);

        /// <summary>
        /// Writes the convergent-object flag. The managed bool is passed by value and the status
        /// code is the only thing returned.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_allow_convergent_object", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_allow_convergent_object(IntPtr sectionBuilder, bool allowConvergentObject);

        /// <summary>
        /// Reads the mixed-geometries convergent flag as a one-byte boolean, like the other flag
        /// getters.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_allow_convergent_object_with_mixed_geometries", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_allow_convergent_object_with_mixed_geometries(IntPtr sectionBuilder, [MarshalAs(UnmanagedType.U1)] out bool allowConvergentObjectWithMixedGeometries);

        /// <summary>
        /// Writes the mixed-geometries convergent flag. The public property that calls it is marked
        /// obsolete, but it still reaches this native function.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_allow_convergent_object_with_mixed_geometries", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_allow_convergent_object_with_mixed_geometries(IntPtr sectionBuilder, bool allowConvergentObjectWithMixedGeometries);

        /// <summary>
        /// Reads whether inferred curve selection is permitted. This native function is separate
        /// from the get_inferred_curve_selection entry further down, which holds the selection flag
        /// itself.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_allow_inferred_curve_selection", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_allow_inferred_curve_selection(IntPtr sectionBuilder, [MarshalAs(UnmanagedType.U1)] out bool allow);

        /// <summary>
        /// Writes the permission for inferred curve selection, which is kept apart from the
        /// InferredCurveSelection value.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_allow_inferred_curve_selection", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_allow_inferred_curve_selection(IntPtr sectionBuilder, bool allow);

        /// <summary>
        /// Reads the permission for stopping at intersections while following fillets. It is a
        /// different native function from the plain stop-at-intersection pair.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_allow_stop_at_intersection_follow_fillet", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_allow_stop_at_intersection_follow_fillet(IntPtr sectionBuilder, [MarshalAs(UnmanagedType.U1)] out bool allow);

        /// <summary>
        /// Writes the permission for stopping at intersections while following fillets.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_allow_stop_at_intersection_follow_fillet", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_allow_stop_at_intersection_follow_fillet(IntPtr sectionBuilder, bool allow);

        /// <summary>
        /// Reads the angular tolerance into an out double. Neither side of this boundary converts
        /// or scales the value within this code.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_angular_tolerance", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_angular_tolerance(IntPtr sectionBuilder, out double tolerance);

        /// <summary>
        /// Writes the angular tolerance as a plain double passed by value. No range check happens
        /// before the call.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_angular_tolerance", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_angular_tolerance(IntPtr sectionBuilder, double tolerance);

        /// <summary>
        /// Reads the automatic progression flag as a single byte.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_automatic_progression", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_automatic_progression(IntPtr sectionBuilder, [MarshalAs(UnmanagedType.U1)] out bool automaticProgression);

        /// <summary>
        /// Writes the automatic progression flag.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_automatic_progression", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_automatic_progression(IntPtr sectionBuilder, bool automaticProgression);

        /// <summary>
        /// Reads the balloon tooltip image name as a native text pointer. The wrapper turns it into
        /// a managed string with JAM.ToStringFromText.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_balloon_tooltip_image", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_balloon_tooltip_image(IntPtr sectionBuilder, out IntPtr imageString);

        /// <summary>
        /// Writes the image name from a native text pointer. The wrapper allocates that pointer
        /// with JAM.ToText and releases it with JAM.TextFree once the call returns.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_balloon_tooltip_image", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_balloon_tooltip_image(IntPtr sectionBuilder, IntPtr imageString);

        /// <summary>
        /// Reads the balloon tooltip layout as the text of an enum member, not as a number.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_balloon_tooltip_layout_as_string", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_balloon_tooltip_layout_as_string(IntPtr sectionBuilder, out IntPtr enumString);

        /// <summary>
        /// Writes the balloon tooltip layout by member name. Whether the text names a valid member
        /// is decided by the native function's status code.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_balloon_tooltip_layout_as_string", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_balloon_tooltip_layout_as_string(IntPtr sectionBuilder, IntPtr enumString);

        /// <summary>
        /// Reads the balloon tooltip text as a native text pointer.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_balloon_tooltip_text", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_balloon_tooltip_text(IntPtr sectionBuilder, out IntPtr balloonTooltipText);

        /// <summary>
        /// Writes the balloon tooltip text from a native text pointer that the wrapper owns and
        /// frees.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_balloon_tooltip_text", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_balloon_tooltip_text(IntPtr sectionBuilder, IntPtr balloonTooltipText);

        /// <summary>
        /// Reads the bitmap name held by the block.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_bitmap", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_bitmap(IntPtr sectionBuilder, out IntPtr bitmapString);

        /// <summary>
        /// Writes the bitmap name through a temporary native text buffer.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_bitmap", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_bitmap(IntPtr sectionBuilder, IntPtr bitmapString);

        /// <summary>
        /// Reads the blend virtual curve overlay flag as one byte.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_blend_virtual_curve_overlay", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_blend_virtual_curve_overlay(IntPtr sectionBuilder, [MarshalAs(UnmanagedType.U1)] out bool blendCurve);

        /// <summary>
        /// Writes the blend virtual curve overlay flag.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_blend_virtual_curve_overlay", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_blend_virtual_curve_overlay(IntPtr sectionBuilder, bool blendCurve);

        /// <summary>
        /// Reads the chain-within-feature flag.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_chain_within_feature", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_chain_within_feature(IntPtr sectionBuilder, [MarshalAs(UnmanagedType.U1)] out bool chainWithinFeature);

        /// <summary>
        /// Writes the chain-within-feature flag.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_chain_within_feature", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_chain_within_feature(IntPtr sectionBuilder, bool chainWithinFeature);

        /// <summary>
        /// Reads the create-interpart-link flag.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_create_interpart_link", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_create_interpart_link(IntPtr sectionBuilder, [MarshalAs(UnmanagedType.U1)] out bool createLink);

        /// <summary>
        /// Writes the create-interpart-link flag.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_create_interpart_link", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_create_interpart_link(IntPtr sectionBuilder, bool createLink);

        /// <summary>
        /// Reads the cue text as a native text pointer.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_cue", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_cue(IntPtr sectionBuilder, out IntPtr cue);

        /// <summary>
        /// Writes the cue text through a temporary native text buffer.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_cue", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_cue(IntPtr sectionBuilder, IntPtr cue);

        /// <summary>
        /// Reads the curve rules as a raw int. No enum or mask meaning is applied on the managed
        /// side.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_curve_rules", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_curve_rules(IntPtr sectionBuilder, out int curveRules);

        /// <summary>
        /// Writes the curve rules as a raw int, passed through unchanged.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_curve_rules", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_curve_rules(IntPtr sectionBuilder, int curveRules);

        /// <summary>
        /// Reads the default curve rules as enum member text. This is a separate native value from
        /// the integer curve rules pair above.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_default_curve_rules_as_string", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_default_curve_rules_as_string(IntPtr sectionBuilder, out IntPtr enumString);

        /// <summary>
        /// Writes the default curve rules by member text.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_default_curve_rules_as_string", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_default_curve_rules_as_string(IntPtr sectionBuilder, IntPtr enumString);

        /// <summary>
        /// Reads the entity type as a raw int.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_entity_type", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_entity_type(IntPtr sectionBuilder, out int entityType);

        /// <summary>
        /// Writes the entity type as a raw int with no managed-side check.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_entity_type", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_entity_type(IntPtr sectionBuilder, int entityType);

        /// <summary>
        /// Reads the follow-fillet flag.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_follow_fillet", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_follow_fillet(IntPtr sectionBuilder, [MarshalAs(UnmanagedType.U1)] out bool followFillet);

        /// <summary>
        /// Writes the follow-fillet flag.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_follow_fillet", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_follow_fillet(IntPtr sectionBuilder, bool followFillet);

        /// <summary>
        /// Reads the inferred curve selection flag itself, as opposed to the permission read by the
        /// allow entry.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_inferred_curve_selection", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_inferred_curve_selection(IntPtr sectionBuilder, [MarshalAs(UnmanagedType.U1)] out bool selectInferredCurve);

        /// <summary>
        /// Writes the inferred curve selection flag.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_inferred_curve_selection", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_inferred_curve_selection(IntPtr sectionBuilder, bool selectInferredCurve);

        /// <summary>
        /// Reads the interpart selection setting as enum member text.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_interpart_selection_as_string", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_interpart_selection_as_string(IntPtr sectionBuilder, out IntPtr enumString);

        /// <summary>
        /// Writes the interpart selection setting by member text.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_interpart_selection_as_string", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_interpart_selection_as_string(IntPtr sectionBuilder, IntPtr enumString);

        /// <summary>
        /// Reads the label text.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_label_string", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_label_string(IntPtr sectionBuilder, out IntPtr labelString);

        /// <summary>
        /// Writes the label text through a temporary native text buffer.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_label_string", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_label_string(IntPtr sectionBuilder, IntPtr labelString);

        /// <summary>
        /// Reads the point overlay flag.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_point_overlay", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_point_overlay(IntPtr sectionBuilder, [MarshalAs(UnmanagedType.U1)] out bool overlay);

        /// <summary>
        /// Writes the point overlay flag.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_point_overlay", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_point_overlay(IntPtr sectionBuilder, bool overlay);

        /// <summary>
        /// Reads the show-flow-direction-and-origin-curve flag.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_show_flow_direction_and_origin_curve", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_show_flow_direction_and_origin_curve(IntPtr sectionBuilder, [MarshalAs(UnmanagedType.U1)] out bool show);

        /// <summary>
        /// Writes the show-flow-direction-and-origin-curve flag.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_show_flow_direction_and_origin_curve", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_show_flow_direction_and_origin_curve(IntPtr sectionBuilder, bool show);

        /// <summary>
        /// This export name uses mixed case, unlike its neighbours. EntryPoint has to spell it
        /// exactly, because the binding is resolved by name when the function is first called.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_SmartUpdateOptionAsString", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_SmartUpdateOptionAsString(IntPtr sectionBuilder, out IntPtr enumString);

        /// <summary>
        /// Writes the smart update option by member text. The export name uses the same mixed-case
        /// form as the getter.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_SmartUpdateOptionAsString", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_SmartUpdateOptionAsString(IntPtr sectionBuilder, IntPtr enumString);

        /// <summary>
        /// Reads the enabled snap point types as a raw int.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_snap_point_types_enabled", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_snap_point_types_enabled(IntPtr sectionBuilder, out int snapPointType);

        /// <summary>
        /// Writes the enabled snap point types as a raw int.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_snap_point_types_enabled", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_snap_point_types_enabled(IntPtr sectionBuilder, int snapPointType);

        /// <summary>
        /// Reads the snap point types that start switched on, as a raw int.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_snap_point_types_on_by_default", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_snap_point_types_on_by_default(IntPtr sectionBuilder, out int defaultSnapPointType);

        /// <summary>
        /// Writes the snap point types that start switched on.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_snap_point_types_on_by_default", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_snap_point_types_on_by_default(IntPtr sectionBuilder, int defaultSnapPointType);

        /// <summary>
        /// Reads the step status as enum member text.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_step_status_as_string", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_step_status_as_string(IntPtr sectionBuilder, out IntPtr enumString);

        /// <summary>
        /// Writes the step status by member text.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_step_status_as_string", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_step_status_as_string(IntPtr sectionBuilder, IntPtr enumString);

        /// <summary>
        /// Reads the stop-at-intersection flag.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_stop_at_intersection", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_stop_at_intersection(IntPtr sectionBuilder, [MarshalAs(UnmanagedType.U1)] out bool stop);

        /// <summary>
        /// Writes the stop-at-intersection flag.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_stop_at_intersection", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_stop_at_intersection(IntPtr sectionBuilder, bool stop);

        /// <summary>
        /// Reads the tooltip text as a native text pointer.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_get_tool_tip", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_get_tool_tip(IntPtr sectionBuilder, out IntPtr toolTip);

        /// <summary>
        /// Writes the tooltip text through a temporary native text buffer.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SECTION_BUILDER_set_tool_tip", CallingConvention=CallingConvention.Cdecl)]
        static extern int JA_BLOCK_STYLER_SECTION_BUILDER_set_tool_tip(IntPtr sectionBuilder, IntPtr toolTip);



        /// <summary>
        /// Only derived classes and code in this assembly can construct an instance. The body is
        /// empty because the class has no fields, and every setting is reached later through the
        /// inherited Tag.
        /// </summary>
        protected internal SectionBuilder()
        {
        }

        /// <summary>
        /// Declared with new, so it hides UIBlock.initialize rather than overriding it. Which
        /// version runs therefore depends on the static type of the reference used to call it.
        /// </summary>
        internal new void initialize()
        {
            // Only forwards to the base. Nothing specific to this class needs setting up, and any
            // base setup stays in place.
            base.initialize();
        }
        #region Wrapper Methods


        ///<summary>
        /// <para>Gets the members of BalloonToolTipLayout enum</para>
        /// 
        /// </summary>
        public string[] GetBalloonTooltipLayoutMembers()
        {
            // Every wrapper calls StartCall and then SetLicenseContext before any native code
            // runs. A new member should repeat this order to keep the pattern the rest of the
            // class relies on.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Receives the number of layout names that the native call reports.
            int JAM_numLayout;
            // Starts as IntPtr.Zero, but the out parameter always overwrites it before it is read.
            IntPtr JAM_layoutStrings = IntPtr.Zero;
            // JAM.Lookup turns this block's Tag into the IntPtr the native function expects. It
            // runs on every call rather than being stored in a field.
            int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_balloon_tooltip_layout_members( NXOpen.Utilities.JAM.Lookup(this.Tag), out JAM_numLayout, out JAM_layoutStrings );
            // Any nonzero status throws an exception built by NXException.Create. This happens
            // before the count and pointer are used, so a failed call never returns a partial
            // array.
            if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            // Converts the count and pointer into a managed string array. For example, a count of
            // 3 gives a string[3] holding the names in the order the native side listed them.
            return JAM.ToStringArrayFromText(JAM_numLayout, JAM_layoutStrings);
        }

        ///<summary>
        /// <para>Gets the members of InterpartSelection enum</para>
        /// 
        /// </summary>
        public string[] GetInterpartSelectionMembers()
        {
            // Same preparation sequence as the other wrappers, done before the interpart selection
            // member list is requested.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Will hold how many interpart selection member names were reported.
            int JAM_numMembers;
            IntPtr JAM_membersStrings = IntPtr.Zero;
            // The native handle is looked up fresh for this call, and the two out values are
            // filled only by the native function.
            int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_interpart_selection_members( NXOpen.Utilities.JAM.Lookup(this.Tag), out JAM_numMembers, out JAM_membersStrings );
            // Stops with an NXException on any nonzero status, before the out values are used.
            if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            // Builds one managed string per reported member. A count of 0 leaves nothing to
            // convert.
            return JAM.ToStringArrayFromText(JAM_numMembers, JAM_membersStrings);
        }

        ///<summary>
        /// <para>Returns the objects as a vector.</para>
        /// 
        /// </summary>
        public TaggedObject[] GetSelectedObjects()
        {
            // Prepares the call the same way as every other member before the selection is read.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Receives how many objects the native selection holds.
            int JAM_numObject;
            IntPtr JAM_objectVector = IntPtr.Zero;
            // Asks the native block for its current selection, so the result reflects the block at
            // this moment rather than a managed copy.
            int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_selected_objects( NXOpen.Utilities.JAM.Lookup(this.Tag), out JAM_numObject, out JAM_objectVector );
            // Any nonzero status throws, so the conversion below only ever sees a count and
            // pointer from a successful call.
            if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            // JAM.ToObjectArray is asked for TaggedObject elements, so the cast to TaggedObject[]
            // matches the requested type. For example, a reported count of 2 gives a two-element
            // array in native order.
            return (TaggedObject[])NXOpen.Utilities.JAM.ToObjectArray(typeof(TaggedObject), JAM_numObject, JAM_objectVector);
        }

        ///<summary>
        /// <para>Set the selected objects.</para>
        /// 
        /// </summary>
        public void SetSelectedObjects(TaggedObject[] objectVector)
        {
            // StartCall and SetLicenseContext run before objectVector is touched. A null argument
            // therefore fails at its Length only after both have already run.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // The count and the tag array both come from the same objectVector, so they always
            // agree in length. JAM.ToTagArray turns each TaggedObject into its Tag before the
            // array reaches native code.
            int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_selected_objects( NXOpen.Utilities.JAM.Lookup(this.Tag), objectVector.Length, NXOpen.Utilities.JAM.ToTagArray(objectVector) );
            // A nonzero status throws. Nothing is returned on success, and any resulting selection
            // can be read back with GetSelectedObjects.
            if(jaReturn != 0) { throw NXException.Create(jaReturn); }
        }

        ///<summary>
        /// <para>Gets the members of StepStatus enum</para>
        /// 
        /// </summary>
        public string[] GetStepStatusMembers()
        {
            // Starts the call sequence for listing the StepStatus member names.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Receives the number of step status members.
            int JAM_numMembers;
            IntPtr JAM_membersStrings = IntPtr.Zero;
            // Fills the count and the string pointer from the native block identified by this
            // object's Tag.
            int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_step_status_members( NXOpen.Utilities.JAM.Lookup(this.Tag), out JAM_numMembers, out JAM_membersStrings );
            // A failed lookup or native error surfaces as an NXException here.
            if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            // Returns the member names. These are the texts that StepStatusAsString reports and
            // accepts, and the native status code governs any text outside this list.
            return JAM.ToStringArrayFromText(JAM_numMembers, JAM_membersStrings);
        }

        ///<summary>
        /// <para>Gets the members of DefaultCurveRules enum</para>
        /// 
        /// </summary>
        public string[] GetDefaultCurveRulesMembers()
        {
            // Starts the call sequence for listing the DefaultCurveRules member names.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Receives the number of default curve rule members.
            int JAM_numMembers;
            IntPtr JAM_membersStrings = IntPtr.Zero;
            // Reads the list from the native block for this Tag.
            int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_default_curve_rules_members( NXOpen.Utilities.JAM.Lookup(this.Tag), out JAM_numMembers, out JAM_membersStrings );
            // Throws on any nonzero status before the strings are converted.
            if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            // Returns the member names. These are the kind of text DefaultCurveRulesAsString works
            // with, and no managed code checks a written value against this list.
            return JAM.ToStringArrayFromText(JAM_numMembers, JAM_membersStrings);
        }

        ///<summary>
        /// <para>Returns a Boolean indicating whether the convergent is allowed.
        /// </para>
        /// 
        /// </summary>
        public bool AllowConvergentObject
        {
            // Reads the flag fresh from native code each time, so two reads with a native change
            // in between can return different values.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Filled through a one-byte out parameter, so any nonzero byte from native code
                // reads as true.
                bool allowConvergentObject;
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_allow_convergent_object( NXOpen.Utilities.JAM.Lookup(this.Tag), out allowConvergentObject );
                // An error throws instead of returning a default false, which means false here
                // always comes from a successful read.
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return allowConvergentObject;
            }
            // Copies value into a local before the call, the same shape every setter in this class
            // uses.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool JA_allowConvergentObject = value;
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_allow_convergent_object( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_allowConvergentObject );
                // A nonzero status throws after the native call. Whether the native block kept the
                // new value on failure is up to the library.
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        /// <summary>
        /// The attribute sits above the doc comment but still applies to the property below. Both
        /// accessors still call native code, so reads and writes keep working while the property is
        /// marked obsolete.
        /// </summary>
        [Obsolete("Deprecated in NX2007.0.0.  This property is no longer relevant as hybrid selection is default ON now.")]

        ///<summary>
        /// <para>Returns a Boolean indicating whether convergent selection of mixed geometries is allowed.
        /// </para>
        /// 
        /// </summary>
        public bool AllowConvergentObjectWithMixedGeometries
        {
            // Read path for the obsolete mixed-geometries flag. It follows the same sequence as
            // the other flag getters.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool allowConvergentObjectWithMixedGeometries;
                // The native handle is resolved per call, and the byte result fills the local
                // flag.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_allow_convergent_object_with_mixed_geometries( NXOpen.Utilities.JAM.Lookup(this.Tag), out allowConvergentObjectWithMixedGeometries );
                // Throws on failure, so the returned flag always comes from a successful read.
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return allowConvergentObjectWithMixedGeometries;
            }
            // Write path for the obsolete flag. It still sends the value to the native block.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool JA_allowConvergentObjectWithMixedGeometries = value;
                // The value goes to native code unchanged and is not combined with the plain
                // convergent flag.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_allow_convergent_object_with_mixed_geometries( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_allowConvergentObjectWithMixedGeometries );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Returns a Boolean indicating whether inferred curve selection is allowed.
        /// </para>
        /// 
        /// </summary>
        public bool AllowInferredCurveSelection
        {
            // Reads the permission for inferred curve selection, not whether that selection is
            // currently on. The latter is InferredCurveSelection.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool allow;
                // Goes to the allow entry point, which is distinct from the
                // get_inferred_curve_selection function used by InferredCurveSelection.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_allow_inferred_curve_selection( NXOpen.Utilities.JAM.Lookup(this.Tag), out allow );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return allow;
            }
            // Writes only the permission. Any interaction with InferredCurveSelection is decided
            // on the native side and is not enforced here.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool JA_allow = value;
                // Sends the flag by value. The native status code is the only feedback.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_allow_inferred_curve_selection( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_allow );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Returns a Boolean indicating whether stop at intersection while following a fillet is allowed.
        /// </para>
        /// 
        /// </summary>
        public bool AllowStopAtIntersectionFollowFillet
        {
            // Reads the permission for stopping at intersections during fillet following. It is
            // kept separate from StopAtIntersection and FollowFillet.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool allow;
                // Reads a one-byte flag from the native entry specific to the fillet case.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_allow_stop_at_intersection_follow_fillet( NXOpen.Utilities.JAM.Lookup(this.Tag), out allow );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return allow;
            }
            // Writes the permission. This wrapper does not check it against FollowFillet or
            // StopAtIntersection.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool JA_allow = value;
                // Passes the flag to native code, which reports success or failure through its
                // status code.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_allow_stop_at_intersection_follow_fillet( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_allow );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Returns the angular tolerance used when following a fillet.
        /// </para>
        /// 
        /// </summary>
        public double AngularTolerance
        {
            // Reads the tolerance as a double, returned exactly as native code wrote it with no
            // rounding or unit change.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                double tolerance;
                // The out double is written only by the native function. On a nonzero status it is
                // never returned.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_angular_tolerance( NXOpen.Utilities.JAM.Lookup(this.Tag), out tolerance );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return tolerance;
            }
            // Writes the tolerance. Zero, negative or NaN values are not screened here, and any
            // rejection comes back as an NXException from the status check.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                double JA_tolerance = value;
                // Passes the double by value to the native setter.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_angular_tolerance( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_tolerance );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Specifies whether the section rotation is Automatic or Manual.
        /// </para>
        /// 
        /// </summary>
        public bool AutomaticProgression
        {
            // Reads the automatic progression flag fresh from native code.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool automaticProgression;
                // The flag comes back as a single byte, so any nonzero value reads as true.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_automatic_progression( NXOpen.Utilities.JAM.Lookup(this.Tag), out automaticProgression );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return automaticProgression;
            }
            // Writes the flag. The new setting takes effect only as far as the native block
            // applies it.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool JA_automaticProgression = value;
                // Sends the flag by value, and a nonzero status leads to the throw below.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_automatic_progression( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_automaticProgression );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Get the balloon tooltip image file.
        /// </para>
        /// 
        /// </summary>
        public string BalloonTooltipImage
        {
            // Reads the image name by converting the returned native text pointer into a managed
            // string.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr imageString;
                // On a nonzero status the pointer is never converted, because the throw comes
                // first.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_balloon_tooltip_image( NXOpen.Utilities.JAM.Lookup(this.Tag), out imageString );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                // JAM.ToStringFromText does the pointer-to-string conversion. This wrapper does
                // nothing else with the pointer.
                return NXOpen.Utilities.JAM.ToStringFromText(imageString);
            }
            // Writes the image name through a temporary native text buffer created from value.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // JAM.ToText allocates the native text that the setter must later release.
                IntPtr JA_imageString = JAM.ToText(value);
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_balloon_tooltip_image( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_imageString );
                // TextFree runs before the status check, so the buffer is released whether the
                // native call succeeded or returned an error code.
                JAM.TextFree(JA_imageString);
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Gets the BalloonTooltipLayout enum setting.
        /// </para>
        /// 
        /// </summary>
        public string BalloonTooltipLayoutAsString
        {
            // Reads the layout as member text. The allowed names come from
            // GetBalloonTooltipLayoutMembers.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr enumString;
                // Receives the member text as a native pointer, which is converted only after a
                // successful status.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_balloon_tooltip_layout_as_string( NXOpen.Utilities.JAM.Lookup(this.Tag), out enumString );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return NXOpen.Utilities.JAM.ToStringFromText(enumString);
            }
            // Writes the layout by member text. An unknown name is not caught here and becomes an
            // NXException only if the native call returns nonzero.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Creates the native text for the member name. It is released after the call.
                IntPtr JA_enumString = JAM.ToText(value);
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_balloon_tooltip_layout_as_string( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_enumString );
                // Freed before the error check, so a failed set does not leave the temporary text
                // allocated.
                JAM.TextFree(JA_enumString);
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Gets the balloon tooltip text.
        /// </para>
        /// 
        /// </summary>
        public string BalloonTooltipText
        {
            // Reads the tooltip text shown in the balloon, converted from native text on every
            // read.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr balloonTooltipText;
                // The native function fills the pointer, and nothing is converted unless the
                // status is zero.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_balloon_tooltip_text( NXOpen.Utilities.JAM.Lookup(this.Tag), out balloonTooltipText );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return NXOpen.Utilities.JAM.ToStringFromText(balloonTooltipText);
            }
            // Writes the balloon text using the same allocate, call, free and check order as every
            // string setter here.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr JA_balloonTooltipText = JAM.ToText(value);
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_balloon_tooltip_text( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_balloonTooltipText );
                // Released right after the native call and before any exception can be thrown from
                // the status check.
                JAM.TextFree(JA_balloonTooltipText);
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Gets the name of the bitmap that will be associated with the section step.
        /// </para>
        /// 
        /// </summary>
        public string Bitmap
        {
            // Reads the bitmap name from native code as text.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr bitmapString;
                // The status is checked before the returned pointer is converted.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_bitmap( NXOpen.Utilities.JAM.Lookup(this.Tag), out bitmapString );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return NXOpen.Utilities.JAM.ToStringFromText(bitmapString);
            }
            // Writes the bitmap name. The string is passed through without any check that it names
            // an existing image.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr JA_bitmapString = JAM.ToText(value);
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_bitmap( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_bitmapString );
                // The temporary native text is released whatever the call returned.
                JAM.TextFree(JA_bitmapString);
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Returns a Boolean indicating whether the blend curve overlay is to be displayed.
        /// </para>
        /// 
        /// </summary>
        public bool BlendVirtualCurveOverlay
        {
            // Reads the blend virtual curve overlay flag.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool blendCurve;
                // A one-byte read, consistent with the other flag getters.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_blend_virtual_curve_overlay( NXOpen.Utilities.JAM.Lookup(this.Tag), out blendCurve );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return blendCurve;
            }
            // Writes the overlay flag, and it takes effect as the native block applies it.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool JA_blendCurve = value;
                // Passed by value. Failure surfaces only through the status check that follows.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_blend_virtual_curve_overlay( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_blendCurve );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Returns a Boolean indicating whether chaining within the feature is allowed.
        /// </para>
        /// 
        /// </summary>
        public bool ChainWithinFeature
        {
            // Reads whether chaining stays within the feature.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool chainWithinFeature;
                // Filled by native code through the block handle looked up for this call.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_chain_within_feature( NXOpen.Utilities.JAM.Lookup(this.Tag), out chainWithinFeature );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return chainWithinFeature;
            }
            // Writes the chain-within-feature flag without checking it against other chaining
            // settings.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool JA_chainWithinFeature = value;
                // Sends the flag, and any nonzero status then throws.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_chain_within_feature( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_chainWithinFeature );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Returns a Boolean indicating whether the object is an interpart link.
        /// </para>
        /// 
        /// </summary>
        public bool CreateInterpartLink
        {
            // Reads the create-interpart-link flag from the native block.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool createLink;
                // One-byte flag read. An error is reported by exception rather than by a false
                // value.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_create_interpart_link( NXOpen.Utilities.JAM.Lookup(this.Tag), out createLink );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return createLink;
            }
            // Writes the create-interpart-link flag. This wrapper does not tie it to
            // InterpartSelectionAsString.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool JA_createLink = value;
                // The flag is passed by value to the native setter.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_create_interpart_link( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_createLink );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Gets the mouse cue for the section step.
        /// </para>
        /// 
        /// </summary>
        public string Cue
        {
            // Reads the cue text, converted from a native text pointer.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr cue;
                // The pointer is converted only after a zero status.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_cue( NXOpen.Utilities.JAM.Lookup(this.Tag), out cue );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return NXOpen.Utilities.JAM.ToStringFromText(cue);
            }
            // Writes the cue text through a temporary native buffer.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr JA_cue = JAM.ToText(value);
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_cue( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_cue );
                // The buffer from ToText is released before the status check, so no path through
                // the setter keeps it alive after the call.
                JAM.TextFree(JA_cue);
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Gets the curve rules for the section step.
        /// </para>
        /// 
        /// </summary>
        public int CurveRules
        {
            // Reads curve rules as the raw int the native side stores. Any bit or enum meaning
            // belongs to the caller.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int curveRules;
                // The int comes back through an out parameter, unchanged by managed code.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_curve_rules( NXOpen.Utilities.JAM.Lookup(this.Tag), out curveRules );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return curveRules;
            }
            // Writes curve rules as a raw int. Values are not validated here.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int JA_curveRules = value;
                // Passes the int through. An invalid value can only show up as a nonzero status
                // and an NXException.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_curve_rules( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_curveRules );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Gets the DefaultCurveRules enum as a string setting.
        /// </para>
        /// 
        /// </summary>
        public string DefaultCurveRulesAsString
        {
            // Reads the default curve rules as member text. The names come from
            // GetDefaultCurveRulesMembers.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr enumString;
                // Converted only after the status check passes.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_default_curve_rules_as_string( NXOpen.Utilities.JAM.Lookup(this.Tag), out enumString );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return NXOpen.Utilities.JAM.ToStringFromText(enumString);
            }
            // Writes the default curve rules by member name through temporary native text.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr JA_enumString = JAM.ToText(value);
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_default_curve_rules_as_string( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_enumString );
                // Freed before the error check, matching the other string setters.
                JAM.TextFree(JA_enumString);
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Returns the entity type.
        /// </para>
        /// 
        /// </summary>
        public int EntityType
        {
            // Reads the entity type as a raw int, with no mapping to named values here.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int entityType;
                // Filled by native code for the block resolved from this Tag.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_entity_type( NXOpen.Utilities.JAM.Lookup(this.Tag), out entityType );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return entityType;
            }
            // Writes the entity type unchanged. No range check happens before the native call.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int JA_entityType = value;
                // A rejected value comes back only as a nonzero status.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_entity_type( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_entityType );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Returns a Boolean indicating if the section step is following a fillet.
        /// </para>
        /// 
        /// </summary>
        public bool FollowFillet
        {
            // Reads the follow-fillet flag.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool followFillet;
                // One-byte flag read through the native handle for this block.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_follow_fillet( NXOpen.Utilities.JAM.Lookup(this.Tag), out followFillet );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return followFillet;
            }
            // Writes the follow-fillet flag. AngularTolerance and
            // AllowStopAtIntersectionFollowFillet are separate settings and are not changed here.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool JA_followFillet = value;
                // Sends the flag, and any nonzero status leads to the throw.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_follow_fillet( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_followFillet );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Returns a Boolean indicating whether the section step supports inferred curve selection.
        /// </para>
        /// 
        /// </summary>
        public bool InferredCurveSelection
        {
            // Reads the inferred curve selection flag itself. Whether it is permitted is the
            // separate AllowInferredCurveSelection value.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool selectInferredCurve;
                // Reads through the inferred-selection entry, not the allow entry.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_inferred_curve_selection( NXOpen.Utilities.JAM.Lookup(this.Tag), out selectInferredCurve );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return selectInferredCurve;
            }
            // Writes the flag. This wrapper does not check it against AllowInferredCurveSelection.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool JA_selectInferredCurve = value;
                // Passes the flag by value to native code.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_inferred_curve_selection( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_selectInferredCurve );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Gets the InterpartSelection enum setting.
        /// </para>
        /// 
        /// </summary>
        public string InterpartSelectionAsString
        {
            // Reads the interpart selection as member text. The names come from
            // GetInterpartSelectionMembers.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr enumString;
                // The status is checked before the text pointer is converted.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_interpart_selection_as_string( NXOpen.Utilities.JAM.Lookup(this.Tag), out enumString );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return NXOpen.Utilities.JAM.ToStringFromText(enumString);
            }
            // Writes the interpart selection by member name through temporary native text.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr JA_enumString = JAM.ToText(value);
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_interpart_selection_as_string( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_enumString );
                // Released before the status check, so the setter leaves no native text behind on
                // either outcome.
                JAM.TextFree(JA_enumString);
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Gets the label for the section step.
        /// </para>
        /// 
        /// </summary>
        public string LabelString
        {
            // Reads the label text of the block.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr labelString;
                // Converted from native text only after a zero status.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_label_string( NXOpen.Utilities.JAM.Lookup(this.Tag), out labelString );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return NXOpen.Utilities.JAM.ToStringFromText(labelString);
            }
            // Writes the label through a temporary native buffer.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr JA_labelString = JAM.ToText(value);
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_label_string( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_labelString );
                // The buffer is freed right after the call and before the error check.
                JAM.TextFree(JA_labelString);
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Returns a Boolean indicating whether overlay is selected.
        /// </para>
        /// 
        /// </summary>
        public bool PointOverlay
        {
            // Reads the point overlay flag.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool overlay;
                // One-byte flag read from the native block.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_point_overlay( NXOpen.Utilities.JAM.Lookup(this.Tag), out overlay );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return overlay;
            }
            // Writes the point overlay flag.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool JA_overlay = value;
                // Passed by value, and failure is reported only through the status code.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_point_overlay( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_overlay );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Returns a Boolean indicating whether the flow direction origin curve is to be displayed.
        /// </para>
        /// 
        /// </summary>
        public bool ShowFlowDirectionAndOriginCurve
        {
            // Reads whether the flow direction and origin curve are shown.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool show;
                // One-byte flag from the native getter.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_show_flow_direction_and_origin_curve( NXOpen.Utilities.JAM.Lookup(this.Tag), out show );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return show;
            }
            // Writes the display flag, which takes effect as the native block applies it.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool JA_show = value;
                // Sends the flag by value, and any nonzero status throws below.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_show_flow_direction_and_origin_curve( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_show );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Gets the SmartUpdateOption enum setting.
        /// </para>
        /// 
        /// </summary>
        public string SmartUpdateOptionAsString
        {
            // Reads the smart update option as member text through the mixed-case native entry.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr enumString;
                // The pointer is converted only when the status is zero.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_SmartUpdateOptionAsString( NXOpen.Utilities.JAM.Lookup(this.Tag), out enumString );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return NXOpen.Utilities.JAM.ToStringFromText(enumString);
            }
            // Writes the smart update option by member name through temporary native text.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr JA_enumString = JAM.ToText(value);
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_SmartUpdateOptionAsString( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_enumString );
                // Freed before the status check, the same order as every other string setter.
                JAM.TextFree(JA_enumString);
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Returns the snap point types allowed for the current section step.
        /// </para>
        /// 
        /// </summary>
        public int SnapPointTypesEnabled
        {
            // Reads the enabled snap point types as a raw int, with no interpretation of
            // individual values here.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int snapPointType;
                // The int is returned exactly as native code wrote it.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_snap_point_types_enabled( NXOpen.Utilities.JAM.Lookup(this.Tag), out snapPointType );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return snapPointType;
            }
            // Writes the enabled snap point types. No validation happens before the call.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int JA_snapPointType = value;
                // Passes the int through. A rejected value surfaces only as an NXException.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_snap_point_types_enabled( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_snapPointType );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        /// <summary>
        /// Holds the snap point types that start switched on, as a raw int, next to
        /// SnapPointTypesEnabled. This wrapper never checks whether the default set falls within
        /// the enabled set.
        /// </summary>
        public int SnapPointTypesOnByDefault
        {
            // Reads the default-on snap point types fresh from native code.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int defaultSnapPointType;
                // The out int is filled by the native getter for this block.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_snap_point_types_on_by_default( NXOpen.Utilities.JAM.Lookup(this.Tag), out defaultSnapPointType );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return defaultSnapPointType;
            }
            // Writes the default-on snap point types, unchanged and unchecked.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int JA_defaultSnapPointType = value;
                // The status code from this call is the only sign of whether native code accepted
                // the value.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_snap_point_types_on_by_default( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_defaultSnapPointType );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Gets the StepStatus enum setting.
        /// </para>
        /// 
        /// </summary>
        public string StepStatusAsString
        {
            // Reads the step status as member text. The names come from GetStepStatusMembers.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr enumString;
                // The text is converted only after the status check passes.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_step_status_as_string( NXOpen.Utilities.JAM.Lookup(this.Tag), out enumString );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return NXOpen.Utilities.JAM.ToStringFromText(enumString);
            }
            // Writes the step status by member name through temporary native text.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr JA_enumString = JAM.ToText(value);
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_step_status_as_string( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_enumString );
                // Released before the status check, so a failed set still frees the text.
                JAM.TextFree(JA_enumString);
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Returns a Boolean indicating whether chaining stops at the point of intersection.
        /// </para>
        /// 
        /// </summary>
        public bool StopAtIntersection
        {
            // Reads whether chaining stops at intersections. This is separate from the
            // fillet-specific permission.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool stop;
                // One-byte flag read through the native handle looked up for this call.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_stop_at_intersection( NXOpen.Utilities.JAM.Lookup(this.Tag), out stop );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return stop;
            }
            // Writes the stop-at-intersection flag without changing
            // AllowStopAtIntersectionFollowFillet.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool JA_stop = value;
                // Passes the flag by value, and the status check follows.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_stop_at_intersection( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_stop );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }

        ///<summary>
        /// <para>Gets the tooltip for the section step.
        /// </para>
        /// 
        /// </summary>
        public string ToolTip
        {
            // Reads the tooltip text, converted from a native text pointer on each read.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr toolTip;
                // The pointer is filled by native code and converted only after a zero status.
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_get_tool_tip( NXOpen.Utilities.JAM.Lookup(this.Tag), out toolTip );
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
                return NXOpen.Utilities.JAM.ToStringFromText(toolTip);
            }
            // Writes the tooltip through a temporary native buffer, using the same allocate, call,
            // free and check order as the other text setters.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr JA_toolTip = JAM.ToText(value);
                int jaReturn = JA_BLOCK_STYLER_SECTION_BUILDER_set_tool_tip( NXOpen.Utilities.JAM.Lookup(this.Tag), JA_toolTip );
                // Freed before the status check, so the buffer is released whether or not the
                // native call reported an error.
                JAM.TextFree(JA_toolTip);
                if(jaReturn != 0) { throw NXException.Create(jaReturn); }
            }
        }


        #endregion
    }
}
