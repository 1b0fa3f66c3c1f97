/*
 * Wraps one orientation block of a Block Styler dialog in managed members that each forward to a
 * function in the native libnxblockstyler library. Every public member follows the same path: it
 * calls JAM.StartCall, then JAM.SetLicenseContext, turns this block's Tag into a native handle
 * with JAM.Lookup, and calls the matching extern. Any nonzero status is thrown as an NXException,
 * and the returned text, tag or flag is converted back into a .NET value. Three member lists and
 * three selected strings cover direction, plane and reference choices, one property carries the
 * reference coordinate system object, and nine flags cover sub-blocks, the scene control and
 * single axes and planes. No managed field holds state, so every read and write goes to the native
 * side.
 */
namespace NXOpen.BlockStyler
{
    // Source file for the OrientXpress class

    public class OrientXpress : UIBlock
    {

        #region PInvoke Declarations
        #pragma warning disable 1591
        
        /// <summary>
        /// Every extern here follows one convention. The first argument is the block handle
        /// produced by JAM.Lookup, the int return is a status where 0 means success, and outputs
        /// come back through out parameters. EntryPoint names carry an X prefix that the C# names
        /// lack, so renaming a C# declaration keeps the binding, while editing EntryPoint changes
        /// which export is loaded.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_get_direction_members", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_get_direction_members(System.IntPtr orientXpress, out int numMembers, out System.IntPtr memberStrings);
        
        /// <summary>
        /// Same shape as the direction list call. The count and the string pointer are filled by
        /// one call, and GetPlaneMembers reads them only after a zero status.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_get_plane_members", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_get_plane_members(System.IntPtr orientXpress, out int numMembers, out System.IntPtr memberStrings);
        
        /// <summary>
        /// Reference list counterpart, used by GetReferenceMembers to build its string array from
        /// the count and pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_get_reference_members", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_get_reference_members(System.IntPtr orientXpress, out int numMembers, out System.IntPtr memberStrings);
        
        /// <summary>
        /// Getters for the selected strings receive a pointer to native text rather than a managed
        /// string. The wrapper turns it into a string with JAM.ToStringFromText.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_get_direction_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_get_direction_as_string(System.IntPtr orientXpress, out System.IntPtr enumString);

        /// <summary>
        /// Setters take a text pointer that the wrapper builds with JAM.ToText. The wrapper owns
        /// that buffer and releases it with TextFree after this call returns.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_set_direction_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_set_direction_as_string(System.IntPtr orientXpress, System.IntPtr enumString);

        /// <summary>
        /// Plane counterpart of the direction string getter, used by the PlaneAsString getter.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_get_plane_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_get_plane_as_string(System.IntPtr orientXpress, out System.IntPtr enumString);

        /// <summary>
        /// Plane counterpart of the direction string setter. The text pointer passed here is
        /// released by the PlaneAsString setter after the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_set_plane_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_set_plane_as_string(System.IntPtr orientXpress, System.IntPtr enumString);

        /// <summary>
        /// Reference counterpart of the direction string getter, used by the ReferenceAsString
        /// getter.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_get_reference_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_get_reference_as_string(System.IntPtr orientXpress, out System.IntPtr enumString);

        /// <summary>
        /// Reference counterpart of the direction string setter, called between ToText and TextFree
        /// in the ReferenceAsString setter.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_set_reference_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_set_reference_as_string(System.IntPtr orientXpress, System.IntPtr enumString);
        
        /// <summary>
        /// The reference coordinate system travels as an NXOpen.Tag in both directions. The
        /// ReferenceCsys property maps it to and from a TaggedObject.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_get_reference_csys", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_get_reference_csys(System.IntPtr orientXpress, out NXOpen.Tag referenceCsys);

        /// <summary>
        /// May receive Tag.Null, which the ReferenceCsys setter sends when it is assigned null.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_set_reference_csys", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_set_reference_csys(System.IntPtr orientXpress, NXOpen.Tag referenceCsys);
        
        /// <summary>
        /// Boolean getters marshal their out flag as UnmanagedType.U1, a single byte written by the
        /// native side.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_get_show_axis_sub_block", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_get_show_axis_sub_block(System.IntPtr orientXpress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool show);

        /// <summary>
        /// Boolean setters pass the flag by value with no MarshalAs attribute, so the default bool
        /// marshalling of the runtime applies to this argument.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_set_show_axis_sub_block", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_set_show_axis_sub_block(System.IntPtr orientXpress, bool show);

        /// <summary>
        /// Read side of ShowPlaneSubBlock, with the same one-byte out flag as the axis sub-block
        /// getter.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_get_show_plane_sub_block", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_get_show_plane_sub_block(System.IntPtr orientXpress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool show);

        /// <summary>
        /// Write side of ShowPlaneSubBlock.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_set_show_plane_sub_block", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_set_show_plane_sub_block(System.IntPtr orientXpress, bool show);

        /// <summary>
        /// Read side of ShowReferenceSubBlock.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_get_show_reference_sub_block", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_get_show_reference_sub_block(System.IntPtr orientXpress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool show);

        /// <summary>
        /// Write side of ShowReferenceSubBlock.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_set_show_reference_sub_block", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_set_show_reference_sub_block(System.IntPtr orientXpress, bool show);

        /// <summary>
        /// Read side of ShowSceneControl. Unlike the three sub-block flags, its native name has no
        /// sub_block suffix.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_get_show_scene_control", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_get_show_scene_control(System.IntPtr orientXpress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool show);

        /// <summary>
        /// Write side of ShowSceneControl.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_set_show_scene_control", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_set_show_scene_control(System.IntPtr orientXpress, bool show);

        /// <summary>
        /// The per-axis and per-plane flags start here. Each is a getter and setter pair bound
        /// one-to-one to a Show property further down.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_get_show_x_axis", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_get_show_x_axis(System.IntPtr orientXpress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool show);

        /// <summary>
        /// Write side of ShowXAxis.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_set_show_x_axis", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_set_show_x_axis(System.IntPtr orientXpress, bool show);

        /// <summary>
        /// Read side of ShowXYPlane. The native name spells the plane as x_y.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_get_show_x_y_plane", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_get_show_x_y_plane(System.IntPtr orientXpress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool show);

        /// <summary>
        /// Write side of ShowXYPlane.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_set_show_x_y_plane", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_set_show_x_y_plane(System.IntPtr orientXpress, bool show);

        /// <summary>
        /// Read side of ShowXZPlane.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_get_show_x_z_plane", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_get_show_x_z_plane(System.IntPtr orientXpress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool show);

        /// <summary>
        /// Write side of ShowXZPlane.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_set_show_x_z_plane", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_set_show_x_z_plane(System.IntPtr orientXpress, bool show);

        /// <summary>
        /// Read side of ShowYAxis.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_get_show_y_axis", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_get_show_y_axis(System.IntPtr orientXpress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool show);

        /// <summary>
        /// Write side of ShowYAxis.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_set_show_y_axis", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_set_show_y_axis(System.IntPtr orientXpress, bool show);

        /// <summary>
        /// Read side of ShowYZPlane.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_get_show_y_z_plane", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_get_show_y_z_plane(System.IntPtr orientXpress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool show);

        /// <summary>
        /// Write side of ShowYZPlane.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_set_show_y_z_plane", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_set_show_y_z_plane(System.IntPtr orientXpress, bool show);

        /// <summary>
        /// Read side of ShowZAxis, the last of the per-axis flags.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_get_show_z_axis", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_get_show_z_axis(System.IntPtr orientXpress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool show);

        /// <summary>
        /// Write side of ShowZAxis.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_ORIENT_XPRESS_set_show_z_axis", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern int JA_BLOCK_STYLER_ORIENT_XPRESS_set_show_z_axis(System.IntPtr orientXpress, bool show);
        
        #pragma warning restore 1591
        #endregion

        /// <summary>
        /// Protected internal and empty, so outside this assembly the block can be constructed only
        /// by a derived class. All set-up is left to initialize.
        /// </summary>
        protected internal OrientXpress()
        {
        }

        /// <summary>
        /// Internal hook that defers wholly to UIBlock. The class keeps no managed fields, so there
        /// is nothing of its own to prepare.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Returns the member strings for this OrientXpress
        /// </summary>
        public string[] GetDirectionMembers()
        {
            // StartCall and then SetLicenseContext run first, in this order, in every wrapper of
            // the class, before the block's tag is looked up.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Both outputs start at defaults and are overwritten through the out parameters of the
            // native call.
            int numStringsValue = default(int);
            System.IntPtr readStringsPointer = System.IntPtr.Zero;
            // JAM.Lookup turns this.Tag into the native handle that every extern expects as its
            // first argument.
            int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_get_direction_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out numStringsValue, out readStringsPointer);
            // A nonzero status becomes an NXException built from that code. The pointer is then
            // never converted, so a failed call returns no array at all.
            if (result != 0) {throw NXOpen.NXException.Create(result); }
            // Converts the native list using the count reported by the same call. For example, a
            // returned count of 3 describes three strings behind readStringsPointer, so the count
            // and the pointer must come from one call, as they do here.
            return NXOpen.Utilities.JAM.ToStringArrayFromText(numStringsValue, readStringsPointer);
        }

        /// <summary>
        /// Returns the member strings for this OrientXpress
        /// </summary>
        public string[] GetPlaneMembers()
        {
            // Same sequence as GetDirectionMembers, run against the plane list.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numStringsValue = default(int);
            System.IntPtr readStringsPointer = System.IntPtr.Zero;
            // Fills the plane count and string pointer for this block's handle.
            int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_get_plane_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out numStringsValue, out readStringsPointer);
            // Throws on any nonzero status before the pointer is used.
            if (result != 0) {throw NXOpen.NXException.Create(result); }
            // Builds the plane array from the count and pointer of this one call.
            return NXOpen.Utilities.JAM.ToStringArrayFromText(numStringsValue, readStringsPointer);
        }

        /// <summary>
        /// Returns the member strings for this OrientXpress
        /// </summary>
        public string[] GetReferenceMembers()
        {
            // Same sequence as the other two list getters, run against the reference list.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numStringsValue = default(int);
            System.IntPtr readStringsPointer = System.IntPtr.Zero;
            // Fills the reference count and string pointer for this block's handle.
            int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_get_reference_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out numStringsValue, out readStringsPointer);
            if (result != 0) {throw NXOpen.NXException.Create(result); }
            // Builds the reference array from the count and pointer returned just above.
            return NXOpen.Utilities.JAM.ToStringArrayFromText(numStringsValue, readStringsPointer);
        }

        /// <summary>
        /// Returns the member string for this OrientXpress
        /// </summary>
        public string DirectionAsString
        {
            // Each read asks the native side again and nothing is cached, so two reads can return
            // different strings if the block's selection changes in between.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Starts as IntPtr.Zero and is filled by the native call.
                System.IntPtr selectedStringValue = System.IntPtr.Zero;
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_get_direction_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out selectedStringValue);
                // Throws before the pointer is touched, so a failed read never converts text.
                if (result != 0) {throw NXOpen.NXException.Create(result); }
                // Turns the native text into the returned managed string.
                return NXOpen.Utilities.JAM.ToStringFromText(selectedStringValue);
            }
            // The setter hands value to the native side as text. Whether a given string is
            // accepted is decided there, and a refusal comes back as a nonzero status.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // ToText produces a native text pointer for value. This setter is responsible for
                // releasing it with TextFree.
                System.IntPtr selectedStringValue = NXOpen.Utilities.JAM.ToText(value);
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_set_direction_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), selectedStringValue);
                // TextFree runs before the status check, so the buffer from ToText is released
                // even when the native call fails. Moving the throw above this line would leave
                // the buffer unreleased on every error.
                NXOpen.Utilities.JAM.TextFree(selectedStringValue);
                // Only after the buffer is released is a failing status thrown as an NXException.
                if (result != 0) {throw NXOpen.NXException.Create(result); }
            }
        }

        /// <summary>
        /// Returns the member string for this OrientXpress
        /// </summary>
        public string PlaneAsString
        {
            // Reads the selected plane string through the same path as DirectionAsString.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr selectedStringValue = System.IntPtr.Zero;
                // Fills selectedStringValue with the native text for the plane selection.
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_get_plane_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out selectedStringValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
                // Converts only after a zero status.
                return NXOpen.Utilities.JAM.ToStringFromText(selectedStringValue);
            }
            // Mirrors the DirectionAsString setter for the plane selection.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Native text for value, released below whatever the status turns out to be.
                System.IntPtr selectedStringValue = NXOpen.Utilities.JAM.ToText(value);
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_set_plane_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), selectedStringValue);
                // Released before the throw for the same reason as in the direction setter.
                NXOpen.Utilities.JAM.TextFree(selectedStringValue);
                // A nonzero status from the plane setter surfaces here as an NXException.
                if (result != 0) {throw NXOpen.NXException.Create(result); }
            }
        }

        /// <summary>
        /// Returns the member string for this OrientXpress
        /// </summary>
        public string ReferenceAsString
        {
            // Reads the selected reference string through the same path as the other two string
            // getters.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr selectedStringValue = System.IntPtr.Zero;
                // Fills selectedStringValue with the native text for the reference selection.
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_get_reference_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out selectedStringValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
                // Converts the reference text after the status check.
                return NXOpen.Utilities.JAM.ToStringFromText(selectedStringValue);
            }
            // Mirrors the other string setters for the reference selection.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr selectedStringValue = NXOpen.Utilities.JAM.ToText(value);
                // Sends the converted text to the native reference setter.
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_set_reference_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), selectedStringValue);
                // Frees the ToText buffer before any exception can skip this step.
                NXOpen.Utilities.JAM.TextFree(selectedStringValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
            }
        }
        
        /// <summary>
        /// Returns the reference csys of the OrientXpress
        /// </summary>
        public NXOpen.TaggedObject ReferenceCsys
        {
            // Returns the managed object behind the tag that the native side reports for the
            // reference coordinate system.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Left unassigned here. Being an out argument, it is set by the call before it is
                // read.
                NXOpen.Tag referenceCsysValue;
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_get_reference_csys(NXOpen.Utilities.JAM.Lookup(this.Tag), out referenceCsysValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
                // NXObjectManager.Get maps the tag to its managed object, and the result is cast
                // to TaggedObject, the declared type of the property.
                return (NXOpen.TaggedObject)NXOpen.Utilities.NXObjectManager.Get(referenceCsysValue);
            }
            // The setter sends only a tag, so the object passed in has to be one that already has
            // a Tag.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Null maps to Tag.Null, so assigning null sends a null tag instead of reading
                // value.Tag and failing. Any other object sends its own Tag.
                NXOpen.Tag referenceCsysValue = ((value == null) ? NXOpen.Tag.Null : value.Tag);
                // No text buffer is involved, so unlike the string setters there is nothing to
                // free before the status check.
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_set_reference_csys(NXOpen.Utilities.JAM.Lookup(this.Tag), referenceCsysValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
            }
        }

        /// <summary>
        /// Returns the show state of the Axis sub-block of this OrientXpress
        /// </summary>
        public bool ShowAxisSubBlock
        {
            // Each read of a show flag goes to the native side. The managed object keeps no copy
            // of the visibility state.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Needs no initializer because the out parameter assigns it.
                bool showValue;
                // The native getter writes one byte into showValue, as declared by the U1
                // marshalling.
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_get_show_axis_sub_block(NXOpen.Utilities.JAM.Lookup(this.Tag), out showValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
                // Returned only after a zero status, so a failed call never yields a made-up
                // false.
                return showValue;
            }
            // Turning the axis sub-block on or off is a single native call. A nonzero status
            // throws and leaves it to the native side whether anything changed.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool showValue = value;
                // Passes the flag through unchanged, with true meaning show.
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_set_show_axis_sub_block(NXOpen.Utilities.JAM.Lookup(this.Tag), showValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
            }
        }

        /// <summary>
        /// Returns the show state of the Plane sub-block of this OrientXpress
        /// </summary>
        public bool ShowPlaneSubBlock
        {
            // Same read path as ShowAxisSubBlock, for the plane sub-block.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool showValue;
                // Native read of the plane sub-block flag into showValue.
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_get_show_plane_sub_block(NXOpen.Utilities.JAM.Lookup(this.Tag), out showValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
                return showValue;
            }
            // Same write path as ShowAxisSubBlock, for the plane sub-block.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool showValue = value;
                // Native write of the plane sub-block flag, and any failure throws on the next
                // line.
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_set_show_plane_sub_block(NXOpen.Utilities.JAM.Lookup(this.Tag), showValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
            }
        }

        /// <summary>
        /// Returns the show state of the Reference sub-block of this OrientXpress
        /// </summary>
        public bool ShowReferenceSubBlock
        {
            // Same read path as the other sub-block flags, for the reference sub-block.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool showValue;
                // Native read of the reference sub-block flag.
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_get_show_reference_sub_block(NXOpen.Utilities.JAM.Lookup(this.Tag), out showValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
                return showValue;
            }
            // Writes the reference sub-block flag and throws on a nonzero status.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool showValue = value;
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_set_show_reference_sub_block(NXOpen.Utilities.JAM.Lookup(this.Tag), showValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
            }
        }

        /// <summary>
        /// Returns the show state of the Scene Control sub-block of this OrientXpress
        /// </summary>
        public bool ShowSceneControl
        {
            // Reads the scene control flag through the same path as the sub-block flags.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool showValue;
                // Native read of the scene control flag.
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_get_show_scene_control(NXOpen.Utilities.JAM.Lookup(this.Tag), out showValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
                return showValue;
            }
            // Writes the scene control flag. Like every setter here, it returns nothing and
            // reports failure only by throwing.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool showValue = value;
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_set_show_scene_control(NXOpen.Utilities.JAM.Lookup(this.Tag), showValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
            }
        }

        /// <summary>
        /// Returns the show state of the X option of this OrientXpress
        /// </summary>
        public bool ShowXAxis
        {
            // First of six per-axis and per-plane flags that share one getter and setter shape,
            // bound to the show_x_axis externs.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool showValue;
                // Native read of the X axis flag.
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_get_show_x_axis(NXOpen.Utilities.JAM.Lookup(this.Tag), out showValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
                return showValue;
            }
            // Writes the X axis flag and throws on a nonzero status.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool showValue = value;
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_set_show_x_axis(NXOpen.Utilities.JAM.Lookup(this.Tag), showValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
            }
        }

        /// <summary>
        /// Returns the show state of the XY option of this OrientXpress
        /// </summary>
        public bool ShowXYPlane
        {
            // Reads the XY plane flag through the x_y_plane extern.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool showValue;
                // Native read of the XY plane flag.
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_get_show_x_y_plane(NXOpen.Utilities.JAM.Lookup(this.Tag), out showValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
                return showValue;
            }
            // Writes the XY plane flag through the x_y_plane extern.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool showValue = value;
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_set_show_x_y_plane(NXOpen.Utilities.JAM.Lookup(this.Tag), showValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
            }
        }

        /// <summary>
        /// Returns the show state of the XZ option of this OrientXpress
        /// </summary>
        public bool ShowXZPlane
        {
            // Reads the XZ plane flag through the x_z_plane extern.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool showValue;
                // Native read of the XZ plane flag.
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_get_show_x_z_plane(NXOpen.Utilities.JAM.Lookup(this.Tag), out showValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
                return showValue;
            }
            // Writes the XZ plane flag through the x_z_plane extern.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool showValue = value;
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_set_show_x_z_plane(NXOpen.Utilities.JAM.Lookup(this.Tag), showValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
            }
        }

        /// <summary>
        /// Returns the show state of the Y option of this OrientXpress
        /// </summary>
        public bool ShowYAxis
        {
            // Reads the Y axis flag.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool showValue;
                // Native read of the Y axis flag.
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_get_show_y_axis(NXOpen.Utilities.JAM.Lookup(this.Tag), out showValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
                return showValue;
            }
            // Writes the Y axis flag and throws on a nonzero status.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool showValue = value;
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_set_show_y_axis(NXOpen.Utilities.JAM.Lookup(this.Tag), showValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
            }
        }

        /// <summary>
        /// Returns the show state of the YZ option of this OrientXpress
        /// </summary>
        public bool ShowYZPlane
        {
            // Reads the YZ plane flag through the y_z_plane extern.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool showValue;
                // Native read of the YZ plane flag.
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_get_show_y_z_plane(NXOpen.Utilities.JAM.Lookup(this.Tag), out showValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
                return showValue;
            }
            // Writes the YZ plane flag through the y_z_plane extern.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool showValue = value;
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_set_show_y_z_plane(NXOpen.Utilities.JAM.Lookup(this.Tag), showValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
            }
        }

        /// <summary>
        /// Returns the show state of the Z option of this OrientXpress
        /// </summary>
        public bool ShowZAxis
        {
            // Reads the Z axis flag, the last of the per-axis and per-plane properties.
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool showValue;
                // Native read of the Z axis flag.
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_get_show_z_axis(NXOpen.Utilities.JAM.Lookup(this.Tag), out showValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
                return showValue;
            }
            // Writes the Z axis flag, following the same StartCall, license, lookup and status
            // sequence as every other member.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool showValue = value;
                // Native write of the Z axis flag, and any nonzero status throws on the next line.
                int result = NXOpen.BlockStyler.OrientXpress.JA_BLOCK_STYLER_ORIENT_XPRESS_set_show_z_axis(NXOpen.Utilities.JAM.Lookup(this.Tag), showValue);
                if (result != 0) {throw NXOpen.NXException.Create(result); }
            }
        }
    }
}
