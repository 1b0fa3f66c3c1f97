/*
 * Wraps one selection item of a dialog so that add-in code can read and change it, and each public
 * member forwards to a single native function in libnxblockstyler through Platform Invoke. Every
 * member follows the same path. It calls JAM.StartCall and then JAM.SetLicenseContext, turns this
 * object's Tag into the native handle with JAM.Lookup, and calls the extern function. If the
 * returned status is not zero, it throws NXException.Create(status). Results come back through out
 * parameters and are converted by JAM helpers into managed strings, string arrays or TaggedObject
 * arrays. Outgoing text is converted with JAM.ToText and passed to JAM.TextFree right after the
 * native call. The class declares no fields, so every read goes back to the native item.
 */
using System;
using System.Runtime.InteropServices;
using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.BlockStyler
{
    /// <summary>
    /// Represents a %Select Object UIStyler Item
    /// <br> To obtain an instance of this class, refer to @link NXOpen.BlockStyler.UIBlock NXOpen.BlockStyler.UIBlock @endlink </br>
    /// </summary> 
    public class SelectObject : UIBlock
    {
        /// <summary>
        /// Returns the list of items in %balloon_tooltip_layout
        /// </summary>
        /// <returns> the list of items in %balloon_tooltip_layout</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_balloon_tooltip_layout_members", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_balloon_tooltip_layout_members(System.IntPtr selectObject, out int numLayout, out System.IntPtr layoutStrings);

        /// <summary>
        /// Returns the list of items in %interpart_selection
        /// </summary>
        /// <returns> the list of items in %interpart_selection</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_interpart_selection_members", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_interpart_selection_members(System.IntPtr selectObject, out int numMembers, out System.IntPtr membersStrings);

        /// <summary>
        /// Returns the list of items in %selected_objects
        /// </summary>
        /// <returns> the list of items in %selected_objects</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_selected_objects", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_selected_objects(System.IntPtr selectObject, out int numObject, out System.IntPtr objectVector);

        /// <summary>
        /// Sets the list of items in %selected_objects
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_set_selected_objects", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_set_selected_objects(System.IntPtr selectObject, int numObject, [MarshalAs (UnmanagedType.LPArray)] NXOpen.Tag[] objectVector);

        /// <summary>
        /// Returns the list of items in %select_mode
        /// </summary>
        /// <returns> the list of items in %select_mode</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_select_mode_members", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_select_mode_members(System.IntPtr selectObject, out int numMembers, out System.IntPtr membersStrings);

        /// <summary>
        /// Returns the list of items in %step_status
        /// </summary>
        /// <returns> the list of items in %step_status</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_step_status_members", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_step_status_members(System.IntPtr selectObject, out int numMembers, out System.IntPtr membersStrings);

        /// <summary>
        /// Returns the value in %last_deselected_objects
        /// </summary>
        /// <returns> the value in %last_deselected_objects</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_last_deselected_objects", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_last_deselected_objects(System.IntPtr selectObject, out int numObject, out System.IntPtr objectVector);

        /// <summary>
        /// Returns the value in %last_selected_objects
        /// </summary>
        /// <returns> the value in %last_selected_objects</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_last_selected_objects", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_last_selected_objects(System.IntPtr selectObject, out int numObject, out System.IntPtr objectVector);

        /// <summary>
        /// Returns the list of items in %maximum_scope
        /// </summary>
        /// <returns> the list of items in %maximum_scope</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_maximum_scope_members", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_maximum_scope_members(System.IntPtr selectObject, out int numScope, out System.IntPtr scopeStrings);

        /// <summary>
        /// Set the Selection Action
        /// </summary>
        /// <param name="maskAction"> The value for the Selection Action. Refer to 
        /// @link NXOpen::Selection::SelectionAction @endlink </param>
        /// <param name="maskTriples"> The array for the Mask Triple 
        /// @link NXOpen::Selection::MaskTriple @endlink </param>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_set_selection_filter", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_set_selection_filter(System.IntPtr selectObject, NXOpen.Selection.SelectionAction maskAction, int numMaskTriple, [MarshalAs (UnmanagedType.LPArray)] NXOpen.Selection.MaskTriple[] maskTriples);

        /// <summary>
        /// Add a Filter Type
        /// </summary>
        /// <param name="filterTypes"> @link NXOpen.BlockStyler.SelectObject::FilterType NXOpen::BlockStyler::SelectObject::FilterType @endlink must be an @link System.Int32 @endlink [see also, @link NXOpen::BlockStyler::SelectObject::AddFilter(NXOpen.BlockStyler.SelectObject::FilterType)  NXOpen::BlockStyler::SelectObject::AddFilter(NXOpen::BlockStyler::SelectObject::FilterType)@endlink ]</param>
        [DllImport ("libnxblockstyler", EntryPoint = "X45JA_BLOCK_STYLER_SELECT_OBJECT_add_filter", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_add_filter(System.IntPtr selObject, int filterTypes);

        /// <summary>
        /// Add a Filter Type
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "X46JA_BLOCK_STYLER_SELECT_OBJECT_add_filter", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_add_filter(System.IntPtr selObject, NXOpen.BlockStyler.SelectObject.FilterType filterTypes);

        /// <summary>
        /// Add a Filter Type
        /// </summary>
        /// <param name="type"> Follow the rules described in @link NXOpen::SelectionCollection::Add NXOpen::SelectionCollection::Add @endlink for applying this filter</param>
        /// <param name="subType"> Follow the rules described in @link NXOpen::SelectionCollection::Add NXOpen::SelectionCollection::Add @endlink for applying this filter</param>
        /// <param name="solidBodyType"> Follow the rules described in @link NXOpen::SelectionCollection::Add NXOpen::SelectionCollection::Add @endlink for applying this filter</param>
        [DllImport ("libnxblockstyler", EntryPoint = "X47JA_BLOCK_STYLER_SELECT_OBJECT_add_filter", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_add_filter(System.IntPtr selObject, int type, int subType, int solidBodyType);

        /// <summary>
        /// Reset the Filters
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_reset_filter", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_reset_filter(System.IntPtr selObject);

        /// <summary>
        /// Clear the Filters
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_clear_filter", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_clear_filter(System.IntPtr selObject);

        /// <summary>
        /// Add a Filter Member
        /// </summary>
        /// <param name="member"> used to specify which sub-elements of objects</param>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_add_filter_member", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_add_filter_member(System.IntPtr selObject, NXOpen.Select.FilterMember member);

        /// <summary>
        /// Array form of adding filter members, used by AddFilterMembers. The count argument must
        /// describe the marshaled array; the public wrapper takes it from members.Length of that
        /// same array, so the two cannot disagree.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_add_filter_members", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_add_filter_members(System.IntPtr selObject, int numMembers, [MarshalAs (UnmanagedType.LPArray)] NXOpen.Select.FilterMember[] members);

        /// <summary>
        /// Single-member removal, the counterpart of add_filter_member. RemoveFilterMember passes
        /// the FilterMember value unchanged, and the enum crosses the boundary as its underlying
        /// integer.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_remove_filter_member", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_remove_filter_member(System.IntPtr selObject, NXOpen.Select.FilterMember member);

        /// <summary>
        /// Array form of removal, called by RemoveFilterMembers. As with the add side, the count
        /// comes from the array being marshaled, so one native call covers any number of members.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_remove_filter_members", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_remove_filter_members(System.IntPtr selObject, int numMembers, [MarshalAs (UnmanagedType.LPArray)] NXOpen.Select.FilterMember[] members);

        /// <summary>
        /// Returns the attribute in %allow_convergent_object
        /// </summary>
        /// <returns> the attribute in %allow_convergent_object</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_allow_convergent_object", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_allow_convergent_object(System.IntPtr selectObject, [MarshalAs (UnmanagedType.U1)] out bool allowConvergentObject);

        /// <summary>
        /// Sets the attribute in %allow_convergent_object
        /// </summary> 
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_set_allow_convergent_object", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_set_allow_convergent_object(System.IntPtr selectObject, bool allowConvergentObject);

        /// <summary>
        /// Returns the value in %allow_convergent_object_with_mixed_geometries
        /// </summary>
        /// <returns> the value in %allow_convergent_object_with_mixed_geometries</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_allow_convergent_object_with_mixed_geometries", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_allow_convergent_object_with_mixed_geometries(System.IntPtr selectObject, [MarshalAs (UnmanagedType.U1)] out bool allowConvergentObjectWithMixedGeometries);

        /// <summary>
        /// Sets the value in %allow_convergent_object_with_mixed_geometries
        /// </summary> 
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_set_allow_convergent_object_with_mixed_geometries", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_set_allow_convergent_object_with_mixed_geometries(System.IntPtr selectObject, bool allowConvergentObjectWithMixedGeometries);

        /// <summary>
        /// Returns the attribute in %automatic_progression
        /// </summary>
        /// <returns> the attribute in %automatic_progression</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_automatic_progression", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_automatic_progression(System.IntPtr selectObject, [MarshalAs (UnmanagedType.U1)] out bool automaticProgression);

        /// <summary>
        /// Sets the attribute in %automatic_progression
        /// </summary> 
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_set_automatic_progression", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_set_automatic_progression(System.IntPtr selectObject, bool automaticProgression);

        /// <summary>
        /// Returns the value in %balloon_tooltip_image
        /// </summary>
        /// <returns> the value in %balloon_tooltip_image</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_balloon_tooltip_image", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_balloon_tooltip_image(System.IntPtr selectObject, out System.IntPtr imageString);

        /// <summary>
        /// Sets the value in %balloon_tooltip_image
        /// </summary> 
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_set_balloon_tooltip_image", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_set_balloon_tooltip_image(System.IntPtr selectObject, System.IntPtr imageString);

        /// <summary>
        /// Returns the value in %balloon_tooltip_layout_as_string
        /// </summary>
        /// <returns> the value in %balloon_tooltip_layout_as_string</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_balloon_tooltip_layout_as_string", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_balloon_tooltip_layout_as_string(System.IntPtr selectObject, out System.IntPtr enumString);

        /// <summary>
        /// Sets the value in %balloon_tooltip_layout_as_string
        /// </summary> 
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_set_balloon_tooltip_layout_as_string", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_set_balloon_tooltip_layout_as_string(System.IntPtr selectObject, System.IntPtr enumString);

        /// <summary>
        /// Returns the value in %balloon_tooltip_text
        /// </summary>
        /// <returns> the value in %balloon_tooltip_text</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_balloon_tooltip_text", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_balloon_tooltip_text(System.IntPtr selectObject, out System.IntPtr balloonTooltipText);

        /// <summary>
        /// Sets the value in %balloon_tooltip_text
        /// </summary> 
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_set_balloon_tooltip_text", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_set_balloon_tooltip_text(System.IntPtr selectObject, System.IntPtr balloonTooltipText);

        /// <summary>
        /// Returns the value in %bitmap
        /// </summary>
        /// <returns> the value in %bitmap</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_bitmap", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_bitmap(System.IntPtr selectObject, out System.IntPtr bitmapString);

        /// <summary>
        /// Sets the value in %bitmap
        /// </summary> 
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_set_bitmap", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_set_bitmap(System.IntPtr selectObject, System.IntPtr bitmapString);

        /// <summary>
        /// Returns the value in %blend_virtual_curve_overlay
        /// </summary>
        /// <returns> the value in %blend_virtual_curve_overlay</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_blend_virtual_curve_overlay", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_blend_virtual_curve_overlay(System.IntPtr selectObject, [MarshalAs (UnmanagedType.U1)] out bool blendCurve);

        /// <summary>
        /// Sets the value in %blend_virtual_curve_overlay
        /// </summary> 
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_set_blend_virtual_curve_overlay", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_set_blend_virtual_curve_overlay(System.IntPtr selectObject, bool blendCurve);

        /// <summary>
        /// Returns the attribute in %create_interpart_link
        /// </summary>
        /// <returns> the attribute in %create_interpart_link</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_create_interpart_link", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_create_interpart_link(System.IntPtr selectObject, [MarshalAs (UnmanagedType.U1)] out bool createLink);

        /// <summary>
        /// Sets the attribute in %create_interpart_link
        /// </summary> 
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_set_create_interpart_link", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_set_create_interpart_link(System.IntPtr selectObject, bool createLink);

        /// <summary>
        /// Returns the value in %cue
        /// </summary>
        /// <returns> the value in %cue</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_cue", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_cue(System.IntPtr selectObject, out System.IntPtr cue);

        /// <summary>
        /// Sets the value in %cue
        /// </summary> 
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_set_cue", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_set_cue(System.IntPtr selectObject, System.IntPtr cue);

        /// <summary>
        /// Returns the value in %interpart_selection_as_string
        /// </summary>
        /// <returns> the value in %interpart_selection_as_string</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_interpart_selection_as_string", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_interpart_selection_as_string(System.IntPtr selectObject, out System.IntPtr enumString);

        /// <summary>
        /// Sets the value in %interpart_selection_as_string
        /// </summary> 
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_set_interpart_selection_as_string", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_set_interpart_selection_as_string(System.IntPtr selectObject, System.IntPtr enumString);

        /// <summary>
        /// Returns the value in %label_string
        /// </summary>
        /// <returns> the value in %label_string</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_label_string", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_label_string(System.IntPtr selectObject, out System.IntPtr labelString);

        /// <summary>
        /// Sets the value in %label_string
        /// </summary> 
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_set_label_string", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_set_label_string(System.IntPtr selectObject, System.IntPtr labelString);

        /// <summary>
        /// Returns the value in %maximum_scope_as_string
        /// </summary>
        /// <returns> the value in %maximum_scope_as_string</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_maximum_scope_as_string", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_maximum_scope_as_string(System.IntPtr selectObject, out System.IntPtr enumString);

        /// <summary>
        /// Sets the value in %maximum_scope_as_string
        /// </summary> 
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_set_maximum_scope_as_string", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_set_maximum_scope_as_string(System.IntPtr selectObject, System.IntPtr enumString);

        /// <summary>
        /// Returns the attribute in %pick_point
        /// </summary>
        /// <returns> the attribute in %pick_point</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_pick_point", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_pick_point(System.IntPtr selectObject, out Point3d pickPoint);

        /// <summary>
        /// Returns the attribute in %point_overlay
        /// </summary>
        /// <returns> the attribute in %point_overlay</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_point_overlay", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_point_overlay(System.IntPtr selectObject, [MarshalAs (UnmanagedType.U1)] out bool pointOverlay);

        /// <summary>
        /// Sets the attribute in %point_overlay
        /// </summary> 
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_set_point_overlay", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_set_point_overlay(System.IntPtr selectObject, bool pointOverlay);

        /// <summary>
        /// Returns the value in %select_mode_as_string
        /// </summary>
        /// <returns> the value in %select_mode_as_string</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_select_mode_as_string", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_select_mode_as_string(System.IntPtr selectObject, out System.IntPtr enumString);

        /// <summary>
        /// Sets the value in %select_mode_as_string
        /// </summary> 
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_set_select_mode_as_string", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_set_select_mode_as_string(System.IntPtr selectObject, System.IntPtr enumString);

        /// <summary>
        /// Returns the value in %SmartUpdateOptionAsString
        /// </summary>
        /// <returns> the value in %SmartUpdateOptionAsString</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_SmartUpdateOptionAsString", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_SmartUpdateOptionAsString(System.IntPtr selectObject, out System.IntPtr enumString);

        /// <summary>
        /// Sets the value in %SmartUpdateOptionAsString
        /// </summary> 
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_set_SmartUpdateOptionAsString", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_set_SmartUpdateOptionAsString(System.IntPtr selectObject, System.IntPtr enumString);

        /// <summary>
        /// Returns the value in %snap_point_types_enabled
        /// </summary>
        /// <returns> the value in %snap_point_types_enabled</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_snap_point_types_enabled", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_snap_point_types_enabled(System.IntPtr selectObject, out int typesEnabled);

        /// <summary>
        /// Sets the value in %snap_point_types_enabled
        /// </summary> 
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_set_snap_point_types_enabled", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_set_snap_point_types_enabled(System.IntPtr selectObject, int typesEnabled);

        /// <summary>
        /// Returns the value in %snap_point_types_on_by_default
        /// </summary>
        /// <returns> the value in %snap_point_types_on_by_default</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_snap_point_types_on_by_default", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_snap_point_types_on_by_default(System.IntPtr selectObject, out int typesByDefault);

        /// <summary>
        /// Sets the value in %snap_point_types_on_by_default
        /// </summary> 
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_set_snap_point_types_on_by_default", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_set_snap_point_types_on_by_default(System.IntPtr selectObject, int typesByDefault);

        /// <summary>
        /// Returns the value in %step_status_as_string
        /// </summary>
        /// <returns> the value in %step_status_as_string</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_step_status_as_string", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_step_status_as_string(System.IntPtr selectObject, out System.IntPtr enumString);

        /// <summary>
        /// Sets the value in %step_status_as_string
        /// </summary> 
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_set_step_status_as_string", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_set_step_status_as_string(System.IntPtr selectObject, System.IntPtr enumString);

        /// <summary>
        /// Returns the value in %tool_tip
        /// </summary>
        /// <returns> the value in %tool_tip</returns>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_get_tool_tip", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_get_tool_tip(System.IntPtr selectObject, out System.IntPtr toolTip);

        /// <summary>
        /// Sets the value in %tool_tip
        /// </summary> 
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_OBJECT_set_tool_tip", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_OBJECT_set_tool_tip(System.IntPtr selectObject, System.IntPtr toolTip);

        /// <summary>
        /// Only chains to the UIBlock constructor and takes no tag. Every member below reads
        /// this.Tag, so a usable instance relies on the base having a Tag that JAM.Lookup can
        /// resolve. Being protected internal, it can be called only from derived types or from this
        /// assembly.
        /// </summary>
        protected internal SelectObject() : base()
        {
        }
        /// <summary>
        /// Declared with new rather than override, so it hides UIBlock.initialize instead of
        /// replacing it. A call made through a UIBlock reference runs the base version directly and
        /// never enters this method.
        /// </summary>
        internal new void initialize()
        {
            // Runs the base setup unchanged. This class adds no setup of its own, which matches
            // its having no fields to prepare.
            base.initialize();
        }

        /// <summary>
        /// Selects the filter type
        /// </summary>
        public enum FilterType
        {
            /// <summary>
            /// Every member is a distinct power of two, so each owns a single bit and members can
            /// be OR-ed without overlap. For example, Faces | Edges = 2 | 4 = 6.
            /// </summary>
            Features = 1,
            Faces = 2,
            Edges = 4,
            CurvesAndEdges = 8,
            /// <summary>
            /// Components | Features gives a FilterType of 16 | 1 = 17. That value picks the
            /// FilterType overload of AddFilter. Passing 17 as a plain int picks the int overload
            /// instead, which calls a different native entry point.
            /// </summary>
            Components = 16,
            SolidBodies = 32,
            /// <summary>
            /// Highest member: OR-ing all seven gives 1 + 2 + 4 + 8 + 16 + 32 + 64 = 127. The enum
            /// has no Flags attribute, so ToString on such a combination prints the number rather
            /// than the member names.
            /// </summary>
            SheetBodies = 64
        };

        /// <summary>
        /// Returns the list of items in BalloonTooltipLayout
        /// </summary>
        /// <returns> the list of items in BalloonTooltipLayout</returns>
        public string[] GetBalloonTooltipLayoutMembers()
        {
            // Every member of this class calls StartCall and then SetLicenseContext before
            // touching the native library. A new member should keep this same prologue, in this
            // order, ahead of its extern call.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Written only by the native call, and read only when that call returns a zero status.
            // On failure the count is discarded along with the pointer.
            int numLayout;
            // The out argument overwrites this zero when the call returns, so the starting value
            // has no effect on what the native side receives.
            System.IntPtr layoutStrings = System.IntPtr.Zero;
            // JAM.Lookup turns the managed Tag into the pointer that the extern expects as its
            // first argument. The integer result is a status: the code below treats zero as
            // success and anything else as an error.
            int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_balloon_tooltip_layout_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out numLayout, out layoutStrings);
            if (status != 0)
            {
                // Converts the nonzero status into an exception and throws it. Anything the native
                // call wrote into numLayout or layoutStrings never reaches the caller on this
                // path.
                throw NXException.Create(status);
            }
            else
            {
                // The count comes first and tells the helper how many strings to read from the
                // native pointer. For example, a count of 3 yields a three-element array, and a
                // count of 0 is passed through as is.
                return NXOpen.Utilities.JAM.ToStringArrayFromText(numLayout, layoutStrings);
            }
        }

        /// <summary>
        /// Returns the list of items in InterpartSelection
        /// </summary>
        /// <returns> the list of items in InterpartSelection</returns>
        public string[] GetInterpartSelectionMembers()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numMembers;
            System.IntPtr membersStrings = System.IntPtr.Zero;
            // Same shape as GetBalloonTooltipLayoutMembers but with a different native entry
            // point. InterpartSelectionAsString reads and writes a single value under the same
            // item name, and this list is fetched separately from it.
            int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_interpart_selection_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out numMembers, out membersStrings);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
            else
            {
                // The result is built fresh on every call from the count and the pointer, so two
                // calls return two separate arrays; callers that need the list repeatedly can keep
                // their own reference.
                return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers, membersStrings);
            }
        }

        /// <summary>
        /// Returns the values in SelectedObjects
        /// </summary>
        /// <returns> the values in SelectedObjects</returns>
        public NXOpen.TaggedObject[] GetSelectedObjects()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numObject;
            System.IntPtr objectVector = System.IntPtr.Zero;
            // Reads the item's full current selection. The native side reports how many objects
            // there are and a pointer to their tags, and both out values are used only when the
            // status is zero.
            int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_selected_objects(NXOpen.Utilities.JAM.Lookup(this.Tag), out numObject, out objectVector);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
            else
            {
                // ToObjectArray gets the element type and the count, and its result is cast to
                // TaggedObject[]. By array covariance the cast also succeeds for an array of a
                // type derived from TaggedObject. Elements are statically typed as TaggedObject,
                // so callers cast each one to the concrete type they expect.
                return (NXOpen.TaggedObject[])NXOpen.Utilities.JAM.ToObjectArray(typeof(NXOpen.TaggedObject), numObject, objectVector);
            }
        }

        /// <summary>
        /// Sets the values in SelectedObjects
        /// </summary>
        /// <param name="objectVector"> the values in SelectedObjects</param>
        public void SetSelectedObjects(NXOpen.TaggedObject[] objectVector)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Argument order matters here. Lookup runs first and objectVector.Length is read next,
            // so a null array throws NullReferenceException after StartCall and SetLicenseContext
            // have run but before the native function is reached. An empty array sends a count of
            // 0. The count and the tag array both come from objectVector, so the length always
            // matches the array that was converted.
            int status = JA_BLOCK_STYLER_SELECT_OBJECT_set_selected_objects(NXOpen.Utilities.JAM.Lookup(this.Tag), objectVector.Length, NXOpen.Utilities.JAM.ToTagArray(objectVector));
            if (status != 0)
            {
                // A nonzero status throws here. Nothing on the managed side is rolled back,
                // because nothing on it was changed.
                throw NXException.Create(status);
            }
        }

        /// <summary>
        /// Returns the list of items in SelectModeMembers
        /// </summary>
        /// <returns> the list of items in SelectModeMembers</returns>
        public string[] GetSelectModeMembers()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numMembers;
            System.IntPtr membersStrings = System.IntPtr.Zero;
            // Lists the strings the native side reports for the select mode. SelectModeAsString
            // sends its text without checking it against this list, so a caller that wants to
            // validate should compare against what this returns.
            int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_select_mode_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out numMembers, out membersStrings);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
            else
            {
                // As in the other member readers, the array length equals the count the native
                // side returned.
                return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers, membersStrings);
            }
        }

        /// <summary>
        /// Returns the list of items in StepStatus
        /// </summary>
        /// <returns> the list of items in StepStatus</returns>
        public string[] GetStepStatusMembers()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numMembers;
            System.IntPtr membersStrings = System.IntPtr.Zero;
            // Fetches the step status list through its own entry point. StepStatusAsString is a
            // separate pair of calls and does not consult this list.
            int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_step_status_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out numMembers, out membersStrings);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
            else
            {
                // Returns a new array on each call. Nothing is kept between calls, so the list
                // reflects the native item at the moment of the call.
                return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers, membersStrings);
            }
        }

        /// <summary>
        /// Returns the values in LastDeselectedObjects
        /// </summary>
        /// <returns> the values in LastDeselectedObjects</returns>
        public NXOpen.TaggedObject[] GetLastDeselectedObjects()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numObject;
            System.IntPtr objectVector = System.IntPtr.Zero;
            // Uses an entry point separate from the one behind GetSelectedObjects and
            // GetLastSelectedObjects, so each of the three object lists is fetched independently
            // and they can differ from one another.
            int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_last_deselected_objects(NXOpen.Utilities.JAM.Lookup(this.Tag), out numObject, out objectVector);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
            else
            {
                // Same conversion as GetSelectedObjects: the count sets how many tags are turned
                // into objects, and the array is cast to TaggedObject[].
                return (NXOpen.TaggedObject[])NXOpen.Utilities.JAM.ToObjectArray(typeof(NXOpen.TaggedObject), numObject, objectVector);
            }
        }

        /// <summary>
        /// Returns the values in LastSelectedObjects
        /// </summary>
        /// <returns> the values in LastSelectedObjects</returns>
        public NXOpen.TaggedObject[] GetLastSelectedObjects()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numObject;
            System.IntPtr objectVector = System.IntPtr.Zero;
            // The last-selected list comes from its own native function. Reading it does not
            // change GetSelectedObjects, and nothing here clears it after the read.
            int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_last_selected_objects(NXOpen.Utilities.JAM.Lookup(this.Tag), out numObject, out objectVector);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
            else
            {
                // A zero count reaches ToObjectArray unchanged; whatever that helper returns for
                // zero items is what the caller receives.
                return (NXOpen.TaggedObject[])NXOpen.Utilities.JAM.ToObjectArray(typeof(NXOpen.TaggedObject), numObject, objectVector);
            }
        }

        /// <summary>
        /// Returns the list of items in MaximumScopeMembers
        /// </summary>
        /// <returns> the list of items in MaximumScopeMembers</returns>
        public string[] GetMaximumScopeMembers()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numScope;
            System.IntPtr scopeStrings = System.IntPtr.Zero;
            // Reads the scope choices the native side offers. MaximumScopeAsString sets one scope
            // as text and is not checked against this list here.
            int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_maximum_scope_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out numScope, out scopeStrings);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
            else
            {
                // numScope decides the array length, and scopeStrings is read only after the
                // status check has passed.
                return NXOpen.Utilities.JAM.ToStringArrayFromText(numScope, scopeStrings);
            }
        }

        /// <summary>
        /// Set the Selection Action
        /// </summary>
        /// <param name="maskAction"> The value for the Selection Action. Refer to 
        /// @link NXOpen::Selection::SelectionAction @endlink </param>
        /// <param name="maskTriples"> The array for the Mask Triple 
        /// @link NXOpen::Selection::MaskTriple @endlink </param>
        public void SetSelectionFilter(NXOpen.Selection.SelectionAction maskAction, NXOpen.Selection.MaskTriple[] maskTriples)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // The count sent is maskTriples.Length, taken from the same array that is marshaled,
            // so the two agree. A null array throws NullReferenceException on .Length before the
            // native call. maskAction crosses the boundary as the enum's underlying integer, and
            // the triples go over as one contiguous array.
            int status = JA_BLOCK_STYLER_SELECT_OBJECT_set_selection_filter(NXOpen.Utilities.JAM.Lookup(this.Tag), maskAction, maskTriples.Length, maskTriples);
            if (status != 0)
            {
                // On a nonzero status the exception is thrown after the native side has already
                // seen the request. Whether a partial filter stays in place depends on the native
                // side, not on this code.
                throw NXException.Create(status);
            }
        }

        /// <summary>
        /// Add a Filter Type
        /// </summary>
        /// <param name="filterTypes"> @link NXOpen::BlockStyler::SelectObject::FilterType NXOpen::BlockStyler::SelectObject::FilterType @endlink must be an @link System.Int32 @endlink [see also, @link NXOpen::BlockStyler::SelectObject::AddFilter(NXOpen.BlockStyler.SelectObject::FilterType)  NXOpen::BlockStyler::SelectObject::AddFilter(NXOpen::BlockStyler::SelectObject::FilterType)@endlink ]</param>
        public void AddFilter(int filterTypes)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // filterTypes goes unchanged to the entry point bound to the int signature. Nothing
            // here limits it to FilterType values, so any int reaches the native side, including
            // an OR of members such as 2 | 32 = 34 or a value with no matching member.
            int status = JA_BLOCK_STYLER_SELECT_OBJECT_add_filter(NXOpen.Utilities.JAM.Lookup(this.Tag), filterTypes);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
        }

        /// <summary>
        /// Add a Filter Type
        /// </summary>
        public void AddFilter(NXOpen.BlockStyler.SelectObject.FilterType filterTypes)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Overload resolution picks the extern that takes FilterType, which is bound to a
            // native entry point different from the int version. The enum still crosses as its
            // underlying integer. An undefined value such as (FilterType)3 compiles and is passed
            // through as given.
            int status = JA_BLOCK_STYLER_SELECT_OBJECT_add_filter(NXOpen.Utilities.JAM.Lookup(this.Tag), filterTypes);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
        }

        /// <summary>
        /// Add a Filter Type
        /// </summary>
        /// <param name="type"> Follow the rules described in @link NXOpen::SelectionCollection::Add NXOpen::SelectionCollection::Add @endlink for applying this filter</param>
        /// <param name="subType"> Follow the rules described in @link NXOpen::SelectionCollection::Add NXOpen::SelectionCollection::Add @endlink for applying this filter</param>
        /// <param name="solidBodyType"> Follow the rules described in @link NXOpen::SelectionCollection::Add NXOpen::SelectionCollection::Add @endlink for applying this filter</param>
        public void AddFilter(int type,int subType,int solidBodyType)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // The three integers go to a third native entry point in the order type, subType,
            // solidBodyType, with no checks between them. Because all three are int, swapping two
            // of them still compiles and sends a different request.
            int status = JA_BLOCK_STYLER_SELECT_OBJECT_add_filter(NXOpen.Utilities.JAM.Lookup(this.Tag), type,subType,solidBodyType);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
        }

        /// <summary>
        /// Reset the Filters
        /// </summary>
        public void ResetFilter()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Takes only the handle. It calls a native entry point separate from ClearFilter's, so
            // the two operations are distinct calls even though both act on the item's filters.
            int status = JA_BLOCK_STYLER_SELECT_OBJECT_reset_filter(NXOpen.Utilities.JAM.Lookup(this.Tag));
            if (status != 0)
            {
                // A failure throws here. AddFilter calls made earlier are not replayed or undone
                // by this wrapper.
                throw NXException.Create(status);
            }
        }

        /// <summary>
        /// Clear the Filters
        /// </summary>
        public void ClearFilter()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Takes only the handle, like ResetFilter, but through its own native function.
            // Filters added before this call are whatever the native side leaves after it.
            int status = JA_BLOCK_STYLER_SELECT_OBJECT_clear_filter(NXOpen.Utilities.JAM.Lookup(this.Tag));
            if (status != 0)
            {
                throw NXException.Create(status);
            }
        }

        /// <summary>
        /// Add a Filter Member
        /// </summary>
        /// <param name="member"> used to specify which sub-elements of objects</param>
        public void AddFilterMember(NXOpen.Select.FilterMember member)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Passes one FilterMember value unchanged. AddFilterMembers sends many in a single
            // native call instead of one call per member.
            int status = JA_BLOCK_STYLER_SELECT_OBJECT_add_filter_member(NXOpen.Utilities.JAM.Lookup(this.Tag), member);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
        }

        /// <summary>
        /// Hands the whole array to the native side in one call. A null array throws
        /// NullReferenceException on members.Length before the native call, and an empty array
        /// sends a count of 0.
        /// </summary>
        public void AddFilterMembers(NXOpen.Select.FilterMember[] members)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Count and array come from the same reference, so the native side is told exactly how
            // many entries the marshaled array holds; for example, three members send 3 and a
            // three-element array.
            int status = JA_BLOCK_STYLER_SELECT_OBJECT_add_filter_members(NXOpen.Utilities.JAM.Lookup(this.Tag), members.Length, members);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
        }

        /// <summary>
        /// Removes one member by value through add_filter_member's counterpart. The value is sent
        /// as is; removing a member that was never added is left to the native side to handle or
        /// report through the status.
        /// </summary>
        public void RemoveFilterMember(NXOpen.Select.FilterMember member)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // A nonzero status turns into NXException below, which is the only way this method
            // reports that the removal did not happen.
            int status = JA_BLOCK_STYLER_SELECT_OBJECT_remove_filter_member(NXOpen.Utilities.JAM.Lookup(this.Tag), member);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
        }

        /// <summary>
        /// Bulk removal in one native call, mirroring AddFilterMembers. It has the same null and
        /// empty-array behaviour, because the count is again read from members.Length.
        /// </summary>
        public void RemoveFilterMembers(NXOpen.Select.FilterMember[] members)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // The array is marshaled as a single block with its length beside it; for example, two
            // members produce a count of 2 and a two-element block.
            int status = JA_BLOCK_STYLER_SELECT_OBJECT_remove_filter_members(NXOpen.Utilities.JAM.Lookup(this.Tag), members.Length, members);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
        }

        /// <summary>
        /// Returns or sets the attribute in AllowConvergentObject
        /// </summary>
        /// <returns> the attribute in AllowConvergentObject</returns>
        public bool AllowConvergentObject
        {
            // Each read crosses into the native library; no value is cached, so two reads in a row
            // can differ if the native item changed between them.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool allowConvergentObject;
                // The native call writes the flag through the out parameter. The flag is returned
                // only if the status is zero.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_allow_convergent_object(NXOpen.Utilities.JAM.Lookup(this.Tag), out allowConvergentObject);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                else
                {
                    // Reached only after a zero status, so the returned flag is the one the native
                    // side wrote.
                    return allowConvergentObject;
                }
            }
            // The setter follows the same prologue and error check as the getter. After a
            // successful set, the next get asks the native side again rather than echoing the
            // assigned value.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Copies value into a local named after the native parameter; the managed object
                // keeps no copy of it.
                bool allowConvergentObject = value;
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_set_allow_convergent_object(NXOpen.Utilities.JAM.Lookup(this.Tag), allowConvergentObject);
                if (status != 0)
                {
                    // A failed set throws, and the caller's assignment expression does not
                    // complete.
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Returns or sets the value in AllowConvergentObjectWithMixedGeometries
        /// </summary>
        /// <returns> the value in AllowConvergentObjectWithMixedGeometries</returns>
        [Obsolete("Deprecated in NX2007.0.0.  This property is no longer relevant as hybrid selection is default ON now.")]
        public bool AllowConvergentObjectWithMixedGeometries
        {
            // The property carries an Obsolete attribute, so every use of this getter or of the
            // setter below draws a compiler warning. Both still make their native calls as usual.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool allowConvergentObjectWithMixedGeometries;
                // Reads through its own native function, separate from AllowConvergentObject, so
                // the two flags are fetched and stored independently.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_allow_convergent_object_with_mixed_geometries(NXOpen.Utilities.JAM.Lookup(this.Tag), out allowConvergentObjectWithMixedGeometries);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                else
                {
                    return allowConvergentObjectWithMixedGeometries;
                }
            }
            // Assigning still reaches the native side despite the Obsolete mark; the attribute
            // only affects compilation, not what runs.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool allowConvergentObjectWithMixedGeometries = value;
                // Passes the copied flag unchanged. A nonzero status throws on the next lines like
                // every other setter in the class.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_set_allow_convergent_object_with_mixed_geometries(NXOpen.Utilities.JAM.Lookup(this.Tag), allowConvergentObjectWithMixedGeometries);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Returns or sets the attribute in AutomaticProgression
        /// </summary>
        /// <returns> the attribute in AutomaticProgression</returns>
        public bool AutomaticProgression
        {
            // Read on demand from the native item, using the same status check as the other
            // boolean properties.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool automaticProgression;
                // The flag arrives through the out parameter and is trusted only when the status
                // is zero.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_automatic_progression(NXOpen.Utilities.JAM.Lookup(this.Tag), out automaticProgression);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                else
                {
                    return automaticProgression;
                }
            }
            // Sets the flag through its own entry point; there is no managed field to keep in step
            // with it.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool automaticProgression = value;
                // The value goes to the native side as given, and a rejection surfaces only as a
                // nonzero status.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_set_automatic_progression(NXOpen.Utilities.JAM.Lookup(this.Tag), automaticProgression);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Returns or sets the value in BalloonTooltipImage
        /// </summary>
        /// <returns> the value in BalloonTooltipImage</returns>
        public string BalloonTooltipImage
        {
            // Text properties share one read path: the native side returns a pointer to text, and
            // ToStringFromText converts it after the status check.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr imageString;
                // imageString is read only on success; when the status is nonzero it is never
                // converted.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_balloon_tooltip_image(NXOpen.Utilities.JAM.Lookup(this.Tag), out imageString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                else
                {
                    // Converts the native text to a managed string. The pointer is not passed to
                    // TextFree here; only pointers produced by ToText in the setters are handed to
                    // TextFree.
                    return NXOpen.Utilities.JAM.ToStringFromText(imageString);
                }
            }
            // Text setters share one write path: convert with ToText, call the native function,
            // hand the converted text to TextFree, then check the status.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The converted pointer exists only for the duration of the native call below.
                System.IntPtr imageString = NXOpen.Utilities.JAM.ToText(value);
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_set_balloon_tooltip_image(NXOpen.Utilities.JAM.Lookup(this.Tag), imageString);
                // TextFree runs before the status test, so the converted text is handed back on
                // the failure path as well as on success.
                NXOpen.Utilities.JAM.TextFree(imageString);
                if (status != 0)
                {
                    // Thrown only after TextFree has already run, so raising the exception leaves
                    // no converted text behind in this method.
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Returns or sets the value in BalloonTooltipLayoutAsString
        /// </summary>
        /// <returns> the value in BalloonTooltipLayoutAsString</returns>
        public string BalloonTooltipLayoutAsString
        {
            // Reads the current layout as one text value. GetBalloonTooltipLayoutMembers lists
            // strings for the same item through a separate call.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr enumString;
                // The status decides whether enumString is converted; on failure the pointer is
                // ignored.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_balloon_tooltip_layout_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                else
                {
                    // Returns the layout text exactly as the native side reports it; no mapping to
                    // FilterType or to any other enum happens here.
                    return NXOpen.Utilities.JAM.ToStringFromText(enumString);
                }
            }
            // The text is sent without checking it against GetBalloonTooltipLayoutMembers. Any
            // mismatch is for the native side to report through the status.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Converts the caller's string before the handle lookup, so this conversion runs
                // even if the native call later fails.
                System.IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_set_balloon_tooltip_layout_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), enumString);
                // Handed to TextFree before the status check, the same order used by every text
                // setter in the class.
                NXOpen.Utilities.JAM.TextFree(enumString);
                if (status != 0)
                {
                    // A rejected layout string ends here as an NXException built from the native
                    // status.
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Returns or sets the value in BalloonTooltipText
        /// </summary>
        /// <returns> the value in BalloonTooltipText</returns>
        public string BalloonTooltipText
        {
            // Each read makes a fresh native call and a fresh conversion; the managed side keeps
            // no text between reads.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr balloonTooltipText;
                // Same read shape as BalloonTooltipImage but through the tooltip text entry point.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_balloon_tooltip_text(NXOpen.Utilities.JAM.Lookup(this.Tag), out balloonTooltipText);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                else
                {
                    // The returned string comes from the native pointer written by the call above.
                    return NXOpen.Utilities.JAM.ToStringFromText(balloonTooltipText);
                }
            }
            // Replaces the tooltip text on the native item; there is no partial update, the whole
            // string is sent each time.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The converted text lives only until TextFree on the line after the native call.
                System.IntPtr balloonTooltipText = NXOpen.Utilities.JAM.ToText(value);
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_set_balloon_tooltip_text(NXOpen.Utilities.JAM.Lookup(this.Tag), balloonTooltipText);
                // Handed to TextFree whether or not the native side accepted the text, because the
                // status test comes afterwards.
                NXOpen.Utilities.JAM.TextFree(balloonTooltipText);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Returns or sets the value in Bitmap
        /// </summary>
        /// <returns> the value in Bitmap</returns>
        public string Bitmap
        {
            // The bitmap value is handled as text, like the other string properties, and is read
            // fresh from the native item each time.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr bitmapString;
                // On a nonzero status the out pointer is discarded and the exception below is
                // thrown instead.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_bitmap(NXOpen.Utilities.JAM.Lookup(this.Tag), out bitmapString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                else
                {
                    // Converts the native text pointer only after the status check has passed.
                    return NXOpen.Utilities.JAM.ToStringFromText(bitmapString);
                }
            }
            // The setter sends the caller's text as is. No managed check is made on its form, so
            // any validation happens on the native side.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Converted before the call so the native function receives the text form it
                // expects.
                System.IntPtr bitmapString = NXOpen.Utilities.JAM.ToText(value);
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_set_bitmap(NXOpen.Utilities.JAM.Lookup(this.Tag), bitmapString);
                // TextFree comes before the status check, keeping the converted text from
                // outliving this setter on either path.
                NXOpen.Utilities.JAM.TextFree(bitmapString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Returns or sets the value in BlendVirtualCurveOverlay
        /// </summary>
        /// <returns> the value in BlendVirtualCurveOverlay</returns>
        public bool BlendVirtualCurveOverlay
        {
            // Boolean read through the blend virtual curve overlay entry point, with the same
            // status rule as the other flags.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool blendCurve;
                // The out parameter receives the flag; it is meaningful only when the status is
                // zero.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_blend_virtual_curve_overlay(NXOpen.Utilities.JAM.Lookup(this.Tag), out blendCurve);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                else
                {
                    // Returned straight from the out parameter with no further processing.
                    return blendCurve;
                }
            }
            // Writes the overlay flag through its own native function; reading it back goes to the
            // native side again.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool blendCurve = value;
                // The copied flag is passed unchanged, and the status decides whether the
                // exception below is raised.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_set_blend_virtual_curve_overlay(NXOpen.Utilities.JAM.Lookup(this.Tag), blendCurve);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Returns or sets the value in CreateInterpartLink
        /// </summary>
        /// <returns> the value in CreateInterpartLink</returns>
        public bool CreateInterpartLink
        {
            // The flag is read through its own entry point, separate from
            // InterpartSelectionAsString, so the two are stored and fetched independently.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool createLink;
                // Only a zero status lets createLink reach the caller.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_create_interpart_link(NXOpen.Utilities.JAM.Lookup(this.Tag), out createLink);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                else
                {
                    return createLink;
                }
            }
            // Setting this flag does not touch the interpart selection string; each property
            // reaches a different native function.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool createLink = value;
                // Passed as given, with no dependency checked here between this flag and any other
                // property.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_set_create_interpart_link(NXOpen.Utilities.JAM.Lookup(this.Tag), createLink);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Returns or sets the value in Cue
        /// </summary>
        /// <returns> the value in Cue</returns>
        public string Cue
        {
            // Reads the cue text fresh on every access through the same text read path as ToolTip
            // and LabelString.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr cue;
                // The native side writes a text pointer into cue, which is converted only after a
                // zero status.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_cue(NXOpen.Utilities.JAM.Lookup(this.Tag), out cue);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                else
                {
                    // The managed string returned here is separate from the native text it was
                    // converted from.
                    return NXOpen.Utilities.JAM.ToStringFromText(cue);
                }
            }
            // Same convert, call, free, then check order as the other text setters; keep TextFree
            // ahead of the status test when changing it.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The name cue now holds a converted pointer rather than the caller's string.
                System.IntPtr cue = NXOpen.Utilities.JAM.ToText(value);
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_set_cue(NXOpen.Utilities.JAM.Lookup(this.Tag), cue);
                // Handed to TextFree on both the success and the failure path, because it runs
                // before the status check.
                NXOpen.Utilities.JAM.TextFree(cue);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Returns or sets the value in InterpartSelectionAsString
        /// </summary>
        /// <returns> the value in InterpartSelectionAsString</returns>
        public string InterpartSelectionAsString
        {
            // Reads one interpart selection value as text. GetInterpartSelectionMembers lists
            // strings for the same item through a separate call.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr enumString;
                // enumString is ignored when the status is nonzero.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_interpart_selection_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                else
                {
                    // Returned as reported; no check against the members list happens on the read
                    // path either.
                    return NXOpen.Utilities.JAM.ToStringFromText(enumString);
                }
            }
            // No membership check is made against GetInterpartSelectionMembers, so the native
            // status is the only signal that a string was rejected.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                // The converted text goes to the interpart selection setter, and its status is
                // kept for the test after TextFree.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_set_interpart_selection_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), enumString);
                // Returns the converted text before the exception can be thrown, so a rejected
                // value leaves nothing allocated by this setter.
                NXOpen.Utilities.JAM.TextFree(enumString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Returns or sets the value in LabelString
        /// </summary>
        /// <returns> the value in LabelString</returns>
        public string LabelString
        {
            // The label is read through the label string entry point on every access, with nothing
            // cached in this class.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr labelString;
                // labelString is trusted only after the status test passes.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_label_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out labelString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                else
                {
                    // The converted label is what the caller receives; the native pointer itself
                    // is not exposed.
                    return NXOpen.Utilities.JAM.ToStringFromText(labelString);
                }
            }
            // Sends the whole label each time; a failed send throws after the converted text has
            // been handed to TextFree.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Conversion happens before the native call because the extern takes a pointer,
                // not a managed string.
                System.IntPtr labelString = NXOpen.Utilities.JAM.ToText(value);
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_set_label_string(NXOpen.Utilities.JAM.Lookup(this.Tag), labelString);
                // Runs regardless of the status, since the status is examined only afterwards.
                NXOpen.Utilities.JAM.TextFree(labelString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Returns or sets the value in MaximumScopeAsString
        /// </summary>
        /// <returns> the value in MaximumScopeAsString</returns>
        public string MaximumScopeAsString
        {
            // The scope is read as a single text value. GetMaximumScopeMembers gives a list for
            // the same item through a different call.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr enumString;
                // A nonzero status skips the conversion and throws instead.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_maximum_scope_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                else
                {
                    // Returns the scope string unchanged from the native text.
                    return NXOpen.Utilities.JAM.ToStringFromText(enumString);
                }
            }
            // The scope text is forwarded without checking it against GetMaximumScopeMembers;
            // validation rests with the native side.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The caller's string becomes a native text pointer that lasts only through the
                // call below.
                System.IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_set_maximum_scope_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), enumString);
                // Handed to TextFree before the status is examined, so both paths leave no
                // converted text behind.
                NXOpen.Utilities.JAM.TextFree(enumString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Returns the attribute in PickPoint
        /// </summary>
        /// <returns> the attribute in PickPoint</returns>
        public NXOpen.Point3d PickPoint
        {
            // Read-only. The class declares no native setter for the pick point, so this property
            // has no set accessor.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Receives the point through the out parameter of the extern call.
                NXOpen.Point3d pickPoint;
                // The native function fills a Point3d in place of a text pointer, so no JAM
                // conversion helper is needed on this path.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_pick_point(NXOpen.Utilities.JAM.Lookup(this.Tag), out pickPoint);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                else
                {
                    // Returned only after a zero status, exactly as the native side wrote it.
                    return pickPoint;
                }
            }
        }

        /// <summary>
        /// Returns or sets the attribute in PointOverlay
        /// </summary>
        /// <returns> the attribute in PointOverlay</returns>
        public bool PointOverlay
        {
            // The point overlay flag is read fresh on each access using the same status rule as
            // the other booleans.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool pointOverlay;
                // pointOverlay is valid only when the call returns zero.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_point_overlay(NXOpen.Utilities.JAM.Lookup(this.Tag), out pointOverlay);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                else
                {
                    return pointOverlay;
                }
            }
            // Writes the flag through the point overlay setter; nothing on the managed side
            // records the value.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool pointOverlay = value;
                // Forwarded as given; a nonzero status means the native side did not accept it,
                // and the code below throws.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_set_point_overlay(NXOpen.Utilities.JAM.Lookup(this.Tag), pointOverlay);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Returns or sets the value in SelectModeAsString
        /// </summary>
        /// <returns> the value in SelectModeAsString</returns>
        public string SelectModeAsString
        {
            // Reads the select mode as text. GetSelectModeMembers lists strings for the same item
            // through a separate call.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr enumString;
                // The pointer is converted only after a zero status.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_select_mode_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                else
                {
                    // Returned as the native side reports it, with no mapping to an enum.
                    return NXOpen.Utilities.JAM.ToStringFromText(enumString);
                }
            }
            // The text is sent unchecked against GetSelectModeMembers; any rejection surfaces only
            // through the status.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Converted so the extern receives a text pointer it can read during the call.
                System.IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_set_select_mode_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), enumString);
                // TextFree runs before the status test, the same order used in every text setter
                // here.
                NXOpen.Utilities.JAM.TextFree(enumString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Returns or sets the value in SmartUpdateOptionAsString
        /// </summary>
        /// <returns> the value in SmartUpdateOptionAsString</returns>
        public string SmartUpdateOptionAsString
        {
            // Reads the smart update option as text through its own entry point; no members list
            // for it is fetched in this class.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr enumString;
                // Status first, conversion second: enumString is not touched on failure.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_SmartUpdateOptionAsString(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                else
                {
                    // Returns the option string unchanged.
                    return NXOpen.Utilities.JAM.ToStringFromText(enumString);
                }
            }
            // Any string is accepted on the managed side; the native side decides through the
            // status whether it is valid.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The converted pointer is released right after the call below, before the status
                // is checked.
                System.IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_set_SmartUpdateOptionAsString(NXOpen.Utilities.JAM.Lookup(this.Tag), enumString);
                // Handed to TextFree on both paths, as in the other text setters.
                NXOpen.Utilities.JAM.TextFree(enumString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Returns or sets the value in SnapPointTypesEnabled
        /// </summary>
        /// <returns> the value in SnapPointTypesEnabled</returns>
        public int SnapPointTypesEnabled
        {
            // An integer read with no managed interpretation; whatever the native side stores is
            // returned as is.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int typesEnabled;
                // typesEnabled is returned only when the status is zero.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_snap_point_types_enabled(NXOpen.Utilities.JAM.Lookup(this.Tag), out typesEnabled);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                else
                {
                    // No masking or range check is applied before the value is returned.
                    return typesEnabled;
                }
            }
            // Any int, negative values included, is passed through; there is no managed range
            // check, so the native status is the only guard.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Copied into a local that matches the native parameter name, then sent unchanged.
                int typesEnabled = value;
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_set_snap_point_types_enabled(NXOpen.Utilities.JAM.Lookup(this.Tag), typesEnabled);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Returns or sets the value in SnapPointTypesOnByDefault
        /// </summary>
        /// <returns> the value in SnapPointTypesOnByDefault</returns>
        public int SnapPointTypesOnByDefault
        {
            // Read through a native function separate from SnapPointTypesEnabled, so the two
            // integers are kept and fetched independently.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int typesByDefault;
                // The out value is used only after a zero status.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_snap_point_types_on_by_default(NXOpen.Utilities.JAM.Lookup(this.Tag), out typesByDefault);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                else
                {
                    // Returned as stored by the native item, without any relation to
                    // SnapPointTypesEnabled being enforced here.
                    return typesByDefault;
                }
            }
            // Setting this value does not touch SnapPointTypesEnabled; any consistency between the
            // two is left to the native side.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int typesByDefault = value;
                // The integer crosses unchanged, and a nonzero status throws on the next lines.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_set_snap_point_types_on_by_default(NXOpen.Utilities.JAM.Lookup(this.Tag), typesByDefault);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Returns or sets the value in StepStatusAsString
        /// </summary>
        /// <returns> the value in StepStatusAsString</returns>
        public string StepStatusAsString
        {
            // Reads the step status as text. GetStepStatusMembers returns a list for the same item
            // through a separate call.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr enumString;
                // On failure the status is thrown and enumString is never converted.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_step_status_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                else
                {
                    // The string comes straight from the native text pointer.
                    return NXOpen.Utilities.JAM.ToStringFromText(enumString);
                }
            }
            // The text is not checked against GetStepStatusMembers before sending; rejection
            // arrives only as a nonzero status.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Converted here because the extern takes a pointer to text.
                System.IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_set_step_status_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), enumString);
                // Handed to TextFree ahead of the status test, so the failure path leaves no
                // converted text behind.
                NXOpen.Utilities.JAM.TextFree(enumString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Returns or sets the value in ToolTip
        /// </summary>
        /// <returns> the value in ToolTip</returns>
        public string ToolTip
        {
            // The tooltip is read on each access through the tool tip entry point, separate from
            // BalloonTooltipText.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr toolTip;
                // toolTip holds the native text pointer and is read only after a zero status.
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_get_tool_tip(NXOpen.Utilities.JAM.Lookup(this.Tag), out toolTip);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                else
                {
                    // Converts the native text to a managed string; nothing is stored on this
                    // object.
                    return NXOpen.Utilities.JAM.ToStringFromText(toolTip);
                }
            }
            // Replaces the tooltip on the native item without touching BalloonTooltipText, which
            // has its own setter.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The converted text exists only across the native call that follows.
                System.IntPtr toolTip = NXOpen.Utilities.JAM.ToText(value);
                int status = JA_BLOCK_STYLER_SELECT_OBJECT_set_tool_tip(NXOpen.Utilities.JAM.Lookup(this.Tag), toolTip);
                // TextFree precedes the status check, matching every other text setter in the
                // class.
                NXOpen.Utilities.JAM.TextFree(toolTip);
                if (status != 0)
                {
                    // Last of the status checks: as everywhere in this class, a nonzero native
                    // status surfaces as an NXException rather than a return value.
                    throw NXException.Create(status);
                }
            }
        }
    }
}
