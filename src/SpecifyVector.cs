/*
 * Wraps a native dialog block that asks the user for a vector, exposing each of its settings as a
 * .NET property or method that forwards to an exported function of the libnxblockstyler library.
 * Every accessor runs the same sequence: JAM.StartCall, then JAM.SetLicenseContext, then the
 * native call with the pointer that JAM.Lookup returns for the block's Tag, and any nonzero return
 * code becomes a thrown NXException. Strings cross the boundary as IntPtr buffers: ToText builds
 * one before a set and TextFree releases it right after. Returned text and arrays are converted by
 * JAM helpers. The class declares no fields, so every read and write goes straight to the native
 * block, and members can be called in any order.
 */
namespace NXOpen
{
    namespace BlockStyler
    {
        /// <summary>
        /// The class reaches its native block only through the Tag it inherits. Every member
        /// resolves that Tag again on each call instead of caching a native pointer, so each member
        /// works on its own and needs no setup beyond initialize.
        /// </summary>
        public class SpecifyVector : UIBlock
        {
            /// <summary>
            /// Each extern below binds a private C# name to an exported symbol whose name differs
            /// only by a leading X, using EntryPoint. All use Cdecl and return an int status, and
            /// the callers treat any nonzero status as an error. This one returns the layout
            /// members as a count plus a pointer, which GetBalloonTooltipLayoutMembers hands on to
            /// a JAM helper.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_get_balloon_tooltip_layout_members", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_get_balloon_tooltip_layout_members(System.IntPtr specifyVector, out int numLayout, out System.IntPtr layoutStrings);

            /// <summary>
            /// Same count-plus-pointer shape as the layout members call;
            /// GetInterpartSelectionMembers is its only caller in this class.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_get_interpart_selection_members", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_get_interpart_selection_members(System.IntPtr specifyVector, out int numMembers, out System.IntPtr membersStrings);

            /// <summary>
            /// Returns the selection as an object count and a pointer, which GetSelectedObjects
            /// passes together to JAM.ToObjectArray.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_get_selected_objects", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_get_selected_objects(System.IntPtr specifyVector, out int numObject, out System.IntPtr objectVector);

            /// <summary>
            /// Takes the element count apart from the Tag array, so the two must agree.
            /// SetSelectedObjects always derives the count from the managed array's Length, which
            /// keeps them in step.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_set_selected_objects", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_set_selected_objects(System.IntPtr specifyVector, int numObject, NXOpen.Tag[] objectVector);

            /// <summary>
            /// Count-plus-pointer shape again, read by GetStepStatusMembers.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_get_step_status_members", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_get_step_status_members(System.IntPtr specifyVector, out int numMembers, out System.IntPtr membersStrings);

            /// <summary>
            /// The out flag is marshaled as a one-byte value (UnmanagedType.U1), and every boolean
            /// getter in this class uses that same convention.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_get_automatic_progression", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_get_automatic_progression(System.IntPtr specifyVector, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool automaticProgression);

            /// <summary>
            /// Setter counterpart that takes the flag by value rather than through an out
            /// parameter.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_set_automatic_progression", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_set_automatic_progression(System.IntPtr specifyVector, bool automaticProgression);

            /// <summary>
            /// Hands back a native text pointer, which the BalloonTooltipImage getter converts with
            /// JAM.ToStringFromText.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_get_balloon_tooltip_image", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_get_balloon_tooltip_image(System.IntPtr specifyVector, out System.IntPtr imageString);

            /// <summary>
            /// Receives text already placed in a native buffer by the caller. The caller owns that
            /// buffer and frees it once this call returns.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_set_balloon_tooltip_image", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_set_balloon_tooltip_image(System.IntPtr specifyVector, System.IntPtr imageString);

            /// <summary>
            /// Text form of the balloon tooltip layout, returned as a native text pointer.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_get_balloon_tooltip_layout_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_get_balloon_tooltip_layout_as_string(System.IntPtr specifyVector, out System.IntPtr enumString);

            /// <summary>
            /// Takes the layout text as a caller-owned native buffer, the same way as the other
            /// string setters.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_set_balloon_tooltip_layout_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_set_balloon_tooltip_layout_as_string(System.IntPtr specifyVector, System.IntPtr enumString);

            /// <summary>
            /// Returns the tooltip text as a native pointer for the BalloonTooltipText getter to
            /// convert.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_get_balloon_tooltip_text", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_get_balloon_tooltip_text(System.IntPtr specifyVector, out System.IntPtr balloonTooltipText);

            /// <summary>
            /// Takes the tooltip text as a caller-owned native buffer.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_set_balloon_tooltip_text", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_set_balloon_tooltip_text(System.IntPtr specifyVector, System.IntPtr balloonTooltipText);

            /// <summary>
            /// Boolean getter with one-byte marshaling, backing CreateInterpartLink.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_get_create_interpart_link", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_get_create_interpart_link(System.IntPtr specifyVector, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool createLink);

            /// <summary>
            /// Writes the interpart link flag passed by value.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_set_create_interpart_link", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_set_create_interpart_link(System.IntPtr specifyVector, bool createLink);

            /// <summary>
            /// Reads the double-side flag as a one-byte value.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_get_double_side", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_get_double_side(System.IntPtr specifyVector, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool doubleSide);

            /// <summary>
            /// Writes the double-side flag; no other flag is sent with it.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_set_double_side", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_set_double_side(System.IntPtr specifyVector, bool doubleSide);

            /// <summary>
            /// Reads the facet selection flag.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_get_enable_facet_selection", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_get_enable_facet_selection(System.IntPtr specifyVector, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool enableSelection);

            /// <summary>
            /// Writes the facet selection flag.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_set_enable_facet_selection", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_set_enable_facet_selection(System.IntPtr specifyVector, bool enableSelection);

            /// <summary>
            /// Reads whether the reverse direction arrow is enabled.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_get_enable_reverse_direction", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_get_enable_reverse_direction(System.IntPtr specifyVector, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool enableReverse);

            /// <summary>
            /// Writes the reverse direction flag.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_set_enable_reverse_direction", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_set_enable_reverse_direction(System.IntPtr specifyVector, bool enableReverse);

            /// <summary>
            /// Interpart selection as text, returned through a native pointer.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_get_interpart_selection_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_get_interpart_selection_as_string(System.IntPtr specifyVector, out System.IntPtr enumString);

            /// <summary>
            /// Takes interpart selection text in a caller-owned native buffer.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_set_interpart_selection_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_set_interpart_selection_as_string(System.IntPtr specifyVector, System.IntPtr enumString);

            /// <summary>
            /// The exported symbol spells the mode as is_2_d_mode, which EntryPoint must match
            /// exactly. The C# name is free to differ.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_get_is_2_d_mode", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_get_is_2_d_mode(System.IntPtr specifyVector, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool is2DMode);

            /// <summary>
            /// Writes the 2D mode flag.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_set_is_2_d_mode", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_set_is_2_d_mode(System.IntPtr specifyVector, bool is2DMode);

            /// <summary>
            /// Label text returned as a native pointer.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_get_label_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_get_label_string(System.IntPtr specifyVector, out System.IntPtr labelString);

            /// <summary>
            /// Label text passed in a caller-owned native buffer.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_set_label_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_set_label_string(System.IntPtr specifyVector, System.IntPtr labelString);

            /// <summary>
            /// Fills a Point3d struct directly through the out parameter, so the struct's field
            /// layout must match what the native side writes.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_get_point", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_get_point(System.IntPtr specifyVector, out NXOpen.Point3d point);

            /// <summary>
            /// Point is passed by ref, so the native side receives the address of the setter's
            /// local copy of value, not the caller's own variable.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_set_point", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_set_point(System.IntPtr specifyVector, ref NXOpen.Point3d point);

            /// <summary>
            /// Reads the show-shortcuts flag.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_get_show_shortcuts", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_get_show_shortcuts(System.IntPtr specifyVector, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool show);

            /// <summary>
            /// Writes the show-shortcuts flag.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_set_show_shortcuts", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_set_show_shortcuts(System.IntPtr specifyVector, bool show);

            /// <summary>
            /// Snap point types travel as a plain int in both directions, with no conversion in the
            /// managed code.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_get_snap_point_types_on_by_default", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_get_snap_point_types_on_by_default(System.IntPtr specifyVector, out int snapTypesByDefault);

            /// <summary>
            /// Writes the int unchanged.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_set_snap_point_types_on_by_default", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_set_snap_point_types_on_by_default(System.IntPtr specifyVector, int snapTypesByDefault);

            /// <summary>
            /// Step status text returned as a native pointer.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_get_step_status_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_get_step_status_as_string(System.IntPtr specifyVector, out System.IntPtr enumString);

            /// <summary>
            /// Step status text passed in a caller-owned native buffer.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_set_step_status_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_set_step_status_as_string(System.IntPtr specifyVector, System.IntPtr enumString);

            /// <summary>
            /// Fills a Vector3d struct through the out parameter, in the same way as the point
            /// getter.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_get_vector", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_get_vector(System.IntPtr specifyVector, out NXOpen.Vector3d vector);

            /// <summary>
            /// Vector is passed by ref, so the native side reads the setter's local copy.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_VECTOR_set_vector", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            extern static private int JA_BLOCK_STYLER_SPECIFY_VECTOR_set_vector(System.IntPtr specifyVector, ref NXOpen.Vector3d vector);

            /// <summary>
            /// Protected internal, so only this assembly or derived types can construct the object.
            /// The body is empty, and setup happens in initialize.
            /// </summary>
            protected internal SpecifyVector() { }
            /// <summary>
            /// Adds no setup of its own and only forwards to the base initialize. Any extra
            /// per-instance work would go here, after that base call.
            /// </summary>
            internal void initialize()
            {
                base.initialize();
            }
            /// <summary>
            /// Get balloon tool tip layout members. It's possible that a string can contain multiple
            /// values which are semi-colon delimited. This method will return them as an array.
            /// </summary>
            /// <returns>
            /// </returns>
            public System.String[] GetBalloonTooltipLayoutMembers()
            {
                // StartCall and then SetLicenseContext run before the native call in every member
                // of this class. New members should keep the same order.
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int strCount;
                // Starts at Zero, but the out parameter overwrites it. strCount needs no starting
                // value because the out contract guarantees it gets one.
                System.IntPtr strPTR = System.IntPtr.Zero;
                // Lookup turns the Tag into the native pointer the extern expects, and this
                // happens again on every call.
                int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_get_balloon_tooltip_layout_members(NXOpen.Utilities.JAM.Lookup(Tag), out strCount, out strPTR);
                // A nonzero status throws before the count and pointer are used, so a failed call
                // never reaches the conversion below.
                if (result != 0) { throw NXException.Create(result); }
                // The count and pointer are passed together so the helper knows how many entries
                // to read from the native text.
                return NXOpen.Utilities.JAM.ToStringArrayFromText(strCount, strPTR);
            }

            /// <summary>
            /// Get inter part selection members. It's possible that a string can contain multiple
            /// values which are semi-colon delimited. This method will return them as an array.
            /// </summary>
            /// <returns>
            /// </returns>
            public System.String[] GetInterpartSelectionMembers()
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int strCount;
                System.IntPtr strPTR = System.IntPtr.Zero;
                // Same sequence as GetBalloonTooltipLayoutMembers, with only the exported function
                // changed.
                int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_get_interpart_selection_members(NXOpen.Utilities.JAM.Lookup(Tag), out strCount, out strPTR);
                if (result != 0) { throw NXException.Create(result); }
                // A failed call has already thrown above, so this conversion only ever sees output
                // from a successful call.
                return NXOpen.Utilities.JAM.ToStringArrayFromText(strCount, strPTR);
            }

            /// <summary>
            /// Return the selected object(s)
            /// &lt;br&gt; If the item is single selection, array will be size 1
            /// </summary>
            /// <returns>
            /// </returns>
            public NXOpen.TaggedObject[] GetSelectedObjects()
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int objCount;
                System.IntPtr objPTR = System.IntPtr.Zero;
                // objCount and objPTR are filled together by the native call, and neither is used
                // unless result is zero.
                int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_get_selected_objects(NXOpen.Utilities.JAM.Lookup(Tag), out objCount, out objPTR);
                if (result != 0) { throw NXException.Create(result); }
                // The element type goes in as typeof(TaggedObject) so the helper builds an array
                // the cast to TaggedObject[] accepts. With single selection, the summary above
                // says the array has one element.
                return (NXOpen.TaggedObject[])NXOpen.Utilities.JAM.ToObjectArray(typeof(NXOpen.TaggedObject), objCount, objPTR);
            }

            /// <summary>
            /// Set the selected objects(s)
            ///
            /// &lt;br&gt; &lt;b&gt; If the item is single selection, a maximum of one member of array will be used. &lt;/b&gt;
            /// </summary>
            /// <param name="objectVector">
            /// </param>
            public void SetSelectedObjects(TaggedObject[] objectVector)
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The count comes from objectVector.Length. A null array therefore throws
                // NullReferenceException here, after StartCall and SetLicenseContext have run and
                // before any native call. An empty array sends a count of zero. JAM.ToTagArray
                // converts the objects into the Tag array the native signature takes.
                int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_set_selected_objects(NXOpen.Utilities.JAM.Lookup(Tag), objectVector.Length, NXOpen.Utilities.JAM.ToTagArray(objectVector));
                // A failing status throws after the native call, and nothing on the managed side
                // is rolled back.
                if (result != 0) { throw NXException.Create(result); }
            }

            /// <summary>
            /// Get step status members. It's possible that a string can contain multiple
            /// values which are semi-colon delimited. This method will return them as an array.
            /// </summary>
            /// <returns>
            /// </returns>
            public System.String[] GetStepStatusMembers()
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int strCount;
                System.IntPtr strPTR = System.IntPtr.Zero;
                // Third use of the count-plus-pointer pattern, here for step status.
                int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_get_step_status_members(NXOpen.Utilities.JAM.Lookup(Tag), out strCount, out strPTR);
                if (result != 0) { throw NXException.Create(result); }
                // Converted the same way as the other member lists, so it has the same element
                // handling.
                return NXOpen.Utilities.JAM.ToStringArrayFromText(strCount, strPTR);
            }

            /// <summary>
            /// Return True if automatic progression after step completion should
            /// be used
            /// </summary>
            public bool AutomaticProgression
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool value;
                    // value is written only by the native call. When result is nonzero it is never
                    // returned, because the next line throws first.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_get_automatic_progression(NXOpen.Utilities.JAM.Lookup(Tag), out value);
                    if (result != 0) { throw NXException.Create(result); }
                    return value;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // The bool goes to the native side as given; nothing here checks it against
                    // the current value or skips a write that changes nothing.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_set_automatic_progression(NXOpen.Utilities.JAM.Lookup(Tag), value);
                    if (result != 0) { throw NXException.Create(result); }
                }
            }

            /// <summary>
            /// Get the balloon tool tip image file
            /// </summary>
            public System.String BalloonTooltipImage
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr value;
                    // The native call fills value with a text pointer, which is only read after
                    // the status check.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_get_balloon_tooltip_image(NXOpen.Utilities.JAM.Lookup(Tag), out value);
                    if (result != 0) { throw NXException.Create(result); }
                    // ToStringFromText builds the managed string from the native text.
                    return NXOpen.Utilities.JAM.ToStringFromText(value);
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // ToText copies the managed string into a native buffer that this setter owns
                    // until TextFree.
                    System.IntPtr intPTR = NXOpen.Utilities.JAM.ToText(value);
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_set_balloon_tooltip_image(NXOpen.Utilities.JAM.Lookup(Tag), intPTR);
                    // TextFree runs before the status check, so the buffer is released even when
                    // the native call fails. Moving the throw above it would leak the buffer on
                    // every error.
                    NXOpen.Utilities.JAM.TextFree(intPTR);
                    if (result != 0) { throw NXException.Create(result); }
                }
            }

            /// <summary>
            /// Get balloon tool tip layout as a string
            /// </summary>
            public System.String BalloonTooltipLayoutAsString
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr value;
                    // Same read sequence as the image getter, just against the layout export.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_get_balloon_tooltip_layout_as_string(NXOpen.Utilities.JAM.Lookup(Tag), out value);
                    if (result != 0) { throw NXException.Create(result); }
                    return NXOpen.Utilities.JAM.ToStringFromText(value);
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // The layout text is converted to a native buffer that lives only for the
                    // duration of the native call.
                    System.IntPtr intPTR = NXOpen.Utilities.JAM.ToText(value);
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_set_balloon_tooltip_layout_as_string(NXOpen.Utilities.JAM.Lookup(Tag), intPTR);
                    // The buffer is freed before the status check, so no buffer outlives this
                    // setter whatever the result.
                    NXOpen.Utilities.JAM.TextFree(intPTR);
                    if (result != 0) { throw NXException.Create(result); }
                }
            }

            /// <summary>
            /// Returns balloon tooltip text
            /// </summary>
            public System.String BalloonTooltipText
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr value;
                    // Tooltip text comes back as a native pointer and is converted only after a
                    // successful status.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_get_balloon_tooltip_text(NXOpen.Utilities.JAM.Lookup(Tag), out value);
                    if (result != 0) { throw NXException.Create(result); }
                    return NXOpen.Utilities.JAM.ToStringFromText(value);
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // A native copy of the tooltip text is made for the call and released below.
                    System.IntPtr intPTR = NXOpen.Utilities.JAM.ToText(value);
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_set_balloon_tooltip_text(NXOpen.Utilities.JAM.Lookup(Tag), intPTR);
                    // The release comes before the throw, which keeps the buffer from leaking when
                    // the native side rejects the text.
                    NXOpen.Utilities.JAM.TextFree(intPTR);
                    if (result != 0) { throw NXException.Create(result); }
                }
            }

            /// <summary>
            /// Return True if interpart link(s) will be created
            /// Default is True
            /// </summary>
            public bool CreateInterpartLink
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool value;
                    // Reads the link flag with the one-byte marshaling declared on the extern.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_get_create_interpart_link(NXOpen.Utilities.JAM.Lookup(Tag), out value);
                    if (result != 0) { throw NXException.Create(result); }
                    return value;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // Forwards the new link flag, and only the status check follows.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_set_create_interpart_link(NXOpen.Utilities.JAM.Lookup(Tag), value);
                    if (result != 0) { throw NXException.Create(result); }
                }
            }

            /// <summary>
            /// Return True if a double sided face selection is possible. This property
            /// is only valid if enableFacetSelection is true
            /// </summary>
            public bool DoubleSide
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool value;
                    // Reads the double-side flag from the native block.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_get_double_side(NXOpen.Utilities.JAM.Lookup(Tag), out value);
                    if (result != 0) { throw NXException.Create(result); }
                    return value;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // Nothing here checks EnableFacetSelection first. The flag is forwarded as
                    // given, and any dependency on facet selection is left to the native side.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_set_double_side(NXOpen.Utilities.JAM.Lookup(Tag), value);
                    if (result != 0) { throw NXException.Create(result); }
                }
            }

            /// <summary>
            /// Get the enable facet selection flag. Set it to true to enable facet
            /// selection. Default is False
            /// </summary>
            public bool EnableFacetSelection
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool value;
                    // Reads the facet selection flag.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_get_enable_facet_selection(NXOpen.Utilities.JAM.Lookup(Tag), out value);
                    if (result != 0) { throw NXException.Create(result); }
                    return value;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // Setting facet selection here does not touch DoubleSide; the two flags are
                    // written separately.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_set_enable_facet_selection(NXOpen.Utilities.JAM.Lookup(Tag), value);
                    if (result != 0) { throw NXException.Create(result); }
                }
            }

            /// <summary>
            /// Return True if the reverse direction arrow should be displayed
            /// Default is False
            /// </summary>
            public bool EnableReverseDirection
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool value;
                    // Reads whether the reverse direction arrow is enabled.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_get_enable_reverse_direction(NXOpen.Utilities.JAM.Lookup(Tag), out value);
                    if (result != 0) { throw NXException.Create(result); }
                    return value;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // Forwards the reverse direction flag with the usual status check after it.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_set_enable_reverse_direction(NXOpen.Utilities.JAM.Lookup(Tag), value);
                    if (result != 0) { throw NXException.Create(result); }
                }
            }

            /// <summary>
            /// Get inter part selection as a string
            /// </summary>
            public System.String InterpartSelectionAsString
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr value;
                    // Interpart selection text is read through a native pointer and converted
                    // after the status check.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_get_interpart_selection_as_string(NXOpen.Utilities.JAM.Lookup(Tag), out value);
                    if (result != 0) { throw NXException.Create(result); }
                    return NXOpen.Utilities.JAM.ToStringFromText(value);
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // The interpart selection text is copied to a native buffer that this setter
                    // owns.
                    System.IntPtr intPTR = NXOpen.Utilities.JAM.ToText(value);
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_set_interpart_selection_as_string(NXOpen.Utilities.JAM.Lookup(Tag), intPTR);
                    // Freed before the status check, so a rejected value does not leak the buffer.
                    NXOpen.Utilities.JAM.TextFree(intPTR);
                    if (result != 0) { throw NXException.Create(result); }
                }
            }

            /// <summary>
            /// Return True if in "2D selection" mode.  In 2D mode, the behavior is
            /// analogous to selection in 2D view of the ACG paradigm: snap points
            /// are computed in view space, instead of 3D model space. The vector
            /// selection property will contain a system-synthesized vector reflecting
            /// the 3D model context of the currently selected 2D geometry.
            /// Default is False
            /// </summary>
            public bool Is2DMode
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool value;
                    // Reads the 2D mode flag through the is_2_d_mode export.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_get_is_2_d_mode(NXOpen.Utilities.JAM.Lookup(Tag), out value);
                    if (result != 0) { throw NXException.Create(result); }
                    return value;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // Forwards the 2D mode flag. Nothing in this class recomputes Vector or Point
                    // afterwards; any such effect belongs to the native side.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_set_is_2_d_mode(NXOpen.Utilities.JAM.Lookup(Tag), value);
                    if (result != 0) { throw NXException.Create(result); }
                }
            }

            /// <summary>
            /// Get the label string
            /// </summary>
            public System.String LabelString
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr value;
                    // Label text is read as a native pointer.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_get_label_string(NXOpen.Utilities.JAM.Lookup(Tag), out value);
                    if (result != 0) { throw NXException.Create(result); }
                    return NXOpen.Utilities.JAM.ToStringFromText(value);
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // The label is copied to a native buffer for the duration of the call.
                    System.IntPtr intPTR = NXOpen.Utilities.JAM.ToText(value);
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_set_label_string(NXOpen.Utilities.JAM.Lookup(Tag), intPTR);
                    // The buffer is released before a possible throw, the same order as in every
                    // other string setter.
                    NXOpen.Utilities.JAM.TextFree(intPTR);
                    if (result != 0) { throw NXException.Create(result); }
                }
            }

            /// <summary>
            /// Property over the block's Point3d value. Because Point3d is a struct, the getter
            /// returns a copy. To change the block, edit a local copy and assign the whole value
            /// back to the property.
            /// </summary>
            public NXOpen.Point3d Point
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    NXOpen.Point3d value;
                    // The native call fills value directly through the out parameter, and the
                    // value is returned only if result is zero.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_get_point(NXOpen.Utilities.JAM.Lookup(Tag), out value);
                    if (result != 0) { throw NXException.Create(result); }
                    return value;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // value is passed by ref, which hands the native side the address of this
                    // setter's copy, so the caller's own variable is not exposed.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_set_point(NXOpen.Utilities.JAM.Lookup(Tag), ref value);
                    if (result != 0) { throw NXException.Create(result); }
                }
            }

            /// <summary>
            /// Returns a flag indicating whether to block's action bar will display
            /// shortcut icons for the vector's snap point types. The default is
            /// true
            /// </summary>
            public bool ShowShortcuts
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool value;
                    // Reads whether shortcut icons are shown.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_get_show_shortcuts(NXOpen.Utilities.JAM.Lookup(Tag), out value);
                    if (result != 0) { throw NXException.Create(result); }
                    return value;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // Forwards the show-shortcuts flag.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_set_show_shortcuts(NXOpen.Utilities.JAM.Lookup(Tag), value);
                    if (result != 0) { throw NXException.Create(result); }
                }
            }

            /// <summary>
            /// Get the snapPointTypes
            /// </summary>
            public int SnapPointTypesOnByDefault
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    int value;
                    // The int comes back unchanged from the native side, with no interpretation or
                    // validation in managed code.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_get_snap_point_types_on_by_default(NXOpen.Utilities.JAM.Lookup(Tag), out value);
                    if (result != 0) { throw NXException.Create(result); }
                    return value;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // Any int is accepted here and passed through. Only the native side can reject
                    // it, by returning a nonzero status that throws.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_set_snap_point_types_on_by_default(NXOpen.Utilities.JAM.Lookup(Tag), value);
                    if (result != 0) { throw NXException.Create(result); }
                }
            }

            /// <summary>
            /// Get step status as a string
            /// </summary>
            public System.String StepStatusAsString
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    System.IntPtr value;
                    // Step status text is read through a native pointer and converted after the
                    // status check.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_get_step_status_as_string(NXOpen.Utilities.JAM.Lookup(Tag), out value);
                    if (result != 0) { throw NXException.Create(result); }
                    return NXOpen.Utilities.JAM.ToStringFromText(value);
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // The step status text is copied into a native buffer for the call.
                    System.IntPtr intPTR = NXOpen.Utilities.JAM.ToText(value);
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_set_step_status_as_string(NXOpen.Utilities.JAM.Lookup(Tag), intPTR);
                    // Freed before the status check, so the buffer is released on both success and
                    // failure.
                    NXOpen.Utilities.JAM.TextFree(intPTR);
                    if (result != 0) { throw NXException.Create(result); }
                }
            }

            /// <summary>
            /// Return the InferredVector
            /// </summary>
            public NXOpen.Vector3d Vector
            {
                get
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    NXOpen.Vector3d value;
                    // Like Point, the Vector3d comes back as a copy, so changing its fields does
                    // not update the block until the property is assigned.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_get_vector(NXOpen.Utilities.JAM.Lookup(Tag), out value);
                    if (result != 0) { throw NXException.Create(result); }
                    return value;
                }
                set
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // The vector is passed by ref from the setter's local copy. A nonzero status
                    // throws on the next line.
                    int result = JA_BLOCK_STYLER_SPECIFY_VECTOR_set_vector(NXOpen.Utilities.JAM.Lookup(Tag), ref value);
                    if (result != 0) { throw NXException.Create(result); }
                }
            }
        }
    }
}
