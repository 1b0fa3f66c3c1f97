/*
 * Exposes one dialog block's selection and settings by forwarding each get, set or list request to
 * its own export in libnxblockstyler, with the block identified by the inherited Tag. Every member
 * follows the same order: JAM.StartCall, then JAM.SetLicenseContext, then JAM.Lookup(Tag) to get
 * the native pointer, then the export, and finally a check that turns any nonzero status into an
 * NXException before any output is used. Strings go out as native text that is freed straight
 * after the call and come back through ToStringFromText. Lists come back as a count plus a
 * pointer. These members cache nothing, so every read asks the native block again.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using NXOpen.Utilities;
namespace NXOpen
{
    namespace BlockStyler
    {
        /// <summary>
        /// Declares no fields of its own, so all state sits in the native block behind the
        /// inherited Tag. A property read right after a write goes back to the native side and does
        /// not return a managed copy.
        /// </summary>
        public class SuperSection : UIBlock
        {
            /// <summary>
            /// Adds no setup beyond the base class. Anything this block needs once it is wrapped
            /// comes from UIBlock.initialize, which is why that call must stay.
            /// </summary>
            internal void initialize()
            {
                base.initialize();
            }

            /// <summary>
            /// Every import here binds lazily to libnxblockstyler on its first use. A missing
            /// library or a mistyped EntryPoint therefore shows up as DllNotFoundException or
            /// EntryPointNotFoundException only when that member is first called.
            /// SuppressUnmanagedCodeSecurity skips the runtime's security stack walk on each call.
            /// The managed name is the EntryPoint without its leading X.
            /// </summary>
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_balloon_tooltip_layout_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_balloon_tooltip_layout_members(System.IntPtr superSection, out int numLayout, out System.IntPtr layoutStrings);
            /// <summary>
            /// Reads a list of strings from the native block for the balloon tooltip layout. The
            /// count and the pointer returned by the export are handed together to
            /// ToStringArrayFromText, so the number of entries read is whatever the native side
            /// reported. There is no setter, so the list is read-only from managed code.
            /// </summary>
            public string[] GetBalloonTooltipLayoutMembers()
            {
                // StartCall comes first and SetLicenseContext second, before the block is
                // resolved. Every member in this class repeats the pair in this order, and a new
                // member should do the same.
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // numLayout needs no initial value because the out parameter must be assigned by
                // the call. layoutStrings starts at IntPtr.Zero, and both are used only after the
                // status check passes.
                int numLayout;
                System.IntPtr layoutStrings = System.IntPtr.Zero;
                // Lookup(Tag) turns the managed handle into the pointer the export expects. The
                // int that comes back is a status code, while the data arrives only through the
                // out parameters.
                int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_balloon_tooltip_layout_members(NXOpen.Utilities.JAM.Lookup(Tag), out numLayout, out layoutStrings);
                // Any nonzero status is turned into an exception by NXException.Create using that
                // code. The method then stops, so callers never receive an array built from a
                // failed call.
                if (__jamresult != 0)
                    throw NXException.Create(__jamresult);
                // The count decides how many text entries are read from the pointer. Passing the
                // two values as a pair keeps the array length equal to the count the native side
                // reported.
                return NXOpen.Utilities.JAM.ToStringArrayFromText(numLayout, layoutStrings);
            }

            /// <summary>
            /// Has the same count-and-pointer shape as the layout export. numMembers and
            /// membersStrings are both filled through out parameters.
            /// </summary>
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_interpart_selection_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_interpart_selection_members(System.IntPtr superSection, out int numMembers, out System.IntPtr membersStrings);
            /// <summary>
            /// Returns the native block's list of strings for interpart selection. Like the other
            /// list readers it has no setter, and it throws instead of returning a shorter list
            /// when the status is nonzero.
            /// </summary>
            public string[] GetInterpartSelectionMembers()
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int numMembers;
                System.IntPtr membersStrings = System.IntPtr.Zero;
                int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_interpart_selection_members(NXOpen.Utilities.JAM.Lookup(Tag), out numMembers, out membersStrings);
                if (__jamresult != 0)
                    throw NXException.Create(__jamresult);
                // numMembers and membersStrings go to the converter together. A count that did not
                // match the pointer would make it read the wrong number of entries.
                return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers, membersStrings);
            }

            /// <summary>
            /// Returns objects rather than text: objectVector is a native vector that ToObjectArray
            /// turns into managed wrappers, and numObject gives its length.
            /// </summary>
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_selected_objects", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_selected_objects(System.IntPtr superSection, out int numObject, out System.IntPtr objectVector);
            /// <summary>
            /// Returns the block's current selection as TaggedObject instances. Nothing is kept
            /// between calls, so a selection changed in the dialog shows up on the next call.
            /// </summary>
            public TaggedObject[] GetSelectedObjects()
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int numObject;
                System.IntPtr objectVector = System.IntPtr.Zero;
                // objectVector starts at IntPtr.Zero and is filled only by the export. It is read
                // only after the status check succeeds.
                int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_selected_objects(NXOpen.Utilities.JAM.Lookup(Tag), out numObject, out objectVector);
                if (__jamresult != 0)
                    throw NXException.Create(__jamresult);
                // typeof(TaggedObject) tells ToObjectArray which element type to build. The object
                // it returns is then cast to TaggedObject[], which succeeds for an array of
                // TaggedObject or of a derived type.
                return (TaggedObject[])(NXOpen.Utilities.JAM.ToObjectArray(typeof(TaggedObject), numObject, objectVector));
            }

            /// <summary>
            /// Takes the selection as a count plus a Tag[]. The tag array is marshaled as a native
            /// array for the length of the call.
            /// </summary>
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_selected_objects", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_selected_objects(System.IntPtr superSection, int numObject, NXOpen.Tag[] objectVector);
            /// <summary>
            /// Replaces the block's selection with objectVector. The count and the tags both come
            /// from the same array, so the length given to the native call always matches the tags
            /// sent. An empty array sends a count of 0. A null array throws NullReferenceException
            /// at objectVector.Length after StartCall and SetLicenseContext have already run, and
            /// the export is never reached.
            /// </summary>
            public void SetSelectedObjects(TaggedObject[] objectVector)
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Arguments are evaluated left to right: first Lookup(Tag), then the length, then
                // ToTagArray, which converts each wrapper to its Tag so the native side gets plain
                // tags.
                int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_selected_objects(NXOpen.Utilities.JAM.Lookup(Tag), objectVector.Length, NXOpen.Utilities.JAM.ToTagArray(objectVector));
                // A nonzero status throws. No value is returned on success either, so the only
                // signal that the call worked is that nothing was thrown.
                if (__jamresult != 0)
                    throw NXException.Create(__jamresult);
                return;
            }

            /// <summary>
            /// Step status members use the same out-count and out-pointer pair as the other list
            /// exports.
            /// </summary>
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_step_status_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_step_status_members(System.IntPtr superSection, out int numMembers, out System.IntPtr membersStrings);
            /// <summary>
            /// Reads the step status list as strings. The list is read-only here, while
            /// StepStatusAsString further down can be both read and written.
            /// </summary>
            public string[] GetStepStatusMembers()
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int numMembers;
                System.IntPtr membersStrings = System.IntPtr.Zero;
                int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_step_status_members(NXOpen.Utilities.JAM.Lookup(Tag), out numMembers, out membersStrings);
                if (__jamresult != 0)
                    throw NXException.Create(__jamresult);
                return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers, membersStrings);
            }

            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_default_curve_rules_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_default_curve_rules_members(System.IntPtr superSection, out int numMembers, out System.IntPtr membersStrings);
            /// <summary>
            /// Reads the default curve rules list as strings. Writing default curve rules goes
            /// through DefaultCurveRulesAsString, which takes one string, not this list.
            /// </summary>
            public string[] GetDefaultCurveRulesMembers()
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int numMembers;
                System.IntPtr membersStrings = System.IntPtr.Zero;
                int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_default_curve_rules_members(NXOpen.Utilities.JAM.Lookup(Tag), out numMembers, out membersStrings);
                if (__jamresult != 0)
                    throw NXException.Create(__jamresult);
                return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers, membersStrings);
            }

            /// <summary>
            /// MarshalAs(UnmanagedType.I1) reads the out flag as one byte, where 0 becomes false
            /// and any other byte becomes true.
            /// </summary>
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_allow_convergent_object", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_allow_convergent_object(System.IntPtr superSection, [MarshalAs(UnmanagedType.I1)] out bool allowConvergentObject);
            /// <summary>
            /// The setter import sends the flag as a plain bool parameter with no MarshalAs
            /// attribute.
            /// </summary>
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_allow_convergent_object", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_allow_convergent_object(System.IntPtr superSection, bool allowConvergentObject);
            /// <summary>
            /// Reads and writes the block's allow-convergent-object flag directly on the native
            /// side. Each access is a separate native call, so reading the flag in a loop costs one
            /// call per read.
            /// </summary>
            public bool AllowConvergentObject
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // The local is assigned by the out parameter and returned only after the
                    // status check, so a failed read never returns a default false.
                    bool allowConvergentObject;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_allow_convergent_object(NXOpen.Utilities.JAM.Lookup(Tag), out allowConvergentObject);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return allowConvergentObject;
                }
                // The setter calls the same StartCall and SetLicenseContext pair as the getter
                // before writing.
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // value is copied to a local before the export is called, which is the same
                    // shape every setter in this class uses. Nothing is checked first, so any
                    // value goes straight to the native block.
                    bool __jamarg1 = value;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_allow_convergent_object(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    // A rejected write surfaces only here as an NXException. Because the wrapper
                    // keeps no copy, the native block's previous flag is what later reads will
                    // report.
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            /// <summary>
            /// Has its own pair of exports, separate from the plain convergent-object flag above.
            /// Writing one flag does not touch the other on the managed side.
            /// </summary>
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_allow_convergent_object_with_mixed_geometries", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_allow_convergent_object_with_mixed_geometries(System.IntPtr superSection, [MarshalAs(UnmanagedType.I1)] out bool allowConvergentObjectWithMixedGeometries);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_allow_convergent_object_with_mixed_geometries", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_allow_convergent_object_with_mixed_geometries(System.IntPtr superSection, bool allowConvergentObjectWithMixedGeometries);
            /// <summary>
            /// The Obsolete attribute makes code that uses this property get a compiler warning.
            /// Both accessors still forward to the native block like every other flag, so reads and
            /// writes keep working.
            /// </summary>
            [Obsolete("Deprecated in NX2007.0.0.  This property is no longer relevant as hybrid selection is default ON now.")]
            public bool AllowConvergentObjectWithMixedGeometries
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool allowConvergentObjectWithMixedGeometries;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_allow_convergent_object_with_mixed_geometries(NXOpen.Utilities.JAM.Lookup(Tag), out allowConvergentObjectWithMixedGeometries);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return allowConvergentObjectWithMixedGeometries;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool __jamarg1 = value;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_allow_convergent_object_with_mixed_geometries(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            /// <summary>
            /// Has its own import pair for allowing inferred curve selection. It is kept apart from
            /// InferredCurveSelection, which has exports of its own.
            /// </summary>
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_allow_inferred_curve_selection", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_allow_inferred_curve_selection(System.IntPtr superSection, [MarshalAs(UnmanagedType.I1)] out bool allow);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_allow_inferred_curve_selection", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_allow_inferred_curve_selection(System.IntPtr superSection, bool allow);
            /// <summary>
            /// Controls whether the block allows inferred curve selection, while
            /// InferredCurveSelection holds the current choice. This class never links the two, so
            /// setting one has no managed-side effect on the other.
            /// </summary>
            public bool AllowInferredCurveSelection
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool allow;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_allow_inferred_curve_selection(NXOpen.Utilities.JAM.Lookup(Tag), out allow);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return allow;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool __jamarg1 = value;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_allow_inferred_curve_selection(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            /// <summary>
            /// Uses a separate import pair from the StopAtIntersection and FollowFillet exports,
            /// although the name combines both ideas.
            /// </summary>
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_allow_stop_at_intersection_follow_fillet", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_allow_stop_at_intersection_follow_fillet(System.IntPtr superSection, [MarshalAs(UnmanagedType.I1)] out bool allow);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_allow_stop_at_intersection_follow_fillet", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_allow_stop_at_intersection_follow_fillet(System.IntPtr superSection, bool allow);
            /// <summary>
            /// A flag stored on the native block on its own. The wrapper does not derive it from
            /// StopAtIntersection or FollowFillet or keep them in step, so each of the three must
            /// be set on its own.
            /// </summary>
            public bool AllowStopAtIntersectionFollowFillet
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool allow;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_allow_stop_at_intersection_follow_fillet(NXOpen.Utilities.JAM.Lookup(Tag), out allow);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return allow;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool __jamarg1 = value;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_allow_stop_at_intersection_follow_fillet(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            /// <summary>
            /// The angular tolerance is passed both ways as a plain double with no unit conversion
            /// in this wrapper.
            /// </summary>
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_angular_tolerance", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_angular_tolerance(System.IntPtr superSection, out double tolerance);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_angular_tolerance", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_angular_tolerance(System.IntPtr superSection, double tolerance);
            /// <summary>
            /// Reads and writes the block's angular tolerance. The managed side checks no range,
            /// sign or NaN, so any checking is left to the native call, and its nonzero status
            /// becomes an NXException.
            /// </summary>
            public double AngularTolerance
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // The tolerance comes back through an out double and is returned unchanged
                    // once the status is zero.
                    double tolerance;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_angular_tolerance(NXOpen.Utilities.JAM.Lookup(Tag), out tolerance);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return tolerance;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // The double goes to the export exactly as given. For example, 0.5 is sent as
                    // 0.5 and is not rounded or scaled here.
                    double __jamarg1 = value;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_angular_tolerance(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            /// <summary>
            /// The automatic progression flag has its own get and set exports with the usual
            /// one-byte read.
            /// </summary>
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_automatic_progression", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_automatic_progression(System.IntPtr superSection, [MarshalAs(UnmanagedType.I1)] out bool automaticProgression);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_automatic_progression", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_automatic_progression(System.IntPtr superSection, bool automaticProgression);
            /// <summary>
            /// Reads and writes the block's automatic progression setting as a bool. Like the other
            /// flags it is stored only on the native side, so its value after a failed write is
            /// whatever the block already held.
            /// </summary>
            public bool AutomaticProgression
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool automaticProgression;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_automatic_progression(NXOpen.Utilities.JAM.Lookup(Tag), out automaticProgression);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return automaticProgression;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool __jamarg1 = value;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_automatic_progression(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            /// <summary>
            /// Returns the image name as a native text pointer through an out parameter. The string
            /// is built only after the status check.
            /// </summary>
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_balloon_tooltip_image", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_balloon_tooltip_image(System.IntPtr superSection, out System.IntPtr imageString);
            /// <summary>
            /// The setter import takes an IntPtr to native text, not a managed string, so the
            /// caller must turn the string into text first.
            /// </summary>
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_balloon_tooltip_image", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_balloon_tooltip_image(System.IntPtr superSection, System.IntPtr imageString);
            /// <summary>
            /// Reads and writes the balloon tooltip image as a string, converting between native
            /// text and managed strings in each accessor.
            /// </summary>
            public string BalloonTooltipImage
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // The pointer is only an out slot and is not read before the call fills it in.
                    System.IntPtr imageString;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_balloon_tooltip_image(NXOpen.Utilities.JAM.Lookup(Tag), out imageString);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    // ToStringFromText builds the managed string from the native text the export
                    // returned.
                    return NXOpen.Utilities.JAM.ToStringFromText(imageString);
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // ToText turns value into native text in a buffer that this setter then owns
                    // until it frees it.
                    System.IntPtr __jamarg1 = NXOpen.Utilities.JAM.ToText(value);
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_balloon_tooltip_image(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    // TextFree runs before the status check, so the buffer is released both when
                    // the call succeeds and when the next step throws. Moving it below the throw
                    // would leave the text allocated on failure.
                    NXOpen.Utilities.JAM.TextFree(__jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_balloon_tooltip_layout_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_balloon_tooltip_layout_as_string(System.IntPtr superSection, out System.IntPtr enumString);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_balloon_tooltip_layout_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_balloon_tooltip_layout_as_string(System.IntPtr superSection, System.IntPtr enumString);
            /// <summary>
            /// Reads and writes the balloon tooltip layout as one string, while
            /// GetBalloonTooltipLayoutMembers returns a list of strings. This wrapper does not
            /// compare a written value against that list.
            /// </summary>
            public string BalloonTooltipLayoutAsString
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr enumString;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_balloon_tooltip_layout_as_string(NXOpen.Utilities.JAM.Lookup(Tag), out enumString);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    // The native text is turned into the returned string only after a zero status.
                    return NXOpen.Utilities.JAM.ToStringFromText(enumString);
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // The layout string goes through the same ToText, call and TextFree sequence
                    // as the image setter, and TextFree again comes before the status check.
                    System.IntPtr __jamarg1 = NXOpen.Utilities.JAM.ToText(value);
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_balloon_tooltip_layout_as_string(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    NXOpen.Utilities.JAM.TextFree(__jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_balloon_tooltip_text", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_balloon_tooltip_text(System.IntPtr superSection, out System.IntPtr balloonTooltipText);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_balloon_tooltip_text", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_balloon_tooltip_text(System.IntPtr superSection, System.IntPtr balloonTooltipText);
            /// <summary>
            /// Reads and writes the balloon tooltip text. Each write allocates native text for the
            /// new value and frees it in the same accessor, so no text buffer outlives the setter
            /// call.
            /// </summary>
            public string BalloonTooltipText
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr balloonTooltipText;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_balloon_tooltip_text(NXOpen.Utilities.JAM.Lookup(Tag), out balloonTooltipText);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return NXOpen.Utilities.JAM.ToStringFromText(balloonTooltipText);
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr __jamarg1 = NXOpen.Utilities.JAM.ToText(value);
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_balloon_tooltip_text(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    NXOpen.Utilities.JAM.TextFree(__jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_bitmap", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_bitmap(System.IntPtr superSection, out System.IntPtr bitmapString);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_bitmap", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_bitmap(System.IntPtr superSection, System.IntPtr bitmapString);
            /// <summary>
            /// Reads and writes the block's bitmap name as a string. The wrapper passes the name
            /// along and does not check whether the bitmap exists.
            /// </summary>
            public string Bitmap
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr bitmapString;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_bitmap(NXOpen.Utilities.JAM.Lookup(Tag), out bitmapString);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return NXOpen.Utilities.JAM.ToStringFromText(bitmapString);
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr __jamarg1 = NXOpen.Utilities.JAM.ToText(value);
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_bitmap(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    NXOpen.Utilities.JAM.TextFree(__jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_blend_virtual_curve_overlay", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_blend_virtual_curve_overlay(System.IntPtr superSection, [MarshalAs(UnmanagedType.I1)] out bool blendCurve);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_blend_virtual_curve_overlay", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_blend_virtual_curve_overlay(System.IntPtr superSection, bool blendCurve);
            /// <summary>
            /// Reads and writes the blend virtual curve overlay flag. The getter reads it back as
            /// one byte, as the other flag getters do.
            /// </summary>
            public bool BlendVirtualCurveOverlay
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool blendCurve;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_blend_virtual_curve_overlay(NXOpen.Utilities.JAM.Lookup(Tag), out blendCurve);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return blendCurve;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool __jamarg1 = value;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_blend_virtual_curve_overlay(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_chain_within_feature", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_chain_within_feature(System.IntPtr superSection, [MarshalAs(UnmanagedType.I1)] out bool chainWithinFeature);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_chain_within_feature", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_chain_within_feature(System.IntPtr superSection, bool chainWithinFeature);
            /// <summary>
            /// Reads and writes whether chaining stays within a feature. The flag is stored only on
            /// the native block and nothing here caches it.
            /// </summary>
            public bool ChainWithinFeature
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool chainWithinFeature;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_chain_within_feature(NXOpen.Utilities.JAM.Lookup(Tag), out chainWithinFeature);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return chainWithinFeature;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool __jamarg1 = value;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_chain_within_feature(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_create_interpart_link", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_create_interpart_link(System.IntPtr superSection, [MarshalAs(UnmanagedType.I1)] out bool createLink);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_create_interpart_link", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_create_interpart_link(System.IntPtr superSection, bool createLink);
            /// <summary>
            /// Reads and writes the create-interpart-link flag. It is a separate native setting
            /// from InterpartSelectionAsString, and this wrapper does not keep the two consistent
            /// with each other.
            /// </summary>
            public bool CreateInterpartLink
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool createLink;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_create_interpart_link(NXOpen.Utilities.JAM.Lookup(Tag), out createLink);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return createLink;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool __jamarg1 = value;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_create_interpart_link(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_cue", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_cue(System.IntPtr superSection, out System.IntPtr cue);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_cue", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_cue(System.IntPtr superSection, System.IntPtr cue);
            /// <summary>
            /// Reads and writes the cue text as a string. The setter frees its native copy of the
            /// text before it checks the result.
            /// </summary>
            public string Cue
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr cue;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_cue(NXOpen.Utilities.JAM.Lookup(Tag), out cue);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return NXOpen.Utilities.JAM.ToStringFromText(cue);
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr __jamarg1 = NXOpen.Utilities.JAM.ToText(value);
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_cue(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    NXOpen.Utilities.JAM.TextFree(__jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            /// <summary>
            /// The curve rules value goes through the export as a plain int in both directions.
            /// </summary>
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_curve_rules", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_curve_rules(System.IntPtr superSection, out int curveRules);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_curve_rules", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_curve_rules(System.IntPtr superSection, int curveRules);
            /// <summary>
            /// Reads and writes the curve rules as a raw int. This wrapper assigns no meaning to
            /// the value and checks no range, so an invalid value is reported only when the native
            /// call returns a nonzero status.
            /// </summary>
            public int CurveRules
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    int curveRules;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_curve_rules(NXOpen.Utilities.JAM.Lookup(Tag), out curveRules);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return curveRules;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // The int is copied and sent unchanged. For example, writing 3 sends 3 and
                    // reading returns whatever int the native block holds.
                    int __jamarg1 = value;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_curve_rules(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_default_curve_rules_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_default_curve_rules_as_string(System.IntPtr superSection, out System.IntPtr enumString);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_default_curve_rules_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_default_curve_rules_as_string(System.IntPtr superSection, System.IntPtr enumString);
            /// <summary>
            /// Reads and writes the default curve rules as one string. GetDefaultCurveRulesMembers
            /// lists strings for the same block, but the setter sends the given text without
            /// checking it against that list.
            /// </summary>
            public string DefaultCurveRulesAsString
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr enumString;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_default_curve_rules_as_string(NXOpen.Utilities.JAM.Lookup(Tag), out enumString);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return NXOpen.Utilities.JAM.ToStringFromText(enumString);
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr __jamarg1 = NXOpen.Utilities.JAM.ToText(value);
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_default_curve_rules_as_string(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    NXOpen.Utilities.JAM.TextFree(__jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_entity_type", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_entity_type(System.IntPtr superSection, out int entityType);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_entity_type", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_entity_type(System.IntPtr superSection, int entityType);
            /// <summary>
            /// Reads and writes the entity type as a raw int with no conversion. Any validation
            /// happens in the native call, and a nonzero status from it throws.
            /// </summary>
            public int EntityType
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    int entityType;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_entity_type(NXOpen.Utilities.JAM.Lookup(Tag), out entityType);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return entityType;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    int __jamarg1 = value;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_entity_type(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_follow_fillet", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_follow_fillet(System.IntPtr superSection, [MarshalAs(UnmanagedType.I1)] out bool followFillet);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_follow_fillet", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_follow_fillet(System.IntPtr superSection, bool followFillet);
            /// <summary>
            /// Reads and writes the follow-fillet flag. It has its own exports, separate from
            /// AllowStopAtIntersectionFollowFillet and StopAtIntersection.
            /// </summary>
            public bool FollowFillet
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool followFillet;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_follow_fillet(NXOpen.Utilities.JAM.Lookup(Tag), out followFillet);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return followFillet;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool __jamarg1 = value;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_follow_fillet(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_inferred_curve_selection", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_inferred_curve_selection(System.IntPtr superSection, [MarshalAs(UnmanagedType.I1)] out bool selectInferredCurve);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_inferred_curve_selection", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_inferred_curve_selection(System.IntPtr superSection, bool selectInferredCurve);
            /// <summary>
            /// Reads and writes the inferred curve selection flag. It has its own exports, and this
            /// wrapper does not check it against AllowInferredCurveSelection, so the native block
            /// decides how the two interact.
            /// </summary>
            public bool InferredCurveSelection
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool selectInferredCurve;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_inferred_curve_selection(NXOpen.Utilities.JAM.Lookup(Tag), out selectInferredCurve);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return selectInferredCurve;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool __jamarg1 = value;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_inferred_curve_selection(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            /// <summary>
            /// Interpart selection is exchanged as native text in both directions.
            /// </summary>
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_interpart_selection_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_interpart_selection_as_string(System.IntPtr superSection, out System.IntPtr enumString);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_interpart_selection_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_interpart_selection_as_string(System.IntPtr superSection, System.IntPtr enumString);
            /// <summary>
            /// Reads and writes interpart selection as one string, while
            /// GetInterpartSelectionMembers returns the list of strings. Text that does not match
            /// is sent to the native block unchanged.
            /// </summary>
            public string InterpartSelectionAsString
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr enumString;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_interpart_selection_as_string(NXOpen.Utilities.JAM.Lookup(Tag), out enumString);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return NXOpen.Utilities.JAM.ToStringFromText(enumString);
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr __jamarg1 = NXOpen.Utilities.JAM.ToText(value);
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_interpart_selection_as_string(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    NXOpen.Utilities.JAM.TextFree(__jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_label_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_label_string(System.IntPtr superSection, out System.IntPtr labelString);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_label_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_label_string(System.IntPtr superSection, System.IntPtr labelString);
            /// <summary>
            /// Reads and writes the block's label as a string. Every read goes back to the native
            /// side and does not return a cached copy.
            /// </summary>
            public string LabelString
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr labelString;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_label_string(NXOpen.Utilities.JAM.Lookup(Tag), out labelString);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return NXOpen.Utilities.JAM.ToStringFromText(labelString);
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr __jamarg1 = NXOpen.Utilities.JAM.ToText(value);
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_label_string(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    NXOpen.Utilities.JAM.TextFree(__jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_point_overlay", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_point_overlay(System.IntPtr superSection, [MarshalAs(UnmanagedType.I1)] out bool overlay);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_point_overlay", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_point_overlay(System.IntPtr superSection, bool overlay);
            /// <summary>
            /// Reads and writes the point overlay flag through its own pair of exports.
            /// </summary>
            public bool PointOverlay
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool overlay;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_point_overlay(NXOpen.Utilities.JAM.Lookup(Tag), out overlay);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return overlay;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool __jamarg1 = value;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_point_overlay(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_show_flow_direction_and_origin_curve", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_show_flow_direction_and_origin_curve(System.IntPtr superSection, [MarshalAs(UnmanagedType.I1)] out bool show);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_show_flow_direction_and_origin_curve", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_show_flow_direction_and_origin_curve(System.IntPtr superSection, bool show);
            /// <summary>
            /// Reads and writes whether flow direction and origin curve are shown. The getter reads
            /// the flag as one byte, like the other flags.
            /// </summary>
            public bool ShowFlowDirectionAndOriginCurve
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool show;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_show_flow_direction_and_origin_curve(NXOpen.Utilities.JAM.Lookup(Tag), out show);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return show;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool __jamarg1 = value;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_show_flow_direction_and_origin_curve(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_sketch_on_path", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_sketch_on_path(System.IntPtr superSection, [MarshalAs(UnmanagedType.I1)] out bool sketchOnPath);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_sketch_on_path", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_sketch_on_path(System.IntPtr superSection, bool sketchOnPath);
            /// <summary>
            /// Reads and writes the sketch-on-path flag. It is stored only on the native block and
            /// follows the usual status-check sequence.
            /// </summary>
            public bool SketchOnPath
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool sketchOnPath;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_sketch_on_path(NXOpen.Utilities.JAM.Lookup(Tag), out sketchOnPath);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return sketchOnPath;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool __jamarg1 = value;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_sketch_on_path(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            /// <summary>
            /// This EntryPoint uses a mixed-case suffix, unlike the lowercase names elsewhere. It
            /// must match the library's export exactly, or the first use fails with
            /// EntryPointNotFoundException.
            /// </summary>
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_SmartUpdateOptionAsString", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_SmartUpdateOptionAsString(System.IntPtr superSection, out System.IntPtr enumString);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_SmartUpdateOptionAsString", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_SmartUpdateOptionAsString(System.IntPtr superSection, System.IntPtr enumString);
            /// <summary>
            /// Reads and writes the smart update option as a string. The managed name follows the
            /// mixed-case export names, and the text handling matches the other string properties.
            /// </summary>
            public string SmartUpdateOptionAsString
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr enumString;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_SmartUpdateOptionAsString(NXOpen.Utilities.JAM.Lookup(Tag), out enumString);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return NXOpen.Utilities.JAM.ToStringFromText(enumString);
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr __jamarg1 = NXOpen.Utilities.JAM.ToText(value);
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_SmartUpdateOptionAsString(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    NXOpen.Utilities.JAM.TextFree(__jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            /// <summary>
            /// The enabled snap point types come back as a plain int through an out parameter.
            /// </summary>
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_snap_point_types_enabled", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_snap_point_types_enabled(System.IntPtr superSection, out int snapPointType);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_snap_point_types_enabled", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_snap_point_types_enabled(System.IntPtr superSection, int snapPointType);
            /// <summary>
            /// Reads and writes the enabled snap point types as one int. The wrapper neither splits
            /// nor combines the value, so a caller must build the whole int before writing it.
            /// </summary>
            public int SnapPointTypesEnabled
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    int snapPointType;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_snap_point_types_enabled(NXOpen.Utilities.JAM.Lookup(Tag), out snapPointType);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return snapPointType;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    int __jamarg1 = value;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_snap_point_types_enabled(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_snap_point_types_on_by_default", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_snap_point_types_on_by_default(System.IntPtr superSection, out int defaultSnapPointType);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_snap_point_types_on_by_default", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_snap_point_types_on_by_default(System.IntPtr superSection, int defaultSnapPointType);
            /// <summary>
            /// Reads and writes the snap point types that are on by default, also as a single int.
            /// This wrapper does not check it against SnapPointTypesEnabled, so writing a value
            /// here does not change the enabled set on the managed side.
            /// </summary>
            public int SnapPointTypesOnByDefault
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    int defaultSnapPointType;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_snap_point_types_on_by_default(NXOpen.Utilities.JAM.Lookup(Tag), out defaultSnapPointType);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return defaultSnapPointType;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    int __jamarg1 = value;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_snap_point_types_on_by_default(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_step_status_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_step_status_as_string(System.IntPtr superSection, out System.IntPtr enumString);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_step_status_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_step_status_as_string(System.IntPtr superSection, System.IntPtr enumString);
            /// <summary>
            /// Reads and writes step status as one string. The matching list from
            /// GetStepStatusMembers is not read or checked during the write.
            /// </summary>
            public string StepStatusAsString
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr enumString;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_step_status_as_string(NXOpen.Utilities.JAM.Lookup(Tag), out enumString);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return NXOpen.Utilities.JAM.ToStringFromText(enumString);
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr __jamarg1 = NXOpen.Utilities.JAM.ToText(value);
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_step_status_as_string(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    NXOpen.Utilities.JAM.TextFree(__jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_stop_at_intersection", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_stop_at_intersection(System.IntPtr superSection, [MarshalAs(UnmanagedType.I1)] out bool stop);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_stop_at_intersection", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_stop_at_intersection(System.IntPtr superSection, bool stop);
            /// <summary>
            /// Reads and writes the stop-at-intersection flag on its own. This wrapper does not
            /// change FollowFillet or the combined flag when this one is set.
            /// </summary>
            public bool StopAtIntersection
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool stop;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_stop_at_intersection(NXOpen.Utilities.JAM.Lookup(Tag), out stop);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return stop;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool __jamarg1 = value;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_stop_at_intersection(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }

            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_get_tool_tip", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_get_tool_tip(System.IntPtr superSection, out System.IntPtr toolTip);
            [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SUPER_SECTION_set_tool_tip", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SUPER_SECTION_set_tool_tip(System.IntPtr superSection, System.IntPtr toolTip);
            /// <summary>
            /// Reads and writes the tooltip text, with the same native text conversion as the other
            /// string properties.
            /// </summary>
            public string ToolTip
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr toolTip;
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_get_tool_tip(NXOpen.Utilities.JAM.Lookup(Tag), out toolTip);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return NXOpen.Utilities.JAM.ToStringFromText(toolTip);
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr __jamarg1 = NXOpen.Utilities.JAM.ToText(value);
                    int __jamresult = JA_BLOCK_STYLER_SUPER_SECTION_set_tool_tip(NXOpen.Utilities.JAM.Lookup(Tag), __jamarg1);
                    // The tooltip buffer is freed right after the call, so the native side has to
                    // finish with it before returning.
                    NXOpen.Utilities.JAM.TextFree(__jamarg1);
                    if (__jamresult != 0)
                        throw NXException.Create(__jamresult);
                    return;
                }
            }


            /// <summary>
            /// The constructor is protected internal and empty, so only this assembly or subclasses
            /// can create instances. They are then set up through initialize and identified by Tag,
            /// not by anything passed to the constructor.
            /// </summary>
            protected internal SuperSection()
            {
            }
        }
    }
}
