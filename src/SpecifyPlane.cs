/*
 * Wraps one native dialog block that lets the user pick a plane, exposing its selection, label,
 * balloon tooltip, step status, cross-part options, shortcut display and automatic progression as
 * .NET members. Every public member follows the same sequence: StartCall, then SetLicenseContext,
 * then Lookup of this block's Tag to get the native handle, then one call into libnxblockstyler,
 * then a status check that turns any nonzero code into an NXException. Results come back as counts
 * plus pointers or as text pointers, and the JAM helpers convert them into managed arrays and
 * strings. String setters build a native text buffer, pass it in and free it before the status
 * check. The only state is the block's Tag inherited from UIBlock; all values live on the native
 * side and are read or written fresh on each access.
 */
namespace NXOpen
{
    namespace BlockStyler
    {
        /// <summary>
        /// Represents a Specify Plane Block on the dialog
        /// </summary>
        public class SpecifyPlane : UIBlock
        {
            /// <summary>
            /// Creation is limited to this assembly and subclasses, and the constructor does
            /// nothing beyond the base constructor, so the Tag that every member later resolves
            /// must come from the base class.
            /// </summary>
            protected internal SpecifyPlane()
                : base()
            {
            }

            /// <summary>
            /// Declared with new, so it hides rather than overrides the base method; a call through
            /// a UIBlock reference reaches the base version, which gives the same result here
            /// because this body only forwards to it.
            /// </summary>
            internal new void initialize()
            {
                base.initialize();
            }

            /// <summary>
            /// Returns the layout members.
            /// </summary>
            /// <returns>layout members</returns>
            public string[] GetBalloonTooltipLayoutMembers()
            {
                // Every member in this class opens with these two calls in this order before
                // touching the native library, so a new member should keep the same sequence.
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int arraySize;
                // Starts as Zero; the native call fills it, and it is only read after a zero
                // status.
                global::System.IntPtr balloonTooltipLayoutMembers = System.IntPtr.Zero;
                // Lookup turns this block's Tag into the native handle; the native side returns
                // both the number of strings and a pointer to them.
                int returnValue = JA_BLOCK_STYLER_SPECIFY_PLANE_get_balloon_tooltip_layout_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out arraySize, out balloonTooltipLayoutMembers);
                // Checked before any conversion, so a failed call never reaches the string
                // conversion with a count or pointer the native side did not set.
                if (returnValue != 0)
                    throw NXException.Create(returnValue);

                // The count and the pointer travel together into ToStringArrayFromText; for
                // example a returned count of 3 yields a three-element string array.
                return NXOpen.Utilities.JAM.ToStringArrayFromText(arraySize, balloonTooltipLayoutMembers);
            }

            /// <summary>
            /// Returns the selected objects.
            /// </summary>
            /// <returns>selected objects</returns>
            public TaggedObject[] GetSelectedObjects()
            {
                // Same call preamble as every other member; the native call below reads the
                // current selection on each access, so two calls can return different arrays if
                // the user changes the pick in between.
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int arraySize;
                global::System.IntPtr objectVector = System.IntPtr.Zero;
                // The native side reports how many objects are selected and where their entries
                // are; both outs are valid only when the returned status is zero.
                int returnValue = JA_BLOCK_STYLER_SPECIFY_PLANE_get_selected_objects(NXOpen.Utilities.JAM.Lookup(this.Tag), out arraySize, out objectVector);
                // A nonzero status throws before conversion, so callers never see a partial array.
                if (returnValue != 0)
                    throw NXException.Create(returnValue);

                // ToObjectArray builds TaggedObject instances from the count and pointer, and the
                // result is cast to the array type this method declares; for example a count of 1
                // gives a single-element array.
                return (NXOpen.TaggedObject[])(NXOpen.Utilities.JAM.ToObjectArray(typeof(NXOpen.TaggedObject), arraySize, objectVector));
            }

            /// <summary>
            /// Sets the current selected objects.
            /// </summary>
            /// <param name="objectVector">current selected object</param>
            public void SetSelectedObjects(NXOpen.TaggedObject[] objectVector)
            {
                // Runs before the argument is touched, so the preamble happens even if the array
                // turns out to be null.
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The count is taken from the same array that ToTagArray converts, so the two
                // always agree; a null array throws NullReferenceException at the Length read
                // before any native call, and an empty array sends a count of zero.
                int returnValue = JA_BLOCK_STYLER_SPECIFY_PLANE_set_selected_objects(NXOpen.Utilities.JAM.Lookup(this.Tag), objectVector.Length, NXOpen.Utilities.JAM.ToTagArray(objectVector));
                // Any rejection of the new selection by the native side surfaces here as an
                // NXException.
                if (returnValue != 0)
                    throw NXException.Create(returnValue);
            }

            /// <summary>
            /// Returns the steps status members.
            /// </summary>
            /// <returns>steps status members</returns>
            public string[] GetStepStatusMembers()
            {
                // The names this returns are plain strings from the native side; nothing in
                // managed code checks them against StepStatusAsString.
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int numMembers;
                global::System.IntPtr membersStrings = System.IntPtr.Zero;
                // Reports the member count and a pointer to the strings in one call.
                int returnValue = JA_BLOCK_STYLER_SPECIFY_PLANE_get_step_status_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out numMembers, out membersStrings);
                // Throws before the pointer is converted, as in the other array getters.
                if (returnValue != 0)
                    throw NXException.Create(returnValue);

                // For example a count of 2 gives a two-element string array in the order the
                // native side supplies.
                return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers, membersStrings);
            }

            /// <summary>
            /// Returns the interpart selection members
            /// </summary>
            /// <returns>interpart selection members</returns>
            public string[] GetInterpartSelectionMembers()
            {
                // Same preamble and conversion pattern as GetStepStatusMembers, against a
                // different native entry point.
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int numMembers;
                global::System.IntPtr membersStrings = System.IntPtr.Zero;
                // The count and the string pointer come back together through the two out
                // parameters.
                int returnValue = JA_BLOCK_STYLER_SPECIFY_PLANE_get_interpart_selection_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out numMembers, out membersStrings);
                if (returnValue != 0)
                    throw NXException.Create(returnValue);

                // Converted only after a zero status; the count bounds how many strings are read
                // from the pointer.
                return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers, membersStrings);
            }

            /// <summary>
            /// Returns or sets the automatic progression.
            /// </summary>
            public bool AutomaticProgression
            {
                // Each read goes to the native block, so the value reflects any change made there
                // since the last access.
                get 
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool automaticProgression;
                    // The bool comes back through a one-byte marshalled out parameter, as declared
                    // on the native import.
                    int returnValue = JA_BLOCK_STYLER_SPECIFY_PLANE_get_automatic_progression(NXOpen.Utilities.JAM.Lookup(this.Tag), out automaticProgression);
                    // On a nonzero status the exception is thrown and the out value is discarded.
                    if (returnValue != 0)
                        throw NXException.Create(returnValue);

                    return automaticProgression;
                }
                // Writes straight through to the native block; nothing is cached on the managed
                // side.
                set 
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // Copied to a local and passed by value; no buffer is allocated, so unlike the
                    // string setters there is nothing to free.
                    bool value_ = value;
                    // The managed side applies no check of its own; a refusal comes back only as a
                    // nonzero status.
                    int returnValue = JA_BLOCK_STYLER_SPECIFY_PLANE_set_automatic_progression(NXOpen.Utilities.JAM.Lookup(this.Tag), value_);
                    if (returnValue != 0)
                        throw NXException.Create(returnValue);
                }
            }

            /// <summary>
            /// Returns or sets the balloon tooltip image.
            /// </summary>
            public string BalloonTooltipImage
            {
                // Returns the image name as text read from the native block on each access.
                get 
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    global::System.IntPtr imageString;
                    // The native side hands back a text pointer that is converted only after the
                    // status check.
                    int returnValue = JA_BLOCK_STYLER_SPECIFY_PLANE_get_balloon_tooltip_image(NXOpen.Utilities.JAM.Lookup(this.Tag), out imageString);
                    if (returnValue != 0)
                        throw NXException.Create(returnValue);

                    // ToStringFromText turns the returned text pointer into a managed string.
                    return  NXOpen.Utilities.JAM.ToStringFromText(imageString);
                }
                // String setter pattern: convert to a native buffer, call, free, then check
                // status.
                set 
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // ToText builds the native text buffer that the setter passes in; the managed
                    // string itself is never handed to the native call.
                    global::System.IntPtr imageString = NXOpen.Utilities.JAM.ToText(value);
                    int returnValue = JA_BLOCK_STYLER_SPECIFY_PLANE_set_balloon_tooltip_image(NXOpen.Utilities.JAM.Lookup(this.Tag), imageString);
                    // Freed right after the call and before the status check, so the buffer is
                    // released on both success and failure; moving this below the throw would leak
                    // it whenever the native call fails.
                    NXOpen.Utilities.JAM.TextFree(imageString);
                    if (returnValue != 0)
                        throw NXException.Create(returnValue);
                }
            }

            /// <summary>
            /// Returns or sets the balloon tooltip layout as string.
            /// </summary>
            public string BalloonTooltipLayoutAsString
            {
                // The layout is exchanged as a name string rather than as a .NET enum, so managed
                // code applies no check on the value.
                get 
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    global::System.IntPtr enumString;
                    // Same text-pointer pattern as BalloonTooltipImage.
                    int returnValue = JA_BLOCK_STYLER_SPECIFY_PLANE_get_balloon_tooltip_layout_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumString);
                    if (returnValue != 0)
                        throw NXException.Create(returnValue);

                    return  NXOpen.Utilities.JAM.ToStringFromText(enumString);
                }
                set 
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // The string is converted to native text; any check that it names a valid
                    // layout happens only on the native side and shows up as a nonzero status.
                    global::System.IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                    int returnValue = JA_BLOCK_STYLER_SPECIFY_PLANE_set_balloon_tooltip_layout_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), enumString);
                    // Released before the status check, as in every string setter here.
                    NXOpen.Utilities.JAM.TextFree(enumString);
                    if (returnValue != 0)
                        throw NXException.Create(returnValue);
                }
            }

            /// <summary>
            /// Returns or sets the balloon tooltip text.
            /// </summary>
            public string BalloonTooltipText
            {
                // Reads the tooltip text fresh from the native block each time.
                get 
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    global::System.IntPtr balloonTooltipText;
                    // The text comes back through an out pointer that is only read after a zero
                    // status.
                    int returnValue = JA_BLOCK_STYLER_SPECIFY_PLANE_get_balloon_tooltip_text(NXOpen.Utilities.JAM.Lookup(this.Tag), out balloonTooltipText);
                    if (returnValue != 0)
                        throw NXException.Create(returnValue);

                    return  NXOpen.Utilities.JAM.ToStringFromText(balloonTooltipText);
                }
                // Follows the same allocate, call, free, check sequence as the other string
                // setters.
                set 
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // A new native buffer is made on every assignment and released a few steps
                    // later, so nothing is held between calls.
                    global::System.IntPtr balloonTooltipText = NXOpen.Utilities.JAM.ToText(value);
                    int returnValue = JA_BLOCK_STYLER_SPECIFY_PLANE_set_balloon_tooltip_text(NXOpen.Utilities.JAM.Lookup(this.Tag), balloonTooltipText);
                    // Freeing before the throw keeps the buffer from outliving a failed call.
                    NXOpen.Utilities.JAM.TextFree(balloonTooltipText);
                    if (returnValue != 0)
                        throw NXException.Create(returnValue);
                }
            }

            /// <summary>
            /// Returns or sets the create interpart link.
            /// </summary>
            public bool CreateInterpartLink
            {
                // Boolean getter with the same one-byte marshalling as AutomaticProgression.
                get 
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool createLink;
                    // Resolves the handle and reads the flag in one native call.
                    int returnValue = JA_BLOCK_STYLER_SPECIFY_PLANE_get_create_interpart_link(NXOpen.Utilities.JAM.Lookup(this.Tag), out createLink);
                    if (returnValue != 0)
                        throw NXException.Create(returnValue);

                    return createLink;
                }
                // Assigning the flag sends it straight to the native block.
                set 
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool value_ = value;
                    // The flag goes through the default bool marshalling of the import, since that
                    // parameter carries no MarshalAs attribute.
                    int returnValue = JA_BLOCK_STYLER_SPECIFY_PLANE_set_create_interpart_link(NXOpen.Utilities.JAM.Lookup(this.Tag), value_);
                    if (returnValue != 0)
                        throw NXException.Create(returnValue);
                }
            }

            /// <summary>
            /// Returns the current step status as string.
            /// </summary>
            public string CurrentStepStatusAsString
            {
                // Read-only: the property has no setter, so the current step status can only be
                // read here, unlike StepStatusAsString.
                get 
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    global::System.IntPtr enumString;
                    // Uses its own native entry point, distinct from the one behind
                    // StepStatusAsString, so the two properties can return different strings.
                    int returnValue = JA_BLOCK_STYLER_SPECIFY_PLANE_get_current_step_status_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumString);
                    if (returnValue != 0)
                        throw NXException.Create(returnValue);

                    // Converted only after a zero status.
                    return  NXOpen.Utilities.JAM.ToStringFromText(enumString);
                }
            }

            /// <summary>
            /// Returns or sets the interpart selection as string.
            /// </summary>
            public string InterpartSelectionAsString
            {
                // The cross-part selection mode is exchanged as text; GetInterpartSelectionMembers
                // returns a separate list of member strings.
                get 
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    global::System.IntPtr enumString;
                    // Returns a text pointer that is converted after the status check.
                    int returnValue = JA_BLOCK_STYLER_SPECIFY_PLANE_get_interpart_selection_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumString);
                    if (returnValue != 0)
                        throw NXException.Create(returnValue);

                    return  NXOpen.Utilities.JAM.ToStringFromText(enumString);
                }
                set 
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // The value is converted to native text with no managed validation.
                    global::System.IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                    int returnValue = JA_BLOCK_STYLER_SPECIFY_PLANE_set_interpart_selection_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), enumString);
                    // The buffer is freed whether or not the native call succeeded.
                    NXOpen.Utilities.JAM.TextFree(enumString);
                    if (returnValue != 0)
                        throw NXException.Create(returnValue);
                }
            }

            /// <summary>
            /// Returns or sets the label string.
            /// </summary>
            public string LabelString
            {
                // The label is read from the native block on each access, so it reflects any
                // change made natively.
                get 
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    global::System.IntPtr labelString;
                    // The native call writes a text pointer for the label.
                    int returnValue = JA_BLOCK_STYLER_SPECIFY_PLANE_get_label_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out labelString);
                    if (returnValue != 0)
                        throw NXException.Create(returnValue);

                    return  NXOpen.Utilities.JAM.ToStringFromText(labelString);
                }
                // Same allocate, call, free, check sequence as the other string setters.
                set 
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // A fresh native buffer is built for each assignment.
                    global::System.IntPtr labelString = NXOpen.Utilities.JAM.ToText(value);
                    int returnValue = JA_BLOCK_STYLER_SPECIFY_PLANE_set_label_string(NXOpen.Utilities.JAM.Lookup(this.Tag), labelString);
                    // Released before the status is examined, so a failing call does not leak it.
                    NXOpen.Utilities.JAM.TextFree(labelString);
                    if (returnValue != 0)
                        throw NXException.Create(returnValue);
                }
            }

            /// <summary>
            /// Returns or sets the show shortcuts.
            /// </summary>
            public bool ShowShortcuts
            {
                // Boolean getter; the value is read through a one-byte marshalled out parameter.
                get 
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool show;
                    // Status and flag come back together; the flag is used only when the status is
                    // zero.
                    int returnValue = JA_BLOCK_STYLER_SPECIFY_PLANE_get_show_shortcuts(NXOpen.Utilities.JAM.Lookup(this.Tag), out show);
                    if (returnValue != 0)
                        throw NXException.Create(returnValue);

                    return show;
                }
                // Writes the flag straight through to the native block with nothing cached.
                set 
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    bool value_ = value;
                    // Passed by value, so no cleanup is needed after the call.
                    int returnValue = JA_BLOCK_STYLER_SPECIFY_PLANE_set_show_shortcuts(NXOpen.Utilities.JAM.Lookup(this.Tag), value_);
                    if (returnValue != 0)
                        throw NXException.Create(returnValue);
                }
            }

            /// <summary>
            /// Returns or sets the step status as string.
            /// </summary>
            public string StepStatusAsString
            {
                // Readable and writable, unlike CurrentStepStatusAsString, and backed by a
                // separate pair of native entry points.
                get 
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    global::System.IntPtr enumString;
                    // Returns the status text pointer for conversion after the check.
                    int returnValue = JA_BLOCK_STYLER_SPECIFY_PLANE_get_step_status_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumString);
                    if (returnValue != 0)
                        throw NXException.Create(returnValue);

                    return  NXOpen.Utilities.JAM.ToStringFromText(enumString);
                }
                // Any value can be assigned from managed code; acceptance is decided natively and
                // reported only through the returned status.
                set 
                {
                    NXOpen.Utilities.JAM.StartCall();
                    NXOpen.Utilities.JAM.SetLicenseContext();
                    // The text buffer made here must be released below on every path.
                    global::System.IntPtr enumString = NXOpen.Utilities.JAM.ToText(value);
                    int returnValue = JA_BLOCK_STYLER_SPECIFY_PLANE_set_step_status_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), enumString);
                    // Freed before the throw so failed assignments do not leak the buffer.
                    NXOpen.Utilities.JAM.TextFree(enumString);
                    if (returnValue != 0)
                        throw NXException.Create(returnValue);
                }
            }

            /// <summary>
            /// Each import binds by an explicit EntryPoint that adds a leading X to the managed
            /// name, so renaming the managed method does not change the native symbol; CharSet has
            /// no effect on these signatures because strings cross as IntPtr, and
            /// SuppressUnmanagedCodeSecurity skips the runtime security stack walk on each call.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_PLANE_get_balloon_tooltip_layout_members", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SPECIFY_PLANE_get_balloon_tooltip_layout_members(global::System.IntPtr specifyPlane, out int numLayout, out global::System.IntPtr layoutStrings);

            /// <summary>
            /// The count and the object pointer are both out parameters filled by the native side.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_PLANE_get_selected_objects", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SPECIFY_PLANE_get_selected_objects(global::System.IntPtr specifyPlane, out int numObject, out global::System.IntPtr objectVector);

            /// <summary>
            /// The tag array is passed with its element count, which the managed caller takes from
            /// the same array.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_PLANE_set_selected_objects", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SPECIFY_PLANE_set_selected_objects(global::System.IntPtr specifyPlane, int numObject, NXOpen.Tag[]  objectVector);

            /// <summary>
            /// Returns a member count and a pointer to the strings.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_PLANE_get_step_status_members", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SPECIFY_PLANE_get_step_status_members(global::System.IntPtr specifyPlane, out int numMembers, out global::System.IntPtr membersStrings);

            /// <summary>
            /// Same shape as the step status members import.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_PLANE_get_interpart_selection_members", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SPECIFY_PLANE_get_interpart_selection_members(global::System.IntPtr specifyPlane, out int numMembers, out global::System.IntPtr membersStrings);

            /// <summary>
            /// The out bool is marshalled as a single byte.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_PLANE_get_automatic_progression", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SPECIFY_PLANE_get_automatic_progression(global::System.IntPtr specifyPlane, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool automaticProgression);

            /// <summary>
            /// The input bool has no MarshalAs attribute, so it uses the default bool marshalling.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_PLANE_set_automatic_progression", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SPECIFY_PLANE_set_automatic_progression(global::System.IntPtr specifyPlane, bool automaticProgression);

            /// <summary>
            /// The image text comes back as a raw pointer for the managed side to convert.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_PLANE_get_balloon_tooltip_image", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SPECIFY_PLANE_get_balloon_tooltip_image(global::System.IntPtr specifyPlane, out global::System.IntPtr imageString);

            /// <summary>
            /// Takes a native text pointer that the managed setter allocates and frees around the
            /// call.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_PLANE_set_balloon_tooltip_image", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SPECIFY_PLANE_set_balloon_tooltip_image(global::System.IntPtr specifyPlane, global::System.IntPtr imageString);

            /// <summary>
            /// Layout name returned as a text pointer.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_PLANE_get_balloon_tooltip_layout_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SPECIFY_PLANE_get_balloon_tooltip_layout_as_string(global::System.IntPtr specifyPlane, out global::System.IntPtr enumString);

            /// <summary>
            /// Takes the layout name as native text built by ToText.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_PLANE_set_balloon_tooltip_layout_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SPECIFY_PLANE_set_balloon_tooltip_layout_as_string(global::System.IntPtr specifyPlane, global::System.IntPtr enumString);

            /// <summary>
            /// Tooltip text returned as a raw pointer.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_PLANE_get_balloon_tooltip_text", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SPECIFY_PLANE_get_balloon_tooltip_text(global::System.IntPtr specifyPlane, out global::System.IntPtr balloonTooltipText);

            /// <summary>
            /// Receives a buffer that is freed immediately after this call returns.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_PLANE_set_balloon_tooltip_text", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SPECIFY_PLANE_set_balloon_tooltip_text(global::System.IntPtr specifyPlane, global::System.IntPtr balloonTooltipText);

            /// <summary>
            /// The flag is marshalled as one byte, like the other boolean outs.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_PLANE_get_create_interpart_link", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SPECIFY_PLANE_get_create_interpart_link(global::System.IntPtr specifyPlane, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool createLink);

            /// <summary>
            /// Input flag with default bool marshalling.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_PLANE_set_create_interpart_link", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SPECIFY_PLANE_set_create_interpart_link(global::System.IntPtr specifyPlane, bool createLink);

            /// <summary>
            /// Read-only entry point; this class has no matching setter import.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_PLANE_get_current_step_status_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SPECIFY_PLANE_get_current_step_status_as_string(global::System.IntPtr specifyPlane, out global::System.IntPtr enumString);

            /// <summary>
            /// Returns the cross-part selection mode as text.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_PLANE_get_interpart_selection_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SPECIFY_PLANE_get_interpart_selection_as_string(global::System.IntPtr specifyPlane, out global::System.IntPtr enumString);

            /// <summary>
            /// Receives the mode as native text built by the setter.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_PLANE_set_interpart_selection_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SPECIFY_PLANE_set_interpart_selection_as_string(global::System.IntPtr specifyPlane, global::System.IntPtr enumString);

            /// <summary>
            /// Returns the label as a text pointer.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_PLANE_get_label_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SPECIFY_PLANE_get_label_string(global::System.IntPtr specifyPlane, out global::System.IntPtr labelString);

            /// <summary>
            /// Takes the label text that the setter allocates and then frees.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_PLANE_set_label_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SPECIFY_PLANE_set_label_string(global::System.IntPtr specifyPlane, global::System.IntPtr labelString);

            /// <summary>
            /// The boolean out is marshalled as one byte.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_PLANE_get_show_shortcuts", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SPECIFY_PLANE_get_show_shortcuts(global::System.IntPtr specifyPlane, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool show);

            /// <summary>
            /// Input flag with default bool marshalling, like the other boolean setters.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_PLANE_set_show_shortcuts", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SPECIFY_PLANE_set_show_shortcuts(global::System.IntPtr specifyPlane, bool show);

            /// <summary>
            /// Distinct from the current step status import used by the read-only property.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_PLANE_get_step_status_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SPECIFY_PLANE_get_step_status_as_string(global::System.IntPtr specifyPlane, out global::System.IntPtr enumString);

            /// <summary>
            /// Receives the step status name as native text; its validity is judged only on the
            /// native side.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_PLANE_set_step_status_as_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl), System.Security.SuppressUnmanagedCodeSecurity]
            private static extern int JA_BLOCK_STYLER_SPECIFY_PLANE_set_step_status_as_string(global::System.IntPtr specifyPlane, global::System.IntPtr enumString);
        }
    }
}
