/*
 * Exposes one point-picking block of a dialog to managed code as properties and methods, each
 * making a single round trip into native entry points keyed by the block's Tag. Every member runs
 * the same sequence: JAM.StartCall, then JAM.SetLicenseContext, then JAM.Lookup(base.Tag) to get
 * the native handle, then the entry point. The entry point's int status is checked against zero
 * before any result is converted. Strings cross the boundary as native text that setters allocate
 * with JAM.ToText and release with JAM.TextFree, and list getters hand JAM a count and a pointer
 * to build managed arrays. Nothing is cached on the managed side, so every read reflects the
 * native block at that moment.
 */
namespace NXOpen.BlockStyler
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Declares no fields of its own, so every value lives on the native block behind the inherited
    /// Tag. Two reads of the same property can therefore differ if the block changed between them.
    /// </summary>
    public class SpecifyPoint : UIBlock
    {
        /// <summary>
        /// Every import below has the same form. It returns an int status where zero means success,
        /// and it takes the block's native handle as its first argument. It binds to an exported
        /// symbol whose name carries a leading X that the C# name drops.
        /// SuppressUnmanagedCodeSecurity skips the runtime's per-call security stack walk for these
        /// calls. List outputs come back as a count plus a pointer, and the callers always pass the
        /// two to JAM together.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_get_balloon_tooltip_layout_members")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_get_balloon_tooltip_layout_members(IntPtr specifyPoint, out int numLayout, out IntPtr layoutStrings);
        /// <summary>
        /// Has the same count-and-pointer shape as the layout members import, and
        /// GetInterpartSelectionMembers is its only caller.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_get_interpart_selection_members")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_get_interpart_selection_members(IntPtr specifyPoint, out int numMembers, out IntPtr membersStrings);
        /// <summary>
        /// Reports how many objects are selected plus a pointer that GetSelectedObjects passes to
        /// JAM.ToObjectArray along with that count.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_get_selected_objects")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_get_selected_objects(IntPtr specifyPoint, out int numObject, out IntPtr objectVector);
        /// <summary>
        /// The count is marshaled as a four-byte integer and the tags as a C-style array.
        /// SetSelectedObjects derives both from the same managed array, so the count never
        /// disagrees with the array's length.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_set_selected_objects")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_set_selected_objects(IntPtr specifyPoint, [MarshalAs(UnmanagedType.I4)] int numObject, [MarshalAs(UnmanagedType.LPArray), In] Tag[] objectVector);
        /// <summary>
        /// Has the step status list in the same count-and-pointer form, and GetStepStatusMembers is
        /// its only caller.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_get_step_status_members")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_get_step_status_members(IntPtr specifyPoint, out int numMembers, out IntPtr membersStrings);
        /// <summary>
        /// The out flag is marshaled as a single byte, so the native side writes one byte for the
        /// boolean.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_get_automatic_progression")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_get_automatic_progression(IntPtr specifyPoint, [MarshalAs(UnmanagedType.U1)] out bool automaticProgression);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_set_automatic_progression")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_set_automatic_progression(IntPtr specifyPoint, bool automaticProgression);
        /// <summary>
        /// Returns the image as a native text pointer, which the BalloonTooltipImage getter
        /// converts with JAM.ToStringFromText.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_get_balloon_tooltip_image")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_get_balloon_tooltip_image(IntPtr specifyPoint, out IntPtr imageString);
        /// <summary>
        /// Takes text the caller has already converted with JAM.ToText, and the managed setter
        /// frees that text once this call returns.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_set_balloon_tooltip_image")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_set_balloon_tooltip_image(IntPtr specifyPoint, IntPtr imageString);
        /// <summary>
        /// The layout is exchanged as text rather than as a numeric value, and the managed property
        /// passes it through unchanged.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_get_balloon_tooltip_layout_as_string")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_get_balloon_tooltip_layout_as_string(IntPtr specifyPoint, out IntPtr enumString);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_set_balloon_tooltip_layout_as_string")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_set_balloon_tooltip_layout_as_string(IntPtr specifyPoint, IntPtr enumString);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_get_balloon_tooltip_text")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_get_balloon_tooltip_text(IntPtr specifyPoint, out IntPtr balloonTooltipText);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_set_balloon_tooltip_text")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_set_balloon_tooltip_text(IntPtr specifyPoint, IntPtr balloonTooltipText);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_get_create_interpart_link")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_get_create_interpart_link(IntPtr specifyPoint, [MarshalAs(UnmanagedType.U1)] out bool createLink);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_set_create_interpart_link")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_set_create_interpart_link(IntPtr specifyPoint, bool createLink);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_get_enable_facet_selection")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_get_enable_facet_selection(IntPtr specifyPoint, [MarshalAs(UnmanagedType.U1)] out bool enableSelection);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_set_enable_facet_selection")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_set_enable_facet_selection(IntPtr specifyPoint, bool enableSelection);
        /// <summary>
        /// Interpart selection also travels as text, in the same way as the layout and step status
        /// values.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_get_interpart_selection_as_string")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_get_interpart_selection_as_string(IntPtr specifyPoint, out IntPtr enumString);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_set_interpart_selection_as_string")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_set_interpart_selection_as_string(IntPtr specifyPoint, IntPtr enumString);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_get_label_string")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_get_label_string(IntPtr specifyPoint, out IntPtr labelString);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_set_label_string")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_set_label_string(IntPtr specifyPoint, IntPtr labelString);
        /// <summary>
        /// The point is returned by value through an out struct, so unlike the text getters there
        /// is no pointer to convert.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_get_point")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_get_point(IntPtr specifyPoint, out Point3d point);
        /// <summary>
        /// The point is passed by reference, so the native side reads the coordinates directly from
        /// the caller's local struct.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_set_point")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_set_point(IntPtr specifyPoint, ref Point3d point);
        /// <summary>
        /// Yields only a tag, which SelectionView maps to a managed object. There is no matching
        /// setter import.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_get_selection_view")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_get_selection_view(IntPtr specifyPoint, out Tag selectionView);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_get_show_shortcuts")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_get_show_shortcuts(IntPtr specifyPoint, [MarshalAs(UnmanagedType.U1)] out bool show);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_set_show_shortcuts")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_set_show_shortcuts(IntPtr specifyPoint, bool show);
        /// <summary>
        /// Snap types travel as a single int in both directions. The managed properties neither
        /// check nor reshape the value.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_get_snap_point_types_enabled")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_get_snap_point_types_enabled(IntPtr specifyPoint, out int snapTypes);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_set_snap_point_types_enabled")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_set_snap_point_types_enabled(IntPtr specifyPoint, [MarshalAs(UnmanagedType.I4)] int snapTypes);
        /// <summary>
        /// This is a second int, kept apart from the enabled snap types, and it has its own getter
        /// and setter imports.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_get_snap_point_types_on_by_default")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_get_snap_point_types_on_by_default(IntPtr specifyPoint, out int snapTypesByDefault);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_set_snap_point_types_on_by_default")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_set_snap_point_types_on_by_default(IntPtr specifyPoint, [MarshalAs(UnmanagedType.I4)] int snapTypesByDefault);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_get_step_status_as_string")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_get_step_status_as_string(IntPtr specifyPoint, out IntPtr enumString);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_SPECIFY_POINT_set_step_status_as_string")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_POINT_set_step_status_as_string(IntPtr specifyPoint, IntPtr enumString);
        
        /// <summary>
        /// Protected internal, so outside this assembly only subclasses can construct an instance.
        /// Every member resolves base.Tag, so an instance is usable only once that Tag refers to a
        /// native block.
        /// </summary>
        protected internal SpecifyPoint() { }
        
        /// <summary>
        /// Adds no setup beyond the base class's, since this class keeps no state of its own to
        /// prepare.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }
        
        /// <summary>
        /// Reads the count and pointer in one native call and builds the array only after the
        /// status check passes. A failing call throws before the out values are touched.
        /// </summary>
        public string[] GetBalloonTooltipLayoutMembers()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numLayout;
            IntPtr layoutStrings;
            // Lookup turns the managed Tag into the handle the import expects as its first
            // argument.
            int status = JA_BLOCK_STYLER_SPECIFY_POINT_get_balloon_tooltip_layout_members(NXOpen.Utilities.JAM.Lookup(base.Tag), out numLayout, out layoutStrings);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
            // The count tells JAM how many entries to read from the pointer. For example, a count
            // of 3 yields a three-element string array.
            return NXOpen.Utilities.JAM.ToStringArrayFromText(numLayout, layoutStrings);
        }
        
        /// <summary>
        /// Follows the same flow as GetBalloonTooltipLayoutMembers, but reads the interpart
        /// selection list.
        /// </summary>
        public string[] GetInterpartSelectionMembers()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numMembers;
            IntPtr membersStrings;
            int status = JA_BLOCK_STYLER_SPECIFY_POINT_get_interpart_selection_members(NXOpen.Utilities.JAM.Lookup(base.Tag), out numMembers, out membersStrings);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
            return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers, membersStrings);
        }
        
        /// <summary>
        /// Builds managed wrappers for the currently selected objects from the native count and
        /// pointer, after the status check.
        /// </summary>
        public TaggedObject[] GetSelectedObjects()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numObject;
            IntPtr objectVector;
            int status = JA_BLOCK_STYLER_SPECIFY_POINT_get_selected_objects(NXOpen.Utilities.JAM.Lookup(base.Tag), out numObject, out objectVector);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
            // The cast narrows JAM.ToObjectArray's result to TaggedObject[], matching the element
            // type passed as its first argument.
            return (TaggedObject[]) NXOpen.Utilities.JAM.ToObjectArray(typeof(TaggedObject), numObject, objectVector);
        }
        
        /// <summary>
        /// Sends the whole array in one native call. objectVector.Length is read while the
        /// arguments are evaluated, so a null array throws NullReferenceException before the native
        /// call runs. An empty array sends a count of 0 with an empty tag array.
        /// </summary>
        public void SetSelectedObjects(TaggedObject[] objectVector)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // JAM.ToTagArray converts the wrappers to their tags, and the length passed alongside
            // comes from the same array, so the two always match.
            int status = JA_BLOCK_STYLER_SPECIFY_POINT_set_selected_objects(NXOpen.Utilities.JAM.Lookup(base.Tag), objectVector.Length, NXOpen.Utilities.JAM.ToTagArray(objectVector));
            if (status != 0)
            {
                throw NXException.Create(status);
            }
        }
        
        /// <summary>
        /// Follows the same flow as the other list getters, but reads the step status list.
        /// </summary>
        public string[] GetStepStatusMembers()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int numMembers;
            IntPtr membersStrings;
            int status = JA_BLOCK_STYLER_SPECIFY_POINT_get_step_status_members(NXOpen.Utilities.JAM.Lookup(base.Tag), out numMembers, out membersStrings);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
            return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers, membersStrings);
        }
        
        /// <summary>
        /// The get and the set are independent native calls, each with its own status check.
        /// Setting the value and reading it back costs two round trips.
        /// </summary>
        public bool AutomaticProgression
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool automaticProgression;
                // The flag is written only on success, and a nonzero status throws before it is
                // returned.
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_get_automatic_progression(NXOpen.Utilities.JAM.Lookup(base.Tag), out automaticProgression);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return automaticProgression;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Copies value into a named local before passing it to the import. Beyond that,
                // the copy has no effect.
                bool automaticProgression = value;
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_set_automatic_progression(NXOpen.Utilities.JAM.Lookup(base.Tag), automaticProgression);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }
        
        /// <summary>
        /// The getter converts native text to a managed string. The setter allocates native text,
        /// makes the call, then frees the text.
        /// </summary>
        public string BalloonTooltipImage
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr imageString;
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_get_balloon_tooltip_image(NXOpen.Utilities.JAM.Lookup(base.Tag), out imageString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return NXOpen.Utilities.JAM.ToStringFromText(imageString);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Allocates native text for the value, and this buffer must be released after the
                // native call.
                IntPtr imageString = NXOpen.Utilities.JAM.ToText(value);
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_set_balloon_tooltip_image(NXOpen.Utilities.JAM.Lookup(base.Tag), imageString);
                // The text is freed before the status check, so the buffer is released on both the
                // success and the failure path. Moving the free below the throw would leak it
                // whenever the call fails.
                NXOpen.Utilities.JAM.TextFree(imageString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }
        
        /// <summary>
        /// Carries the layout as text. The value goes to the native side exactly as given, with no
        /// managed check against GetBalloonTooltipLayoutMembers.
        /// </summary>
        public string BalloonTooltipLayoutAsString
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr enumString;
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_get_balloon_tooltip_layout_as_string(NXOpen.Utilities.JAM.Lookup(base.Tag), out enumString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return NXOpen.Utilities.JAM.ToStringFromText(enumString);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_set_balloon_tooltip_layout_as_string(NXOpen.Utilities.JAM.Lookup(base.Tag), enumString);
                // Frees the buffer before any throw, for the same reason as in
                // BalloonTooltipImage, so a rejected layout string still releases its text.
                NXOpen.Utilities.JAM.TextFree(enumString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }
        
        /// <summary>
        /// Uses the same allocate, call, free, then check sequence as the other text properties,
        /// here for the balloon tooltip's text.
        /// </summary>
        public string BalloonTooltipText
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr balloonTooltipText;
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_get_balloon_tooltip_text(NXOpen.Utilities.JAM.Lookup(base.Tag), out balloonTooltipText);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return NXOpen.Utilities.JAM.ToStringFromText(balloonTooltipText);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr balloonTooltipText = NXOpen.Utilities.JAM.ToText(value);
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_set_balloon_tooltip_text(NXOpen.Utilities.JAM.Lookup(base.Tag), balloonTooltipText);
                // The free has to come after the native call, which reads the buffer, and before
                // the throw, so the buffer is released either way.
                NXOpen.Utilities.JAM.TextFree(balloonTooltipText);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }
        
        /// <summary>
        /// A plain boolean round trip. The getter returns the flag only after a zero status, and
        /// the setter throws on any nonzero one.
        /// </summary>
        public bool CreateInterpartLink
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool createLink;
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_get_create_interpart_link(NXOpen.Utilities.JAM.Lookup(base.Tag), out createLink);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return createLink;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool createLink = value;
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_set_create_interpart_link(NXOpen.Utilities.JAM.Lookup(base.Tag), createLink);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }
        
        /// <summary>
        /// A boolean round trip like CreateInterpartLink, for facet selection.
        /// </summary>
        public bool EnableFacetSelection
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool enableSelection;
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_get_enable_facet_selection(NXOpen.Utilities.JAM.Lookup(base.Tag), out enableSelection);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return enableSelection;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool enableSelection = value;
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_set_enable_facet_selection(NXOpen.Utilities.JAM.Lookup(base.Tag), enableSelection);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }
        
        /// <summary>
        /// Passes the text through unchanged in both directions. No managed check compares the
        /// value with GetInterpartSelectionMembers.
        /// </summary>
        public string InterpartSelectionAsString
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr enumString;
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_get_interpart_selection_as_string(NXOpen.Utilities.JAM.Lookup(base.Tag), out enumString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return NXOpen.Utilities.JAM.ToStringFromText(enumString);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_set_interpart_selection_as_string(NXOpen.Utilities.JAM.Lookup(base.Tag), enumString);
                // The free sits before the status check, as in the other text setters, so the
                // buffer never outlives the call.
                NXOpen.Utilities.JAM.TextFree(enumString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }
        
        /// <summary>
        /// Reads and writes the block's label as text, using the same conversion and free sequence
        /// as the tooltip properties.
        /// </summary>
        public string LabelString
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr labelString;
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_get_label_string(NXOpen.Utilities.JAM.Lookup(base.Tag), out labelString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return NXOpen.Utilities.JAM.ToStringFromText(labelString);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr labelString = NXOpen.Utilities.JAM.ToText(value);
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_set_label_string(NXOpen.Utilities.JAM.Lookup(base.Tag), labelString);
                // The label buffer is released before a failure is raised, so a rejected label
                // does not leave native text behind.
                NXOpen.Utilities.JAM.TextFree(labelString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }
        
        /// <summary>
        /// Point3d crosses the boundary as a struct in both directions, so unlike the string
        /// properties there is nothing to allocate or free.
        /// </summary>
        public Point3d Point
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                Point3d point;
                // The struct is filled in place through the out parameter, and on failure the
                // throw prevents the partial value from being returned.
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_get_point(NXOpen.Utilities.JAM.Lookup(base.Tag), out point);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return point;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The local copy is what gets passed by reference. The native call works on this
                // copy, not on any field of the caller.
                Point3d point = value;
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_set_point(NXOpen.Utilities.JAM.Lookup(base.Tag), ref point);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }
        
        /// <summary>
        /// Read-only, because there is no native setter for the view.
        /// </summary>
        public NXOpen.View SelectionView
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                Tag tag;
                // The native call yields only the view's tag, and the next steps turn that tag
                // into a managed object.
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_get_selection_view(NXOpen.Utilities.JAM.Lookup(base.Tag), out tag);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                // NXObjectManager.Get maps the tag to its managed object, and the cast narrows it
                // to View. An object of another type would raise InvalidCastException here rather
                // than return a wrong type.
                return (NXOpen.View) NXOpen.Utilities.NXObjectManager.Get(tag);
            }
        }
        
        /// <summary>
        /// Uses the same boolean get and set pattern as the other flag properties, with each access
        /// a separate native call.
        /// </summary>
        public bool ShowShortcuts
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool show;
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_get_show_shortcuts(NXOpen.Utilities.JAM.Lookup(base.Tag), out show);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return show;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool show = value;
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_set_show_shortcuts(NXOpen.Utilities.JAM.Lookup(base.Tag), show);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }
        
        /// <summary>
        /// No range check is made on the managed side, so any int, including 0 or a negative value,
        /// reaches the native call. Only a nonzero status stops it.
        /// </summary>
        public int SnapPointTypesEnabled
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int snapTypes;
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_get_snap_point_types_enabled(NXOpen.Utilities.JAM.Lookup(base.Tag), out snapTypes);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return snapTypes;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The value is copied into a local and passed through as a four-byte integer,
                // exactly as received.
                int snapTypes = value;
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_set_snap_point_types_enabled(NXOpen.Utilities.JAM.Lookup(base.Tag), snapTypes);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }
        
        /// <summary>
        /// Kept apart from SnapPointTypesEnabled, with its own native calls. Setting one property
        /// makes no managed-side change to the other.
        /// </summary>
        public int SnapPointTypesOnByDefault
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int snapTypesByDefault;
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_get_snap_point_types_on_by_default(NXOpen.Utilities.JAM.Lookup(base.Tag), out snapTypesByDefault);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return snapTypesByDefault;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int snapTypesByDefault = value;
                // Any int is forwarded unchanged, and the native status decides whether the value
                // is accepted.
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_set_snap_point_types_on_by_default(NXOpen.Utilities.JAM.Lookup(base.Tag), snapTypesByDefault);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }
        
        /// <summary>
        /// Carries the step status as text, using the same allocate, call, free, then check
        /// sequence as the other text properties.
        /// </summary>
        public string StepStatusAsString
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr enumString;
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_get_step_status_as_string(NXOpen.Utilities.JAM.Lookup(base.Tag), out enumString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return NXOpen.Utilities.JAM.ToStringFromText(enumString);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Converts the new status to native text, which must be released once the native
                // call has read it.
                IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                int status = JA_BLOCK_STYLER_SPECIFY_POINT_set_step_status_as_string(NXOpen.Utilities.JAM.Lookup(base.Tag), enumString);
                // Released before the status check, so the text buffer is freed whether or not the
                // native side accepts the value.
                NXOpen.Utilities.JAM.TextFree(enumString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }
    }
}
