/*
 * Wraps a native facet-region selection block so that each public member turns one C# call into
 * one call on an export of libnxblockstyler, passing the block's handle from
 * NXOpen.Utilities.JAM.Lookup(base.Tag). Every member follows the same sequence: JAM.StartCall,
 * then JAM.SetLicenseContext, then the native function, then a check of its Int32 status. A
 * nonzero status becomes an NXException; only a zero status lets the out values be converted and
 * returned. Strings cross as native text pointers built by JAM.ToText and handed to JAM.TextFree
 * after the call, while object lists cross as a count plus a pointer on the way out and as a Tag
 * array on the way in. The class keeps no fields, so every read goes back to the native block and
 * every write lands there at once.
 */
namespace NXOpen.BlockStyler
{
    /// <summary>
    /// Select Facet Region
    /// </summary>
    public class SelectFacetRegion : UIBlock
    {
        /// <summary>
        /// Has nothing to set up: the class declares no fields, and every member reaches the native
        /// block only through the Tag inherited from UIBlock, so an instance built here carries no
        /// state of its own.
        /// </summary>
        protected internal SelectFacetRegion()
        {
        }

        #region Internal Methods
        /// <summary>
        /// Visible only inside the assembly and adds no steps of its own, so whatever setup a
        /// SelectFacetRegion needs is exactly what UIBlock.initialize does.
        /// </summary>
        internal void initialize()
        {
            // The base call is the whole body; nothing specific to facet regions happens during
            // initialization.
            base.initialize();
        }
        #endregion
        /// <summary>
        /// Binds the C# name to the export given in EntryPoint, which adds a leading X. Renaming
        /// the C# method is harmless, but the EntryPoint text must match the library export exactly
        /// or the first call fails with EntryPointNotFoundException. Cdecl means the caller removes
        /// the arguments from the stack after the call. The native side writes the count and a
        /// pointer to the layout names and returns a status code.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_get_balloon_tooltip_layout_members", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_get_balloon_tooltip_layout_members(global::System.IntPtr  selectFacetRegion, out global::System.Int32 numLayout, out global::System.IntPtr layoutStrings );
#pragma warning restore SA1118
#pragma warning restore SA1111

        /// <summary>
        /// Returns the balloon tooltip layout members.
        ///  </summary>
        public string[] GetBalloonTooltipLayoutMembers()
        {
            // Every public member opens with these two calls, in this order, before any native
            // function runs; a new member added to this class should keep the same opening.
            global::NXOpen.Utilities.JAM.StartCall();
            global::NXOpen.Utilities.JAM.SetLicenseContext();
            // Left unassigned because the out argument below guarantees the native call writes it
            // before C# allows it to be read.
            global::System.Int32 numLayout ;
            // Starts at IntPtr.Zero even though an out parameter does not require it, so the
            // variable never holds anything but zero before the native call writes it.
            global::System.IntPtr  layoutStrings = global::System.IntPtr.Zero;
            // Lookup turns the managed Tag into the IntPtr handle the export expects as its first
            // argument; the count and the pointer to the names come back through the two out
            // parameters.
            global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_get_balloon_tooltip_layout_members(NXOpen.Utilities.JAM.Lookup(base.Tag), out numLayout, out layoutStrings);
            // Zero is the only status treated as success; any other value stops the method before
            // the count or the pointer is used.
            if (swigRes != 0)
            {
                // The raw status goes into NXException.Create unchanged, and nothing received from
                // the native side is converted or kept on this path.
                throw global::NXOpen.NXException.Create(swigRes);
            }
            // The count and the pointer are passed together, so the conversion works from the
            // length the native side reported rather than from anything measured on the managed
            // side.
            return NXOpen.Utilities.JAM.ToStringArrayFromText(numLayout, layoutStrings);
        }
        /// <summary>
        /// Same status-plus-two-outs shape as the layout export above, but the pointer written here
        /// is converted into TaggedObject instances instead of strings.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_get_selected_objects", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_get_selected_objects(global::System.IntPtr  selectFacetRegion, out global::System.Int32 numObject, out global::System.IntPtr objectVector );
#pragma warning restore SA1118
#pragma warning restore SA1111

        /// <summary>
        /// Returns the currently selected facet objects.
        ///
        /// <listheader>
        ///   <term> Exceptions </term>
        /// </listheader>
        /// <list>
        /// <item>
        ///    <description>
        ///       <see cref="NXOpen.NXException"/>
        ///    </description>
        /// </item>
        /// </list>
        ///  </summary>
        public NXOpen.TaggedObject[] GetSelectedObjects()
        {
            // The selection is read afresh from the native block on every call, since this class
            // caches nothing; two calls in a row reflect any change made in between.
            global::NXOpen.Utilities.JAM.StartCall();
            global::NXOpen.Utilities.JAM.SetLicenseContext();
            // Written only by the native call and read only once the status has come back zero.
            global::System.Int32 numObject ;
            global::System.IntPtr objectVector = global::System.IntPtr.Zero;
            // The export fills numObject and objectVector as a pair describing the block's whole
            // current selection, not just the latest change.
            global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_get_selected_objects(NXOpen.Utilities.JAM.Lookup(base.Tag), out numObject, out objectVector);
            // A nonzero status skips the conversion entirely, so objectVector is never passed to
            // ToObjectArray after a failed call.
            if (swigRes != 0)
            {
                // The exception carries the native status code; no partial array is returned to
                // the caller.
                throw global::NXOpen.NXException.Create(swigRes);
            }
            // ToObjectArray receives the element type, the count and the pointer, and its result
            // is cast to TaggedObject[]; an array of any other runtime type would raise
            // InvalidCastException here rather than reach the caller.
            return (TaggedObject[])NXOpen.Utilities.JAM.ToObjectArray(typeof(TaggedObject), numObject, objectVector);
        }
        /// <summary>
        /// Takes the count by value and the objects as a Tag array, the opposite direction to the
        /// getter's count-and-pointer pair.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_set_selected_objects", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_set_selected_objects(global::System.IntPtr  selectFacetRegion, global::System.Int32 numObject, global::NXOpen.Tag[] objectVector );
#pragma warning restore SA1118
#pragma warning restore SA1111

        /// <summary>
        /// Sets the selected facet objects.
        ///
        /// <listheader>
        ///   <term> Exceptions </term>
        /// </listheader>
        /// <list>
        /// <item>
        ///    <description>
        ///       <see cref="NXOpen.NXException"/>
        ///    </description>
        /// </item>
        /// </list>
        ///  </summary>
        /// <param name="objectVector"> (TaggedObject [])(Len=size)</param>
        public void SetSelectedObjects(NXOpen.TaggedObject[] objectVector)
        {
            // Runs before the argument list on the native call is built, so even a call that then
            // fails on a null array has already passed through both opening steps.
            global::NXOpen.Utilities.JAM.StartCall();
            global::NXOpen.Utilities.JAM.SetLicenseContext();

            // Arguments are evaluated left to right: Lookup first, then objectVector.Length, then
            // ToTagArray. A null array throws NullReferenceException at Length and the native
            // function never runs; an empty array sends a count of 0. The count always equals the
            // array length, so three objects send 3 together with what ToTagArray builds from
            // those three.
            global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_set_selected_objects(NXOpen.Utilities.JAM.Lookup(base.Tag), objectVector.Length, NXOpen.Utilities.JAM.ToTagArray(objectVector));
            // The setter returns nothing, so a zero status simply lets the method end; the
            // selection now lives only on the native side.
            if (swigRes != 0)
            {
                // The managed side holds nothing beyond the call itself, so there is no partial
                // state to undo before throwing.
                throw global::NXOpen.NXException.Create(swigRes);
            }
        }
        /// <summary>
        /// Returns the list of step status names as a count and a pointer, in the same form as the
        /// balloon tooltip layout export.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_get_step_status_members", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_get_step_status_members(global::System.IntPtr  selectFacetRegion, out global::System.Int32 numMembers, out global::System.IntPtr membersStrings );
#pragma warning restore SA1118
#pragma warning restore SA1111

        /// <summary>
        /// Returns the available step status values.
        ///
        /// <listheader>
        ///   <term> Exceptions </term>
        /// </listheader>
        /// <list>
        /// <item>
        ///    <description>
        ///       <see cref="NXOpen.NXException"/>
        ///    </description>
        /// </item>
        /// </list>
        ///  </summary>
        public string[] GetStepStatusMembers()
        {
            // Same opening pair as every other member, kept ahead of the native call.
            global::NXOpen.Utilities.JAM.StartCall();
            global::NXOpen.Utilities.JAM.SetLicenseContext();
            global::System.Int32 numMembers ;
            global::System.IntPtr  membersStrings = global::System.IntPtr.Zero;
            // The export writes how many names there are into numMembers and where they start into
            // membersStrings.
            global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_get_step_status_members(NXOpen.Utilities.JAM.Lookup(base.Tag), out numMembers, out membersStrings);
            // On a nonzero status neither numMembers nor membersStrings is read.
            if (swigRes != 0)
            {
                // The raw code goes to NXException.Create, so the caller sees the native status
                // rather than an empty list.
                throw global::NXOpen.NXException.Create(swigRes);
            }
            // StepStatusAsString does not check its value against this list, so a caller who wants
            // to stay within these names must compare against the returned array itself.
            return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers, membersStrings);
        }
        /// <summary>
        /// Reports the objects most recently removed from the selection, as a count and a pointer
        /// filled in by the native side.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_get_last_deselected_objects", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_get_last_deselected_objects(global::System.IntPtr  selectFacetRegion, out global::System.Int32 numObject, out global::System.IntPtr objectVector );
#pragma warning restore SA1118
#pragma warning restore SA1111

        /// <summary>
        /// Returns the facet objects deselected last.
        ///
        /// <listheader>
        ///   <term> Exceptions </term>
        /// </listheader>
        /// <list>
        /// <item>
        ///    <description>
        ///       <see cref="NXOpen.NXException"/>
        ///    </description>
        /// </item>
        /// </list>
        ///  </summary>
        public NXOpen.TaggedObject[] GetLastDeselectedObjects()
        {
            // Like GetSelectedObjects, this reads live state from the native block; nothing from
            // an earlier call is reused.
            global::NXOpen.Utilities.JAM.StartCall();
            global::NXOpen.Utilities.JAM.SetLicenseContext();
            // Assigned only through the out argument of the native call below.
            global::System.Int32 numObject ;
            global::System.IntPtr objectVector = global::System.IntPtr.Zero;
            // Lookup(base.Tag) supplies the block handle; numObject and objectVector describe only
            // the latest removal, not the full selection.
            global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_get_last_deselected_objects(NXOpen.Utilities.JAM.Lookup(base.Tag), out numObject, out objectVector);
            // A failed call leaves objectVector unused, so no conversion is attempted on whatever
            // it holds.
            if (swigRes != 0)
            {
                // Throws with the native status; callers get no array at all on failure.
                throw global::NXOpen.NXException.Create(swigRes);
            }
            // Converted the same way as the full selection: element type, count and pointer go to
            // ToObjectArray, then the result is cast to TaggedObject[].
            return (TaggedObject[])NXOpen.Utilities.JAM.ToObjectArray(typeof(TaggedObject), numObject, objectVector);
        }
        /// <summary>
        /// Counterpart to the deselection export above, reporting the objects most recently added
        /// rather than removed.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_get_last_selected_objects", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_get_last_selected_objects(global::System.IntPtr  selectFacetRegion, out global::System.Int32 numObject, out global::System.IntPtr objectVector );
#pragma warning restore SA1118
#pragma warning restore SA1111

        /// <summary>
        /// Returns the facet objects selected last.
        ///
        /// <listheader>
        ///   <term> Exceptions </term>
        /// </listheader>
        /// <list>
        /// <item>
        ///    <description>
        ///       <see cref="NXOpen.NXException"/>
        ///    </description>
        /// </item>
        /// </list>
        ///  </summary>
        public NXOpen.TaggedObject[] GetLastSelectedObjects()
        {
            // Each call crosses into native code again, so the answer can change between calls as
            // the selection changes.
            global::NXOpen.Utilities.JAM.StartCall();
            global::NXOpen.Utilities.JAM.SetLicenseContext();
            global::System.Int32 numObject ;
            global::System.IntPtr objectVector = global::System.IntPtr.Zero;
            // The pair written here covers only the latest addition; GetSelectedObjects is the
            // member that returns everything currently selected.
            global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_get_last_selected_objects(NXOpen.Utilities.JAM.Lookup(base.Tag), out numObject, out objectVector);
            // Only a zero status lets the count and pointer reach the conversion below.
            if (swigRes != 0)
            {
                // The status code is the only information carried out of a failed call.
                throw global::NXOpen.NXException.Create(swigRes);
            }
            // Same conversion and cast as the other two object getters, so all three return
            // TaggedObject[] built from a native count and pointer.
            return (TaggedObject[])NXOpen.Utilities.JAM.ToObjectArray(typeof(TaggedObject), numObject, objectVector);
        }
        /// <summary>
        /// The out bool is marshaled as a single byte through UnmanagedType.U1: a zero byte reads
        /// as false and any nonzero byte as true.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_get_automatic_progression", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_get_automatic_progression(global::System.IntPtr  selectFacetRegion, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]out global::System.Boolean automaticProgression );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Takes the new flag by value; together with the getter above it backs the
        /// AutomaticProgression property.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_set_automatic_progression", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_set_automatic_progression(global::System.IntPtr  selectFacetRegion, global::System.Boolean automaticProgression );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Returns or sets the Automatic Progression property<para>
        /// (bool)</para>
        ///
        /// <listheader>
        ///   <term> Exceptions </term>
        /// </listheader>
        /// <list>
        /// <item>
        ///    <description>
        ///        <see cref="NXOpen.NXException"/>
        ///    </description>
        /// </item>
        /// </list>
        /// </summary>
        public bool AutomaticProgression
        {
            // Every read is a native round trip, so two reads in a row may differ if the block's
            // flag changed between them.
            get 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                // No initial value is needed; the out argument guarantees the native call assigns
                // it.
                global::System.Boolean automaticProgression;
                // The flag arrives through the single-byte out parameter declared on the extern.
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_get_automatic_progression(NXOpen.Utilities.JAM.Lookup(base.Tag), out automaticProgression);
                // On a nonzero status the flag is never returned, whatever the native side wrote
                // into it.
                if (swigRes != 0)
                {
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                // Returned exactly as marshaled, with no further conversion on the managed side.
                return automaticProgression;
            }
            // The new value goes straight to the native block; this class keeps no copy, so the
            // getter afterwards reports whatever the native side holds.
            set 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                // Copying value into a local changes nothing about what is sent; it only keeps the
                // shape shared by every setter here.
                global::System.Boolean automaticProgression = value;
                // The flag is passed by value along with the block handle from Lookup.
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_set_automatic_progression(NXOpen.Utilities.JAM.Lookup(base.Tag), automaticProgression);
                // A rejected value surfaces only as a nonzero status here; the setter does no
                // checking of its own.
                if (swigRes != 0)
                {
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                return;
            }
        }
        /// <summary>
        /// Text crosses as an IntPtr rather than a string, so CharSet.Ansi on this attribute has no
        /// effect on it; the JAM text helpers do all string conversion.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_get_balloon_tooltip_image", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_get_balloon_tooltip_image(global::System.IntPtr  selectFacetRegion, out global::System.IntPtr imageString );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Receives the image text as a pointer the caller builds and releases; the export only
        /// reads it during the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_set_balloon_tooltip_image", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_set_balloon_tooltip_image(global::System.IntPtr  selectFacetRegion, global::System.IntPtr imageString );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Returns or sets the balloon tooltip image.
        ///
        /// <listheader>
        ///   <term> Exceptions </term>
        /// </listheader>
        /// <list>
        /// <item>
        ///    <description>
        ///        <see cref="NXOpen.NXException"/>
        ///    </description>
        /// </item>
        /// </list>
        ///
        /// <para>Balloon Tooltip Image property<br/> (string) <br/></para>
        ///  </summary>
        public string BalloonTooltipImage
        {
            // Reads the image text from the native block each time; nothing is stored on the
            // managed side.
            get 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                // Needs no starting value because the out argument is always assigned by the call.
                global::System.IntPtr imageString;
                // The export writes a pointer to native text into imageString and returns a
                // status.
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_get_balloon_tooltip_image(NXOpen.Utilities.JAM.Lookup(base.Tag), out imageString);
                // The pointer is used only once the status is zero.
                if (swigRes != 0)
                {
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                // ToStringFromText turns the native text into the managed string that is returned.
                return NXOpen.Utilities.JAM.ToStringFromText(imageString);
            }
            // The string makes a round trip through native text: built here, read by the export,
            // then released.
            set 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                // ToText builds the native text the export reads; the pointer must stay valid
                // until the native call returns, which is why its release comes only after the
                // call.
                global::System.IntPtr imageString = NXOpen.Utilities.JAM.ToText(value);
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_set_balloon_tooltip_image(NXOpen.Utilities.JAM.Lookup(base.Tag), imageString);
                // Released right after the call and before the status check, so the buffer is
                // handed back on the failure path too; moving this line below the throw would skip
                // it whenever the call fails.
                NXOpen.Utilities.JAM.TextFree(imageString);
                // Checked only after the release, so throwing here never leaves the text buffer
                // outstanding.
                if (swigRes != 0)
                {
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                return;
            }
        }
        /// <summary>
        /// The out parameter is named enumString, but on this side it is plain native text
        /// converted with ToStringFromText like every other string here.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_get_balloon_tooltip_layout_as_string", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_get_balloon_tooltip_layout_as_string(global::System.IntPtr  selectFacetRegion, out global::System.IntPtr enumString );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Takes the layout as a native text pointer; the value is not checked against
        /// GetBalloonTooltipLayoutMembers on the managed side.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_set_balloon_tooltip_layout_as_string", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_set_balloon_tooltip_layout_as_string(global::System.IntPtr  selectFacetRegion, global::System.IntPtr enumString );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Returns or sets the balloon tooltip layout as a string.
        ///
        /// <listheader>
        ///   <term> Exceptions </term>
        /// </listheader>
        /// <list>
        /// <item>
        ///    <description>
        ///        <see cref="NXOpen.NXException"/>
        ///    </description>
        /// </item>
        /// </list>
        ///
        /// <para>Balloon Tooltip Layout As String property<br/> (string) <br/></para>
        ///  </summary>
        public string BalloonTooltipLayoutAsString
        {
            // Returns the layout as text read from the native block on each call.
            get 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                global::System.IntPtr enumString;
                // The export writes a pointer to the layout text into enumString.
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_get_balloon_tooltip_layout_as_string(NXOpen.Utilities.JAM.Lookup(base.Tag), out enumString);
                if (swigRes != 0)
                {
                    // The status is the only thing carried out of a failed read.
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                // Converted to a managed string only after a zero status.
                return NXOpen.Utilities.JAM.ToStringFromText(enumString);
            }
            // Any string is passed on; a value the native block does not accept arrives back as a
            // nonzero status and an NXException.
            set 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                // Built just before the call so the native side reads it while it is still valid.
                global::System.IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_set_balloon_tooltip_layout_as_string(NXOpen.Utilities.JAM.Lookup(base.Tag), enumString);
                // Release precedes the status check for the same reason as in the other string
                // setters: a throw must not leave the buffer behind.
                NXOpen.Utilities.JAM.TextFree(enumString);
                // A nonzero status here is the only signal that the layout text was refused.
                if (swigRes != 0)
                {
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                return;
            }
        }
        /// <summary>
        /// Same text-out shape as the image and layout getters, this time for the balloon tooltip
        /// text.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_get_balloon_tooltip_text", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_get_balloon_tooltip_text(global::System.IntPtr  selectFacetRegion, out global::System.IntPtr balloonTooltipText );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Takes the tooltip text as a native pointer built by the caller.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_set_balloon_tooltip_text", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_set_balloon_tooltip_text(global::System.IntPtr  selectFacetRegion, global::System.IntPtr balloonTooltipText );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Returns or sets the balloon tooltip text.
        ///
        /// <listheader>
        ///   <term> Exceptions </term>
        /// </listheader>
        /// <list>
        /// <item>
        ///    <description>
        ///        <see cref="NXOpen.NXException"/>
        ///    </description>
        /// </item>
        /// </list>
        ///
        /// <para>Balloon Tooltip Text property<br/> (string) <br/></para>
        ///  </summary>
        public string BalloonTooltipText
        {
            // Fetched from the native block on each read, never cached.
            get 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                global::System.IntPtr balloonTooltipText;
                // Lookup(base.Tag) supplies the handle and the export writes the text pointer into
                // balloonTooltipText.
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_get_balloon_tooltip_text(NXOpen.Utilities.JAM.Lookup(base.Tag), out balloonTooltipText);
                if (swigRes != 0)
                {
                    // Thrown before any conversion, so a failed read yields no string.
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                // The native text becomes the managed string that is returned.
                return NXOpen.Utilities.JAM.ToStringFromText(balloonTooltipText);
            }
            // Sends the new text to the native block straight away; the getter reads back whatever
            // the native side now holds.
            set 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                // The managed string becomes native text only for the duration of this call.
                global::System.IntPtr balloonTooltipText = NXOpen.Utilities.JAM.ToText(value);
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_set_balloon_tooltip_text(NXOpen.Utilities.JAM.Lookup(base.Tag), balloonTooltipText);
                // Runs whether or not the call succeeded, because the status check comes after it.
                NXOpen.Utilities.JAM.TextFree(balloonTooltipText);
                // The check follows the release, so a failure never strands the buffer.
                if (swigRes != 0)
                {
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                return;
            }
        }
        /// <summary>
        /// Returns the bitmap setting as native text, with the same status-and-out-pointer shape as
        /// the other string getters.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_get_bitmap", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_get_bitmap(global::System.IntPtr  selectFacetRegion, out global::System.IntPtr bitmapString );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Takes the bitmap setting as a native text pointer; any check on the name happens only on
        /// the native side.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_set_bitmap", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_set_bitmap(global::System.IntPtr  selectFacetRegion, global::System.IntPtr bitmapString );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Returns or sets the bitmap.
        ///
        /// <listheader>
        ///   <term> Exceptions </term>
        /// </listheader>
        /// <list>
        /// <item>
        ///    <description>
        ///        <see cref="NXOpen.NXException"/>
        ///    </description>
        /// </item>
        /// </list>
        ///
        /// <para>Bitmap property<br/> (string) <br/></para>
        ///  </summary>
        public string Bitmap
        {
            // A fresh native read on each access, since no value is stored in this class.
            get 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                global::System.IntPtr bitmapString;
                // The export writes a pointer to the bitmap text into bitmapString.
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_get_bitmap(NXOpen.Utilities.JAM.Lookup(base.Tag), out bitmapString);
                if (swigRes != 0)
                {
                    // Nothing is converted once the status is nonzero.
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                // The text is turned into a managed string only after success.
                return NXOpen.Utilities.JAM.ToStringFromText(bitmapString);
            }
            // The value is sent as given; this class does not check that it names any existing
            // image.
            set 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                // Built immediately before the native call, which only needs it while the call
                // runs.
                global::System.IntPtr bitmapString = NXOpen.Utilities.JAM.ToText(value);
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_set_bitmap(NXOpen.Utilities.JAM.Lookup(base.Tag), bitmapString);
                // Released before the status check so both the success and failure paths hand the
                // buffer back.
                NXOpen.Utilities.JAM.TextFree(bitmapString);
                // Only after the release is the status inspected, keeping the throw from bypassing
                // it.
                if (swigRes != 0)
                {
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                return;
            }
        }
        /// <summary>
        /// Reads the cue text as a native pointer plus a status code.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_get_cue", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_get_cue(global::System.IntPtr  selectFacetRegion, out global::System.IntPtr cue );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Writes the cue text from a native pointer that the caller builds and releases.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_set_cue", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_set_cue(global::System.IntPtr  selectFacetRegion, global::System.IntPtr cue );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Returns or sets the cue.
        ///
        /// <listheader>
        ///   <term> Exceptions </term>
        /// </listheader>
        /// <list>
        /// <item>
        ///    <description>
        ///        <see cref="NXOpen.NXException"/>
        ///    </description>
        /// </item>
        /// </list>
        ///
        /// <para>Cue property<br/> (string) <br/></para>
        ///  </summary>
        public string Cue
        {
            // The cue is read from the native block on every access.
            get 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                global::System.IntPtr cue;
                // The export fills cue with a pointer to native text.
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_get_cue(NXOpen.Utilities.JAM.Lookup(base.Tag), out cue);
                if (swigRes != 0)
                {
                    // A failed read throws with the native status and returns no text.
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                // Converted to a managed string after a zero status.
                return NXOpen.Utilities.JAM.ToStringFromText(cue);
            }
            // Hands the new cue to the native block at once; no copy is kept here.
            set 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                // The local reuses the name cue, but here it holds the native text built from
                // value.
                global::System.IntPtr cue = NXOpen.Utilities.JAM.ToText(value);
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_set_cue(NXOpen.Utilities.JAM.Lookup(base.Tag), cue);
                // Released before checking the status, so the buffer is returned even when the
                // call fails.
                NXOpen.Utilities.JAM.TextFree(cue);
                // Checked last, once nothing remains to release.
                if (swigRes != 0)
                {
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                return;
            }
        }
        /// <summary>
        /// The rule set travels as a plain Int32 out parameter, not as text or an array.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_get_enabled_facet_collection_rules", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_get_enabled_facet_collection_rules(global::System.IntPtr  selectFacetRegion, out global::System.Int32 rulesEnabled );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Takes the rule set as a plain Int32 by value.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_set_enabled_facet_collection_rules", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_set_enabled_facet_collection_rules(global::System.IntPtr  selectFacetRegion, global::System.Int32 rulesEnabled );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Returns or sets the enabled facet collection rules.
        ///
        /// <listheader>
        ///   <term> Exceptions </term>
        /// </listheader>
        /// <list>
        /// <item>
        ///    <description>
        ///        <see cref="NXOpen.NXException"/>
        ///    </description>
        /// </item>
        /// </list>
        ///
        /// <para>Enabled Facet Collection Rules property<br/> (int) <br/></para>
        ///  </summary>
        public int EnabledFacetCollectionRules
        {
            // The integer passes through unchanged in both directions; this class applies no range
            // or bit check to it.
            get 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                global::System.Int32 rulesEnabled;
                // The export writes the current value into rulesEnabled alongside its status code.
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_get_enabled_facet_collection_rules(NXOpen.Utilities.JAM.Lookup(base.Tag), out rulesEnabled);
                // A nonzero status stops the getter before the integer is returned.
                if (swigRes != 0)
                {
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                // Returned exactly as the native side wrote it.
                return rulesEnabled;
            }
            // Any int is accepted here; a value the native block refuses shows up only as a
            // nonzero status and an NXException.
            set 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                global::System.Int32 rulesEnabled = value;
                // Sent by value together with the block handle.
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_set_enabled_facet_collection_rules(NXOpen.Utilities.JAM.Lookup(base.Tag), rulesEnabled);
                // The only check on the new value is the native status.
                if (swigRes != 0)
                {
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                return;
            }
        }
        /// <summary>
        /// The collector comes back as a Tag, not as an object; the getter maps it to a managed
        /// instance.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_get_facet_collector", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_get_facet_collector(global::System.IntPtr  selectFacetRegion, out global::NXOpen.Tag facetCollector );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Takes the collector as a Tag, so the setter must supply Tag.Null when there is no
        /// collector object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_set_facet_collector", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_set_facet_collector(global::System.IntPtr  selectFacetRegion, global::NXOpen.Tag facetCollector );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Returns or sets the facet collector.
        ///
        /// <listheader>
        ///   <term> Exceptions </term>
        /// </listheader>
        /// <list>
        /// <item>
        ///    <description>
        ///        <see cref="NXOpen.NXException"/>
        ///    </description>
        /// </item>
        /// </list>
        ///
        /// <para>Facet Collector property<br/> (NXOpen.BlockStyler.FacetCollector) <br/></para>
        ///  </summary>
        public NXOpen.BlockStyler.FacetCollector FacetCollector
        {
            // Reads the linked collector's Tag from the native block on each access.
            get 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                global::NXOpen.Tag facetCollector;
                // The export writes the collector's Tag into facetCollector.
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_get_facet_collector(NXOpen.Utilities.JAM.Lookup(base.Tag), out facetCollector);
                // The Tag is only looked up after a zero status.
                if (swigRes != 0)
                {
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                // NXObjectManager.Get maps the Tag to a managed object, and the explicit cast
                // throws InvalidCastException if that object is of another type; a null reference
                // passes through the cast as null.
                return (FacetCollector)NXOpen.Utilities.NXObjectManager.Get(facetCollector);
            }
            // The link is changed on the native block only; this class stores no reference to the
            // collector.
            set 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                global::NXOpen.BlockStyler.FacetCollector facetCollector = value;
                // A null value is sent as Tag.Null, so assigning null does not throw at this
                // point; any other collector is sent by its own Tag.
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_set_facet_collector(NXOpen.Utilities.JAM.Lookup(base.Tag), facetCollector == null ? global::NXOpen.Tag.Null : facetCollector.Tag);
                // A refused collector is reported through the native status alone.
                if (swigRes != 0)
                {
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                return;
            }
        }
        /// <summary>
        /// Same text-out shape as the other string getters, here for the label.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_get_label_string", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_get_label_string(global::System.IntPtr  selectFacetRegion, out global::System.IntPtr labelString );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Takes the label text as a native pointer that the caller releases after the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_set_label_string", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_set_label_string(global::System.IntPtr  selectFacetRegion, global::System.IntPtr labelString );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Returns or sets the label.
        ///
        /// <listheader>
        ///   <term> Exceptions </term>
        /// </listheader>
        /// <list>
        /// <item>
        ///    <description>
        ///        <see cref="NXOpen.NXException"/>
        ///    </description>
        /// </item>
        /// </list>
        ///
        /// <para>Label String property<br/> (string) <br/></para>
        ///  </summary>
        public string LabelString
        {
            // The label is read from the native block each time it is requested.
            get 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                global::System.IntPtr labelString;
                // The export writes a pointer to the label text into labelString.
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_get_label_string(NXOpen.Utilities.JAM.Lookup(base.Tag), out labelString);
                if (swigRes != 0)
                {
                    // Thrown with the native status; no label text is converted on this path.
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                // Converted to a managed string only after success.
                return NXOpen.Utilities.JAM.ToStringFromText(labelString);
            }
            // The new label goes straight to the native block; reading LabelString afterwards
            // returns what the native side holds.
            set 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                // Native text made from value, valid until TextFree below.
                global::System.IntPtr labelString = NXOpen.Utilities.JAM.ToText(value);
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_set_label_string(NXOpen.Utilities.JAM.Lookup(base.Tag), labelString);
                // Comes before the status check, so the text buffer is handed back on both paths.
                NXOpen.Utilities.JAM.TextFree(labelString);
                // Inspected only after the release, so the throw never skips it.
                if (swigRes != 0)
                {
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                return;
            }
        }
        /// <summary>
        /// The chosen rule comes back as a single Int32 through the out parameter.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_get_selected_facet_collection_rule", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_get_selected_facet_collection_rule(global::System.IntPtr  selectFacetRegion, out global::System.Int32 selectedRule );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Takes the chosen rule as a single Int32 by value.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_set_selected_facet_collection_rule", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_set_selected_facet_collection_rule(global::System.IntPtr  selectFacetRegion, global::System.Int32 selectedRule );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Returns or sets the selected facet collection rule.
        ///
        /// <listheader>
        ///   <term> Exceptions </term>
        /// </listheader>
        /// <list>
        /// <item>
        ///    <description>
        ///        <see cref="NXOpen.NXException"/>
        ///    </description>
        /// </item>
        /// </list>
        ///
        /// <para>Selected Facet Collection Rule property<br/> (int) <br/></para>
        ///  </summary>
        public int SelectedFacetCollectionRule
        {
            // The rule is read live from the native block; this class never caches it.
            get 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                global::System.Int32 selectedRule;
                // The export writes the current rule into selectedRule.
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_get_selected_facet_collection_rule(NXOpen.Utilities.JAM.Lookup(base.Tag), out selectedRule);
                // The value is returned only when the status is zero.
                if (swigRes != 0)
                {
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                // Passed back unchanged from the native side.
                return selectedRule;
            }
            // Any int is sent; this class does not compare it with EnabledFacetCollectionRules, so
            // any such check happens natively and shows up as a nonzero status.
            set 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                global::System.Int32 selectedRule = value;
                // Sent by value with the block handle from Lookup.
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_set_selected_facet_collection_rule(NXOpen.Utilities.JAM.Lookup(base.Tag), selectedRule);
                // A nonzero status is the setter's only sign that the rule was refused.
                if (swigRes != 0)
                {
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                return;
            }
        }
        /// <summary>
        /// Returns the step status as native text, even though the out parameter is named
        /// enumString.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_get_step_status_as_string", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_get_step_status_as_string(global::System.IntPtr  selectFacetRegion, out global::System.IntPtr enumString );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Takes the step status as a native text pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_set_step_status_as_string", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_set_step_status_as_string(global::System.IntPtr  selectFacetRegion, global::System.IntPtr enumString );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Returns or sets the step status as a string.
        ///
        /// <listheader>
        ///   <term> Exceptions </term>
        /// </listheader>
        /// <list>
        /// <item>
        ///    <description>
        ///        <see cref="NXOpen.NXException"/>
        ///    </description>
        /// </item>
        /// </list>
        ///
        /// <para>Step Status As String property<br/> (string) <br/></para>
        ///  </summary>
        public string StepStatusAsString
        {
            // Read from the native block on each access; nothing is kept between calls.
            get 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                global::System.IntPtr enumString;
                // The export writes a pointer to the status text into enumString.
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_get_step_status_as_string(NXOpen.Utilities.JAM.Lookup(base.Tag), out enumString);
                if (swigRes != 0)
                {
                    // Nothing is converted after a nonzero status.
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                // The native text becomes the returned managed string.
                return NXOpen.Utilities.JAM.ToStringFromText(enumString);
            }
            // Sends any string as given; GetStepStatusMembers is not consulted here, so an unknown
            // name is reported only through the native status.
            set 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                // Built right before the call, which reads it only while it runs.
                global::System.IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_set_step_status_as_string(NXOpen.Utilities.JAM.Lookup(base.Tag), enumString);
                // Released before the status check so that a failing call still hands the buffer
                // back.
                NXOpen.Utilities.JAM.TextFree(enumString);
                // Checked after the release, once no native text is left outstanding.
                if (swigRes != 0)
                {
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                return;
            }
        }
        /// <summary>
        /// The supported types come back as a plain Int32 through the out parameter.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_get_supported_facet_types", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_get_supported_facet_types(global::System.IntPtr  selectFacetRegion, out global::System.Int32 typesEnabled );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Takes the supported types as a plain Int32 by value.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_set_supported_facet_types", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_set_supported_facet_types(global::System.IntPtr  selectFacetRegion, global::System.Int32 typesEnabled );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Returns or sets the supported facet types.
        ///
        /// <listheader>
        ///   <term> Exceptions </term>
        /// </listheader>
        /// <list>
        /// <item>
        ///    <description>
        ///        <see cref="NXOpen.NXException"/>
        ///    </description>
        /// </item>
        /// </list>
        ///
        /// <para>Supported Facet Types property<br/> (int) <br/></para>
        ///  </summary>
        public int SupportedFacetTypes
        {
            // A fresh native read on each access, returning whatever integer the block now holds.
            get 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                global::System.Int32 typesEnabled;
                // The export writes the current value into typesEnabled.
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_get_supported_facet_types(NXOpen.Utilities.JAM.Lookup(base.Tag), out typesEnabled);
                // The integer reaches the caller only after a zero status.
                if (swigRes != 0)
                {
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                // Returned exactly as written by the native side.
                return typesEnabled;
            }
            // Any int is passed on unchanged; this class does no range or bit check, so rejection
            // shows up only as an NXException.
            set 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                global::System.Int32 typesEnabled = value;
                // Sent by value together with the block handle.
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_set_supported_facet_types(NXOpen.Utilities.JAM.Lookup(base.Tag), typesEnabled);
                // The native status is the only check applied to the new value.
                if (swigRes != 0)
                {
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                return;
            }
        }
        /// <summary>
        /// Same text-out shape as the other string getters, here for the tool tip.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_get_tool_tip", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_get_tool_tip(global::System.IntPtr  selectFacetRegion, out global::System.IntPtr toolTip );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Takes the tool tip text as a native pointer the caller builds and releases.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_FACET_REGION_set_tool_tip", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurityAttribute()]
#pragma warning disable SA1111
#pragma warning disable SA1118
        private static extern global::System.Int32 JA_BLOCK_STYLER_SELECT_FACET_REGION_set_tool_tip(global::System.IntPtr  selectFacetRegion, global::System.IntPtr toolTip );
#pragma warning restore SA1118
#pragma warning restore SA1111
        /// <summary>
        /// Returns or sets the tool tip.
        ///
        /// <listheader>
        ///   <term> Exceptions </term>
        /// </listheader>
        /// <list>
        /// <item>
        ///    <description>
        ///        <see cref="NXOpen.NXException"/>
        ///    </description>
        /// </item>
        /// </list>
        ///
        /// <para>Tool Tip property<br/> (string) <br/></para>
        ///  </summary>
        public string ToolTip
        {
            // The tool tip is read from the native block on every access.
            get 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                global::System.IntPtr toolTip;
                // The export writes a pointer to the tool tip text into toolTip.
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_get_tool_tip(NXOpen.Utilities.JAM.Lookup(base.Tag), out toolTip);
                if (swigRes != 0)
                {
                    // Throws with the native status before any conversion takes place.
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                // Converted to a managed string only after success.
                return NXOpen.Utilities.JAM.ToStringFromText(toolTip);
            }
            // The new tool tip goes to the native block at once; this class keeps no copy.
            set 
            {
                global::NXOpen.Utilities.JAM.StartCall();
                global::NXOpen.Utilities.JAM.SetLicenseContext();
                // Native text built from value, needed only until the call returns.
                global::System.IntPtr toolTip = NXOpen.Utilities.JAM.ToText(value);
                global::System.Int32 swigRes = JA_BLOCK_STYLER_SELECT_FACET_REGION_set_tool_tip(NXOpen.Utilities.JAM.Lookup(base.Tag), toolTip);
                // Released before the status check, matching every other string setter, so the
                // buffer is returned even when the call fails.
                NXOpen.Utilities.JAM.TextFree(toolTip);
                // Inspected last, after the buffer has already been handed back.
                if (swigRes != 0)
                {
                    throw global::NXOpen.NXException.Create(swigRes);
                }
                return;
            }
        }
    }
}
