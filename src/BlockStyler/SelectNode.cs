/*
 * Wraps a native selection block of a dialog so managed code can read and write its selected
 * objects and its text, icon, mode, status and flag properties. Every public member follows one
 * sequence: StartCall and SetLicenseContext, then Lookup on this block's Tag to get the native
 * handle, then one P/Invoke into libnxblockstyler whose int result is zero on success and
 * otherwise becomes an NXException. Outgoing strings are made with ToText and released with
 * TextFree after the call, and returned text and arrays are converted by JAM helpers. The two
 * member-list methods report the strings that SelectModeAsString and StepStatusAsString work with.
 */
namespace NXOpen.BlockStyler
{
    ///<summary>
    ///Represents a <see cref="NXOpen.BlockStyler.SelectNode" /> ui type
    ///<para>
    ///To obtain an instance of this class, use <see cref="NXOpen.BlockStyler.BlockDialog.GetBlockProperties" />    
    ///</para>
    ///<para>
    ///<![CDATA[
    ///For the example to retrieving an instance of a SelectNode, see GetBlockProperties.
    ///]]>
    ///</para>
    ///<para>
    ///Created in NX12.0.0.
    ///</para>
    ///</summary>
    public  class SelectNode : UIBlock
    {
        /// <summary>
        /// Each import binds to a libnxblockstyler export named like the managed method with an X
        /// prefix, uses the cdecl convention with ANSI strings, and returns an int status where
        /// zero means success. SuppressUnmanagedCodeSecurity skips the runtime security stack walk
        /// on each call. This one hands back a count and a raw pointer instead of a managed array,
        /// and GetSelectedObjects converts the two.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_NODE_get_selected_objects", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_NODE_get_selected_objects(System.IntPtr selectNode, out int numObject, out System.IntPtr objectVector);

        /// <summary>
        /// The count and the tag array are separate arguments; SetSelectedObjects takes both from
        /// the same managed array, passing its Length as the count.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_NODE_set_selected_objects", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_NODE_set_selected_objects(System.IntPtr selectNode, int numObject, Tag[] objectVector);

        /// <summary>
        /// Returns the select-mode member strings as a count plus a pointer, which
        /// GetSelectModeMembers converts with ToStringArrayFromText.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_NODE_get_select_mode_members", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_NODE_get_select_mode_members(System.IntPtr selectNode, out int numMembers, out System.IntPtr membersStrings);

        /// <summary>
        /// Same shape as the select-mode import, but for the step-status members that
        /// GetStepStatusMembers reads.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_NODE_get_step_status_members", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_NODE_get_step_status_members(System.IntPtr selectNode, out int numMembers, out System.IntPtr membersStrings);

        /// <summary>
        /// The out flag is marshaled as UnmanagedType.U1, so the native side writes a single byte
        /// for it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_NODE_get_automatic_progression", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_NODE_get_automatic_progression(System.IntPtr selectNode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool automaticProgression);

        /// <summary>
        /// Setter counterpart of the import above; it takes the new flag by value and reports only
        /// a status code.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_NODE_set_automatic_progression", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_NODE_set_automatic_progression(System.IntPtr selectNode, bool automaticProgression);

        /// <summary>
        /// String getters like this one return a raw text pointer, and the managed property turns
        /// it into a string with ToStringFromText only after a zero status.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_NODE_get_bitmap", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_NODE_get_bitmap(System.IntPtr selectNode, out System.IntPtr bitmapString);

        /// <summary>
        /// String setters take an IntPtr made by ToText rather than a managed string, so the
        /// wrapper decides when that text is freed.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_NODE_set_bitmap", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_NODE_set_bitmap(System.IntPtr selectNode, System.IntPtr bitmapString);

        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_NODE_get_cue", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_NODE_get_cue(System.IntPtr selectNode, out System.IntPtr cue);

        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_NODE_set_cue", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_NODE_set_cue(System.IntPtr selectNode, System.IntPtr cue);

        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_NODE_get_label_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_NODE_get_label_string(System.IntPtr selectNode, out System.IntPtr labelString);

        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_NODE_set_label_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_NODE_set_label_string(System.IntPtr selectNode, System.IntPtr labelString);

        /// <summary>
        /// Select mode travels as text in both directions; the strings listed by
        /// GetSelectModeMembers are the members mapped to this property.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_NODE_get_select_mode_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_NODE_get_select_mode_as_string(System.IntPtr selectNode, out System.IntPtr enumString);

        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_NODE_set_select_mode_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_NODE_set_select_mode_as_string(System.IntPtr selectNode, System.IntPtr enumString);

        /// <summary>
        /// Getter behind the obsolete ShowSelection property; like the other flag getter it reads a
        /// one-byte bool.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_NODE_get_show_selection", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_NODE_get_show_selection(System.IntPtr selectNode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool showSelection);

        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_NODE_set_show_selection", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_NODE_set_show_selection(System.IntPtr selectNode, bool showSelection);

        /// <summary>
        /// Step status is exchanged as text in the same way as select mode, with its member list
        /// coming from GetStepStatusMembers.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_NODE_get_step_status_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_NODE_get_step_status_as_string(System.IntPtr selectNode, out System.IntPtr enumString);

        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_NODE_set_step_status_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_NODE_set_step_status_as_string(System.IntPtr selectNode, System.IntPtr enumString);

        /// <summary>
        /// The constructor is empty and protected internal, so code outside this assembly can only
        /// reach it through a subclass; callers get instances from the dialog as the class summary
        /// describes.
        /// </summary>
        protected internal SelectNode()
        {
        }

        /// <summary>
        /// Declared with new rather than override, so it hides UIBlock.initialize and the version
        /// that runs depends on the static type of the reference; its only work is forwarding to
        /// the base.
        /// </summary>
        internal new void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Returns the list of object(s) selected in the Selector node
        ///
        /// <para>
        /// Added in NX7.5.0.
        /// </para>
        /// <para>
        /// License requirements:  None
        /// </para>
        /// 
        /// </summary>
        ///<returns>array of nodes</returns> 
        public NXOpen.TaggedObject[] GetSelectedObjects()
        {
            // Every native-facing member in this class runs these two JAM calls, in this order,
            // before any native function is reached.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // num_obj and array are filled only by the native call and are read only after the
            // status check passes.
            int num_obj;
            System.IntPtr array;
            // Lookup on this block's Tag yields the native handle passed as the first argument of
            // every import.
            int __returnValue = JA_BLOCK_STYLER_SELECT_NODE_get_selected_objects(NXOpen.Utilities.JAM.Lookup(Tag), out num_obj, out array);
            // A nonzero status aborts before the pointer is used, so a failed call never reaches
            // the array conversion.
            if (__returnValue != 0)
            {
                // NXException.Create builds the thrown exception from the native status code, so
                // callers see the native error value.
                throw NXException.Create(__returnValue);
            }
            // ToObjectArray receives the native count and pointer together with
            // typeof(TaggedObject), and the result is cast to match; with nothing selected the
            // count passed on is 0.
            return (TaggedObject[])NXOpen.Utilities.JAM.ToObjectArray(typeof(TaggedObject), num_obj, array);
        }

        /// <summary>
        /// Sets the list of object(s) to be selected in the Selector node
        ///
        /// <para>
        /// Added in NX7.5.0.
        /// </para>
        /// <para>
        /// License requirements:  None
        /// </para>
        /// 
        /// </summary>
        public void SetSelectedObjects(NXOpen.TaggedObject[] objectVector)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // objectVector.Length is read while the arguments are evaluated, so a null array
            // throws NullReferenceException in managed code and the native setter is never called;
            // an empty array sends a count of 0.
            int __returnValue = JA_BLOCK_STYLER_SELECT_NODE_set_selected_objects(NXOpen.Utilities.JAM.Lookup(Tag), objectVector.Length, NXOpen.Utilities.JAM.ToTagArray(objectVector));
            // This class keeps no fields, so on a nonzero status no managed state needs undoing;
            // the failure only surfaces as an NXException.
            if (__returnValue != 0)
            {
                throw NXException.Create(__returnValue);
            }
        }

        /// <summary>
        /// Returns the array of string members mapped to select_mode property
        ///
        /// <para>
        /// Added in NX7.5.0.
        /// </para>
        /// <para>
        /// License requirements:  None
        /// </para>
        /// 
        /// </summary>
        public string[] GetSelectModeMembers()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int num_members;
            System.IntPtr array;
            // The count and pointer come back through out parameters, while the method's own
            // return value carries only the status.
            int __returnValue = JA_BLOCK_STYLER_SELECT_NODE_get_select_mode_members(NXOpen.Utilities.JAM.Lookup(Tag), out num_members, out array);
            if (__returnValue != 0)
            {
                throw NXException.Create(__returnValue);
            }
            // ToStringArrayFromText turns num_members text entries at array into a string array;
            // these are the values SelectModeAsString reads and writes.
            return NXOpen.Utilities.JAM.ToStringArrayFromText(num_members, array);
        }

        /// <summary>
        /// Returns the array of string members mapped to step_status property
        ///
        /// <para>
        /// Added in NX7.5.0.
        /// </para>
        /// <para>
        /// License requirements:  None
        /// </para>
        /// 
        /// </summary>
        public string[] GetStepStatusMembers()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int num_members;
            System.IntPtr array;
            // Same call sequence as GetSelectModeMembers, pointed at the step-status member list.
            int __returnValue = JA_BLOCK_STYLER_SELECT_NODE_get_step_status_members(NXOpen.Utilities.JAM.Lookup(Tag), out num_members, out array);
            if (__returnValue != 0)
            {
                throw NXException.Create(__returnValue);
            }
            // The resulting strings are the values StepStatusAsString accepts and returns, so a
            // caller can check a status string against this list before assigning it.
            return NXOpen.Utilities.JAM.ToStringArrayFromText(num_members, array);
        }

        /// <summary>
        ///Gets   the automatic_progression   property of this SelectNode  
        ///<para>
        ///When set to true within workflows, the Next button becomes activated to advance to the next workflow step once the selector node has an object selected. When set to false within workflows, the Next button is inactive and the user needs to explictly activates it once the selector node has an object selected.
        ///</para>
        ///<para>
        ///Added in NX7.5.0.
        ///</para>
        ///<para>
        ///License requirements:  None
        ///</para>
        /// <para> 
        ///This method will throw an NXException on failure. 
        /// </para>
        /// <returns> automatic_progression as <c>bool</c></returns>
        /// </summary> 
        public bool AutomaticProgression
        {
            get
            {
                // Each read goes to native code again; nothing is cached in the wrapper, so a
                // change made on the native side shows up on the next access.
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool automatic_progression;
                // The flag arrives through the out parameter; the int result is only the status
                // checked below.
                int __returnValue = JA_BLOCK_STYLER_SELECT_NODE_get_automatic_progression(NXOpen.Utilities.JAM.Lookup(Tag), out automatic_progression);
                if (__returnValue != 0)
                {
                    throw NXException.Create(__returnValue);
                }
                return automatic_progression;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The assigned value is passed to the native setter unchanged.
                bool automatic_progression = value;
                // On a nonzero status the setter throws, so a rejected assignment surfaces as an
                // NXException rather than being ignored.
                int __returnValue = JA_BLOCK_STYLER_SELECT_NODE_set_automatic_progression(NXOpen.Utilities.JAM.Lookup(Tag), automatic_progression);
                if (__returnValue != 0)
                {
                    throw NXException.Create(__returnValue);
                }
            }
        }

        /// <summary>
        ///Gets   the bitmap   property of this SelectNode  
        ///<para>
        ///Refer to the documentation of UF_MODL_pixel_t for details on bits per pixel. A transparency color of (255, 0, 255) is used. Refer to the documentation of UF_UI_read_bitmap_file for more info.
        ///</para>
        ///<para>
        ///Added in NX7.5.0.
        ///</para>
        ///<para>
        ///License requirements:  None
        ///</para>
        /// <para> 
        ///This method will throw an NXException on failure. 
        /// </para>
        /// <returns> bitmap as <c>string</c></returns>
        /// </summary> 
        public string Bitmap
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Receives a native text pointer, not a managed string; it is only converted once
                // the status is known to be zero.
                System.IntPtr bitmap;
                int __returnValue = JA_BLOCK_STYLER_SELECT_NODE_get_bitmap(NXOpen.Utilities.JAM.Lookup(Tag), out bitmap);
                if (__returnValue != 0)
                {
                    throw NXException.Create(__returnValue);
                }
                // ToStringFromText converts the returned text into the managed string that the
                // property returns.
                return NXOpen.Utilities.JAM.ToStringFromText(bitmap);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // ToText converts the managed string into the text pointer the native setter
                // expects, and it is paired with the TextFree call two lines below.
                System.IntPtr bitmapText = NXOpen.Utilities.JAM.ToText(value);
                int __returnValue = JA_BLOCK_STYLER_SELECT_NODE_set_bitmap(NXOpen.Utilities.JAM.Lookup(Tag), bitmapText);
                // TextFree runs right after the native call and before the status check, so the
                // converted text is released whether the setter succeeded or is about to throw.
                NXOpen.Utilities.JAM.TextFree(bitmapText);
                if (__returnValue != 0)
                {
                    throw NXException.Create(__returnValue);
                }
            }
        }

        /// <summary>
        ///Gets   the cue   property of this SelectNode  
        ///<para>
        ///Initial tip text displayed in the selection text box
        ///</para>
        ///<para>
        ///Added in NX7.5.0.
        ///</para>
        ///<para>
        ///License requirements:  None
        ///</para>
        /// <para> 
        ///This method will throw an NXException on failure. 
        /// </para>
        /// <returns> cue as <c>string</c></returns>
        /// </summary> 
        public string Cue
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Filled by the native getter; like every getter here, it is read only after a
                // zero status.
                System.IntPtr cue;
                int __returnValue = JA_BLOCK_STYLER_SELECT_NODE_get_cue(NXOpen.Utilities.JAM.Lookup(Tag), out cue);
                if (__returnValue != 0)
                {
                    throw NXException.Create(__returnValue);
                }
                // The cue text is converted to a managed string only on the success path.
                return NXOpen.Utilities.JAM.ToStringFromText(cue);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The cue goes out as converted text, made here and freed right after the native
                // call.
                System.IntPtr cueText = NXOpen.Utilities.JAM.ToText(value);
                int __returnValue = JA_BLOCK_STYLER_SELECT_NODE_set_cue(NXOpen.Utilities.JAM.Lookup(Tag), cueText);
                // Freeing before the status check keeps the release on both the success and the
                // throwing path.
                NXOpen.Utilities.JAM.TextFree(cueText);
                if (__returnValue != 0)
                {
                    throw NXException.Create(__returnValue);
                }
            }
        }

        /// <summary>
        ///Gets   the label_string   property of this SelectNode  
        ///<para>
        ///Initial label text in the text displayed in selection text box
        ///</para>
        ///<para>
        ///Added in NX7.5.0.
        ///</para>
        ///<para>
        ///License requirements:  None
        ///</para>
        /// <para> 
        ///This method will throw an NXException on failure. 
        /// </para>
        /// <returns> label_string as <c>string</c></returns>
        /// </summary> 
        public string LabelString
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr label_string;
                // Same read pattern as Cue, against the label-string export.
                int __returnValue = JA_BLOCK_STYLER_SELECT_NODE_get_label_string(NXOpen.Utilities.JAM.Lookup(Tag), out label_string);
                if (__returnValue != 0)
                {
                    throw NXException.Create(__returnValue);
                }
                // Returns the label as a managed string made from the native text pointer.
                return NXOpen.Utilities.JAM.ToStringFromText(label_string);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Converted text for the new label; its lifetime is limited to the single native
                // call that follows.
                System.IntPtr labelText = NXOpen.Utilities.JAM.ToText(value);
                int __returnValue = JA_BLOCK_STYLER_SELECT_NODE_set_label_string(NXOpen.Utilities.JAM.Lookup(Tag), labelText);
                // Released before any exception can be thrown, so a failed label update still
                // frees the converted text.
                NXOpen.Utilities.JAM.TextFree(labelText);
                if (__returnValue != 0)
                {
                    throw NXException.Create(__returnValue);
                }
            }
        }

        /// <summary>
        ///Gets   the select_mode_as_string   property of this SelectNode  
        ///<para>
        ///This expects/returns the corresponding 'string-value' of the selectmode.
        ///</para>
        ///<para>
        ///Added in NX7.5.0.
        ///</para>
        ///<para>
        ///License requirements:  None
        ///</para>
        /// <para> 
        ///This method will throw an NXException on failure. 
        /// </para>
        /// <returns> select_mode_as_string as <c>string</c></returns>
        /// </summary> 
        public string SelectModeAsString
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr enum_string;
                // The current mode arrives as text rather than a numeric value, so callers compare
                // it against the strings from GetSelectModeMembers.
                int __returnValue = JA_BLOCK_STYLER_SELECT_NODE_get_select_mode_as_string(NXOpen.Utilities.JAM.Lookup(Tag), out enum_string);
                if (__returnValue != 0)
                {
                    throw NXException.Create(__returnValue);
                }
                // Converts the mode text into the managed string returned to the caller.
                return NXOpen.Utilities.JAM.ToStringFromText(enum_string);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The new mode is sent as text; the managed side does no check of its own against
                // GetSelectModeMembers, so any rejection shows up only as a nonzero native status.
                System.IntPtr enumText = NXOpen.Utilities.JAM.ToText(value);
                int __returnValue = JA_BLOCK_STYLER_SELECT_NODE_set_select_mode_as_string(NXOpen.Utilities.JAM.Lookup(Tag), enumText);
                // Freed before the status check, the same ordering the other string setters use.
                NXOpen.Utilities.JAM.TextFree(enumText);
                if (__returnValue != 0)
                {
                    // A rejected mode string reaches the caller here as an NXException built from
                    // the native status.
                    throw NXException.Create(__returnValue);
                }
            }
        }

        /// <summary>
        ///Gets   the show_selection   property of this SelectNode. 
        ///<para>
        ///This  property has been deprecated in NX11
        ///  .That api.hidden attribute has
        ///no replacement for this api
        ///  .
        ///</para>
        ///<para>Created in NX7.5.0.</para>
        ///<para>Deprecated in NX11.</para>
        /// <para> 
        ///This method will throw an NXException on failure. 
        /// </para>
        /// <returns>show_selection as <c>bool</c></returns>
        /// </summary> 

        [System.Obsolete("Deprecated in NX11.0.0.  no replacement for this api")]
        public bool ShowSelection
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool show_selection;
                // Reads the flag through the one-byte marshaled out parameter declared on the
                // import.
                int __returnValue = JA_BLOCK_STYLER_SELECT_NODE_get_show_selection(NXOpen.Utilities.JAM.Lookup(Tag), out show_selection);
                if (__returnValue != 0)
                {
                    throw NXException.Create(__returnValue);
                }
                return show_selection;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Passed through unchanged; the setter follows the same status-check pattern as
                // AutomaticProgression.
                bool show_selection = value;
                int __returnValue = JA_BLOCK_STYLER_SELECT_NODE_set_show_selection(NXOpen.Utilities.JAM.Lookup(Tag), show_selection);
                if (__returnValue != 0)
                {
                    throw NXException.Create(__returnValue);
                }
            }
        }

        /// <summary>
        ///Gets   the step_status_as_string   property of this SelectNode  
        ///<para>
        ///This expects/returns the corresponding 'string-value' of the select_mode. Available step_status values are ( "SUCCESS" ,"WARNING" ,"ERROR" ,"CANCEL", "IN_PROGRESS", "NOT_STARTED")
        ///</para>
        ///<para>
        ///Added in NX7.5.0.
        ///</para>
        ///<para>
        ///License requirements:  None
        ///</para>
        /// <para> 
        ///This method will throw an NXException on failure. 
        /// </para>
        /// <returns> step_status_as_string as <c>string</c></returns>
        /// </summary> 
        public string StepStatusAsString
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr enum_string;
                // Reads the step status as text, in the same way SelectModeAsString reads the
                // mode.
                int __returnValue = JA_BLOCK_STYLER_SELECT_NODE_get_step_status_as_string(NXOpen.Utilities.JAM.Lookup(Tag), out enum_string);
                if (__returnValue != 0)
                {
                    throw NXException.Create(__returnValue);
                }
                // The returned string is one of the values whose list GetStepStatusMembers
                // reports.
                return NXOpen.Utilities.JAM.ToStringFromText(enum_string);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The new status is converted to text here; there is no managed check against the
                // member list before the native call.
                System.IntPtr enumText = NXOpen.Utilities.JAM.ToText(value);
                int __returnValue = JA_BLOCK_STYLER_SELECT_NODE_set_step_status_as_string(NXOpen.Utilities.JAM.Lookup(Tag), enumText);
                // TextFree precedes the status check, so the converted text is released even when
                // the native side rejects the value.
                NXOpen.Utilities.JAM.TextFree(enumText);
                if (__returnValue != 0)
                {
                    // A rejected status string surfaces here as an NXException carrying the native
                    // error code.
                    throw NXException.Create(__returnValue);
                }
            }
        }
    }
}
