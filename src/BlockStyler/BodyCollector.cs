/*
 * Exposes a body-collector block of a Block Styler dialog to managed code by passing each read and
 * write to an entry point in the native libnxblockstyler library. Every public member runs the
 * same steps: StartCall, SetLicenseContext, resolve this block's Tag to a native handle with
 * JAM.Lookup, call the extern, throw NXException on a nonzero status, then convert the result. No
 * values are kept in managed fields, so each read shows the native block at that moment.
 * Enumerated settings come in pairs: a Get...Members method lists names and an ...AsString
 * property reads or writes one.
 */
using System;

namespace NXOpen.BlockStyler
{
    /// <summary>
    ///  Represents the Block Styler BodyCollector
    /// </summary>
    public class BodyCollector : UIBlock
    {
        /// <summary>
        /// Only the EntryPoint string, with its X prefix, is looked up in libnxblockstyler, so the
        /// C# method name can change freely. The lookup happens at the first call, so a misspelt
        /// entry point shows up as an EntryPointNotFoundException at run time, not at build. Like
        /// every extern here, it uses Cdecl with Ansi strings and returns an int status that
        /// callers treat as failure when nonzero. This one returns a count and a pointer, which
        /// GetBalloonTooltipLayoutMembers passes together to ToStringArrayFromText.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_balloon_tooltip_layout_members", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_balloon_tooltip_layout_members(System.IntPtr bodyCollector, out int numLayout, out System.IntPtr layoutStrings);
        /// <summary>
        /// Returns a count and a pointer in the same shape as the layout members call.
        /// GetInterpartSelectionMembers is the only method that reads it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_interpart_selection_members", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_interpart_selection_members(System.IntPtr bodyCollector, out int numMembers, out System.IntPtr membersStrings);
        /// <summary>
        /// Returns the current selection as a count plus a pointer. GetSelectedObjects hands both
        /// to ToObjectArray, so the two values must come from this one call and never from separate
        /// queries.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_selected_objects", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_selected_objects(System.IntPtr bodyCollector, out int numObject, out System.IntPtr objectVector);
        /// <summary>
        /// Takes the selection as a Tag array, marshalled as a C array, with its length passed
        /// separately in numObject. The only caller computes that count from the same managed array
        /// it converts, so the two always describe the same input.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_set_selected_objects", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_set_selected_objects(System.IntPtr bodyCollector, int numObject, Tag[] objectVector);
        /// <summary>
        /// Lists SelectMode member names as a count and a pointer. GetSelectModeMembers is the only
        /// method that reads it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_select_mode_members", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_select_mode_members(System.IntPtr bodyCollector, out int numMembers, out System.IntPtr membersStrings);
        /// <summary>
        /// Lists StepStatus member names in the same count-and-pointer form, read only by
        /// GetStepStatusMembers.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_step_status_members", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_step_status_members(System.IntPtr bodyCollector, out int numMembers, out System.IntPtr membersStrings);
        /// <summary>
        /// Lists the member names for the default body rules. GetDefaultBodyRulesMembers is its
        /// only caller; DefaultBodyRulesAsString reads and writes through its own pair of entry
        /// points further down.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_default_body_rules_members", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_default_body_rules_members(System.IntPtr bodyCollector, out int numMembers, out System.IntPtr membersStrings);
        /// <summary>
        /// Receives the collector as a Tag passed by value. SetCollectorObjectOfBodyCollector sends
        /// a zero tag here when it is given null, so this entry can receive zero.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_set_collector_object_of_body_collector", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_set_collector_object_of_body_collector(System.IntPtr bodyCollector, Tag collectorObject);
        /// <summary>
        /// Writes the collector's Tag through an out parameter. GetCollectorObjectOfBodyCollector
        /// then turns that tag into a managed object through NXObjectManager.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_collector_object_of_body_collector", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_collector_object_of_body_collector(System.IntPtr bodyCollector, out Tag collectorObject);
        /// <summary>
        /// MarshalAs U1 makes the marshaller read the out bool as a single byte. Without it, the
        /// default bool marshalling would read four bytes. The same attribute is on every boolean
        /// getter in this class.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_allow_convergent_object", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_allow_convergent_object(System.IntPtr bodyCollector, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]out bool allowConvergentObject);
        /// <summary>
        /// Setter for the convergent-object flag, taking it by value. The AllowConvergentObject set
        /// accessor is its only caller.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_set_allow_convergent_object", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_set_allow_convergent_object(System.IntPtr bodyCollector, bool allowConvergentObject);
        /// <summary>
        /// Boolean getter for the mixed-geometries flag, read as one byte like the other getters.
        /// Only the obsolete AllowConvergentObjectWithMixedGeometries property uses it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_allow_convergent_object_with_mixed_geometries", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_allow_convergent_object_with_mixed_geometries(System.IntPtr bodyCollector, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]out bool allowConvergentObjectWithMixedGeometries);
        /// <summary>
        /// Setter for the mixed-geometries flag, called only from the obsolete property's set
        /// accessor.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_set_allow_convergent_object_with_mixed_geometries", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_set_allow_convergent_object_with_mixed_geometries(System.IntPtr bodyCollector, bool allowConvergentObjectWithMixedGeometries);
        /// <summary>
        /// One-byte boolean getter for automatic progression, called by the AutomaticProgression
        /// get accessor.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_automatic_progression", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_automatic_progression(System.IntPtr bodyCollector, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]out bool automaticProgression);
        /// <summary>
        /// Setter for automatic progression, taking the flag by value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_set_automatic_progression", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_set_automatic_progression(System.IntPtr bodyCollector, bool automaticProgression);
        /// <summary>
        /// Returns the balloon tooltip image name as a native text pointer, which the getter
        /// converts with ToStringFromText.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_balloon_tooltip_image", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_balloon_tooltip_image(System.IntPtr bodyCollector, out System.IntPtr imageString);
        /// <summary>
        /// Takes the image name as a text pointer built by ToText. The setter passes that same
        /// pointer to TextFree after this call returns, whatever status it reports.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_set_balloon_tooltip_image", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_set_balloon_tooltip_image(System.IntPtr bodyCollector, System.IntPtr imageString);
        /// <summary>
        /// Returns the current balloon tooltip layout as a text pointer holding one enumeration
        /// name.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_balloon_tooltip_layout_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_balloon_tooltip_layout_as_string(System.IntPtr bodyCollector, out System.IntPtr enumString);
        /// <summary>
        /// Takes the layout name as a text pointer made from the managed string.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_set_balloon_tooltip_layout_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_set_balloon_tooltip_layout_as_string(System.IntPtr bodyCollector, System.IntPtr enumString);
        /// <summary>
        /// Returns the balloon tooltip text as a native text pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_balloon_tooltip_text", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_balloon_tooltip_text(System.IntPtr bodyCollector, out System.IntPtr balloonTooltipText);
        /// <summary>
        /// Takes balloon tooltip text as a pointer built by ToText.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_set_balloon_tooltip_text", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_set_balloon_tooltip_text(System.IntPtr bodyCollector, System.IntPtr balloonTooltipText);
        /// <summary>
        /// Returns the bitmap name as a text pointer, converted by the Bitmap getter.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_bitmap", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_bitmap(System.IntPtr bodyCollector, out System.IntPtr bitmapString);
        /// <summary>
        /// Takes the bitmap name as a text pointer built by ToText.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_set_bitmap", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_set_bitmap(System.IntPtr bodyCollector, System.IntPtr bitmapString);
        /// <summary>
        /// One-byte boolean getter for the blend virtual curve overlay flag.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_blend_virtual_curve_overlay", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_blend_virtual_curve_overlay(System.IntPtr bodyCollector, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]out bool blendCurve);
        /// <summary>
        /// Setter for the blend virtual curve overlay flag, taking it by value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_set_blend_virtual_curve_overlay", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_set_blend_virtual_curve_overlay(System.IntPtr bodyCollector, bool blendCurve);
        /// <summary>
        /// Body rules pass through as a raw int in both directions. This class does no range or
        /// flag checking, so whatever BodyRules is given reaches the native side unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_body_rules", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_body_rules(System.IntPtr bodyCollector, out int bodyRules);
        /// <summary>
        /// Takes the body rules int by value, as given to the BodyRules set accessor.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_set_body_rules", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_set_body_rules(System.IntPtr bodyCollector, int bodyRules);
        /// <summary>
        /// One-byte boolean getter for the create-interpart-link flag.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_create_interpart_link", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_create_interpart_link(System.IntPtr bodyCollector, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]out bool createLink);
        /// <summary>
        /// Setter for the create-interpart-link flag, taking it by value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_set_create_interpart_link", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_set_create_interpart_link(System.IntPtr bodyCollector, bool createLink);
        /// <summary>
        /// Returns the cue as a native text pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_cue", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_cue(System.IntPtr bodyCollector, out System.IntPtr cue);
        /// <summary>
        /// Takes the cue as a text pointer built by ToText.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_set_cue", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_set_cue(System.IntPtr bodyCollector, System.IntPtr cue);
        /// <summary>
        /// Returns the default body rules as one enumeration name in a text pointer. This is
        /// separate from the integer BodyRules entry points.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_default_body_rules_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_default_body_rules_as_string(System.IntPtr bodyCollector, out System.IntPtr enumString);
        /// <summary>
        /// Takes the default body rules name as a text pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_set_default_body_rules_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_set_default_body_rules_as_string(System.IntPtr bodyCollector, System.IntPtr enumString);
        /// <summary>
        /// Returns the entity type as a plain int, which the EntityType getter passes on without
        /// change.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_entity_type", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_entity_type(System.IntPtr bodyCollector, out int entityType);
        /// <summary>
        /// Takes the entity type int by value, with no checking on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_set_entity_type", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_set_entity_type(System.IntPtr bodyCollector, int entityType);
        /// <summary>
        /// One-byte boolean getter for the include-sheet-bodies flag.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_include_sheet_bodies", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_include_sheet_bodies(System.IntPtr bodyCollector, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]out bool includeSheetBodies);
        /// <summary>
        /// Setter for the include-sheet-bodies flag, taking it by value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_set_include_sheet_bodies", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_set_include_sheet_bodies(System.IntPtr bodyCollector, bool includeSheetBodies);
        /// <summary>
        /// Returns the interpart selection setting as one enumeration name in a text pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_interpart_selection_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_interpart_selection_as_string(System.IntPtr bodyCollector, out System.IntPtr enumString);
        /// <summary>
        /// Takes the interpart selection name as a text pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_set_interpart_selection_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_set_interpart_selection_as_string(System.IntPtr bodyCollector, System.IntPtr enumString);
        /// <summary>
        /// Returns the block's label as a native text pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_label_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_label_string(System.IntPtr bodyCollector, out System.IntPtr labelString);
        /// <summary>
        /// Takes the label as a text pointer built by ToText.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_set_label_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_set_label_string(System.IntPtr bodyCollector, System.IntPtr labelString);
        /// <summary>
        /// Returns the maximum scope as one enumeration name in a text pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_maximum_scope_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_maximum_scope_as_string(System.IntPtr bodyCollector, out System.IntPtr enumString);
        /// <summary>
        /// Takes the maximum scope name as a text pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_set_maximum_scope_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_set_maximum_scope_as_string(System.IntPtr bodyCollector, System.IntPtr enumString);
        /// <summary>
        /// One-byte boolean getter for the popup menu flag.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_popup_menu_enabled", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_popup_menu_enabled(System.IntPtr bodyCollector, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]out bool enabled);
        /// <summary>
        /// Setter for the popup menu flag, taking it by value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_set_popup_menu_enabled", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_set_popup_menu_enabled(System.IntPtr bodyCollector, bool enabled);
        /// <summary>
        /// Returns the select mode as one enumeration name in a text pointer. GetSelectModeMembers
        /// lists names through its own entry point.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_select_mode_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_select_mode_as_string(System.IntPtr bodyCollector, out System.IntPtr enumString);
        /// <summary>
        /// Takes the select mode name as a text pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_set_select_mode_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_set_select_mode_as_string(System.IntPtr bodyCollector, System.IntPtr enumString);
        /// <summary>
        /// Returns the step status as one enumeration name in a text pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_step_status_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_step_status_as_string(System.IntPtr bodyCollector, out System.IntPtr enumString);
        /// <summary>
        /// Takes the step status name as a text pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_set_step_status_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_set_step_status_as_string(System.IntPtr bodyCollector, System.IntPtr enumString);
        /// <summary>
        /// Returns the tool tip as a native text pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_get_tool_tip", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_get_tool_tip(System.IntPtr bodyCollector, out System.IntPtr toolTip);
        /// <summary>
        /// Takes the tool tip as a text pointer built by ToText.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_BODY_COLLECTOR_set_tool_tip", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_BODY_COLLECTOR_set_tool_tip(System.IntPtr bodyCollector, System.IntPtr toolTip);

        #region Internal Constructor
        /// <summary>
        /// Internal constructor
        /// </summary>
        /// <exclude/>
        protected internal BodyCollector()
        {
        }
        #endregion

        /// <summary>
        ///  Initializes a block
        /// </summary>
        /// <exclude/>
        internal void initialize()
        {
            // Only delegates to UIBlock. This class has no managed fields to prepare, because
            // every member reads or writes the native block directly through its Tag.
            base.initialize();
        }

        /// <summary>
        /// Returns the members for the balloon tooltip layout.
        /// </summary>
        /// <returns>The enum member values as an array of strings</returns>
        public string[] GetBalloonTooltipLayoutMembers()
        {
            // StartCall and SetLicenseContext run before any lookup or native call, in this order,
            // in every member of the class. A new member added here keeps the same first two
            // steps.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numMembers;
            System.IntPtr membersPointer = System.IntPtr.Zero;
            // JAM.Lookup turns this block's Tag into the IntPtr the native function expects. The
            // lookup runs on every call and its result is never stored, so nothing stale survives
            // between calls.
            int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_balloon_tooltip_layout_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out numMembers, out membersPointer);
            // A nonzero status becomes an exception before any output is read, so membersPointer
            // is only converted when the native call has succeeded.
            if (returnValue != 0) { throw NXException.Create(returnValue); }
            // The count and the pointer from the same call go into the conversion together. For
            // example, a reported count of 4 and its pointer reach ToStringArrayFromText as one
            // pair.
            return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers, membersPointer);
        }
        /// <summary>
        /// Returns the members for InterpartMemberType.
        /// </summary>
        /// <returns>The enum member values as an array of strings</returns>
        public string[] GetInterpartSelectionMembers()
        {
            // Same first steps as the other members-list methods; only the entry point differs.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numMembers;
            System.IntPtr membersPointer = System.IntPtr.Zero;
            // Asks for the interpart selection member names with the same count-and-pointer
            // outputs.
            int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_interpart_selection_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out numMembers, out membersPointer);
            // On failure the exception carries the native status code, and membersPointer is never
            // read.
            if (returnValue != 0) { throw NXException.Create(returnValue); }
            // Turns the count and pointer into a managed string array in one step.
            return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers, membersPointer);
        }
        /// <summary>
        /// Get the list of currently selected objects. 
        /// </summary>
        /// <returns>Selected objects</returns>
        public NXOpen.TaggedObject[] GetSelectedObjects()
        {
            // Starts the call the same way as every other member before asking for the selection.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numObject;
            System.IntPtr objectPointer = System.IntPtr.Zero;
            // numObject and objectPointer both come from this single call, so the count always
            // describes that same pointer.
            int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_selected_objects(NXOpen.Utilities.JAM.Lookup(this.Tag), out numObject, out objectPointer);
            // A nonzero status throws before ToObjectArray runs, so a failed query never produces
            // a partial array.
            if (returnValue != 0) { throw NXException.Create(returnValue); }
            // ToObjectArray is asked for TaggedObject elements, matching the cast on the result.
            // For example, with numObject equal to 2, the count 2 and the pointer are passed
            // together for conversion.
            return (NXOpen.TaggedObject[])NXOpen.Utilities.JAM.ToObjectArray(typeof(NXOpen.TaggedObject), numObject, objectPointer);
        }
        /// <summary>
        /// Sets the objects to be selected.
        /// 
        /// Starting NX5 installs a "synchronize selection" user preference that
        /// automatically selects objects that are selected in an assemblies navigator.
        /// In order for block selection highlighting to work, this user preference will
        /// be toggled off by Block UI Styler for the duration of the block dialog being
        /// active.
        /// </summary>
        /// <param name="objectVector">Objects to be selected</param>
        public void SetSelectedObjects(NXOpen.TaggedObject[] objectVector)
        {
            // StartCall and SetLicenseContext run before objectVector is touched, so a null
            // argument fails only after these two calls.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // objectVector.Length is read before any conversion, so a null array throws
            // NullReferenceException here without reaching the native side. An empty array sends a
            // count of 0. For three objects, the count 3 goes with the tag array that ToTagArray
            // builds from the same three objects.
            int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_set_selected_objects(NXOpen.Utilities.JAM.Lookup(this.Tag), objectVector.Length, NXOpen.Utilities.JAM.ToTagArray(objectVector));
            // A failed set throws NXException with the native status. The managed code keeps no
            // copy of the intended selection to roll back.
            if (returnValue != 0) { throw NXException.Create(returnValue); }
        }
        /// <summary>
        /// Returns the members for SelectMode.
        /// </summary>
        /// <returns>The enum member values as an array of strings</returns>
        public string[] GetSelectModeMembers()
        {
            // Starts the call the same way before asking for the SelectMode member names.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numMembers;
            System.IntPtr membersPointer = System.IntPtr.Zero;
            // Asks for the SelectMode names as a count and a pointer.
            int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_select_mode_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out numMembers, out membersPointer);
            if (returnValue != 0) { throw NXException.Create(returnValue); }
            // Converts the pair into a string array; SelectModeAsString reads and writes through
            // its own entry points.
            return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers, membersPointer);
        }
        /// <summary>
        /// Returns the members for StepStatus.
        /// </summary>
        /// <returns>The enum member values as an array of strings</returns>
        public string[] GetStepStatusMembers()
        {
            // Starts the call the same way before asking for the StepStatus member names.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numMembers;
            System.IntPtr membersPointer = System.IntPtr.Zero;
            // Asks for the StepStatus names as a count and a pointer.
            int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_step_status_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out numMembers, out membersPointer);
            if (returnValue != 0) { throw NXException.Create(returnValue); }
            // Converts the count and pointer together into the returned array.
            return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers, membersPointer);
        }
        /// <summary>
        /// Returns the members for the default body rules property.
        /// </summary>
        /// <returns>The enum member values as an array of strings</returns>
        public string[] GetDefaultBodyRulesMembers()
        {
            // Starts the call the same way before asking for the default body rules member names.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numMembers;
            System.IntPtr membersPointer = System.IntPtr.Zero;
            // Asks for the default body rules names as a count and a pointer.
            int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_default_body_rules_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out numMembers, out membersPointer);
            if (returnValue != 0) { throw NXException.Create(returnValue); }
            // Converts the pair into the returned string array.
            return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers, membersPointer);
        }
        /// <summary>
        /// Methods to query and set the Collector Object Of BodyCollector.
        /// </summary>
        /// <param name="collectorObject">Collector Object To Set</param>
        public void SetCollectorObjectOfBodyCollector(NXOpen.BlockStyler.ScCollector collectorObject)
        {
            // Starts the call the same way before the collector is sent.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // A null collectorObject is sent as a zero tag rather than being dereferenced, so
            // passing null never throws on the managed side. Any other collector is sent by its
            // Tag.
            int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_set_collector_object_of_body_collector(NXOpen.Utilities.JAM.Lookup(this.Tag), (collectorObject == null ? Tag.Null : collectorObject.Tag));
            // A rejected collector surfaces as an NXException carrying the native status.
            if (returnValue != 0) { throw NXException.Create(returnValue); }
        }
        /// <summary>
        /// Methods to query and set the Collector Object Of BodyCollector.
        /// </summary>
        /// <returns>Collector Object  </returns>
        public NXOpen.BlockStyler.ScCollector GetCollectorObjectOfBodyCollector()
        {
            // Starts the call the same way before reading the collector tag.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            NXOpen.Tag collectorObjectTag;
            // The collector comes back as a bare Tag, which still has to be mapped to a managed
            // object.
            int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_collector_object_of_body_collector(NXOpen.Utilities.JAM.Lookup(this.Tag), out collectorObjectTag);
            // The status is checked before collectorObjectTag is used, so a failed call never
            // reaches the object manager.
            if (returnValue != 0) { throw NXException.Create(returnValue); }
            // NXObjectManager.Get maps the tag to a managed object, and the cast then requires it
            // to be an ScCollector. Any other type makes the cast throw InvalidCastException.
            return (NXOpen.BlockStyler.ScCollector)NXOpen.Utilities.NXObjectManager.Get(collectorObjectTag);
        }

        /// <summary>
        /// Returns or sets the allowConvergentObject property
        ///
        /// <para>
        /// Function to get the allow_convergent_object property of BodyCollector Block.
        /// </para>
        /// </summary>
        public bool AllowConvergentObject
        {
            // Each read goes to the native block, so two reads can differ if the dialog changed
            // the value in between.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool allowConvergentObject;
                // The flag is read through the one-byte out parameter declared on the extern.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_allow_convergent_object(NXOpen.Utilities.JAM.Lookup(this.Tag), out allowConvergentObject);
                // On a nonzero status the getter throws instead of returning the uninitialised
                // default.
                if (returnValue != 0) { throw NXException.Create(returnValue); }
                return allowConvergentObject;
            }
            // Writes go straight to the native block; nothing is stored on the managed object.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The local copy only names the argument for the call; no conversion takes place.
                bool allowConvergentObject = value;
                // The new flag is passed by value to the matching setter entry point.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_set_allow_convergent_object(NXOpen.Utilities.JAM.Lookup(this.Tag), allowConvergentObject);
                // A rejected value throws, and the managed side makes no attempt to restore the
                // earlier flag.
                if (returnValue != 0) { throw NXException.Create(returnValue); }
            }
        }
        /// <summary>
        /// Returns or sets the AllowConvergentObjectWithMixedGeometries property
        ///
        /// <para>
        /// Function to get the allow_convergent_object_with_mixed_geometries property of BodyCollector Block.
        /// </para>
        /// </summary>
        [Obsolete("Deprecated in NX2007.0.0.  This property is no longer relevant as hybrid selection is default ON now.")]
        public bool AllowConvergentObjectWithMixedGeometries
        {
            // The property carries the Obsolete attribute, so callers get a compiler warning, but
            // both accessors still call the native entry points.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool allowConvergentObjectWithMixedGeometries;
                // Reads the mixed-geometries flag through its one-byte out parameter.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_allow_convergent_object_with_mixed_geometries(NXOpen.Utilities.JAM.Lookup(this.Tag), out allowConvergentObjectWithMixedGeometries);
                // A nonzero status throws, as in the non-obsolete properties.
                if (returnValue != 0) { throw NXException.Create(returnValue); }
                return allowConvergentObjectWithMixedGeometries;
            }
            // The setter still writes to the native block, even though the property is obsolete.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool allowConvergentObjectWithMixedGeometries = value;
                // Passes the flag by value to the mixed-geometries setter.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_set_allow_convergent_object_with_mixed_geometries(NXOpen.Utilities.JAM.Lookup(this.Tag), allowConvergentObjectWithMixedGeometries);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
            }
        }
        /// <summary>
        /// Returns or sets the automaticProgression property
        ///
        /// <para>
        /// Function to get the automatic_progression property of BodyCollector Block.
        /// </para>
        /// </summary>
        public bool AutomaticProgression
        {
            // Reads automatic progression live from the native block each time.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool automaticProgression;
                // The flag arrives through the one-byte out parameter.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_automatic_progression(NXOpen.Utilities.JAM.Lookup(this.Tag), out automaticProgression);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
                return automaticProgression;
            }
            // Writes automatic progression directly; no managed field changes.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool automaticProgression = value;
                // Passes the new flag by value.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_set_automatic_progression(NXOpen.Utilities.JAM.Lookup(this.Tag), automaticProgression);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
            }
        }
        /// <summary>
        /// Returns or sets the balloonTooltipImage property
        ///
        /// <para>
        /// 
        ///                            To get the balloon tooltip image name associated with the
        ///                            body collector block.
        ///                         
        /// </para>
        /// </summary>
        public string BalloonTooltipImage
        {
            // The image name is read as native text and converted on each access; the returned
            // string is a fresh managed copy.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr imageStringPointer;
                // Gets the image name as a text pointer.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_balloon_tooltip_image(NXOpen.Utilities.JAM.Lookup(this.Tag), out imageStringPointer);
                // The pointer is converted only after the status shows success.
                if (returnValue != 0) { throw NXException.Create(returnValue); }
                // ToStringFromText turns the native text into the managed string that is returned.
                return NXOpen.Utilities.JAM.ToStringFromText(imageStringPointer);
            }
            // Converts the managed string to native text, calls the native setter, then passes the
            // buffer to TextFree.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // ToText builds the native text buffer that the entry point receives.
                System.IntPtr imageString = NXOpen.Utilities.JAM.ToText(value);
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_set_balloon_tooltip_image(NXOpen.Utilities.JAM.Lookup(this.Tag), imageString);
                // TextFree runs before the status check, so it runs on both the success and
                // failure paths. Moving it below the throw would skip it whenever the native call
                // fails.
                NXOpen.Utilities.JAM.TextFree(imageString);
                // The status check comes after TextFree, so a failure still throws with the native
                // status code.
                if (returnValue != 0) { throw NXException.Create(returnValue); }
            }
        }
        /// <summary>
        /// Returns or sets the balloonTooltipLayout property
        ///
        /// </summary>
        public string BalloonTooltipLayoutAsString
        {
            // The layout is read as its enumeration name, not as a number.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr enumStringPointer;
                // Gets the layout name as a text pointer.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_balloon_tooltip_layout_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumStringPointer);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
                // Converts the layout name to a managed string. GetBalloonTooltipLayoutMembers
                // reports the member names for this same layout.
                return NXOpen.Utilities.JAM.ToStringFromText(enumStringPointer);
            }
            // The setter takes a layout name as a string. This class does not check it against the
            // member list; any rejection comes back as the native status.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Builds the native text holding the layout name.
                System.IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_set_balloon_tooltip_layout_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), enumString);
                // Passes the buffer to TextFree before the status check, keeping the same order as
                // the other string setters.
                NXOpen.Utilities.JAM.TextFree(enumString);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
            }
        }
        /// <summary>
        /// Returns or sets the balloonTooltipText property
        ///
        /// <para>
        /// 
        ///                            To get the balloon tooltip text associated with the
        ///                            body collector block.
        ///                         
        /// </para>
        /// </summary>
        public string BalloonTooltipText
        {
            // Reads the balloon tooltip text live on each access.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr balloonTooltipTextPointer;
                // Gets the balloon tooltip text as a native text pointer.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_balloon_tooltip_text(NXOpen.Utilities.JAM.Lookup(this.Tag), out balloonTooltipTextPointer);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
                // Converts the text pointer into the returned string.
                return NXOpen.Utilities.JAM.ToStringFromText(balloonTooltipTextPointer);
            }
            // Sets the balloon tooltip text through a ToText buffer that is later passed to
            // TextFree.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Converts the new text into a native text buffer.
                System.IntPtr balloonTooltipText = NXOpen.Utilities.JAM.ToText(value);
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_set_balloon_tooltip_text(NXOpen.Utilities.JAM.Lookup(this.Tag), balloonTooltipText);
                // TextFree runs whether the call succeeded or not, because it comes before the
                // throw.
                NXOpen.Utilities.JAM.TextFree(balloonTooltipText);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
            }
        }
        /// <summary>
        /// Returns or sets the bitmap property
        ///
        /// <para>
        /// Function to get the Text of Bitmap property of BodyCollector Block.
        /// </para>
        /// </summary>
        public string Bitmap
        {
            // Reads the bitmap name from the native block each time.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr bitmapStringPointer;
                // Gets the bitmap name as a text pointer.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_bitmap(NXOpen.Utilities.JAM.Lookup(this.Tag), out bitmapStringPointer);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
                // Converts the bitmap pointer into the managed string.
                return NXOpen.Utilities.JAM.ToStringFromText(bitmapStringPointer);
            }
            // Sets the bitmap name using the same text-buffer steps as the other string setters.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Builds the native text for the bitmap name.
                System.IntPtr bitmapString = NXOpen.Utilities.JAM.ToText(value);
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_set_bitmap(NXOpen.Utilities.JAM.Lookup(this.Tag), bitmapString);
                // Passes the bitmap buffer to TextFree before the status is checked.
                NXOpen.Utilities.JAM.TextFree(bitmapString);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
            }
        }
        /// <summary>
        /// Returns or sets the blendVirtualCurveOverlay property
        ///
        /// <para>
        ///                            To get the whether virtual curves in selection will be
        ///                            copied with a G1 or G2 blending, or simple overlay.
        ///                         
        /// </para>
        /// </summary>
        public bool BlendVirtualCurveOverlay
        {
            // Reads the blend overlay flag live on each access.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool blendCurve;
                // The flag arrives through the one-byte out parameter of the extern.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_blend_virtual_curve_overlay(NXOpen.Utilities.JAM.Lookup(this.Tag), out blendCurve);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
                return blendCurve;
            }
            // Writes the blend overlay flag straight to the native block.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool blendCurve = value;
                // Passes the flag by value to the native setter.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_set_blend_virtual_curve_overlay(NXOpen.Utilities.JAM.Lookup(this.Tag), blendCurve);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
            }
        }
        /// <summary>
        /// Returns or sets the body_rules property
        ///
        /// <para>
        /// 
        ///                             Specifies the body rules of body collector
        ///                         
        /// </para>
        /// </summary>
        public int BodyRules
        {
            // BodyRules is an int with no managed meaning attached here; it is separate from the
            // string-based DefaultBodyRulesAsString.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int bodyRules;
                // Gets the body rules int from the native block.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_body_rules(NXOpen.Utilities.JAM.Lookup(this.Tag), out bodyRules);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
                // Returns the native value unchanged; no masking or mapping is applied.
                return bodyRules;
            }
            // Any int is forwarded, including negative values, and only the native status decides
            // whether it is accepted.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int bodyRules = value;
                // Passes the int by value to the native setter.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_set_body_rules(NXOpen.Utilities.JAM.Lookup(this.Tag), bodyRules);
                // A rejected rules value throws NXException carrying the native status.
                if (returnValue != 0) { throw NXException.Create(returnValue); }
            }
        }
        /// <summary>
        /// Returns or sets the createInterpartLink property
        ///
        /// <para>
        /// 
        ///                            Allows Body Collectors to optionally place interpart links on app-created
        ///                            curves/wires
        ///                         
        /// </para>
        /// </summary>
        public bool CreateInterpartLink
        {
            // Reads the interpart link flag live on each access.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool createLink;
                // The flag arrives through the one-byte out parameter.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_create_interpart_link(NXOpen.Utilities.JAM.Lookup(this.Tag), out createLink);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
                return createLink;
            }
            // Writes the interpart link flag straight to the native block.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool createLink = value;
                // Passes the flag by value.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_set_create_interpart_link(NXOpen.Utilities.JAM.Lookup(this.Tag), createLink);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
            }
        }
        /// <summary>
        /// Returns or sets the cue property
        ///
        /// <para>
        /// 
        ///                            Specifies the subtype of the block
        ///                         
        /// </para>
        /// </summary>
        public string Cue
        {
            // Reads the cue text from the native block each time.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr cuePointer;
                // Gets the cue as a text pointer.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_cue(NXOpen.Utilities.JAM.Lookup(this.Tag), out cuePointer);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
                // Converts the cue pointer into the returned string.
                return NXOpen.Utilities.JAM.ToStringFromText(cuePointer);
            }
            // Sets the cue through a ToText buffer that is passed to TextFree afterwards.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Builds the native text for the new cue.
                System.IntPtr cue = NXOpen.Utilities.JAM.ToText(value);
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_set_cue(NXOpen.Utilities.JAM.Lookup(this.Tag), cue);
                // Passes the cue buffer to TextFree before the status check, so it also runs on
                // failure.
                NXOpen.Utilities.JAM.TextFree(cue);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
            }
        }
        /// <summary>
        /// Returns or sets the defaultBodyRules property
        ///
        /// <para>
        /// Methods to set and get the Default Body Rules property.
        /// </para>
        /// </summary>
        public string DefaultBodyRulesAsString
        {
            // Reads the default body rules as an enumeration name; GetDefaultBodyRulesMembers
            // reports the names for this property.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr enumStringPointer;
                // Gets the default rules name as a text pointer.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_default_body_rules_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumStringPointer);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
                // Converts the name into the returned string.
                return NXOpen.Utilities.JAM.ToStringFromText(enumStringPointer);
            }
            // Sets the default rules by name. The name is not checked here, so the native status
            // decides whether it is accepted.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Builds the native text for the rules name.
                System.IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_set_default_body_rules_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), enumString);
                // Passes the buffer to TextFree before the status check, matching the other string
                // setters.
                NXOpen.Utilities.JAM.TextFree(enumString);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
            }
        }
        /// <summary>
        /// Returns or sets the entityType property
        ///
        /// <para>
        /// 
        ///                            Specifies the filter type of entity type collector
        ///                            for the goemetry selection.
        ///                         
        /// </para>
        /// </summary>
        public int EntityType
        {
            // Reads the entity type as a raw int live from the native block.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int entityType;
                // Gets the entity type through its int out parameter.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_entity_type(NXOpen.Utilities.JAM.Lookup(this.Tag), out entityType);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
                // Returns the int unchanged; no mapping to named values is done here.
                return entityType;
            }
            // Any int is forwarded unchecked, and only the native status can reject it.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int entityType = value;
                // Passes the entity type by value.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_set_entity_type(NXOpen.Utilities.JAM.Lookup(this.Tag), entityType);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
            }
        }
        /// <summary>
        /// Returns or sets the includeSheetBodies property
        ///
        /// <para>
        /// Methods to get and set the include_sheet_body property of BodyCollector Block.
        /// </para>
        /// </summary>
        public bool IncludeSheetBodies
        {
            // Reads the include-sheet-bodies flag live on each access.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool includeSheetBodies;
                // The flag arrives through the one-byte out parameter.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_include_sheet_bodies(NXOpen.Utilities.JAM.Lookup(this.Tag), out includeSheetBodies);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
                return includeSheetBodies;
            }
            // Writes the include-sheet-bodies flag directly to the native block.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool includeSheetBodies = value;
                // Passes the flag by value.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_set_include_sheet_bodies(NXOpen.Utilities.JAM.Lookup(this.Tag), includeSheetBodies);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
            }
        }
        /// <summary>
        /// Returns or sets the interpartSelection property
        ///
        /// </summary>
        public string InterpartSelectionAsString
        {
            // Reads the interpart selection as an enumeration name.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr enumStringPointer;
                // Gets the interpart selection name as a text pointer.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_interpart_selection_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumStringPointer);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
                // Converts the name into the returned string.
                return NXOpen.Utilities.JAM.ToStringFromText(enumStringPointer);
            }
            // Sets the interpart selection by name, using the usual text buffer and TextFree
            // order.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Builds the native text for the selection name.
                System.IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_set_interpart_selection_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), enumString);
                // Passes the buffer to TextFree before the status check.
                NXOpen.Utilities.JAM.TextFree(enumString);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
            }
        }
        /// <summary>
        /// Returns or sets the LabelString property
        ///
        /// </summary>
        public string LabelString
        {
            // Reads the label text from the native block each time.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr labelStringPointer;
                // Gets the label as a text pointer.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_label_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out labelStringPointer);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
                // Converts the label pointer into the returned string.
                return NXOpen.Utilities.JAM.ToStringFromText(labelStringPointer);
            }
            // Sets the label through a ToText buffer that is later passed to TextFree.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Builds the native text for the new label.
                System.IntPtr labelString = NXOpen.Utilities.JAM.ToText(value);
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_set_label_string(NXOpen.Utilities.JAM.Lookup(this.Tag), labelString);
                // TextFree comes before the throw, so it runs on both paths.
                NXOpen.Utilities.JAM.TextFree(labelString);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
            }
        }
        /// <summary>
        /// Returns or sets the MaximumScopeAsString property
        ///
        /// </summary>
        public string MaximumScopeAsString
        {
            // Reads the maximum scope as an enumeration name.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr enumStringPointer;
                // Gets the scope name as a text pointer.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_maximum_scope_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumStringPointer);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
                // Converts the scope name into the returned string.
                return NXOpen.Utilities.JAM.ToStringFromText(enumStringPointer);
            }
            // Sets the maximum scope by name; the native status decides whether the name is
            // accepted.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Builds the native text for the scope name.
                System.IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_set_maximum_scope_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), enumString);
                // Passes the buffer to TextFree before the status check.
                NXOpen.Utilities.JAM.TextFree(enumString);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
            }
        }
        /// <summary>
        /// Returns or sets the popupMenuEnabled property
        ///
        /// </summary>
        public bool PopupMenuEnabled
        {
            // Reads the popup menu flag live on each access.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool enabled;
                // The flag arrives through the one-byte out parameter.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_popup_menu_enabled(NXOpen.Utilities.JAM.Lookup(this.Tag), out enabled);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
                return enabled;
            }
            // Writes the popup menu flag straight to the native block.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool enabled = value;
                // Passes the flag by value.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_set_popup_menu_enabled(NXOpen.Utilities.JAM.Lookup(this.Tag), enabled);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
            }
        }
        /// <summary>
        /// Returns or sets the selectModeAsString property
        ///
        /// </summary>
        public string SelectModeAsString
        {
            // Reads the select mode as an enumeration name; GetSelectModeMembers lists the
            // SelectMode names.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr enumStringPointer;
                // Gets the select mode name as a text pointer.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_select_mode_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumStringPointer);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
                // Converts the name into the returned string.
                return NXOpen.Utilities.JAM.ToStringFromText(enumStringPointer);
            }
            // Sets the select mode by name without checking it against the member list here.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Builds the native text for the mode name.
                System.IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_set_select_mode_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), enumString);
                // Passes the buffer to TextFree before the status check.
                NXOpen.Utilities.JAM.TextFree(enumString);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
            }
        }
        /// <summary>
        /// Returns or sets the stepStatusAsString property
        ///
        /// </summary>
        public string StepStatusAsString
        {
            // Reads the step status as an enumeration name; GetStepStatusMembers lists the
            // StepStatus names.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr enumStringPointer;
                // Gets the step status name as a text pointer.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_step_status_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumStringPointer);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
                // Converts the name into the returned string.
                return NXOpen.Utilities.JAM.ToStringFromText(enumStringPointer);
            }
            // Sets the step status by name; an unaccepted name comes back as a nonzero status and
            // an exception.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Builds the native text for the status name.
                System.IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_set_step_status_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), enumString);
                // Passes the buffer to TextFree before the status check.
                NXOpen.Utilities.JAM.TextFree(enumString);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
            }
        }
        /// <summary>
        /// Returns or sets the toolTip property
        ///
        /// <para>
        /// Function to get the Text of Tool Tip property of BodyCollector Block.
        /// </para>
        /// </summary>
        public string ToolTip
        {
            // Reads the tool tip text from the native block each time.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr toolTipPointer;
                // Gets the tool tip as a text pointer.
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_get_tool_tip(NXOpen.Utilities.JAM.Lookup(this.Tag), out toolTipPointer);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
                // Converts the tool tip pointer into the returned string.
                return NXOpen.Utilities.JAM.ToStringFromText(toolTipPointer);
            }
            // Sets the tool tip using the same ToText, call, TextFree, check order as every other
            // string setter.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Builds the native text for the new tool tip.
                System.IntPtr toolTip = NXOpen.Utilities.JAM.ToText(value);
                int returnValue = JA_BLOCK_STYLER_BODY_COLLECTOR_set_tool_tip(NXOpen.Utilities.JAM.Lookup(this.Tag), toolTip);
                // TextFree runs before the throw, so it runs whether the native setter succeeds or
                // fails.
                NXOpen.Utilities.JAM.TextFree(toolTip);
                if (returnValue != 0) { throw NXException.Create(returnValue); }
            }
        }
    }
}
