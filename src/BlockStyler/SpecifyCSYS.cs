/*
 * Wraps one coordinate-system picker control of a dialog so add-in code can read and set its
 * label, tooltip text and image, option strings, flags and selected objects. Every public member
 * follows one path: it starts a call with JAM, sets the license context, resolves this block's Tag
 * to a native handle with JAM.Lookup, calls a matching entry point in libnxblockstyler, and turns
 * a non-zero status into an NXException. String results come back either as single native text
 * pointers or as counted arrays, and are converted to managed strings. String inputs are converted
 * to native text and released right after the call. The class keeps no state of its own, so every
 * read goes back to the native side.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using NXOpen.Utilities;

namespace NXOpen.BlockStyler
{
    /// <summary>
    /// Every property read or write here is a separate native round trip with nothing cached, so
    /// two reads of the same property each query the native side again.
    /// </summary>
    public class SpecifyCSYS : UIBlock
    {
        /// <summary>
        /// Forwards to UIBlock's initialize with nothing added, so any setup this block needs is
        /// whatever the base performs.
        /// </summary>
        internal void initialize() { base.initialize(); }
        /// <summary>
        /// Does no work itself; the handle every member uses comes from the inherited Tag, not from
        /// anything set here. Being protected internal, it can only be called from this assembly or
        /// from a derived class.
        /// </summary>
        protected internal SpecifyCSYS(){ }
        /// <summary>
        /// Each native entry point here returns an int status, where 0 is success and any other
        /// value is an error code handed to NXException.Create. Cdecl sets the calling convention,
        /// CharSet.Ansi governs string marshaling, and SuppressUnmanagedCodeSecurity drops the
        /// per-call security stack walk. This one fills in a count and a pointer to that many text
        /// entries.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_get_balloon_tooltip_layout_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_get_balloon_tooltip_layout_members(IntPtr specifyCSYS, out int numLayout, out IntPtr layoutStrings);
        /// <summary>
        /// Returns the entries the native side reports for the balloon tooltip layout list. After a
        /// zero status, numLayoutOut and layoutStringsOut are filled in; with a count of 0 there
        /// are no entries to convert.
        /// </summary>
        public string[] GetBalloonTooltipLayoutMembers()
        {
            // StartCall and SetLicenseContext come before the handle lookup and the native call in
            // every member here; new members should keep that order.
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numLayoutOut;
            IntPtr layoutStringsOut = System.IntPtr.Zero;
            // JAM.Lookup(this.Tag) runs on every call rather than being stored, so the handle
            // always follows the block's current Tag.
            int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_get_balloon_tooltip_layout_members(JAM.Lookup(this.Tag), out numLayoutOut, out layoutStringsOut);
            // The out values are read only after this check, so a failing call throws before any
            // pointer is converted.
            if (__jam_ret != 0)
            {
                throw NXException.Create(__jam_ret);
            }
            // Builds a managed string array from the count and the text pointer; for example, a
            // count of 3 reads three entries.
            return JAM.ToStringArrayFromText(numLayoutOut, layoutStringsOut);
        }
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_get_interpart_selection_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_get_interpart_selection_members(IntPtr specifyCSYS, out int numMembers, out IntPtr membersStrings);
        /// <summary>
        /// Same pattern as GetBalloonTooltipLayoutMembers, against the interpart selection entry
        /// point: a count plus a text pointer, converted only after a zero status.
        /// </summary>
        public string[] GetInterpartSelectionMembers()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numMembersOut;
            IntPtr membersStringsOut = System.IntPtr.Zero;
            int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_get_interpart_selection_members(JAM.Lookup(this.Tag), out numMembersOut, out membersStringsOut);
            if (__jam_ret != 0)
            {
                throw NXException.Create(__jam_ret);
            }
            return JAM.ToStringArrayFromText(numMembersOut, membersStringsOut);
        }
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_get_selected_objects", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_get_selected_objects(IntPtr specifyCSYS, out int numObject, out IntPtr objectVector);
        /// <summary>
        /// Returns the objects the control currently holds. The native side supplies a count and a
        /// vector pointer, and JAM.ToObjectArray builds a TaggedObject array from them.
        /// </summary>
        public NXOpen.TaggedObject[] GetSelectedObjects()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numObjectOut;
            IntPtr objectVectorOut = System.IntPtr.Zero;
            int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_get_selected_objects(JAM.Lookup(this.Tag), out numObjectOut, out objectVectorOut);
            if (__jam_ret != 0)
            {
                throw NXException.Create(__jam_ret);
            }
            // The element type passed to ToObjectArray and the cast target are both TaggedObject
            // and must be changed together.
            return ((NXOpen.TaggedObject[])JAM.ToObjectArray(typeof(NXOpen.TaggedObject), numObjectOut, objectVectorOut));
        }
        /// <summary>
        /// Takes the count as a plain int and the tags as a Tag[] marshaled by the runtime, unlike
        /// the getters, which receive a count and a raw pointer.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_set_selected_objects", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_set_selected_objects(IntPtr specifyCSYS, int numObject, Tag[] objectVector);
        /// <summary>
        /// Replaces the control's selection with the given objects. The count sent is
        /// objectVector.Length, and the tags come from JAM.ToTagArray over the same array. A null
        /// array throws NullReferenceException when Length is read; that happens after StartCall,
        /// SetLicenseContext and the handle lookup, but before the native call. An empty array
        /// sends a count of 0.
        /// </summary>
        public void SetSelectedObjects(NXOpen.TaggedObject[] objectVector)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Arguments are evaluated left to right, so the handle lookup runs before
            // objectVector.Length and ToTagArray are evaluated.
            int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_set_selected_objects(JAM.Lookup(this.Tag), objectVector.Length, JAM.ToTagArray(objectVector));
            if (__jam_ret != 0)
            {
                throw NXException.Create(__jam_ret);
            }
        }
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_get_step_status_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_get_step_status_members(IntPtr specifyCSYS, out int numMembers, out IntPtr membersStrings);
        /// <summary>
        /// Reads the step status entries as a counted text list, throwing on a non-zero status
        /// before any conversion.
        /// </summary>
        public string[] GetStepStatusMembers()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numMembersOut;
            IntPtr membersStringsOut = System.IntPtr.Zero;
            int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_get_step_status_members(JAM.Lookup(this.Tag), out numMembersOut, out membersStringsOut);
            if (__jam_ret != 0)
            {
                throw NXException.Create(__jam_ret);
            }
            return JAM.ToStringArrayFromText(numMembersOut, membersStringsOut);
        }
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_get_output_type_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_get_output_type_members(IntPtr specifyCSYS, out int numMembers, out IntPtr membersStrings);
        /// <summary>
        /// Reads the output type entries as a counted text list from their own entry point.
        /// </summary>
        public string[] GetOutputTypeMembers()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numMembersOut;
            IntPtr membersStringsOut = System.IntPtr.Zero;
            int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_get_output_type_members(JAM.Lookup(this.Tag), out numMembersOut, out membersStringsOut);
            if (__jam_ret != 0)
            {
                throw NXException.Create(__jam_ret);
            }
            return JAM.ToStringArrayFromText(numMembersOut, membersStringsOut);
        }
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_get_smart_updte_option_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_get_smart_updte_option_members(IntPtr specifyCSYS, out int numMembers, out IntPtr membersStrings);
        /// <summary>
        /// Marked Obsolete, so callers get a compiler warning that names
        /// GetSmartUpdateOptionMembers. It still calls its own entry point,
        /// get_smart_updte_option_members, rather than forwarding to the newer method.
        /// </summary>
        [Obsolete("Deprecated in NX9.0.1.  Use BlockStyler.SpecifyCSYS.GetSmartUpdateOptionMembers instead")]
        public string[] GetSmartUpdteOptionMembers()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numMembersOut;
            IntPtr membersStringsOut = System.IntPtr.Zero;
            int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_get_smart_updte_option_members(JAM.Lookup(this.Tag), out numMembersOut, out membersStringsOut);
            if (__jam_ret != 0)
            {
                throw NXException.Create(__jam_ret);
            }
            return JAM.ToStringArrayFromText(numMembersOut, membersStringsOut);
        }
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_get_smart_update_option_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_get_smart_update_option_members(IntPtr specifyCSYS, out int numMembers, out IntPtr membersStrings);
        /// <summary>
        /// This is the method the Obsolete message above names. It uses the same count-and-pointer
        /// conversion through the get_smart_update_option_members entry point.
        /// </summary>
        public string[] GetSmartUpdateOptionMembers()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numMembersOut;
            IntPtr membersStringsOut = System.IntPtr.Zero;
            int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_get_smart_update_option_members(JAM.Lookup(this.Tag), out numMembersOut, out membersStringsOut);
            if (__jam_ret != 0)
            {
                throw NXException.Create(__jam_ret);
            }
            return JAM.ToStringArrayFromText(numMembersOut, membersStringsOut);
        }
        /// <summary>
        /// The getter's out bool is marshaled as UnmanagedType.U1, a single byte where 0 reads as
        /// false and any other value reads as true.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_get_automatic_progression", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_get_automatic_progression(IntPtr specifyCSYS, [MarshalAs(UnmanagedType.U1)] out bool automaticProgression);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_set_automatic_progression", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_set_automatic_progression(IntPtr specifyCSYS, bool automaticProgression);
        /// <summary>
        /// Reads and writes a flag on the control; each get and each set is its own native call
        /// with its own status check.
        /// </summary>
        public bool AutomaticProgression
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool automaticProgressionOut;
                // automaticProgressionOut is returned only after the status check, so a failed
                // read throws instead of handing back a value.
                int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_get_automatic_progression(JAM.Lookup(this.Tag), out automaticProgressionOut);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return automaticProgressionOut;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The value is copied to a local and passed to the native setter by value.
                bool automaticProgressionTemp = value;
                int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_set_automatic_progression(JAM.Lookup(this.Tag), automaticProgressionTemp);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        /// <summary>
        /// The image getter yields a single text pointer and the setter takes one; neither involves
        /// a count.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_get_balloon_tooltip_image", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_get_balloon_tooltip_image(IntPtr specifyCSYS, out IntPtr imageString);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_set_balloon_tooltip_image", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_set_balloon_tooltip_image(IntPtr specifyCSYS, IntPtr imageString);
        /// <summary>
        /// Gets or sets the balloon tooltip image as a string. The getter converts the returned
        /// pointer with JAM.ToStringFromText after a zero status, and the setter converts value to
        /// native text before the call.
        /// </summary>
        public string BalloonTooltipImage
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr imageStringOut = System.IntPtr.Zero;
                int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_get_balloon_tooltip_image(JAM.Lookup(this.Tag), out imageStringOut);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return JAM.ToStringFromText(imageStringOut);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // JAM.ToText makes the native text that the setter passes; JAM.TextFree releases
                // it right after the call.
                IntPtr imageStringTemp = JAM.ToText(value);
                int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_set_balloon_tooltip_image(JAM.Lookup(this.Tag), imageStringTemp);
                // Freeing before the status check means a non-zero status still releases the text
                // before the exception is thrown; moving this below the throw would skip the
                // release on every failing set.
                JAM.TextFree(imageStringTemp);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_get_balloon_tooltip_layout_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_get_balloon_tooltip_layout_as_string(IntPtr specifyCSYS, out IntPtr enumString);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_set_balloon_tooltip_layout_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_set_balloon_tooltip_layout_as_string(IntPtr specifyCSYS, IntPtr enumString);
        /// <summary>
        /// Gets or sets the balloon tooltip layout as one string, with the same conversion and
        /// release order as BalloonTooltipImage. GetBalloonTooltipLayoutMembers reads its list
        /// through a separate entry point.
        /// </summary>
        public string BalloonTooltipLayoutAsString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumStringOut = System.IntPtr.Zero;
                int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_get_balloon_tooltip_layout_as_string(JAM.Lookup(this.Tag), out enumStringOut);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                // Converted only after a zero status; the value arrives as text through the
                // parameter named enumString, not as a number.
                return JAM.ToStringFromText(enumStringOut);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumStringTemp = JAM.ToText(value);
                int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_set_balloon_tooltip_layout_as_string(JAM.Lookup(this.Tag), enumStringTemp);
                JAM.TextFree(enumStringTemp);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_get_balloon_tooltip_text", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_get_balloon_tooltip_text(IntPtr specifyCSYS, out IntPtr balloonTooltipText);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_set_balloon_tooltip_text", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_set_balloon_tooltip_text(IntPtr specifyCSYS, IntPtr balloonTooltipText);
        /// <summary>
        /// Gets or sets the balloon tooltip text. The setter frees its temporary native text before
        /// checking the status, so failure paths release it too.
        /// </summary>
        public string BalloonTooltipText
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr balloonTooltipTextOut = System.IntPtr.Zero;
                int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_get_balloon_tooltip_text(JAM.Lookup(this.Tag), out balloonTooltipTextOut);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return JAM.ToStringFromText(balloonTooltipTextOut);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr balloonTooltipTextTemp = JAM.ToText(value);
                int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_set_balloon_tooltip_text(JAM.Lookup(this.Tag), balloonTooltipTextTemp);
                JAM.TextFree(balloonTooltipTextTemp);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        /// <summary>
        /// Both directions carry a single bool named createLink, and the getter reads it as one
        /// byte.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_get_create_interpart_link", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_get_create_interpart_link(IntPtr specifyCSYS, [MarshalAs(UnmanagedType.U1)] out bool createLink);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_set_create_interpart_link", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_set_create_interpart_link(IntPtr specifyCSYS, bool createLink);
        /// <summary>
        /// Gets or sets the interpart link flag; nothing is cached, so each get queries the native
        /// side again.
        /// </summary>
        public bool CreateInterpartLink
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool createLinkOut;
                int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_get_create_interpart_link(JAM.Lookup(this.Tag), out createLinkOut);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return createLinkOut;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool createLinkTemp = value;
                int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_set_create_interpart_link(JAM.Lookup(this.Tag), createLinkTemp);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_get_interpart_selection_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_get_interpart_selection_as_string(IntPtr specifyCSYS, out IntPtr enumString);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_set_interpart_selection_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_set_interpart_selection_as_string(IntPtr specifyCSYS, IntPtr enumString);
        /// <summary>
        /// Gets or sets the interpart selection as a string. GetInterpartSelectionMembers reads a
        /// list from a separate entry point, and this property does not consult it.
        /// </summary>
        public string InterpartSelectionAsString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumStringOut = System.IntPtr.Zero;
                int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_get_interpart_selection_as_string(JAM.Lookup(this.Tag), out enumStringOut);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return JAM.ToStringFromText(enumStringOut);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumStringTemp = JAM.ToText(value);
                int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_set_interpart_selection_as_string(JAM.Lookup(this.Tag), enumStringTemp);
                JAM.TextFree(enumStringTemp);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_get_label_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_get_label_string(IntPtr specifyCSYS, out IntPtr labelString);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_set_label_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_set_label_string(IntPtr specifyCSYS, IntPtr labelString);
        /// <summary>
        /// Gets or sets the control's label text through the paired get_label_string and
        /// set_label_string entry points. A read converts with JAM.ToStringFromText; a write uses
        /// JAM.ToText, then the call, then JAM.TextFree.
        /// </summary>
        public string LabelString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr labelStringOut = System.IntPtr.Zero;
                int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_get_label_string(JAM.Lookup(this.Tag), out labelStringOut);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return JAM.ToStringFromText(labelStringOut);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr labelStringTemp = JAM.ToText(value);
                int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_set_label_string(JAM.Lookup(this.Tag), labelStringTemp);
                JAM.TextFree(labelStringTemp);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_get_output_type_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_get_output_type_as_string(IntPtr specifyCSYS, out IntPtr enumString);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_set_output_type_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_set_output_type_as_string(IntPtr specifyCSYS, IntPtr enumString);
        /// <summary>
        /// Gets or sets the output type as a string. The list from GetOutputTypeMembers is not
        /// consulted here, so a set value reaches the native side without checks on this side, and
        /// any rejection surfaces as an NXException from the non-zero status.
        /// </summary>
        public string OutputTypeAsString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumStringOut = System.IntPtr.Zero;
                int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_get_output_type_as_string(JAM.Lookup(this.Tag), out enumStringOut);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return JAM.ToStringFromText(enumStringOut);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumStringTemp = JAM.ToText(value);
                int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_set_output_type_as_string(JAM.Lookup(this.Tag), enumStringTemp);
                JAM.TextFree(enumStringTemp);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_get_show_shortcuts", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_get_show_shortcuts(IntPtr specifyCSYS, [MarshalAs(UnmanagedType.U1)] out bool show);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_set_show_shortcuts", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_set_show_shortcuts(IntPtr specifyCSYS, bool show);
        /// <summary>
        /// Gets or sets whether shortcuts are shown as a single bool; the getter's out value is
        /// marshaled as one byte.
        /// </summary>
        public bool ShowShortcuts
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool showOut;
                int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_get_show_shortcuts(JAM.Lookup(this.Tag), out showOut);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return showOut;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool showTemp = value;
                int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_set_show_shortcuts(JAM.Lookup(this.Tag), showTemp);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_get_smart_update_option_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_get_smart_update_option_as_string(IntPtr specifyCSYS, out IntPtr enumString);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_set_smart_update_option_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_set_smart_update_option_as_string(IntPtr specifyCSYS, IntPtr enumString);
        /// <summary>
        /// Gets or sets the smart update option as a string through
        /// get_smart_update_option_as_string and set_smart_update_option_as_string. Setting this
        /// property and setting SmartUpdteOptionAsString call different entry points.
        /// </summary>
        public string SmartUpdateOptionAsString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumStringOut = System.IntPtr.Zero;
                int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_get_smart_update_option_as_string(JAM.Lookup(this.Tag), out enumStringOut);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return JAM.ToStringFromText(enumStringOut);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumStringTemp = JAM.ToText(value);
                int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_set_smart_update_option_as_string(JAM.Lookup(this.Tag), enumStringTemp);
                JAM.TextFree(enumStringTemp);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_get_smart_updte_option_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_get_smart_updte_option_as_string(IntPtr specifyCSYS, out IntPtr enumString);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_set_smart_updte_option_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_set_smart_updte_option_as_string(IntPtr specifyCSYS, IntPtr enumString);
        /// <summary>
        /// Obsolete property kept alongside SmartUpdateOptionAsString; both of its accessors use
        /// the smart_updte entry points, and any use raises a compiler warning that names the
        /// replacement.
        /// </summary>
        [Obsolete("Deprecated in NX9.0.1.  Use BlockStyler.SpecifyCSYS.SmartUpdateOptionAsString instead")]
        public string SmartUpdteOptionAsString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumStringOut = System.IntPtr.Zero;
                int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_get_smart_updte_option_as_string(JAM.Lookup(this.Tag), out enumStringOut);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return JAM.ToStringFromText(enumStringOut);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumStringTemp = JAM.ToText(value);
                int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_set_smart_updte_option_as_string(JAM.Lookup(this.Tag), enumStringTemp);
                // Same ToText, call, TextFree order as SmartUpdateOptionAsString, but against the
                // smart_updte setter.
                JAM.TextFree(enumStringTemp);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_get_step_status_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_get_step_status_as_string(IntPtr specifyCSYS, out IntPtr enumString);
        [DllImport ("libnxblockstyler", EntryPoint="XJA_BLOCK_STYLER_SPECIFY_CSYS_set_step_status_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_CSYS_set_step_status_as_string(IntPtr specifyCSYS, IntPtr enumString);
        /// <summary>
        /// Gets or sets the step status as a string. As with the other string setters, the
        /// temporary text is freed before the status check, and a non-zero code throws NXException.
        /// </summary>
        public string StepStatusAsString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumStringOut = System.IntPtr.Zero;
                int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_get_step_status_as_string(JAM.Lookup(this.Tag), out enumStringOut);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
                return JAM.ToStringFromText(enumStringOut);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumStringTemp = JAM.ToText(value);
                int __jam_ret = JA_BLOCK_STYLER_SPECIFY_CSYS_set_step_status_as_string(JAM.Lookup(this.Tag), enumStringTemp);
                JAM.TextFree(enumStringTemp);
                if (__jam_ret != 0)
                {
                    throw NXException.Create(__jam_ret);
                }
            }
        }
    }
}
