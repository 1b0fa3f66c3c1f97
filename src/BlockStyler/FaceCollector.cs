/*
 * Exposes a dialog block's face-selection settings to managed code as properties and methods, each
 * forwarding to one exported function of the native block-styler library through a P/Invoke
 * declaration. Every member runs the same sequence: JAM.StartCall, then JAM.SetLicenseContext,
 * then JAM.Lookup on the block's Tag to get the native handle, then the native call. The call's
 * integer status is checked before any output is converted, and a nonzero status always becomes an
 * exception from NXException.Create, so callers never receive a partial value. Text crosses the
 * boundary as raw pointers built or read by JAM helpers, and object lists cross as counts paired
 * with tag arrays.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.BlockStyler
{
    /// <summary>
    /// Holds no managed state of its own. Every value lives on the native side and is read or
    /// written afresh on each access, so two reads of the same property make two native calls and
    /// can differ if the dialog changed in between.
    /// </summary>
    public class FaceCollector : UIBlock
    {
        /// <summary>
        /// Every DllImport below names this constant, so the whole class binds to one native
        /// module. On Windows the loader appends the .dll extension when the name has none.
        /// </summary>
        private const string LibraryName = "libnxblockstyler";

        /// <summary>
        /// Still forwards to its own native getter and setter. The Obsolete attribute only makes
        /// the compiler warn wherever the property is used; it does not block the call at run time.
        /// </summary>
        [Obsolete("Deprecated in NX2007.0.0.  This property is no longer relevant as hybrid selection is default ON now.")]
        public bool AllowConvergentObjectWithMixedGeometries
        {
            get
            {
                // StartCall always runs before SetLicenseContext, in every member of this class.
                // Keep that order when adding members so each native call is prepared the same
                // way.
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool value;
                // JAM.Lookup turns this block's Tag into the IntPtr handle the native function
                // expects. The result reaches the local only through the out parameter.
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_allow_convergent_object_with_mixed_geometries(JAM.Lookup(this.Tag), out value);
                // Any nonzero status is turned into an exception before the return, so a failed
                // read never hands back whatever the out parameter held after the call.
                if (err != 0) throw NXException.Create(err);
                return value;
            }

            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The bool is passed straight through with no managed check, so the native status
                // code is the only way a rejected value can show up.
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_set_allow_convergent_object_with_mixed_geometries(JAM.Lookup(this.Tag), value);
                // The setter returns nothing, so throwing here is the only signal a caller gets
                // that the write failed.
                if (err != 0) throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Each import maps a private C# name to an exported symbol carrying an extra X prefix,
        /// uses the Cdecl convention and returns an int status where 0 means success.
        /// SuppressUnmanagedCodeSecurity removes the per-call stack walk for unmanaged-code
        /// permission that the .NET Framework would otherwise perform on every property access.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_balloon_tooltip_layout_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_balloon_tooltip_layout_members(IntPtr faceCollector, out int numLayout, out IntPtr layoutStrings);

        /// <summary>
        /// Like the layout list, reports a count and one pointer that together describe a list of
        /// names; GetInterpartSelectionMembers hands both to JAM.ToStringArrayFromText.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_interpart_selection_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_interpart_selection_members(IntPtr faceCollector, out int numMembers, out IntPtr membersStrings);

        /// <summary>
        /// Reports the current selection as a count plus a pointer to native data. The pointer is
        /// not read here; GetSelectedObjects converts it with JAM.ToObjectArray.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_selected_objects", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_selected_objects(IntPtr faceCollector, out int numObject, out IntPtr objectVector);

        /// <summary>
        /// Takes the selection as an explicit count followed by a managed Tag array, which the
        /// marshaller passes as a pointer to its first element. SetSelectedObjects derives both
        /// from the same input array so the count matches the array it describes.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_set_selected_objects", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_set_selected_objects(IntPtr faceCollector, int numObject, Tag[] objectVector);

        /// <summary>
        /// Backs GetSelectModeMembers, with the same count-and-pointer shape as the other
        /// member-list imports.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_select_mode_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_select_mode_members(IntPtr faceCollector, out int numMembers, out IntPtr membersStrings);

        /// <summary>
        /// Backs GetStepStatusMembers, same count-and-pointer shape.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_step_status_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_step_status_members(IntPtr faceCollector, out int numMembers, out IntPtr membersStrings);

        /// <summary>
        /// Backs GetDefaultFaceRulesMembers, same count-and-pointer shape.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_default_face_rules_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_default_face_rules_members(IntPtr faceCollector, out int numMembers, out IntPtr membersStrings);

        /// <summary>
        /// Receives the collector as a Tag by value; SetCollectorObjectOfFaceCollector sends
        /// Tag.Null when no collector is given.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_set_collector_object_of_face_collector", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_set_collector_object_of_face_collector(IntPtr faceCollector, Tag collectorObject);

        /// <summary>
        /// Returns the linked collector as a Tag through an out parameter; the managed wrapper
        /// resolves it with NXObjectManager.Get.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_collector_object_of_face_collector", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_collector_object_of_face_collector(IntPtr faceCollector, out Tag collectorObject);

        /// <summary>
        /// The U1 marshalling on this and the other bool getters reads the native result as a
        /// single byte, where zero maps to false and any other value maps to true.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_allow_convergent_object", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_allow_convergent_object(IntPtr faceCollector, [MarshalAs(UnmanagedType.U1)] out bool allowConvergentObject);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_set_allow_convergent_object", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_set_allow_convergent_object(IntPtr faceCollector, bool allowConvergentObject);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_allow_convergent_object_with_mixed_geometries", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_allow_convergent_object_with_mixed_geometries(IntPtr faceCollector, [MarshalAs(UnmanagedType.U1)] out bool allowConvergentObjectWithMixedGeometries);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_set_allow_convergent_object_with_mixed_geometries", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_set_allow_convergent_object_with_mixed_geometries(IntPtr faceCollector, bool allowConvergentObjectWithMixedGeometries);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_automatic_progression", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_automatic_progression(IntPtr faceCollector, [MarshalAs(UnmanagedType.U1)] out bool automaticProgression);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_set_automatic_progression", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_set_automatic_progression(IntPtr faceCollector, bool automaticProgression);

        /// <summary>
        /// String getters return an IntPtr rather than a string, so the wrapper controls
        /// conversion; JAM.ToStringFromText is applied only after the status has been checked.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_balloon_tooltip_image", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_balloon_tooltip_image(IntPtr faceCollector, out IntPtr imageString);

        /// <summary>
        /// String setters take an IntPtr, which the property setters build with JAM.ToText and pass
        /// to JAM.TextFree once this call returns.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_set_balloon_tooltip_image", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_set_balloon_tooltip_image(IntPtr faceCollector, IntPtr imageString);

        /// <summary>
        /// The layout setting travels as text, whereas EntityType and FaceRules travel as plain
        /// ints.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_balloon_tooltip_layout_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_balloon_tooltip_layout_as_string(IntPtr faceCollector, out IntPtr enumString);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_set_balloon_tooltip_layout_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_set_balloon_tooltip_layout_as_string(IntPtr faceCollector, IntPtr enumString);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_balloon_tooltip_text", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_balloon_tooltip_text(IntPtr faceCollector, out IntPtr balloonTooltipText);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_set_balloon_tooltip_text", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_set_balloon_tooltip_text(IntPtr faceCollector, IntPtr balloonTooltipText);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_bitmap", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_bitmap(IntPtr faceCollector, out IntPtr bitmapString);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_set_bitmap", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_set_bitmap(IntPtr faceCollector, IntPtr bitmapString);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_blend_virtual_curve_overlay", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_blend_virtual_curve_overlay(IntPtr faceCollector, [MarshalAs(UnmanagedType.U1)] out bool blendCurve);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_set_blend_virtual_curve_overlay", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_set_blend_virtual_curve_overlay(IntPtr faceCollector, bool blendCurve);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_create_interpart_link", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_create_interpart_link(IntPtr faceCollector, [MarshalAs(UnmanagedType.U1)] out bool createLink);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_set_create_interpart_link", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_set_create_interpart_link(IntPtr faceCollector, bool createLink);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_cue", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_cue(IntPtr faceCollector, out IntPtr cue);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_set_cue", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_set_cue(IntPtr faceCollector, IntPtr cue);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_default_face_rules_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_default_face_rules_as_string(IntPtr faceCollector, out IntPtr enumString);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_set_default_face_rules_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_set_default_face_rules_as_string(IntPtr faceCollector, IntPtr enumString);

        /// <summary>
        /// EntityType and FaceRules are exchanged as plain ints with no managed enum or range
        /// check, so any int value reaches the native side unchanged.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_entity_type", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_entity_type(IntPtr faceCollector, out int entityType);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_set_entity_type", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_set_entity_type(IntPtr faceCollector, int entityType);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_face_rules", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_face_rules(IntPtr faceCollector, out int faceRules);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_set_face_rules", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_set_face_rules(IntPtr faceCollector, int faceRules);

        /// <summary>
        /// Interpart selection, maximum scope, select mode, step status and default face rules all
        /// travel as text, and each has a matching members import that reports a list of names.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_interpart_selection_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_interpart_selection_as_string(IntPtr faceCollector, out IntPtr enumString);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_set_interpart_selection_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_set_interpart_selection_as_string(IntPtr faceCollector, IntPtr enumString);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_label_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_label_string(IntPtr faceCollector, out IntPtr labelString);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_set_label_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_set_label_string(IntPtr faceCollector, IntPtr labelString);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_maximum_scope_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_maximum_scope_as_string(IntPtr faceCollector, out IntPtr enumString);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_set_maximum_scope_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_set_maximum_scope_as_string(IntPtr faceCollector, IntPtr enumString);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_popup_menu_enabled", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_popup_menu_enabled(IntPtr faceCollector, [MarshalAs(UnmanagedType.U1)] out bool enabled);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_set_popup_menu_enabled", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_set_popup_menu_enabled(IntPtr faceCollector, bool enabled);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_select_mode_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_select_mode_as_string(IntPtr faceCollector, out IntPtr enumString);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_set_select_mode_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_set_select_mode_as_string(IntPtr faceCollector, IntPtr enumString);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_step_status_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_step_status_as_string(IntPtr faceCollector, out IntPtr enumString);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_set_step_status_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_set_step_status_as_string(IntPtr faceCollector, IntPtr enumString);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_get_tool_tip", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_get_tool_tip(IntPtr faceCollector, out IntPtr toolTip);

        [SuppressUnmanagedCodeSecurity]
        [DllImport(LibraryName, EntryPoint = "XJA_BLOCK_STYLER_FACE_COLLECTOR_set_tool_tip", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_BLOCK_STYLER_FACE_COLLECTOR_set_tool_tip(IntPtr faceCollector, IntPtr toolTip);

        /// <summary>
        /// Only delegates to the base UIBlock initialization; FaceCollector adds no setup of its
        /// own, since all of its state is fetched from the native side on demand.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Empty and protected internal, so code outside this assembly can create one only through
        /// a subclass. No native call happens here; the Tag that every member passes to JAM.Lookup
        /// comes from the base type.
        /// </summary>
        protected internal FaceCollector()
        {
        }

        /// <summary>
        /// Builds its result from the count and pointer the native function reports. Nothing is
        /// cached, so every call repeats the native query.
        /// </summary>
        public string[] GetBalloonTooltipLayoutMembers()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numberOfMembers;
            // The zero start value is overwritten by the out parameter and is never read before
            // the call.
            IntPtr membersAsText = IntPtr.Zero;
            int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_balloon_tooltip_layout_members(JAM.Lookup(this.Tag), out numberOfMembers, out membersAsText);
            // The status check comes before conversion, so JAM.ToStringArrayFromText is never
            // given a count and pointer from a failed call.
            if (err != 0) throw NXException.Create(err);

            // Count and pointer travel together: if the native side reports 4 members, 4 is the
            // count JAM.ToStringArrayFromText is given alongside the single text pointer.
            return JAM.ToStringArrayFromText(numberOfMembers, membersAsText);
        }

        /// <summary>
        /// Replaces the selection with the given objects. A null array throws
        /// NullReferenceException at objectVector.Length, after StartCall and SetLicenseContext
        /// have already run but before any native call. An empty array sends a count of 0.
        /// </summary>
        public void SetSelectedObjects(NXOpen.TaggedObject[] objectVector)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Arguments are evaluated left to right, so the count comes from objectVector.Length
            // and the tag array from JAM.ToTagArray on the same array. For two faces the native
            // side receives 2 together with whatever JAM.ToTagArray built from those two objects.
            int err = JA_BLOCK_STYLER_FACE_COLLECTOR_set_selected_objects(JAM.Lookup(this.Tag), objectVector.Length, JAM.ToTagArray(objectVector));
            if (err != 0) throw NXException.Create(err);
        }

        /// <summary>
        /// Same count-and-pointer sequence as GetBalloonTooltipLayoutMembers, reading the
        /// interpart-selection list instead. Nothing here ties the result to the current
        /// InterpartSelectionAsString value.
        /// </summary>
        public string[] GetInterpartSelectionMembers()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numberOfMembers;
            IntPtr membersAsText = IntPtr.Zero;
            int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_interpart_selection_members(JAM.Lookup(this.Tag), out numberOfMembers, out membersAsText);
            if (err != 0) throw NXException.Create(err);

            return JAM.ToStringArrayFromText(numberOfMembers, membersAsText);
        }

        /// <summary>
        /// Same sequence, reading the select-mode list.
        /// </summary>
        public string[] GetSelectModeMembers()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numberOfMembers;
            IntPtr membersAsText = IntPtr.Zero;
            int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_select_mode_members(JAM.Lookup(this.Tag), out numberOfMembers, out membersAsText);
            if (err != 0) throw NXException.Create(err);

            return JAM.ToStringArrayFromText(numberOfMembers, membersAsText);
        }

        /// <summary>
        /// Same sequence, reading the step-status list.
        /// </summary>
        public string[] GetStepStatusMembers()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numberOfMembers;
            IntPtr membersAsText = IntPtr.Zero;
            int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_step_status_members(JAM.Lookup(this.Tag), out numberOfMembers, out membersAsText);
            if (err != 0) throw NXException.Create(err);

            return JAM.ToStringArrayFromText(numberOfMembers, membersAsText);
        }

        /// <summary>
        /// Same sequence, reading the default-face-rules list.
        /// </summary>
        public string[] GetDefaultFaceRulesMembers()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numberOfMembers;
            IntPtr membersAsText = IntPtr.Zero;
            int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_default_face_rules_members(JAM.Lookup(this.Tag), out numberOfMembers, out membersAsText);
            if (err != 0) throw NXException.Create(err);

            return JAM.ToStringArrayFromText(numberOfMembers, membersAsText);
        }

        public bool AllowConvergentObject
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool value;
                // The FaceCollector qualifier is redundant inside the class; the qualified and
                // bare names resolve to the same static import.
                int err = FaceCollector.JA_BLOCK_STYLER_FACE_COLLECTOR_get_allow_convergent_object(JAM.Lookup(this.Tag), out value);
                if (err != 0) throw NXException.Create(err);
                return value;
            }

            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int err = FaceCollector.JA_BLOCK_STYLER_FACE_COLLECTOR_set_allow_convergent_object(JAM.Lookup(this.Tag), value);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Reads or writes one native flag per access. The local has a different name from the
        /// property but holds the same value.
        /// </summary>
        public bool BlendVirtualCurveOverlay
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool blendCurve;
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_blend_virtual_curve_overlay(JAM.Lookup(this.Tag), out blendCurve);
                if (err != 0) throw NXException.Create(err);
                return blendCurve;
            }

            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_set_blend_virtual_curve_overlay(JAM.Lookup(this.Tag), value);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Boolean link option with the same get-check-return and set-check sequence as the other
        /// flags.
        /// </summary>
        public bool CreateInterpartLink
        {
            get
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                bool createLink;
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_create_interpart_link(JAM.Lookup(this.Tag), out createLink);
                if (err != 0) throw NXException.Create(err);
                return createLink;
            }

            set
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_set_create_interpart_link(JAM.Lookup(this.Tag), value);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Exchanged as a raw int. The getter returns whatever the native side holds and the setter
        /// forwards any value unchanged, so any range check can only surface through the native
        /// status code.
        /// </summary>
        public int EntityType
        {
            get
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                int entityType;
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_entity_type(JAM.Lookup(this.Tag), out entityType);
                if (err != 0) throw NXException.Create(err);
                return entityType;
            }

            set
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_set_entity_type(JAM.Lookup(this.Tag), value);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Same raw-int handling as EntityType. No managed enum or mask is applied, so combined or
        /// unknown values pass through exactly as given.
        /// </summary>
        public int FaceRules
        {
            get
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                int faceRules;
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_face_rules(JAM.Lookup(this.Tag), out faceRules);
                if (err != 0) throw NXException.Create(err);
                return faceRules;
            }

            set
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_set_face_rules(JAM.Lookup(this.Tag), value);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Boolean flag, read and written afresh on each access like the other bool properties.
        /// </summary>
        public bool AutomaticProgression
        {
            get
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                bool autoProgress;
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_automatic_progression(JAM.Lookup(this.Tag), out autoProgress);
                if (err != 0) throw NXException.Create(err);
                return autoProgress;
            }

            set
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_set_automatic_progression(JAM.Lookup(this.Tag), value);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Text-valued setting. The getter converts the returned pointer only after a zero status.
        /// The setter builds a native buffer from the string, passes it to JAM.TextFree, and only
        /// then checks the status.
        /// </summary>
        public string InterpartSelectionAsString
        {
            get
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                IntPtr interpartSelectionAsString;
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_interpart_selection_as_string(JAM.Lookup(this.Tag), out interpartSelectionAsString);
                if (err != 0) throw NXException.Create(err);

                // Conversion happens only on success; on failure the exception above means this
                // pointer is never read.
                return JAM.ToStringFromText(interpartSelectionAsString);
            }

            set
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                // The buffer from JAM.ToText is created just before the native call and is kept
                // only for that call.
                IntPtr interpartSelectionAsString = JAM.ToText(value);
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_set_interpart_selection_as_string(JAM.Lookup(this.Tag), interpartSelectionAsString);
                // TextFree comes before the status check, so it runs whether the native call
                // succeeded or not; moving it below the throw would skip it whenever the call
                // fails.
                JAM.TextFree(interpartSelectionAsString);
                // Raised only after the buffer has been passed to TextFree.
                if (err != 0) throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Same text round trip as InterpartSelectionAsString: the getter converts after a zero
        /// status, the setter converts, calls, passes the buffer to TextFree, then checks.
        /// </summary>
        public string BalloonTooltipImage
        {
            get
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                IntPtr imageString;
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_balloon_tooltip_image(JAM.Lookup(this.Tag), out imageString);
                if (err != 0) throw NXException.Create(err);

                return JAM.ToStringFromText(imageString);
            }

            set
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                IntPtr imageString = JAM.ToText(value);
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_set_balloon_tooltip_image(JAM.Lookup(this.Tag), imageString);
                JAM.TextFree(imageString);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Layout is chosen by name rather than by number. The string is forwarded with no managed
        /// validation, so an unrecognised name shows up only as a native status code.
        /// </summary>
        public string BalloonTooltipLayoutAsString
        {
            get
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                IntPtr enumString;
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_balloon_tooltip_layout_as_string(JAM.Lookup(this.Tag), out enumString);
                if (err != 0) throw NXException.Create(err);

                return JAM.ToStringFromText(enumString);
            }

            set
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                IntPtr enumString = JAM.ToText(value);
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_set_balloon_tooltip_layout_as_string(JAM.Lookup(this.Tag), enumString);
                // Passed to TextFree before the check, as in every string setter.
                JAM.TextFree(enumString);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Same text round trip as BalloonTooltipImage.
        /// </summary>
        public string BalloonTooltipText
        {
            get
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                IntPtr balloonTooltipText;
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_balloon_tooltip_text(JAM.Lookup(this.Tag), out balloonTooltipText);
                if (err != 0) throw NXException.Create(err);

                return JAM.ToStringFromText(balloonTooltipText);
            }

            set
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                IntPtr balloonTooltipText = JAM.ToText(value);
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_set_balloon_tooltip_text(JAM.Lookup(this.Tag), balloonTooltipText);
                JAM.TextFree(balloonTooltipText);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Holds the control's image setting as text; no file or resource lookup happens in managed
        /// code.
        /// </summary>
        public string Bitmap
        {
            get
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                IntPtr bitmapString;
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_bitmap(JAM.Lookup(this.Tag), out bitmapString);
                if (err != 0) throw NXException.Create(err);

                return JAM.ToStringFromText(bitmapString);
            }

            set
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                IntPtr bitmapString = JAM.ToText(value);
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_set_bitmap(JAM.Lookup(this.Tag), bitmapString);
                JAM.TextFree(bitmapString);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Prompt text, with the same get-check-convert and convert-call-release-check sequences as
        /// the other string properties.
        /// </summary>
        public string Cue
        {
            get
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                IntPtr cue;
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_cue(JAM.Lookup(this.Tag), out cue);
                if (err != 0) throw NXException.Create(err);

                return JAM.ToStringFromText(cue);
            }

            set
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                IntPtr cue = JAM.ToText(value);
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_set_cue(JAM.Lookup(this.Tag), cue);
                JAM.TextFree(cue);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Text form of the default face rules, separate from FaceRules, which is a plain int; this
        /// class does nothing to keep the two consistent.
        /// </summary>
        public string DefaultFaceRulesAsString
        {
            get
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                IntPtr defaultFaceRulesAsString;
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_default_face_rules_as_string(JAM.Lookup(this.Tag), out defaultFaceRulesAsString);
                if (err != 0) throw NXException.Create(err);

                return JAM.ToStringFromText(defaultFaceRulesAsString);
            }

            set
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                IntPtr defaultFaceRulesAsString = JAM.ToText(value);
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_set_default_face_rules_as_string(JAM.Lookup(this.Tag), defaultFaceRulesAsString);
                JAM.TextFree(defaultFaceRulesAsString);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Label text. Each read goes back to the native side, so a value changed elsewhere is seen
        /// on the next read.
        /// </summary>
        public string LabelString
        {
            get
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                IntPtr labelString;
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_label_string(JAM.Lookup(this.Tag), out labelString);
                if (err != 0) throw NXException.Create(err);

                return JAM.ToStringFromText(labelString);
            }

            set
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                IntPtr labelString = JAM.ToText(value);
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_set_label_string(JAM.Lookup(this.Tag), labelString);
                JAM.TextFree(labelString);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Scope is chosen by name, and the string is forwarded without being checked against any
        /// list.
        /// </summary>
        public string MaximumScopeAsString
        {
            get
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                IntPtr maximumScopeAsString;
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_maximum_scope_as_string(JAM.Lookup(this.Tag), out maximumScopeAsString);
                if (err != 0) throw NXException.Create(err);

                return JAM.ToStringFromText(maximumScopeAsString);
            }

            set
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                IntPtr maximumScopeAsString = JAM.ToText(value);
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_set_maximum_scope_as_string(JAM.Lookup(this.Tag), maximumScopeAsString);
                JAM.TextFree(maximumScopeAsString);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Boolean flag for the popup menu, with the same read and write sequence as the other
        /// flags.
        /// </summary>
        public bool PopupMenuEnabled
        {
            get
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                bool popupMenuEnabled;
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_popup_menu_enabled(JAM.Lookup(this.Tag), out popupMenuEnabled);
                if (err != 0) throw NXException.Create(err);
                return popupMenuEnabled;
            }

            set
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_set_popup_menu_enabled(JAM.Lookup(this.Tag), value);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Select mode chosen by name. It is forwarded unchanged, and failure is reported only
        /// through the status code.
        /// </summary>
        public string SelectModeAsString
        {
            get
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                IntPtr selectModeAsString;
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_select_mode_as_string(JAM.Lookup(this.Tag), out selectModeAsString);
                if (err != 0) throw NXException.Create(err);

                return JAM.ToStringFromText(selectModeAsString);
            }

            set
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                IntPtr selectModeAsString = JAM.ToText(value);
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_set_select_mode_as_string(JAM.Lookup(this.Tag), selectModeAsString);
                JAM.TextFree(selectModeAsString);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Step status chosen by name, with the same text sequence.
        /// </summary>
        public string StepStatusAsString
        {
            get
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                IntPtr stepStatusAsString;
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_step_status_as_string(JAM.Lookup(this.Tag), out stepStatusAsString);
                if (err != 0) throw NXException.Create(err);

                return JAM.ToStringFromText(stepStatusAsString);
            }

            set
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                IntPtr stepStatusAsString = JAM.ToText(value);
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_set_step_status_as_string(JAM.Lookup(this.Tag), stepStatusAsString);
                JAM.TextFree(stepStatusAsString);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Tooltip text, with the same sequence: the buffer is passed to TextFree before any
        /// exception is thrown.
        /// </summary>
        public string ToolTip
        {
            get
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                IntPtr toolTip;
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_tool_tip(JAM.Lookup(this.Tag), out toolTip);
                if (err != 0) throw NXException.Create(err);

                return JAM.ToStringFromText(toolTip);
            }

            set
            {
                JAM.StartCall();

                JAM.SetLicenseContext();
                IntPtr toolTip = JAM.ToText(value);
                int err = JA_BLOCK_STYLER_FACE_COLLECTOR_set_tool_tip(JAM.Lookup(this.Tag), toolTip);
                JAM.TextFree(toolTip);
                if (err != 0) throw NXException.Create(err);
            }
        }

        /// <summary>
        /// Links a collector object to this block by tag. It accepts null, in which case the native
        /// side receives Tag.Null.
        /// </summary>
        public void SetCollectorObjectOfFaceCollector(ScCollector collectorObject)
        {
            JAM.StartCall();

            JAM.SetLicenseContext();
            // Null becomes Tag.Null instead of throwing; any other collector contributes its own
            // Tag, so only a tag value, never a managed reference, crosses to native code.
            Tag argCollectorObject = (collectorObject == null) ? Tag.Null : collectorObject.Tag;
            int err = JA_BLOCK_STYLER_FACE_COLLECTOR_set_collector_object_of_face_collector(JAM.Lookup(this.Tag), argCollectorObject);
            if (err != 0) throw NXException.Create(err);
        }

        /// <summary>
        /// Returns the linked collector by resolving the tag from the native side through
        /// NXObjectManager.Get.
        /// </summary>
        public ScCollector GetCollectorObjectOfFaceCollector()
        {
            JAM.StartCall();

            JAM.SetLicenseContext();
            Tag collectorObject;
            int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_collector_object_of_face_collector(JAM.Lookup(this.Tag), out collectorObject);
            // Checked before resolving, so NXObjectManager.Get never sees a tag from a failed
            // call.
            if (err != 0) throw NXException.Create(err);
            // The cast to ScCollector throws InvalidCastException if the resolved object is of
            // another type; a null result from NXObjectManager.Get casts to null without error.
            return (ScCollector)NXObjectManager.Get(collectorObject);
        }

        /// <summary>
        /// Reads the current selection as a count and a pointer and turns them into managed
        /// objects. Like the other getters, it queries the native side on every call.
        /// </summary>
        public TaggedObject[] GetSelectedObjects()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numberOfObjects;
            IntPtr selectedObjects = IntPtr.Zero;
            int err = JA_BLOCK_STYLER_FACE_COLLECTOR_get_selected_objects(JAM.Lookup(this.Tag), out numberOfObjects, out selectedObjects);
            // Raised before conversion, so JAM.ToObjectArray only ever receives a count and
            // pointer from a successful call.
            if (err != 0) throw NXException.Create(err);

            // typeof(TaggedObject) tells JAM.ToObjectArray which element type to build from the
            // count and pointer; the returned array is then cast to TaggedObject[] for callers.
            return (TaggedObject[])JAM.ToObjectArray(typeof(TaggedObject), numberOfObjects, selectedObjects);
        }
    }
}
