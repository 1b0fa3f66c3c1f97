/*
 * Wraps a native curve collector dialog block so managed add-in code can read and change its
 * state. Every public member forwards exactly one call to the libnxblockstyler library through a
 * private P/Invoke declaration. Each member follows the same sequence: JAM.StartCall, then
 * JAM.SetLicenseContext, then JAM.Lookup on the inherited Tag to get the native handle, then the
 * native call, and finally a check that turns any nonzero status into an NXException. Strings
 * cross the boundary as native text pointers, and object lists cross as a count paired with a
 * pointer or a Tag array. Nothing is cached on the managed side, so every read asks the native
 * block again.
 */
namespace NXOpen.BlockStyler
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    using NXOpen.Utilities;

    /// <summary>
    /// Curve collector block.
    /// <para>
    /// This class has no public constructors
    /// </para> 
    /// </summary>
    public class CurveCollector : UIBlock
    {


        /// <summary>
        /// Every declaration below binds a private managed name to the exported symbol given in
        /// EntryPoint, which carries a leading X. Each uses the cdecl convention and ANSI text, and
        /// returns an int status that the callers treat as success only when it is zero.
        /// SuppressUnmanagedCodeSecurity skips the runtime's per-call permission stack walk. This
        /// one fills a count and a pointer to that many text entries for the balloon tooltip
        /// layout.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_balloon_tooltip_layout_members", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_balloon_tooltip_layout_members(
            IntPtr curveCollector, 
            out int numLayout, 
            out IntPtr layoutStrings);


        /// <summary>
        /// This uses the same count-plus-pointer shape as the layout query. The two out values only
        /// make sense together, and GetInterpartSelectionMembers hands both, unchanged, to
        /// JAM.ToStringArrayFromText.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_interpart_selection_members", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_interpart_selection_members(
            IntPtr curveCollector, 
            out int numMembers, 
            out IntPtr membersStrings);


        /// <summary>
        /// The collected objects come back as a native vector described by numObject and
        /// objectVector. GetSelectedObjects turns that pair into managed wrappers with
        /// JAM.ToObjectArray.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_selected_objects", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_selected_objects(
            IntPtr curveCollector, 
            out int numObject, 
            out IntPtr objectVector);


        /// <summary>
        /// The setter takes a managed Tag array as an in-parameter together with an explicit count.
        /// SetSelectedObjects always derives that count from the array's Length, so the two cannot
        /// disagree when called through the wrapper.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_set_selected_objects", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_set_selected_objects(
            IntPtr curveCollector, 
            int numObject, 
            Tag[] objectVector);


        /// <summary>
        /// This query fills a count and text pointer for the select mode members. The current
        /// select mode itself moves as one text value through the select_mode_as_string pair
        /// declared further down.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_select_mode_members", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_select_mode_members(
            IntPtr curveCollector, 
            out int numMembers, 
            out IntPtr membersStrings);


        /// <summary>
        /// This is the member list for step status. Reading or writing the current step status goes
        /// through the separate step_status_as_string declarations as a single text value.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_step_status_members", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_step_status_members(
            IntPtr curveCollector, 
            out int numMembers, 
            out IntPtr membersStrings);


        /// <summary>
        /// This is the member list for the default curve rules. It is a separate query from both
        /// the int-valued curve_rules calls and the default_curve_rules_as_string calls.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_default_curve_rules_members", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_default_curve_rules_members(
            IntPtr curveCollector, 
            out int numMembers, 
            out IntPtr membersStrings);


        /// <summary>
        /// The collector is passed by Tag value. The managed wrapper maps a null ScCollector to
        /// Tag.Null before this call, so the native side never receives a managed null.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_set_collector_object_of_curve_collector", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_set_collector_object_of_curve_collector(
            IntPtr curveCollector, 
            Tag collectorObject);


        /// <summary>
        /// The linked collector comes back only as a Tag in an out parameter. Resolving it to a
        /// managed object happens afterwards through NXObjectManager.Get.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_collector_object_of_curve_collector", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_collector_object_of_curve_collector(
            IntPtr curveCollector, 
            out Tag collectorObject);


        /// <summary>
        /// The out flag is marshalled as UnmanagedType.U1, so the native side writes a single byte
        /// and the marshaller turns it into a managed bool.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_allow_convergent_object", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_allow_convergent_object(
            IntPtr curveCollector, 
            [MarshalAs(UnmanagedType.U1)] out bool allowConvergentObject);


        /// <summary>
        /// This is the writing half of the convergent object flag. The bool goes in by value, and
        /// the int status is the only thing returned.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_set_allow_convergent_object", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_set_allow_convergent_object(
            IntPtr curveCollector, 
            bool allowConvergentObject);


        /// <summary>
        /// This declaration backs the AllowConvergentObjectWithMixedGeometries property. The
        /// declaration has no Obsolete mark of its own; only the public property carries the
        /// attribute that warns callers.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_allow_convergent_object_with_mixed_geometries", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_allow_convergent_object_with_mixed_geometries(
            IntPtr curveCollector, 
            [MarshalAs(UnmanagedType.U1)] out bool allowConvergentObjectWithMixedGeometries);


        /// <summary>
        /// This setter pairs with the getter above. It stays reachable through the obsolete
        /// property's set accessor.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_set_allow_convergent_object_with_mixed_geometries", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_set_allow_convergent_object_with_mixed_geometries(
            IntPtr curveCollector, 
            bool allowConvergentObjectWithMixedGeometries);


        /// <summary>
        /// This is a distinct native flag from get_inferred_curve_selection further down.
        /// AllowInferredCurveSelection and InferredCurveSelection reach different native functions,
        /// and nothing in this class keeps the two flags consistent.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_allow_inferred_curve_selection", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_allow_inferred_curve_selection(
            IntPtr curveCollector, 
            [MarshalAs(UnmanagedType.U1)] out bool allow);


        /// <summary>
        /// This writes the allow-inferred flag on its own. It does not touch the separate
        /// inferred_curve_selection flag.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_set_allow_inferred_curve_selection", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_set_allow_inferred_curve_selection(
            IntPtr curveCollector, 
            bool allow);


        /// <summary>
        /// The automatic progression flag is read back as one byte, like the other boolean getters
        /// here.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_automatic_progression", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_automatic_progression(
            IntPtr curveCollector, 
            [MarshalAs(UnmanagedType.U1)] out bool automaticProgression);


        /// <summary>
        /// This writes the automatic progression flag. A nonzero status from here surfaces to
        /// managed callers as an NXException.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_set_automatic_progression", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_set_automatic_progression(
            IntPtr curveCollector, 
            bool automaticProgression);


        /// <summary>
        /// Text getters receive a native text pointer rather than a marshalled string. Conversion
        /// to a managed string happens afterwards in JAM.ToStringFromText.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_balloon_tooltip_image", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_balloon_tooltip_image(
            IntPtr curveCollector, 
            out IntPtr imageString);


        /// <summary>
        /// Text setters take an IntPtr that the managed wrapper has already built with JAM.ToText.
        /// The wrapper frees that buffer as soon as this call returns.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_set_balloon_tooltip_image", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_set_balloon_tooltip_image(
            IntPtr curveCollector, 
            IntPtr imageString);


        /// <summary>
        /// This reads the current balloon tooltip layout as one text value. The list of layout
        /// names comes from the separate members query at the top.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_balloon_tooltip_layout_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_balloon_tooltip_layout_as_string(
            IntPtr curveCollector, 
            out IntPtr enumString);


        /// <summary>
        /// This writes the balloon tooltip layout as text. The value is whatever string the caller
        /// supplied, converted by JAM.ToText.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_set_balloon_tooltip_layout_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_set_balloon_tooltip_layout_as_string(
            IntPtr curveCollector, 
            IntPtr enumString);


        /// <summary>
        /// This reads the balloon tooltip text as a native text pointer.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_balloon_tooltip_text", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_balloon_tooltip_text(
            IntPtr curveCollector, 
            out IntPtr balloonTooltipText);


        /// <summary>
        /// This writes the balloon tooltip text. The pointer is freed by the wrapper once the call
        /// returns.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_set_balloon_tooltip_text", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_set_balloon_tooltip_text(
            IntPtr curveCollector, 
            IntPtr balloonTooltipText);


        /// <summary>
        /// This reads the bitmap setting as text, through the same pointer convention as the other
        /// string getters.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_bitmap", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_bitmap(
            IntPtr curveCollector, 
            out IntPtr bitmapString);


        /// <summary>
        /// This writes the bitmap setting from a text pointer built by the wrapper.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_set_bitmap", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_set_bitmap(
            IntPtr curveCollector, 
            IntPtr bitmapString);


        /// <summary>
        /// The blend virtual curve overlay flag is marshalled as a single byte on the way out.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_blend_virtual_curve_overlay", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_blend_virtual_curve_overlay(
            IntPtr curveCollector, 
            [MarshalAs(UnmanagedType.U1)] out bool blendCurve);


        /// <summary>
        /// This writes the blend virtual curve overlay flag by value.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_set_blend_virtual_curve_overlay", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_set_blend_virtual_curve_overlay(
            IntPtr curveCollector, 
            bool blendCurve);


        /// <summary>
        /// This reads whether an interpart link is created, as a one-byte flag.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_create_interpart_link", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_create_interpart_link(
            IntPtr curveCollector, 
            [MarshalAs(UnmanagedType.U1)] out bool createLink);


        /// <summary>
        /// This writes the interpart link flag. It is independent of the interpart selection text
        /// setting further down.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_set_create_interpart_link", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_set_create_interpart_link(
            IntPtr curveCollector, 
            bool createLink);


        /// <summary>
        /// This reads the cue text as a native pointer.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_cue", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_cue(
            IntPtr curveCollector, 
            out IntPtr cue);


        /// <summary>
        /// This writes the cue text. The pointer is valid only until the wrapper frees it right
        /// after the call.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_set_cue", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_set_cue(
            IntPtr curveCollector, 
            IntPtr cue);


        /// <summary>
        /// Curve rules travel as a plain int. Neither this declaration nor the CurveRules property
        /// interprets or checks the value, so any int a caller supplies reaches the native side.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_curve_rules", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_curve_rules(
            IntPtr curveCollector, 
            out int curveRules);


        /// <summary>
        /// This writes the int curve rules unchanged. Any rejection can only come back as a nonzero
        /// status.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_set_curve_rules", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_set_curve_rules(
            IntPtr curveCollector, 
            int curveRules);


        /// <summary>
        /// This text-valued default curve rules setting is separate from the int curve rules above.
        /// This class never converts between the two forms.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_default_curve_rules_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_default_curve_rules_as_string(
            IntPtr curveCollector, 
            out IntPtr enumString);


        /// <summary>
        /// This writes the default curve rules as text. The accepted names can be listed with the
        /// default_curve_rules_members query.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_set_default_curve_rules_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_set_default_curve_rules_as_string(
            IntPtr curveCollector, 
            IntPtr enumString);


        /// <summary>
        /// The entity type is exchanged as a raw int, with no enum or range check on the managed
        /// side.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_entity_type", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_entity_type(
            IntPtr curveCollector, 
            out int entityType);


        /// <summary>
        /// This writes the entity type int exactly as the caller passed it.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_set_entity_type", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_set_entity_type(
            IntPtr curveCollector, 
            int entityType);


        /// <summary>
        /// This is the in-use inferred selection flag, distinct from the
        /// allow_inferred_curve_selection flag declared earlier.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_inferred_curve_selection", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_inferred_curve_selection(
            IntPtr curveCollector, 
            [MarshalAs(UnmanagedType.U1)] out bool selectInferredCurve);


        /// <summary>
        /// This writes the in-use inferred selection flag. It does not touch the allow flag.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_set_inferred_curve_selection", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_set_inferred_curve_selection(
            IntPtr curveCollector, 
            bool selectInferredCurve);


        /// <summary>
        /// This reads the interpart selection choice as one text value. The possible names come
        /// from the interpart_selection_members query.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_interpart_selection_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_interpart_selection_as_string(
            IntPtr curveCollector, 
            out IntPtr enumString);


        /// <summary>
        /// This writes the interpart selection choice as text.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_set_interpart_selection_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_set_interpart_selection_as_string(
            IntPtr curveCollector, 
            IntPtr enumString);


        /// <summary>
        /// This reads the label text of the block.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_label_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_label_string(
            IntPtr curveCollector, 
            out IntPtr labelString);


        /// <summary>
        /// This writes the label text from a wrapper-owned buffer.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_set_label_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_set_label_string(
            IntPtr curveCollector, 
            IntPtr labelString);


        /// <summary>
        /// This reads the maximum scope setting as one text value.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_maximum_scope_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_maximum_scope_as_string(
            IntPtr curveCollector, 
            out IntPtr enumString);


        /// <summary>
        /// This writes the maximum scope setting as text.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_set_maximum_scope_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_set_maximum_scope_as_string(
            IntPtr curveCollector, 
            IntPtr enumString);


        /// <summary>
        /// The popup menu flag is read back as a single byte.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_popup_menu_enabled", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_popup_menu_enabled(
            IntPtr curveCollector, 
            [MarshalAs(UnmanagedType.U1)] out bool enabled);


        /// <summary>
        /// This writes the popup menu flag by value.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_set_popup_menu_enabled", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_set_popup_menu_enabled(
            IntPtr curveCollector, 
            bool enabled);


        /// <summary>
        /// This reads the current select mode as text. The names it can hold come from the
        /// select_mode_members query.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_select_mode_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_select_mode_as_string(
            IntPtr curveCollector, 
            out IntPtr enumString);


        /// <summary>
        /// This writes the select mode as text.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_set_select_mode_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_set_select_mode_as_string(
            IntPtr curveCollector, 
            IntPtr enumString);


        /// <summary>
        /// This reads the current step status as text. The names it can hold come from the
        /// step_status_members query.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_step_status_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_step_status_as_string(
            IntPtr curveCollector, 
            out IntPtr enumString);


        /// <summary>
        /// This writes the step status as text.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_set_step_status_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_set_step_status_as_string(
            IntPtr curveCollector, 
            IntPtr enumString);


        /// <summary>
        /// This reads the plain tooltip text, which is a separate native setting from the balloon
        /// tooltip text.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_get_tool_tip", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_get_tool_tip(
            IntPtr curveCollector, 
            out IntPtr toolTip);


        /// <summary>
        /// This writes the plain tooltip text. It is the last native entry the class declares.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_CURVE_COLLECTOR_set_tool_tip", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_CURVE_COLLECTOR_set_tool_tip(
            IntPtr curveCollector, 
            IntPtr toolTip);




        /// <summary>
        /// The constructor is empty and protected internal, so only this assembly or derived
        /// classes can create an instance. The native handle used by every member comes from the
        /// inherited Tag, not from anything set here.
        /// </summary>
        protected internal CurveCollector()
        {
        }
        /// <summary>
        /// This is internal and adds no curve-collector-specific setup; it exists to run the base
        /// block's initialisation.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }
    
        /// <summary>
        /// Returns the balloon tooltip layout members.
        /// </summary>
        public string[] GetBalloonTooltipLayoutMembers()
        {            
            // Every member in this class starts with StartCall and then SetLicenseContext, in that
            // order, before looking up the handle. A new member should keep the same opening
            // sequence.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numLayout;
            IntPtr layoutStrings = System.IntPtr.Zero;
            // JAM.Lookup turns the managed Tag into the native pointer that the library expects.
            // The native call fills numLayout and layoutStrings together.
            int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_balloon_tooltip_layout_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out numLayout, out layoutStrings);
            
            // A nonzero status throws before the pointer is used, so on failure the count and
            // pointer are never converted.
            if (__jam_status != 0)
                throw NXOpen.NXException.Create(__jam_status);
            
            // The count and pointer are converted together into a managed string array. For
            // example, a count of 3 describes three text entries starting at layoutStrings.
            return NXOpen.Utilities.JAM.ToStringArrayFromText(numLayout, layoutStrings);
        }
    
        /// <summary>
        /// Returns the interpart selection members.
        /// </summary>
        public string[] GetInterpartSelectionMembers()
        {            
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numMembers;
            IntPtr membersStrings = System.IntPtr.Zero;
            // This uses the same lookup-then-call shape as the layout query, with numMembers
            // describing how many entries membersStrings holds.
            int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_interpart_selection_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out numMembers, out membersStrings);
            
            // Failure is reported only through the status. NXException.Create builds the exception
            // from that status code.
            if (__jam_status != 0)
                throw NXOpen.NXException.Create(__jam_status);
            
            // The interpart selection names come back as a fresh managed array built from the
            // native count and pointer.
            return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers, membersStrings);
        }
    
        /// <summary>
        /// Returns the objects collected by this collector.
        /// </summary>
        public TaggedObject[] GetSelectedObjects()
        {            
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numObject;
            IntPtr objectVector = System.IntPtr.Zero;
            // numObject and objectVector describe the native vector of collected objects. They are
            // read only if the status check below passes.
            int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_selected_objects(NXOpen.Utilities.JAM.Lookup(this.Tag), out numObject, out objectVector);
            
            // On a nonzero status no conversion is attempted, and the caller gets the NXException
            // instead of an array.
            if (__jam_status != 0)
                throw NXOpen.NXException.Create(__jam_status);
            
            // JAM.ToObjectArray is told to build TaggedObject elements, and the explicit cast to
            // TaggedObject[] succeeds only if the runtime array type is compatible. A count of 0
            // still goes through the same conversion path.
            return (NXOpen.TaggedObject[])NXOpen.Utilities.JAM.ToObjectArray(typeof(NXOpen.TaggedObject), numObject, objectVector);
        }
    
        /// <summary>
        /// Sets the objects collected by this collector.
        /// </summary>
        public void SetSelectedObjects(NXOpen.TaggedObject[] objectVector)
        {            
            // The call sequence here matches the getters, even though this method sends data
            // rather than receiving it.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // C# evaluates arguments left to right, so the handle lookup runs before
            // objectVector.Length. A null array therefore throws NullReferenceException here,
            // before the native library is reached. JAM.ToTagArray turns each managed object into
            // its Tag.
            int jamApiStatus = JA_BLOCK_STYLER_CURVE_COLLECTOR_set_selected_objects(NXOpen.Utilities.JAM.Lookup(this.Tag), objectVector.Length, NXOpen.Utilities.JAM.ToTagArray(objectVector));
            
            // A nonzero status leaves the managed side without any record of the attempted
            // selection, because this class keeps no local copy.
            if (jamApiStatus != 0)
                throw NXOpen.NXException.Create(jamApiStatus);
        }
    
        /// <summary>
        /// Returns the select mode members.
        /// </summary>
        public string[] GetSelectModeMembers()
        {            
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numMembers;
            IntPtr membersStrings = System.IntPtr.Zero;
            // This member list is filled in the same way as the others: a count and a text pointer
            // that are converted only after a zero status.
            int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_select_mode_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out numMembers, out membersStrings);
            
            if (__jam_status != 0)
                throw NXOpen.NXException.Create(__jam_status);
            
            // This returns the select mode names as a new array on every call. Nothing is cached
            // between calls.
            return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers, membersStrings);
        }
    
        /// <summary>
        /// Returns the step status members.
        /// </summary>
        public string[] GetStepStatusMembers()
        {            
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numMembers;
            IntPtr membersStrings = System.IntPtr.Zero;
            // This fetches the step status names from the native block through the shared
            // count-plus-pointer convention.
            int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_step_status_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out numMembers, out membersStrings);
            
            if (__jam_status != 0)
                throw NXOpen.NXException.Create(__jam_status);
            
            // Each call builds a fresh array from the count and pointer returned by the native
            // side.
            return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers, membersStrings);
        }
    
        /// <summary>
        /// Returns the default curve rules members.
        /// </summary>
        public string[] GetDefaultCurveRulesMembers()
        {            
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numMembers;
            IntPtr membersStrings = System.IntPtr.Zero;
            // This reads the default curve rule names. They relate to DefaultCurveRulesAsString,
            // not to the int-valued CurveRules property.
            int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_default_curve_rules_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out numMembers, out membersStrings);
            
            if (__jam_status != 0)
                throw NXOpen.NXException.Create(__jam_status);
            
            // The conversion step is the same one every members method in this class ends with.
            return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers, membersStrings);
        }
    
        /// <summary>
        /// Links this curve collector widget with a collector object; null removes the link.
        /// </summary>
        public void SetCollectorObjectOfCurveCollector(NXOpen.BlockStyler.ScCollector collectorObject)
        {            
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // The conditional sends Tag.Null when collectorObject is null, so a null argument is
            // never dereferenced. Any other collector is sent by its own Tag.
            int jamApiStatus = JA_BLOCK_STYLER_CURVE_COLLECTOR_set_collector_object_of_curve_collector(NXOpen.Utilities.JAM.Lookup(this.Tag), collectorObject == null ? Tag.Null : collectorObject.Tag);
            
            // The link is only as reported by the native side. A nonzero status throws, and
            // nothing managed is updated either way.
            if (jamApiStatus != 0)
                throw NXOpen.NXException.Create(jamApiStatus);
        }
    
        /// <summary>
        /// Returns the collector object linked with this curve collector widget.
        /// </summary>
        public NXOpen.BlockStyler.ScCollector GetCollectorObjectOfCurveCollector()
        {            
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            Tag collectorObject;
            // The linked collector arrives as a bare Tag. Turning it into an object is left to the
            // return statement below.
            int jamApiStatus = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_collector_object_of_curve_collector(NXOpen.Utilities.JAM.Lookup(this.Tag), out collectorObject);
            
            if (jamApiStatus != 0)
                throw NXOpen.NXException.Create(jamApiStatus);
            
            // NXObjectManager.Get resolves the Tag to a managed object, and the explicit cast
            // narrows it to ScCollector. An object of another type would raise
            // InvalidCastException, while a null reference passes through the cast as null.
            return (NXOpen.BlockStyler.ScCollector)NXOpen.Utilities.NXObjectManager.Get(collectorObject);
        }
    
        /// <summary>
        /// Gets and sets whether convergent objects are allowed.
        /// </summary>
        public bool AllowConvergentObject
        {
            // Properties in this class cache nothing. Reading twice costs two native round trips,
            // and a value written from managed code is only seen again by reading it back through
            // the native getter.
            get
            {                
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool allowConvergentObject;
                // The flag comes back through an out bool filled from a single byte.
                int jamApiStatus = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_allow_convergent_object(NXOpen.Utilities.JAM.Lookup(this.Tag), out allowConvergentObject);
                
                if (jamApiStatus != 0)
                    throw NXOpen.NXException.Create(jamApiStatus);
            
                return allowConvergentObject;
            }
            // The setter forwards value unchanged. Any validation happens on the native side and
            // shows up only as a nonzero status turned into NXException.
            set
            {                
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool allowConvergentObject = value;
                int jamApiStatus = JA_BLOCK_STYLER_CURVE_COLLECTOR_set_allow_convergent_object(NXOpen.Utilities.JAM.Lookup(this.Tag), allowConvergentObject);
                
                if (jamApiStatus != 0)
                    throw NXOpen.NXException.Create(jamApiStatus);
            }
        }
    
        /// <summary>
        /// Gets and sets whether convergent objects with mixed geometries are allowed.
        /// <para>
        /// Deprecated in NX2007.0.0.  This property is no longer relevant as hybrid selection is default ON now.
        /// </para> 
        /// </summary>
        [Obsolete("Deprecated in NX2007.0.0.  This property is no longer relevant as hybrid selection is default ON now.")]        
        public bool AllowConvergentObjectWithMixedGeometries
        {
            // This getter is still fully wired to the native function despite the Obsolete
            // attribute, which only makes the compiler warn at call sites.
            get
            {                
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool allowConvergentObjectWithMixedGeometries;
                int jamApiStatus = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_allow_convergent_object_with_mixed_geometries(NXOpen.Utilities.JAM.Lookup(this.Tag), out allowConvergentObjectWithMixedGeometries);
                
                if (jamApiStatus != 0)
                    throw NXOpen.NXException.Create(jamApiStatus);
            
                return allowConvergentObjectWithMixedGeometries;
            }
            // Writing the obsolete property still reaches the native setter and can still throw on
            // a nonzero status.
            set
            {                
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool allowConvergentObjectWithMixedGeometries = value;
                int jamApiStatus = JA_BLOCK_STYLER_CURVE_COLLECTOR_set_allow_convergent_object_with_mixed_geometries(NXOpen.Utilities.JAM.Lookup(this.Tag), allowConvergentObjectWithMixedGeometries);
                
                if (jamApiStatus != 0)
                    throw NXOpen.NXException.Create(jamApiStatus);
            }
        }
    
        /// <summary>
        /// Gets and sets whether inferred curve selection is allowed.
        /// </summary>
        public bool AllowInferredCurveSelection
        {
            // This reads the allow flag only. InferredCurveSelection is a different native value,
            // so code that needs both must read both.
            get
            {                
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool allow;
                int jamApiStatus = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_allow_inferred_curve_selection(NXOpen.Utilities.JAM.Lookup(this.Tag), out allow);
                
                if (jamApiStatus != 0)
                    throw NXOpen.NXException.Create(jamApiStatus);
            
                return allow;
            }
            // Setting this flag leaves InferredCurveSelection as it was on the managed side,
            // because no code here links the two.
            set
            {                
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool allow = value;
                int jamApiStatus = JA_BLOCK_STYLER_CURVE_COLLECTOR_set_allow_inferred_curve_selection(NXOpen.Utilities.JAM.Lookup(this.Tag), allow);
                
                if (jamApiStatus != 0)
                    throw NXOpen.NXException.Create(jamApiStatus);
            }
        }
    
        /// <summary>
        /// Gets and sets whether the collector progresses automatically.
        /// </summary>
        public bool AutomaticProgression
        {
            // This reads the automatic progression flag fresh from the native block on every
            // access.
            get
            {                
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool automaticProgression;
                int jamApiStatus = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_automatic_progression(NXOpen.Utilities.JAM.Lookup(this.Tag), out automaticProgression);
                
                if (jamApiStatus != 0)
                    throw NXOpen.NXException.Create(jamApiStatus);
            
                return automaticProgression;
            }
            // The new progression flag takes effect only if the native call returns zero;
            // otherwise the setter throws.
            set
            {                
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool automaticProgression = value;
                int jamApiStatus = JA_BLOCK_STYLER_CURVE_COLLECTOR_set_automatic_progression(NXOpen.Utilities.JAM.Lookup(this.Tag), automaticProgression);
                
                if (jamApiStatus != 0)
                    throw NXOpen.NXException.Create(jamApiStatus);
            }
        }
    
        /// <summary>
        /// Gets and sets the image shown in the balloon tooltip.
        /// </summary>
        public string BalloonTooltipImage
        {
            // The image setting comes back as text. JAM.ToStringFromText does the conversion after
            // the status check.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr imageString;
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_balloon_tooltip_image(NXOpen.Utilities.JAM.Lookup(this.Tag), out imageString);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            
                return NXOpen.Utilities.JAM.ToStringFromText(imageString);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // JAM.ToText creates a native text buffer from value that this setter owns and
                // must release.
                IntPtr imageString = NXOpen.Utilities.JAM.ToText(value);
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_set_balloon_tooltip_image(NXOpen.Utilities.JAM.Lookup(this.Tag), imageString);
                // TextFree runs before the status check, so the buffer is released whether the
                // status is zero or not. Moving it after the throw would skip the release whenever
                // the native call reports an error.
                NXOpen.Utilities.JAM.TextFree(imageString);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            }
        }
    
        /// <summary>
        /// Gets and sets the balloon tooltip layout as a string.
        /// </summary>
        public string BalloonTooltipLayoutAsString
        {
            // This is the current layout choice as one string. GetBalloonTooltipLayoutMembers
            // lists the names it can take.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr enumString;
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_balloon_tooltip_layout_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumString);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            
                return NXOpen.Utilities.JAM.ToStringFromText(enumString);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // This builds a native copy of the layout name for the duration of the call.
                IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_set_balloon_tooltip_layout_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), enumString);
                // The buffer is freed before any exception is raised, keeping ownership of the
                // text inside this accessor.
                NXOpen.Utilities.JAM.TextFree(enumString);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            }
        }
    
        /// <summary>
        /// Gets and sets the text shown in the balloon tooltip.
        /// </summary>
        public string BalloonTooltipText
        {
            // The tooltip text is read fresh each time, and no managed copy is kept.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr balloonTooltipText;
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_balloon_tooltip_text(NXOpen.Utilities.JAM.Lookup(this.Tag), out balloonTooltipText);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            
                return NXOpen.Utilities.JAM.ToStringFromText(balloonTooltipText);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // This creates the native text that will be sent as the balloon tooltip.
                IntPtr balloonTooltipText = NXOpen.Utilities.JAM.ToText(value);
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_set_balloon_tooltip_text(NXOpen.Utilities.JAM.Lookup(this.Tag), balloonTooltipText);
                // This releases the text right after the call, so the native side cannot rely on
                // the pointer staying valid afterwards.
                NXOpen.Utilities.JAM.TextFree(balloonTooltipText);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            }
        }
    
        /// <summary>
        /// Gets and sets the bitmap shown in this collector widget.
        /// </summary>
        public string Bitmap
        {
            // The bitmap setting is exchanged as text, like the tooltip and label.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr bitmapString;
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_bitmap(NXOpen.Utilities.JAM.Lookup(this.Tag), out bitmapString);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            
                return NXOpen.Utilities.JAM.ToStringFromText(bitmapString);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // This converts the requested bitmap string into a native buffer owned by this
                // setter.
                IntPtr bitmapString = NXOpen.Utilities.JAM.ToText(value);
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_set_bitmap(NXOpen.Utilities.JAM.Lookup(this.Tag), bitmapString);
                // This frees the bitmap buffer before the status is examined, for the same reason
                // as the other text setters.
                NXOpen.Utilities.JAM.TextFree(bitmapString);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            }
        }
    
        /// <summary>
        /// Gets and sets whether blend virtual curves are overlaid.
        /// </summary>
        public bool BlendVirtualCurveOverlay
        {
            // This reads the overlay flag through the one-byte out parameter.
            get
            {                
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool blendCurve;
                int jamApiStatus = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_blend_virtual_curve_overlay(NXOpen.Utilities.JAM.Lookup(this.Tag), out blendCurve);
                
                if (jamApiStatus != 0)
                    throw NXOpen.NXException.Create(jamApiStatus);
            
                return blendCurve;
            }
            set
            {                
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool blendCurve = value;
                // The overlay flag is passed by value, and the status is the only result.
                int jamApiStatus = JA_BLOCK_STYLER_CURVE_COLLECTOR_set_blend_virtual_curve_overlay(NXOpen.Utilities.JAM.Lookup(this.Tag), blendCurve);
                
                if (jamApiStatus != 0)
                    throw NXOpen.NXException.Create(jamApiStatus);
            }
        }
    
        /// <summary>
        /// Gets and sets whether interpart links are created.
        /// </summary>
        public bool CreateInterpartLink
        {
            // The interpart link flag is separate from the interpart selection text. Reading one
            // tells nothing about the other.
            get
            {                
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool createLink;
                int jamApiStatus = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_create_interpart_link(NXOpen.Utilities.JAM.Lookup(this.Tag), out createLink);
                
                if (jamApiStatus != 0)
                    throw NXOpen.NXException.Create(jamApiStatus);
            
                return createLink;
            }
            set
            {                
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool createLink = value;
                // This writes the link flag. A rejection by the native side surfaces as
                // NXException.
                int jamApiStatus = JA_BLOCK_STYLER_CURVE_COLLECTOR_set_create_interpart_link(NXOpen.Utilities.JAM.Lookup(this.Tag), createLink);
                
                if (jamApiStatus != 0)
                    throw NXOpen.NXException.Create(jamApiStatus);
            }
        }
    
        /// <summary>
        /// Gets and sets the cue of this collector widget.
        /// </summary>
        public string Cue
        {
            // The cue is read as text in the same way as the tooltip strings.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr cue;
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_cue(NXOpen.Utilities.JAM.Lookup(this.Tag), out cue);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            
                return NXOpen.Utilities.JAM.ToStringFromText(cue);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // This creates the native cue text from value.
                IntPtr cue = NXOpen.Utilities.JAM.ToText(value);
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_set_cue(NXOpen.Utilities.JAM.Lookup(this.Tag), cue);
                // This frees the cue buffer immediately after the native call and before the
                // status check.
                NXOpen.Utilities.JAM.TextFree(cue);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            }
        }
    
        /// <summary>
        /// Gets and sets the curve rules.
        /// </summary>
        public int CurveRules
        {
            // This returns the raw int from native code. No enum, range or flag check is applied
            // in either direction.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int curveRules;
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_curve_rules(NXOpen.Utilities.JAM.Lookup(this.Tag), out curveRules);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            
                return curveRules;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Any int, including negative values, is forwarded unchanged, so checking it is
                // left to the native setter.
                int curveRules = value;
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_set_curve_rules(NXOpen.Utilities.JAM.Lookup(this.Tag), curveRules);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            }
        }
    
        /// <summary>
        /// Gets and sets the default curve rules as a string.
        /// </summary>
        public string DefaultCurveRulesAsString
        {
            // This is the text form of the default curve rules, held apart from the int CurveRules
            // property.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr enumString;
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_default_curve_rules_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumString);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            
                return NXOpen.Utilities.JAM.ToStringFromText(enumString);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The default rule name is converted to native text that this setter owns.
                IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_set_default_curve_rules_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), enumString);
                // The name buffer is released before a failure status can throw.
                NXOpen.Utilities.JAM.TextFree(enumString);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            }
        }
    
        /// <summary>
        /// Gets and sets the entity type.
        /// </summary>
        public int EntityType
        {
            // The entity type is read as a bare int with no managed interpretation.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int entityType;
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_entity_type(NXOpen.Utilities.JAM.Lookup(this.Tag), out entityType);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            
                return entityType;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The value is copied into a local and sent as is; there is no clamping or
                // mapping.
                int entityType = value;
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_set_entity_type(NXOpen.Utilities.JAM.Lookup(this.Tag), entityType);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            }
        }
    
        /// <summary>
        /// Gets and sets whether inferred curve selection is used.
        /// </summary>
        public bool InferredCurveSelection
        {
            // This reads the in-use inferred selection flag, as opposed to the allow flag read by
            // AllowInferredCurveSelection.
            get
            {                
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool selectInferredCurve;
                int jamApiStatus = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_inferred_curve_selection(NXOpen.Utilities.JAM.Lookup(this.Tag), out selectInferredCurve);
                
                if (jamApiStatus != 0)
                    throw NXOpen.NXException.Create(jamApiStatus);
            
                return selectInferredCurve;
            }
            set
            {                
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // This writes only this flag, and the allow flag keeps its native value.
                bool selectInferredCurve = value;
                int jamApiStatus = JA_BLOCK_STYLER_CURVE_COLLECTOR_set_inferred_curve_selection(NXOpen.Utilities.JAM.Lookup(this.Tag), selectInferredCurve);
                
                if (jamApiStatus != 0)
                    throw NXOpen.NXException.Create(jamApiStatus);
            }
        }
    
        /// <summary>
        /// Gets and sets the interpart selection as a string.
        /// </summary>
        public string InterpartSelectionAsString
        {
            // This is the interpart selection choice as one string. GetInterpartSelectionMembers
            // lists the names it can take.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr enumString;
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_interpart_selection_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumString);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            
                return NXOpen.Utilities.JAM.ToStringFromText(enumString);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // This converts the chosen interpart selection name into a native buffer.
                IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_set_interpart_selection_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), enumString);
                // This frees the buffer before the status check, so a failed call does not keep it
                // alive.
                NXOpen.Utilities.JAM.TextFree(enumString);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            }
        }
    
        /// <summary>
        /// Gets and sets the label string.
        /// </summary>
        public string LabelString
        {
            // The label text is fetched from the native block on every read.
            get
            {                
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr labelString;
                int jamApiStatus = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_label_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out labelString);
                
                if (jamApiStatus != 0)
                    throw NXOpen.NXException.Create(jamApiStatus);
            
                return NXOpen.Utilities.JAM.ToStringFromText(labelString);
            }
            set
            {                
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // This creates native label text from value for the duration of the call.
                IntPtr labelString = NXOpen.Utilities.JAM.ToText(value);
                int jamApiStatus = JA_BLOCK_STYLER_CURVE_COLLECTOR_set_label_string(NXOpen.Utilities.JAM.Lookup(this.Tag), labelString);
                // The label buffer is freed whether or not the native call succeeded.
                NXOpen.Utilities.JAM.TextFree(labelString);
                
                if (jamApiStatus != 0)
                    throw NXOpen.NXException.Create(jamApiStatus);
            }
        }
    
        /// <summary>
        /// Gets and sets the maximum scope as a string.
        /// </summary>
        public string MaximumScopeAsString
        {
            // The maximum scope setting is read as one text value.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr enumString;
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_maximum_scope_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumString);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            
                return NXOpen.Utilities.JAM.ToStringFromText(enumString);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // This converts the scope name into a native buffer owned by this accessor.
                IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_set_maximum_scope_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), enumString);
                // This releases the scope buffer before the status is checked.
                NXOpen.Utilities.JAM.TextFree(enumString);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            }
        }
    
        /// <summary>
        /// Gets and sets whether the popup menu is enabled.
        /// </summary>
        public bool PopupMenuEnabled
        {
            // This reads the popup menu flag as a one-byte value.
            get
            {                
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool enabled;
                int jamApiStatus = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_popup_menu_enabled(NXOpen.Utilities.JAM.Lookup(this.Tag), out enabled);
                
                if (jamApiStatus != 0)
                    throw NXOpen.NXException.Create(jamApiStatus);
            
                return enabled;
            }
            set
            {                
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The popup menu flag is sent by value, and a nonzero status throws.
                bool enabled = value;
                int jamApiStatus = JA_BLOCK_STYLER_CURVE_COLLECTOR_set_popup_menu_enabled(NXOpen.Utilities.JAM.Lookup(this.Tag), enabled);
                
                if (jamApiStatus != 0)
                    throw NXOpen.NXException.Create(jamApiStatus);
            }
        }
    
        /// <summary>
        /// Gets and sets the select mode as a string.
        /// </summary>
        public string SelectModeAsString
        {
            // This is the current select mode as text. GetSelectModeMembers supplies the list of
            // names.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr enumString;
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_select_mode_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumString);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            
                return NXOpen.Utilities.JAM.ToStringFromText(enumString);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // This converts the requested select mode name into native text.
                IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_set_select_mode_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), enumString);
                // The select mode buffer is released before any exception is raised.
                NXOpen.Utilities.JAM.TextFree(enumString);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            }
        }
    
        /// <summary>
        /// Gets and sets the step status as a string.
        /// </summary>
        public string StepStatusAsString
        {
            // This is the current step status as text. GetStepStatusMembers supplies the list of
            // names.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr enumString;
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_step_status_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumString);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            
                return NXOpen.Utilities.JAM.ToStringFromText(enumString);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // This converts the requested step status name into native text.
                IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_set_step_status_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), enumString);
                // The step status buffer is freed right after the call, on success and on failure
                // status alike.
                NXOpen.Utilities.JAM.TextFree(enumString);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            }
        }
    
        /// <summary>
        /// Gets and sets the tooltip text.
        /// </summary>
        public string ToolTip
        {
            // This reads the plain tooltip, which is a different native setting from
            // BalloonTooltipText.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr toolTip;
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_get_tool_tip(NXOpen.Utilities.JAM.Lookup(this.Tag), out toolTip);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            
                return NXOpen.Utilities.JAM.ToStringFromText(toolTip);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // This creates the native tooltip text from value.
                IntPtr toolTip = NXOpen.Utilities.JAM.ToText(value);
                int __jam_status = JA_BLOCK_STYLER_CURVE_COLLECTOR_set_tool_tip(NXOpen.Utilities.JAM.Lookup(this.Tag), toolTip);
                // As in every text setter here, TextFree comes before the status check, so the
                // buffer this accessor created is always released before it returns or throws.
                NXOpen.Utilities.JAM.TextFree(toolTip);
                
                if (__jam_status != 0)
                    throw NXOpen.NXException.Create(__jam_status);
            }
        }
    }
}
