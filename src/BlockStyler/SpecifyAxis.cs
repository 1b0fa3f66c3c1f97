/*
 * Exposes one axis-picking block of a dialog to managed code, so callers can read and change what
 * the user picked, the block's step status, and its balloon tooltip layout, texts and images.
 * Every public member takes the same path: JAM.StartCall and JAM.SetLicenseContext run first,
 * JAM.Lookup(this.Tag) supplies the IntPtr handle that the native export takes, and a nonzero
 * return code becomes an NXException. Native text and arrays that come back are turned into
 * managed strings and objects by JAM helpers. Strings sent in are made native with JAM.ToText and
 * released with JAM.TextFree right after the call. The class holds no fields of its own and relies
 * on the inherited Tag for every call.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.BlockStyler
{
    /// <summary>
    /// A thin wrapper over the native block: each getter or setter makes one native call and keeps
    /// no cached copy, so every read reflects the native side at that moment.
    /// </summary>
    public class SpecifyAxis : UIBlock
    {
        /// <summary>
        /// Being protected internal, this constructor can only be reached from this assembly or
        /// from a subclass, so outside code cannot create the block with new.
        /// </summary>
        protected internal SpecifyAxis() { }
        /// <summary>
        /// Hides the base initialize with new and only forwards to it, so calling it through a
        /// SpecifyAxis reference does the same setup as calling it through the base.
        /// </summary>
        internal new void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// The native symbol is the one in EntryPoint, which differs from the C# name by its
        /// leading X. Cdecl and Ansi must match the native export, and
        /// SuppressUnmanagedCodeSecurity skips the runtime's permission stack walk on each call.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_AXIS_get_balloon_tooltip_layout_members", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_AXIS_get_balloon_tooltip_layout_members(IntPtr specifyAxis, out int numLayout, out IntPtr layoutStrings);
        /// <summary>
        /// The native side writes a count and a pointer to that many text entries, and both are
        /// turned into one managed string array.
        /// </summary>
        public string[] GetBalloonTooltipLayoutMembers()
        {
            // These two calls come before the native export in every member here, and the order
            // stays the same throughout.
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numLayout;
            IntPtr layoutStrings = IntPtr.Zero;
            int err = JA_BLOCK_STYLER_SPECIFY_AXIS_get_balloon_tooltip_layout_members(JAM.Lookup(this.Tag), out numLayout, out layoutStrings);
            // The check comes before any conversion, so numLayout and layoutStrings are never read
            // after a failed call.
            if (err != 0)
            {
                throw NXException.Create(err);
            }
            // The result has numLayout entries. For example, a count of 3 yields a three-element
            // string array.
            return JAM.ToStringArrayFromText(numLayout, layoutStrings);
        }

        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_AXIS_get_selected_objects", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_AXIS_get_selected_objects(IntPtr specifyAxis, out int numObject, out IntPtr objectVector);
        /// <summary>
        /// Works like GetBalloonTooltipLayoutMembers, but the native vector holds objects rather
        /// than text.
        /// </summary>
        public TaggedObject[] GetSelectedObjects()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numObject;
            IntPtr objectVector = IntPtr.Zero;
            int err = JA_BLOCK_STYLER_SPECIFY_AXIS_get_selected_objects(JAM.Lookup(this.Tag), out numObject, out objectVector);
            if (err != 0)
            {
                throw NXException.Create(err);
            }
            // ToObjectArray is passed typeof(TaggedObject) and numObject, so the cast expects an
            // array of that element type with one entry per native object.
            return (TaggedObject[])JAM.ToObjectArray(typeof(TaggedObject), numObject, objectVector);
        }

        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_AXIS_set_selected_objects", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_AXIS_set_selected_objects(IntPtr specifyAxis, int numObject, Tag[] objectVector);
        /// <summary>
        /// The array's Length is read before the native call, so a null argument throws
        /// NullReferenceException in managed code and never reaches the native side.
        /// </summary>
        public void SetSelectedObjects(TaggedObject[] objectVector)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Arguments are evaluated left to right: the handle first, then the count, then the
            // Tag array. Passing two objects sends a count of 2 along with the array that
            // ToTagArray builds from them, and an empty array sends a count of 0.
            int err = JA_BLOCK_STYLER_SPECIFY_AXIS_set_selected_objects(JAM.Lookup(this.Tag), objectVector.Length, JAM.ToTagArray(objectVector));
            if (err != 0)
            {
                throw NXException.Create(err);
            }
        }
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_AXIS_get_step_status_members", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_AXIS_get_step_status_members(IntPtr specifyAxis, out int numMembers, out IntPtr membersStrings);
        /// <summary>
        /// Same pattern as GetBalloonTooltipLayoutMembers: a count and a text pointer come back
        /// from the native side and are turned into a string array of numMembers entries.
        /// </summary>
        public string[] GetStepStatusMembers()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numMembers;
            IntPtr membersStrings = IntPtr.Zero;
            int err = JA_BLOCK_STYLER_SPECIFY_AXIS_get_step_status_members(JAM.Lookup(this.Tag), out numMembers, out membersStrings);
            if (err != 0)
            {
                throw NXException.Create(err);
            }
            return JAM.ToStringArrayFromText(numMembers, membersStrings);
        }

        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_AXIS_get_balloon_tooltip_layout_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_AXIS_get_balloon_tooltip_layout_as_string(IntPtr specifyAxis, out IntPtr enumString);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_AXIS_set_balloon_tooltip_layout_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_AXIS_set_balloon_tooltip_layout_as_string(IntPtr specifyAxis, IntPtr enumString);
        /// <summary>
        /// The getter converts the returned native text with JAM.ToStringFromText. The setter
        /// builds native text from value, makes the call, and frees the text before checking err.
        /// </summary>
        public string BalloonTooltipLayoutAsString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumString;
                int err = JA_BLOCK_STYLER_SPECIFY_AXIS_get_balloon_tooltip_layout_as_string(JAM.Lookup(this.Tag), out enumString);
                // Throwing here skips the conversion, so a failed read never returns a string.
                if (err != 0) { throw NXException.Create(err); }
                return JAM.ToStringFromText(enumString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumString;
                // JAM.ToText produces the native copy of value that the export receives, and this
                // setter is responsible for releasing it.
                enumString = JAM.ToText(value);
                int err = JA_BLOCK_STYLER_SPECIFY_AXIS_set_balloon_tooltip_layout_as_string(JAM.Lookup(this.Tag), enumString);
                // The free comes before the error check, so the native text is released even when
                // the set fails and the setter then throws.
                JAM.TextFree(enumString);
                if (err != 0) { throw NXException.Create(err); }
            }
        }

        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_AXIS_get_balloon_tooltip_point_image", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_AXIS_get_balloon_tooltip_point_image(IntPtr specifyAxis, out IntPtr imageString);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_AXIS_set_balloon_tooltip_point_image", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_AXIS_set_balloon_tooltip_point_image(IntPtr specifyAxis, IntPtr imageString);
        /// <summary>
        /// Gets and sets the point image of the balloon tooltip through the same read-convert and
        /// convert-call-free steps as BalloonTooltipLayoutAsString.
        /// </summary>
        public string BalloonTooltipPointImage
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr imageString;
                int err = JA_BLOCK_STYLER_SPECIFY_AXIS_get_balloon_tooltip_point_image(JAM.Lookup(this.Tag), out imageString);
                if (err != 0) { throw NXException.Create(err); }
                return JAM.ToStringFromText(imageString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr imageString;
                imageString = JAM.ToText(value);
                int err = JA_BLOCK_STYLER_SPECIFY_AXIS_set_balloon_tooltip_point_image(JAM.Lookup(this.Tag), imageString);
                // Freed before the error check, so a failed set does not keep the native text
                // alive.
                JAM.TextFree(imageString);
                if (err != 0) { throw NXException.Create(err); }
            }
        }

        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_AXIS_get_balloon_tooltip_point_text", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_AXIS_get_balloon_tooltip_point_text(IntPtr specifyAxis, out IntPtr balloonTooltipText);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_AXIS_set_balloon_tooltip_point_text", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_AXIS_set_balloon_tooltip_point_text(IntPtr specifyAxis, IntPtr balloonTooltipText);
        /// <summary>
        /// Gets and sets the point text of the balloon tooltip in the same way. The getter throws
        /// on a nonzero code before any conversion.
        /// </summary>
        public string BalloonTooltipPointText
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr balloonTooltipText;
                int err = JA_BLOCK_STYLER_SPECIFY_AXIS_get_balloon_tooltip_point_text(JAM.Lookup(this.Tag), out balloonTooltipText);
                if (err != 0) { throw NXException.Create(err); }
                return JAM.ToStringFromText(balloonTooltipText);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr balloonTooltipText;
                balloonTooltipText = JAM.ToText(value);
                int err = JA_BLOCK_STYLER_SPECIFY_AXIS_set_balloon_tooltip_point_text(JAM.Lookup(this.Tag), balloonTooltipText);
                // The native copy is freed right after the call and before err is checked, for the
                // same reason as in the other setters.
                JAM.TextFree(balloonTooltipText);
                if (err != 0) { throw NXException.Create(err); }
            }
        }

        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_AXIS_get_balloon_tooltip_vector_image", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_AXIS_get_balloon_tooltip_vector_image(IntPtr specifyAxis, out IntPtr imageString);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_AXIS_set_balloon_tooltip_vector_image", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_AXIS_set_balloon_tooltip_vector_image(IntPtr specifyAxis, IntPtr imageString);
        /// <summary>
        /// Gets and sets the vector image of the balloon tooltip with the same pattern as the point
        /// image property.
        /// </summary>
        public string BalloonTooltipVectorImage
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr imageString;
                int err = JA_BLOCK_STYLER_SPECIFY_AXIS_get_balloon_tooltip_vector_image(JAM.Lookup(this.Tag), out imageString);
                if (err != 0) { throw NXException.Create(err); }
                return JAM.ToStringFromText(imageString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr imageString;
                imageString = JAM.ToText(value);
                int err = JA_BLOCK_STYLER_SPECIFY_AXIS_set_balloon_tooltip_vector_image(JAM.Lookup(this.Tag), imageString);
                // Released before the error check, so the native text is freed whether or not the
                // call succeeds.
                JAM.TextFree(imageString);
                if (err != 0) { throw NXException.Create(err); }
            }
        }

        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_AXIS_get_balloon_tooltip_vector_text", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_AXIS_get_balloon_tooltip_vector_text(IntPtr specifyAxis, out IntPtr tooltipText);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_AXIS_set_balloon_tooltip_vector_text", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_AXIS_set_balloon_tooltip_vector_text(IntPtr specifyAxis, IntPtr tooltipText);
        /// <summary>
        /// Gets and sets the vector text of the balloon tooltip with the same pattern as the point
        /// text property.
        /// </summary>
        public string BalloonTooltipVectorText
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr tooltipText;
                int err = JA_BLOCK_STYLER_SPECIFY_AXIS_get_balloon_tooltip_vector_text(JAM.Lookup(this.Tag), out tooltipText);
                if (err != 0) { throw NXException.Create(err); }
                return JAM.ToStringFromText(tooltipText);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr tooltipText;
                tooltipText = JAM.ToText(value);
                int err = JA_BLOCK_STYLER_SPECIFY_AXIS_set_balloon_tooltip_vector_text(JAM.Lookup(this.Tag), tooltipText);
                // Released before the error check, so the native text is freed on both success and
                // failure.
                JAM.TextFree(tooltipText);
                if (err != 0) { throw NXException.Create(err); }
            }
        }

        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_AXIS_get_step_status_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_AXIS_get_step_status_as_string(IntPtr specifyAxis, out IntPtr enumString);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SPECIFY_AXIS_set_step_status_as_string", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SPECIFY_AXIS_set_step_status_as_string(IntPtr specifyAxis, IntPtr enumString);
        /// <summary>
        /// Reads and writes the block's step status as a single string, using the same convert,
        /// call and free order as the other string properties.
        /// </summary>
        public string StepStatusAsString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumString;
                int err = JA_BLOCK_STYLER_SPECIFY_AXIS_get_step_status_as_string(JAM.Lookup(this.Tag), out enumString);
                if (err != 0) { throw NXException.Create(err); }
                return JAM.ToStringFromText(enumString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumString;
                enumString = JAM.ToText(value);
                int err = JA_BLOCK_STYLER_SPECIFY_AXIS_set_step_status_as_string(JAM.Lookup(this.Tag), enumString);
                // The text is freed whether or not the call succeeded, and a nonzero err then
                // raises NXException after the release.
                JAM.TextFree(enumString);
                if (err != 0) { throw NXException.Create(err); }
            }
        }
    }
}
