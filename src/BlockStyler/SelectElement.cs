/*
 * Exposes a dialog selection block to add-in code by forwarding every method and property to a
 * native entry point in libnxblockstyler. Each public member follows the same sequence: begin the
 * call through JAM, set the license context, map this block's Tag to its native handle, call the
 * native function, and throw an NXException built from any nonzero status. Results come back
 * either as a count plus a native pointer or as native text, and JAM helpers turn them into
 * managed arrays and strings. String setters first convert the value to native text, then pass it,
 * then free it before the status is checked. No selection data is cached on the managed side, so
 * every read is a fresh native call.
 */
namespace NXOpen.BlockStyler
{
    /// <summary>
    /// Holds no fields of its own: the selected objects, sub-IDs, modes and display strings all
    /// live on the native element reached through the inherited Tag, so a value read twice is
    /// fetched twice and reflects whatever the native side holds at that moment.
    /// </summary>
    public class SelectElement : UIBlock
    {
        /// <summary>
        /// Every extern below has the same contract: the first argument is the native handle from
        /// JAM.Lookup, the int return is a status that the wrappers treat as success only when it
        /// is zero, and results come back through out parameters. SuppressUnmanagedCodeSecurity
        /// skips the runtime's unmanaged-code permission demand on each call. Here the native side
        /// reports how many objects are selected and a pointer to their vector, which
        /// GetSelectedObjects turns into managed objects.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SELECT_ELEMENT_get_selected_objects", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_ELEMENT_get_selected_objects(System.IntPtr selectElement, out int numObject, out System.IntPtr objectVector);

        /// <summary>
        /// Takes the count and the tag array as separate arguments, so the count has to match the
        /// array; SetSelectedObjects always derives it from the managed array's Length.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SELECT_ELEMENT_set_selected_objects", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_ELEMENT_set_selected_objects(System.IntPtr selectElement, int numObject, Tag[] objectVector);

        /// <summary>
        /// Reports the member strings as a count plus one native pointer, and ToStringArrayFromText
        /// reads that many strings from it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SELECT_ELEMENT_get_step_status_members", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_ELEMENT_get_step_status_members(System.IntPtr selectElement, out int numMembers, out System.IntPtr membersStrings);

        /// <summary>
        /// The sub-ID vector comes back as a count plus a pointer that ToIntArray copies into a
        /// managed int array; its count is reported on its own and is not tied here to the
        /// selected-object count.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SELECT_ELEMENT_get_selected_objects_sub_i_ds", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_ELEMENT_get_selected_objects_sub_i_ds(System.IntPtr selectElement, out int numIds, out System.IntPtr idVector);

        /// <summary>
        /// An int array is blittable, so the marshaller passes a pointer to the managed elements
        /// for the length of the call and no per-element conversion takes place.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SELECT_ELEMENT_set_selected_objects_sub_i_ds", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_ELEMENT_set_selected_objects_sub_i_ds(System.IntPtr selectElement, int numIds, int[] idVector);

        /// <summary>
        /// Same count-plus-pointer shape as the step status members, but listing the select mode
        /// members.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SELECT_ELEMENT_get_select_mode_members", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_ELEMENT_get_select_mode_members(System.IntPtr selectElement, out int numMembers, out System.IntPtr membersStrings);

        /// <summary>
        /// Same count-plus-pointer shape again, listing the select sub-type members.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SELECT_ELEMENT_get_select_sub_type_members", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_ELEMENT_get_select_sub_type_members(System.IntPtr selectElement, out int numMembers, out System.IntPtr membersStrings);

        /// <summary>
        /// MarshalAs U1 makes the marshaller read a single byte from the native out parameter and
        /// map any nonzero value to true.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SELECT_ELEMENT_get_automatic_progression", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_ELEMENT_get_automatic_progression(System.IntPtr selectElement, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool automaticProgression);

        /// <summary>
        /// The setter's bool has no MarshalAs attribute, so it goes across with the default
        /// P/Invoke bool marshalling.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SELECT_ELEMENT_set_automatic_progression", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_ELEMENT_set_automatic_progression(System.IntPtr selectElement, bool automaticProgression);

        /// <summary>
        /// String values travel as raw IntPtr text rather than managed string parameters, so the
        /// Ansi CharSet does not convert them; the wrappers use ToStringFromText on the way out and
        /// ToText on the way in.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SELECT_ELEMENT_get_bitmap", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_ELEMENT_get_bitmap(System.IntPtr selectElement, out System.IntPtr bitmapString);

        /// <summary>
        /// Takes text that the caller allocated with ToText; the Bitmap setter frees it once this
        /// call returns.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SELECT_ELEMENT_set_bitmap", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_ELEMENT_set_bitmap(System.IntPtr selectElement, System.IntPtr bitmapString);

        /// <summary>
        /// Returns the cue as native text for the Cue getter to convert.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SELECT_ELEMENT_get_cue", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_ELEMENT_get_cue(System.IntPtr selectElement, out System.IntPtr cue);

        /// <summary>
        /// Receives cue text allocated by ToText in the Cue setter, which frees it after the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SELECT_ELEMENT_set_cue", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_ELEMENT_set_cue(System.IntPtr selectElement, System.IntPtr cue);

        /// <summary>
        /// Returns the label as native text for the LabelString getter to convert.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SELECT_ELEMENT_get_label_string", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_ELEMENT_get_label_string(System.IntPtr selectElement, out System.IntPtr labelString);

        /// <summary>
        /// Receives label text that the LabelString setter allocates and then frees.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SELECT_ELEMENT_set_label_string", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_ELEMENT_set_label_string(System.IntPtr selectElement, System.IntPtr labelString);

        /// <summary>
        /// The select mode crosses the boundary as a string rather than a numeric enum, so the
        /// managed side holds no mode enumeration to keep in step with the native one.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SELECT_ELEMENT_get_select_mode_as_string", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_ELEMENT_get_select_mode_as_string(System.IntPtr selectElement, out System.IntPtr enumString);

        /// <summary>
        /// Receives the mode string as native text; the native side decides whether the string is
        /// acceptable and reports through the status.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SELECT_ELEMENT_set_select_mode_as_string", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_ELEMENT_set_select_mode_as_string(System.IntPtr selectElement, System.IntPtr enumString);

        /// <summary>
        /// Sub-type travels as text in the same way as select mode.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SELECT_ELEMENT_get_select_sub_type_as_string", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_ELEMENT_get_select_sub_type_as_string(System.IntPtr selectElement, out System.IntPtr enumString);

        /// <summary>
        /// Receives the sub-type string as native text allocated by the SelectSubTypeAsString
        /// setter.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SELECT_ELEMENT_set_select_sub_type_as_string", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_ELEMENT_set_select_sub_type_as_string(System.IntPtr selectElement, System.IntPtr enumString);

        /// <summary>
        /// One-byte bool read, as with automatic progression; backs the ShowSelection property.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SELECT_ELEMENT_get_show_selection", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_ELEMENT_get_show_selection(System.IntPtr selectElement, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool showSelection);

        /// <summary>
        /// Default bool marshalling for the ShowSelection setter.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SELECT_ELEMENT_set_show_selection", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_ELEMENT_set_show_selection(System.IntPtr selectElement, bool showSelection);

        /// <summary>
        /// Step status also travels as text, read by StepStatusAsString.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SELECT_ELEMENT_get_step_status_as_string", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_ELEMENT_get_step_status_as_string(System.IntPtr selectElement, out System.IntPtr enumString);

        /// <summary>
        /// Receives the step status string as native text from the StepStatusAsString setter.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SELECT_ELEMENT_set_step_status_as_string", CharSet=System.Runtime.InteropServices.CharSet.Ansi, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_ELEMENT_set_step_status_as_string(System.IntPtr selectElement, System.IntPtr enumString);

        /// <summary>
        /// protected internal restricts construction to this assembly and to derived classes, so
        /// add-in code gets instances from the library rather than with new; the constructor itself
        /// does nothing, and the Tag that every member relies on is not assigned here.
        /// </summary>
        protected internal SelectElement()
        {
        }

        /// <summary>
        /// Adds no setup of its own and only forwards to UIBlock's initialize, so any state the
        /// wrappers depend on comes from the base class.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Returns a new managed array built from the native selection on every call; changing that
        /// array does not change the selection until it is passed back through SetSelectedObjects.
        /// </summary>
        public TaggedObject[] GetSelectedObjects()
        {
            NXOpen.Utilities.JAM.StartCall();
            // Ensure that the correct Nx main product license is marked active
            // for the duration of this native API call
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Both out values are filled by the native call; they are read only after the status
            // check, so a failed call never reaches the conversion below.
            System.Int32 numObject;
            System.IntPtr objectVector = System.IntPtr.Zero;
            // JAM.Lookup turns this block's Tag into the native pointer that identifies the
            // element to the library.
            int __jam_status = JA_BLOCK_STYLER_SELECT_ELEMENT_get_selected_objects(NXOpen.Utilities.JAM.Lookup(this.Tag), out numObject, out objectVector);
            if (__jam_status != 0)
            {
                // Any nonzero status becomes an NXException created from that code, so callers see
                // an exception and never a partial array.
                throw NXException.Create(__jam_status);
            }
            // typeof(TaggedObject) tells ToObjectArray which element type to build; with numObject
            // = 3 it yields a three-element array, and the cast on the next line only succeeds
            // because the created array really has that element type, otherwise it would throw
            // InvalidCastException.
            return (TaggedObject[])NXOpen.Utilities.JAM.ToObjectArray(typeof(TaggedObject), numObject, objectVector);
            
        }

        /// <summary>
        /// Replaces the native selection with the given objects; the Length read happens before any
        /// native call, so a null array throws NullReferenceException after StartCall and the
        /// license step but before the native call.
        /// </summary>
        public void SetSelectedObjects(TaggedObject[] objectVector)
        {
            NXOpen.Utilities.JAM.StartCall();
            // Ensure that the correct Nx main product license is marked active
            // for the duration of this native API call
            NXOpen.Utilities.JAM.SetLicenseContext();
            // The count sent is always the array's own Length; passing two objects sends numObject
            // = 2 along with the two tags from ToTagArray, and an empty array sends 0.
            int __jam_status = JA_BLOCK_STYLER_SELECT_ELEMENT_set_selected_objects(NXOpen.Utilities.JAM.Lookup(this.Tag), objectVector.Length, NXOpen.Utilities.JAM.ToTagArray(objectVector));
            if (__jam_status != 0)
            {
                throw NXException.Create(__jam_status);
            }
        }

        /// <summary>
        /// Returns the list of step status member strings held by the native element;
        /// StepStatusAsString reads and writes one status as text, and this method only reports the
        /// member list, it does not check any value.
        /// </summary>
        public string[] GetStepStatusMembers()
        {
            NXOpen.Utilities.JAM.StartCall();
            // Ensure that the correct Nx main product license is marked active
            // for the duration of this native API call
            NXOpen.Utilities.JAM.SetLicenseContext();
            System.Int32 numMembers;
            System.IntPtr membersStrings = System.IntPtr.Zero;
            int __jam_status = JA_BLOCK_STYLER_SELECT_ELEMENT_get_step_status_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out numMembers, out membersStrings);
            if (__jam_status != 0)
            {
                throw NXException.Create(__jam_status);
            }
            // ToStringArrayFromText reads numMembers strings from the native pointer; a count of 0
            // asks it for no strings.
            return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers, membersStrings);
            
        }

        /// <summary>
        /// Reads the sub-IDs that go with the current selection as a plain int array built afresh
        /// on each call.
        /// </summary>
        public int[] GetSelectedObjectsSubIDs()
        {
            NXOpen.Utilities.JAM.StartCall();
            // Ensure that the correct Nx main product license is marked active
            // for the duration of this native API call
            NXOpen.Utilities.JAM.SetLicenseContext();
            System.Int32 numIds;
            System.IntPtr idVector = System.IntPtr.Zero;
            int __jam_status = JA_BLOCK_STYLER_SELECT_ELEMENT_get_selected_objects_sub_i_ds(NXOpen.Utilities.JAM.Lookup(this.Tag), out numIds, out idVector);
            if (__jam_status != 0)
            {
                throw NXException.Create(__jam_status);
            }
            // ToIntArray copies numIds integers from the native vector; with numIds = 4 the result
            // has exactly four elements.
            return NXOpen.Utilities.JAM.ToIntArray(numIds, idVector);
            
        }

        /// <summary>
        /// Sends the whole array to the native element in one call; as with SetSelectedObjects, a
        /// null array fails on Length before the native call.
        /// </summary>
        public void SetSelectedObjectsSubIDs(int[] idVector)
        {
            NXOpen.Utilities.JAM.StartCall();
            // Ensure that the correct Nx main product license is marked active
            // for the duration of this native API call
            NXOpen.Utilities.JAM.SetLicenseContext();
            // The managed array itself is passed, together with its Length as the count, so the
            // count can never disagree with the array.
            int __jam_status = JA_BLOCK_STYLER_SELECT_ELEMENT_set_selected_objects_sub_i_ds(NXOpen.Utilities.JAM.Lookup(this.Tag), idVector.Length, idVector);
            if (__jam_status != 0)
            {
                throw NXException.Create(__jam_status);
            }
        }

        /// <summary>
        /// Lists the select mode member strings reported by the native element.
        /// </summary>
        public string[] GetSelectModeMembers()
        {
            NXOpen.Utilities.JAM.StartCall();
            // Ensure that the correct Nx main product license is marked active
            // for the duration of this native API call
            NXOpen.Utilities.JAM.SetLicenseContext();
            System.Int32 numMembers;
            System.IntPtr membersStrings = System.IntPtr.Zero;
            int __jam_status = JA_BLOCK_STYLER_SELECT_ELEMENT_get_select_mode_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out numMembers, out membersStrings);
            if (__jam_status != 0)
            {
                throw NXException.Create(__jam_status);
            }
            return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers, membersStrings);
            
        }

        /// <summary>
        /// Lists the select sub-type member strings reported by the native element.
        /// </summary>
        public string[] GetSelectSubTypeMembers()
        {
            NXOpen.Utilities.JAM.StartCall();
            // Ensure that the correct Nx main product license is marked active
            // for the duration of this native API call
            NXOpen.Utilities.JAM.SetLicenseContext();
            System.Int32 numMembers;
            System.IntPtr membersStrings = System.IntPtr.Zero;
            int __jam_status = JA_BLOCK_STYLER_SELECT_ELEMENT_get_select_sub_type_members(NXOpen.Utilities.JAM.Lookup(this.Tag), out numMembers, out membersStrings);
            if (__jam_status != 0)
            {
                throw NXException.Create(__jam_status);
            }
            return NXOpen.Utilities.JAM.ToStringArrayFromText(numMembers, membersStrings);
            
        }

        /// <summary>
        /// Reading or writing this property is a native call each time, so a value set here is read
        /// back from the native side rather than from a managed field.
        /// </summary>
        public System.Boolean AutomaticProgression
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                // Ensure that the correct Nx main product license is marked active
                // for the duration of this native API call
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.Boolean automaticProgression;
                // The native value arrives through the one-byte marshalling declared on the
                // extern.
                int __jam_status = JA_BLOCK_STYLER_SELECT_ELEMENT_get_automatic_progression(NXOpen.Utilities.JAM.Lookup(this.Tag), out automaticProgression);
                if (__jam_status != 0)
                {
                    throw NXException.Create(__jam_status);
                }
                // The value is returned only after the status check has passed.
                return automaticProgression;
                
            }
            // The incoming value is copied into a local and passed straight through; no validation
            // happens on the managed side.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                // Ensure that the correct Nx main product license is marked active
                // for the duration of this native API call
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.Boolean automaticProgression;
                automaticProgression = value;
                int __jam_status = JA_BLOCK_STYLER_SELECT_ELEMENT_set_automatic_progression(NXOpen.Utilities.JAM.Lookup(this.Tag), automaticProgression);
                if (__jam_status != 0)
                {
                    throw NXException.Create(__jam_status);
                }
            }
        }

        /// <summary>
        /// Text of the block's icon; the getter converts native text with ToStringFromText and the
        /// setter allocates native text with ToText.
        /// </summary>
        public string Bitmap
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                // Ensure that the correct Nx main product license is marked active
                // for the duration of this native API call
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr bitmapString;
                int __jam_status = JA_BLOCK_STYLER_SELECT_ELEMENT_get_bitmap(NXOpen.Utilities.JAM.Lookup(this.Tag), out bitmapString);
                if (__jam_status != 0)
                {
                    throw NXException.Create(__jam_status);
                }
                // The conversion runs only after a successful status, so a failed read throws
                // instead of returning text.
                return NXOpen.Utilities.JAM.ToStringFromText(bitmapString);
                
            }
            // Allocate, call, free, then check: the native text lives only for the length of the
            // native call.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                // Ensure that the correct Nx main product license is marked active
                // for the duration of this native API call
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr valueText;
                // ToText allocates native text that this setter owns until TextFree below.
                valueText = NXOpen.Utilities.JAM.ToText(value);
                int __jam_status = JA_BLOCK_STYLER_SELECT_ELEMENT_set_bitmap(NXOpen.Utilities.JAM.Lookup(this.Tag), valueText);
                // Freeing before the status check means the text is released whether the call
                // succeeded or failed; placed after the throw, a failing call would skip it.
                NXOpen.Utilities.JAM.TextFree(valueText);
                if (__jam_status != 0)
                {
                    throw NXException.Create(__jam_status);
                }
            }
        }

        /// <summary>
        /// Cue text shown with the block, read and written through the same text round trip as
        /// Bitmap.
        /// </summary>
        public string Cue
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                // Ensure that the correct Nx main product license is marked active
                // for the duration of this native API call
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr cue;
                int __jam_status = JA_BLOCK_STYLER_SELECT_ELEMENT_get_cue(NXOpen.Utilities.JAM.Lookup(this.Tag), out cue);
                if (__jam_status != 0)
                {
                    throw NXException.Create(__jam_status);
                }
                return NXOpen.Utilities.JAM.ToStringFromText(cue);
                
            }
            // Same allocate, call, free, then check order as the Bitmap setter, so the native text
            // is released even when the status is nonzero.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                // Ensure that the correct Nx main product license is marked active
                // for the duration of this native API call
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr valueText;
                valueText = NXOpen.Utilities.JAM.ToText(value);
                int __jam_status = JA_BLOCK_STYLER_SELECT_ELEMENT_set_cue(NXOpen.Utilities.JAM.Lookup(this.Tag), valueText);
                NXOpen.Utilities.JAM.TextFree(valueText);
                if (__jam_status != 0)
                {
                    throw NXException.Create(__jam_status);
                }
            }
        }

        /// <summary>
        /// Label text of the block, using the same text conversion and freeing order as Cue and
        /// Bitmap.
        /// </summary>
        public string LabelString
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                // Ensure that the correct Nx main product license is marked active
                // for the duration of this native API call
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr labelString;
                int __jam_status = JA_BLOCK_STYLER_SELECT_ELEMENT_get_label_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out labelString);
                if (__jam_status != 0)
                {
                    throw NXException.Create(__jam_status);
                }
                return NXOpen.Utilities.JAM.ToStringFromText(labelString);
                
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                // Ensure that the correct Nx main product license is marked active
                // for the duration of this native API call
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr valueText;
                valueText = NXOpen.Utilities.JAM.ToText(value);
                int __jam_status = JA_BLOCK_STYLER_SELECT_ELEMENT_set_label_string(NXOpen.Utilities.JAM.Lookup(this.Tag), valueText);
                NXOpen.Utilities.JAM.TextFree(valueText);
                if (__jam_status != 0)
                {
                    throw NXException.Create(__jam_status);
                }
            }
        }

        /// <summary>
        /// The current select mode as a string; the list from GetSelectModeMembers comes from the
        /// same native element.
        /// </summary>
        public string SelectModeAsString
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                // Ensure that the correct Nx main product license is marked active
                // for the duration of this native API call
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr enumString;
                int __jam_status = JA_BLOCK_STYLER_SELECT_ELEMENT_get_select_mode_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumString);
                if (__jam_status != 0)
                {
                    throw NXException.Create(__jam_status);
                }
                return NXOpen.Utilities.JAM.ToStringFromText(enumString);
                
            }
            // The managed side does not compare the value with GetSelectModeMembers; only the
            // native status decides whether the value was accepted.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                // Ensure that the correct Nx main product license is marked active
                // for the duration of this native API call
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr valueText;
                valueText = NXOpen.Utilities.JAM.ToText(value);
                int __jam_status = JA_BLOCK_STYLER_SELECT_ELEMENT_set_select_mode_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), valueText);
                NXOpen.Utilities.JAM.TextFree(valueText);
                if (__jam_status != 0)
                {
                    throw NXException.Create(__jam_status);
                }
            }
        }

        /// <summary>
        /// The current select sub-type as a string, following the same round trip as
        /// SelectModeAsString.
        /// </summary>
        public string SelectSubTypeAsString
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                // Ensure that the correct Nx main product license is marked active
                // for the duration of this native API call
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr enumString;
                int __jam_status = JA_BLOCK_STYLER_SELECT_ELEMENT_get_select_sub_type_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumString);
                if (__jam_status != 0)
                {
                    throw NXException.Create(__jam_status);
                }
                return NXOpen.Utilities.JAM.ToStringFromText(enumString);
                
            }
            // As with select mode, the string is passed without any managed check and any
            // rejection surfaces as an NXException.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                // Ensure that the correct Nx main product license is marked active
                // for the duration of this native API call
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr valueText;
                valueText = NXOpen.Utilities.JAM.ToText(value);
                int __jam_status = JA_BLOCK_STYLER_SELECT_ELEMENT_set_select_sub_type_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), valueText);
                NXOpen.Utilities.JAM.TextFree(valueText);
                if (__jam_status != 0)
                {
                    throw NXException.Create(__jam_status);
                }
            }
        }
        /// <summary>
        /// The Obsolete attribute makes the compiler warn wherever this property is used, but both
        /// accessors still make their native calls as before.
        /// </summary>
        [System.Obsolete("Deprecated in NX11.0.0.  no replacement for this api")]
        public System.Boolean ShowSelection
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                // Ensure that the correct Nx main product license is marked active
                // for the duration of this native API call
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.Boolean showSelection;
                int __jam_status = JA_BLOCK_STYLER_SELECT_ELEMENT_get_show_selection(NXOpen.Utilities.JAM.Lookup(this.Tag), out showSelection);
                if (__jam_status != 0)
                {
                    throw NXException.Create(__jam_status);
                }
                return showSelection;
                
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                // Ensure that the correct Nx main product license is marked active
                // for the duration of this native API call
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.Boolean showSelection;
                showSelection = value;
                int __jam_status = JA_BLOCK_STYLER_SELECT_ELEMENT_set_show_selection(NXOpen.Utilities.JAM.Lookup(this.Tag), showSelection);
                if (__jam_status != 0)
                {
                    throw NXException.Create(__jam_status);
                }
            }
        }

        /// <summary>
        /// The current step status as a string, read and written through the same text round trip
        /// as the other string properties.
        /// </summary>
        public string StepStatusAsString
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                // Ensure that the correct Nx main product license is marked active
                // for the duration of this native API call
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr enumString;
                int __jam_status = JA_BLOCK_STYLER_SELECT_ELEMENT_get_step_status_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), out enumString);
                if (__jam_status != 0)
                {
                    throw NXException.Create(__jam_status);
                }
                return NXOpen.Utilities.JAM.ToStringFromText(enumString);
                
            }
            // Last of the text setters: ToText allocates, the native call runs, TextFree releases
            // the text, and only then does a nonzero status raise an NXException.
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                // Ensure that the correct Nx main product license is marked active
                // for the duration of this native API call
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr valueText;
                valueText = NXOpen.Utilities.JAM.ToText(value);
                int __jam_status = JA_BLOCK_STYLER_SELECT_ELEMENT_set_step_status_as_string(NXOpen.Utilities.JAM.Lookup(this.Tag), valueText);
                NXOpen.Utilities.JAM.TextFree(valueText);
                if (__jam_status != 0)
                {
                    throw NXException.Create(__jam_status);
                }
            }
        }

    }
}
