/*
 * Wraps a native location-picking dialog block so managed code can read and change its label,
 * cursor point, temporary-point display, automatic progression and step status. Each public member
 * passes the block's Tag through JAM.Lookup to get a native handle, makes one call into
 * libnxblockstyler, and turns a nonzero return code into an NXException. Every call begins with
 * JAM.StartCall and then JAM.SetLicenseContext, in that order, before the native function runs. No
 * values are cached on the managed side, so each getter reads live from the native block and each
 * setter writes straight through. Two reads can therefore differ if the dialog changed in between.
 */
using System;
namespace NXOpen.BlockStyler
{
    /// <summary>
    /// Tag is used unqualified and not declared here, so it comes through UIBlock, and it must
    /// refer to a live native block because every member resolves it with JAM.Lookup.
    /// </summary>
    public class SpecifyLocation : UIBlock
    {
        /// <summary>
        /// Adds no setup of its own, and protected internal limits construction to this assembly
        /// and derived classes.
        /// </summary>
        protected internal SpecifyLocation() : base()
        {
        }
        /// <summary>
        /// Declared with new, so it hides UIBlock.initialize instead of overriding it: a call
        /// through a UIBlock reference runs the base method directly, while a call through this
        /// type reaches the same base initialization by delegation.
        /// </summary>
        internal new void initialize()
        {
            base.initialize();
        }
        /// <summary>
        /// Only a status code comes back, so read CursorLocation afterwards to see the position the
        /// native block now holds.
        /// </summary>
        public void ResetCursorLocation()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int __JAMresult = JA_BLOCK_STYLER_SPECIFY_LOCATION_reset_cursor_location(NXOpen.Utilities.JAM.Lookup(Tag));
            // A nonzero code means the native call failed; it becomes an NXException and the
            // method ends with no other effect.
            if (__JAMresult != 0)
                throw NXException.Create(__JAMresult);
        }
        /// <summary>
        /// The native side returns a count and a pointer to text rather than a managed array, and
        /// ToStringArrayFromText uses the count to know how many texts to read from the pointer.
        /// </summary>
        public string[] GetStepStatusMembers()
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int __JAMnumMembers;
            // Starts as zero so the pointer has a defined value before the native call fills it
            // through the out argument.
            System.IntPtr __JAMmembersStrings = System.IntPtr.Zero;
            int __JAMresult = JA_BLOCK_STYLER_SPECIFY_LOCATION_get_step_status_members(NXOpen.Utilities.JAM.Lookup(Tag), out __JAMnumMembers, out __JAMmembersStrings);
            if (__JAMresult != 0)
                throw NXException.Create(__JAMresult);
            // Conversion runs only after the status check, so a pointer from a failed call is
            // never read.
            return NXOpen.Utilities.JAM.ToStringArrayFromText(__JAMnumMembers, __JAMmembersStrings);
        }
        /// <summary>
        /// Reads and writes go straight to the native block on every access, and nothing is
        /// remembered between calls.
        /// </summary>
        public bool AutomaticProgression
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool __JAMautomaticProgression;
                // The getter's import marshals this boolean as a single byte (U1).
                int __JAMresult = JA_BLOCK_STYLER_SPECIFY_LOCATION_get_automatic_progression(NXOpen.Utilities.JAM.Lookup(Tag), out __JAMautomaticProgression);
                if (__JAMresult != 0)
                    throw NXException.Create(__JAMresult);
                return __JAMautomaticProgression;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool __JAMautomaticProgression = value;
                int __JAMresult = JA_BLOCK_STYLER_SPECIFY_LOCATION_set_automatic_progression(NXOpen.Utilities.JAM.Lookup(Tag), __JAMautomaticProgression);
                if (__JAMresult != 0)
                    throw NXException.Create(__JAMresult);
            }
        }
        /// <summary>
        /// The getter fills a Point3d from the native side through an out argument, and the setter
        /// hands one over by reference.
        /// </summary>
        public Point3d CursorLocation
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                Point3d __JAMcursorLocation;
                int __JAMresult = JA_BLOCK_STYLER_SPECIFY_LOCATION_get_cursor_location(NXOpen.Utilities.JAM.Lookup(Tag), out __JAMcursorLocation);
                if (__JAMresult != 0)
                    throw NXException.Create(__JAMresult);
                return __JAMcursorLocation;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // The incoming value is copied into a local, so the native setter receives a
                // reference to this copy rather than to any caller storage.
                Point3d __JAMcursorLocation = value;
                int __JAMresult = JA_BLOCK_STYLER_SPECIFY_LOCATION_set_cursor_location(NXOpen.Utilities.JAM.Lookup(Tag), ref __JAMcursorLocation);
                if (__JAMresult != 0)
                    throw NXException.Create(__JAMresult);
            }
        }
        /// <summary>
        /// Reads and writes whether the native block shows a temporary point, with no managed copy
        /// kept.
        /// </summary>
        public bool DisplayTemporaryPoint
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool __JAMdisplay;
                int __JAMresult = JA_BLOCK_STYLER_SPECIFY_LOCATION_get_display_temporary_point(NXOpen.Utilities.JAM.Lookup(Tag), out __JAMdisplay);
                if (__JAMresult != 0)
                    throw NXException.Create(__JAMresult);
                return __JAMdisplay;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool __JAMdisplay = value;
                int __JAMresult = JA_BLOCK_STYLER_SPECIFY_LOCATION_set_display_temporary_point(NXOpen.Utilities.JAM.Lookup(Tag), __JAMdisplay);
                if (__JAMresult != 0)
                    throw NXException.Create(__JAMresult);
            }
        }
        /// <summary>
        /// Strings cross the boundary as unmanaged text pointers, converted by JAM helpers in both
        /// directions.
        /// </summary>
        public string LabelString
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr __JAMlabelString;
                int __JAMresult = JA_BLOCK_STYLER_SPECIFY_LOCATION_get_label_string(NXOpen.Utilities.JAM.Lookup(Tag), out __JAMlabelString);
                if (__JAMresult != 0)
                    throw NXException.Create(__JAMresult);
                // ToStringFromText turns the returned text pointer into a managed string, and it
                // runs only after the call succeeded.
                return NXOpen.Utilities.JAM.ToStringFromText(__JAMlabelString);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                // ToText produces unmanaged text that this setter owns until it is released below.
                System.IntPtr __JAMlabelString = NXOpen.Utilities.JAM.ToText(value);
                int __JAMresult = JA_BLOCK_STYLER_SPECIFY_LOCATION_set_label_string(NXOpen.Utilities.JAM.Lookup(Tag), __JAMlabelString);
                // Freed before the status check, so the buffer is released on both success and
                // failure; moving the release after the throw would leak it whenever the native
                // call fails.
                NXOpen.Utilities.JAM.TextFree(__JAMlabelString);
                if (__JAMresult != 0)
                    throw NXException.Create(__JAMresult);
            }
        }
        /// <summary>
        /// Read-only: there is no setter, so this flag reports what the native block holds and
        /// cannot be forced from here.
        /// </summary>
        public bool LocationSpecified
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool __JAMdisplay;
                int __JAMresult = JA_BLOCK_STYLER_SPECIFY_LOCATION_get_location_specified(NXOpen.Utilities.JAM.Lookup(Tag), out __JAMdisplay);
                if (__JAMresult != 0)
                    throw NXException.Create(__JAMresult);
                return __JAMdisplay;
            }
        }
        /// <summary>
        /// Gets and sets the step status as text instead of as an enum value; GetStepStatusMembers
        /// returns the strings the native side reports for its step status members.
        /// </summary>
        public string StepStatusAsString
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr __JAMenumString;
                int __JAMresult = JA_BLOCK_STYLER_SPECIFY_LOCATION_get_step_status_as_string(NXOpen.Utilities.JAM.Lookup(Tag), out __JAMenumString);
                if (__JAMresult != 0)
                    throw NXException.Create(__JAMresult);
                return NXOpen.Utilities.JAM.ToStringFromText(__JAMenumString);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr __JAMenumString = NXOpen.Utilities.JAM.ToText(value);
                int __JAMresult = JA_BLOCK_STYLER_SPECIFY_LOCATION_set_step_status_as_string(NXOpen.Utilities.JAM.Lookup(Tag), __JAMenumString);
                // Released before any exception is thrown, matching LabelString, so a rejected
                // status text still frees its buffer.
                NXOpen.Utilities.JAM.TextFree(__JAMenumString);
                if (__JAMresult != 0)
                    throw NXException.Create(__JAMresult);
            }
        }
        /// <summary>
        /// Each import below binds to an entry point whose name carries an X prefix in
        /// libnxblockstyler, uses the Cdecl convention and ANSI characters, and has
        /// SuppressUnmanagedCodeSecurity, which skips the runtime's unmanaged-code permission stack
        /// walk; every one returns an int where the callers treat zero as success.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_LOCATION_reset_cursor_location", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_LOCATION_reset_cursor_location(System.IntPtr specifyLocation);
        /// <summary>
        /// Both outputs are filled by the native side: the count of members and a pointer to their
        /// text, which the caller converts afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_LOCATION_get_step_status_members", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_LOCATION_get_step_status_members(System.IntPtr specifyLocation, out int numMembers, out System.IntPtr membersStrings);
        /// <summary>
        /// The out boolean is marshaled as one byte (U1) rather than with the default boolean
        /// marshaling.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_LOCATION_get_automatic_progression", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_LOCATION_get_automatic_progression(System.IntPtr specifyLocation, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool automaticProgression);
        /// <summary>
        /// The boolean is passed without a MarshalAs attribute, so the default boolean marshaling
        /// applies to it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_LOCATION_set_automatic_progression", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_LOCATION_set_automatic_progression(System.IntPtr specifyLocation, bool automaticProgression);
        /// <summary>
        /// The point comes back through an out parameter and is marshaled as a Point3d.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_LOCATION_get_cursor_location", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_LOCATION_get_cursor_location(System.IntPtr specifyLocation, out Point3d cursorLocation);
        /// <summary>
        /// Passed by ref, so the native function receives a reference to the caller's local point
        /// rather than a copy of its fields.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_LOCATION_set_cursor_location", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_LOCATION_set_cursor_location(System.IntPtr specifyLocation, ref Point3d cursorLocation);
        /// <summary>
        /// Same one-byte out boolean as the other getters.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_LOCATION_get_display_temporary_point", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_LOCATION_get_display_temporary_point(System.IntPtr specifyLocation, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool display);
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_LOCATION_set_display_temporary_point", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_LOCATION_set_display_temporary_point(System.IntPtr specifyLocation, bool display);
        /// <summary>
        /// Returns a text pointer through the out parameter, which the managed getter converts into
        /// a string.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_LOCATION_get_label_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_LOCATION_get_label_string(System.IntPtr specifyLocation, out System.IntPtr labelString);
        /// <summary>
        /// The caller creates the text pointer and also frees it after this call returns.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_LOCATION_set_label_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_LOCATION_set_label_string(System.IntPtr specifyLocation, System.IntPtr labelString);
        /// <summary>
        /// The parameter is named display, yet it carries the location-specified flag, marshaled as
        /// one byte.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_LOCATION_get_location_specified", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_LOCATION_get_location_specified(System.IntPtr specifyLocation, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] out bool display);
        /// <summary>
        /// Returns the step status as a text pointer for ToStringFromText to convert.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_LOCATION_get_step_status_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_LOCATION_get_step_status_as_string(System.IntPtr specifyLocation, out System.IntPtr enumString);
        /// <summary>
        /// Takes status text created by the managed setter, which frees it after this call returns
        /// whatever the status code.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_LOCATION_set_step_status_as_string", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_LOCATION_set_step_status_as_string(System.IntPtr specifyLocation, System.IntPtr enumString);
    }
}
