/*
 * Exposes the properties of a dialog label block by forwarding each get and set to a matching
 * native entry point in the libnxblockstyler library. Every accessor follows the same sequence:
 * JAM.StartCall, then JAM.SetLicenseContext, then JAM.Lookup(Tag) to obtain the native handle,
 * then one native call. That call's integer result is zero on success, and any other value becomes
 * a thrown NXException. String setters convert the value with JAM.ToText and release it with
 * JAM.TextFree right after the call, while string getters convert the returned pointer with
 * JAM.ToStringFromText. No value is cached on the managed side, so each read reflects the native
 * block's state at that moment.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Security;

using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.BlockStyler
{
    /// <summary>
    /// Defines no fields of its own. Tag, which every accessor uses, is not declared here and comes
    /// from the base chain, and JAM.Lookup resolves it to a native handle on each call instead of
    /// storing one.
    /// </summary>
    public class Label : UIBlock
    {
        #region Framework & Private Methods

        /// <summary>
        /// The body is empty and the access is protected internal, so code outside this assembly
        /// can only construct a Label through a subclass.
        /// </summary>
        protected internal Label() { }

        /// <summary>
        /// Declared without override, so this method hides any base initialize of the same
        /// signature; a call through a UIBlock-typed reference does not reach it.
        /// </summary>
        internal void initialize()
        {
            // Running the base setup is all this method does; Label has no state of its own to
            // prepare.
            base.initialize();

        }
        #endregion

        /// <summary>
        ///  Return the integer value from a call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LABEL_get_balloon_tooltip_layout_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LABEL_get_balloon_tooltip_layout_members(IntPtr label, out Int32 numLayout, out IntPtr layoutStrings);
        /// <summary>
        /// Get the array of balloon layout options for a labelblock <br> File version  First release </br> 
        /// </summary>

        /// <returns>  array of balloon layout options</returns> 
        public string[] GetBalloonTooltipLayoutMembers()
        {
            // Each accessor in this class calls StartCall and then SetLicenseContext before any
            // native call; a new member should repeat the same two steps in the same order.
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Receives the number of layout strings the native side returns; it tells
            // JAM.ToStringArrayFromText how many entries to read from layout.
            int numLayout;
            // Set to IntPtr.Zero before the call even though the out parameter overwrites it, so
            // the local has a defined value from its declaration.
            IntPtr layout = IntPtr.Zero;
            // JAM.Lookup(Tag) turns the block's Tag into the IntPtr handle that every native entry
            // point takes as its first argument.
            int errCode = JA_BLOCK_STYLER_LABEL_get_balloon_tooltip_layout_members(JAM.Lookup(Tag), out numLayout, out layout);
            // Zero means success. Any other code, for example 7, skips the conversion and is
            // thrown as an NXException, so a failed call returns no array at all.
            if (errCode != 0)
            {
                // NXException.Create receives only the error code; this method adds no context of
                // its own.
                throw NXException.Create(errCode);
            }
            // Builds the managed array from the count and the pointer together; with numLayout of
            // 3, the result holds three strings read from the native text at layout.
            return JAM.ToStringArrayFromText(numLayout, layout);
        }

        /// <summary>
        ///  Return the integer value from a call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LABEL_get_balloon_tooltip_image", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LABEL_get_balloon_tooltip_image(IntPtr label, out IntPtr imageString);
        /// <summary>
        ///  Return the int32 from the single call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LABEL_set_balloon_tooltip_image", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LABEL_set_balloon_tooltip_image(IntPtr label, IntPtr imageString);
        /// <summary>
        ///  Return the string from a call
        ///  Handle error cases and null return.
        /// </summary>
        public string BalloonTooltipImage
        {
            /// <summary>
            /// Returns the image that is specified for the labelblock<br> File version  First release </br> 
            /// </summary>

            /// <returns>  Path and name of image file specified for labelblock</returns> 
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr imageString;
                // The native side writes a pointer to its image text into imageString; that
                // pointer is read only after the return code has been checked.
                int errCode = JA_BLOCK_STYLER_LABEL_get_balloon_tooltip_image(JAM.Lookup(Tag), out imageString);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
                // Converts the native text into the returned string. The getter itself adds no
                // .gif extension or folder, so the result is whatever name the native block holds.
                return JAM.ToStringFromText(imageString);
            }
            /// <summary>
            ///  set the string in a call
            /// </summary>

            /// <remarks>
            /// NX permits the path and name of an image to be specified that will be used in place of the regular text on the label balloon tooltip. The image must be a .gif file that resides in the block.dir file. Specify the file name only; not the .gif extension. NX will load the image the first time it is displayed so the image must exist. The size of the image should be designed for the balloon label and the appearance will be better if a resolution no greater than 96 dots per inch is used.
            /// 
            /// If the text there is no longer needed, set the tooltiptext to null.
            /// </remarks>
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Converts value to native text without any managed check on the name. Rules about
                // the .gif file and its folder are applied, if at all, by the native call and
                // reported through errCode.
                IntPtr imageString = JAM.ToText(value);
                int errCode = JA_BLOCK_STYLER_LABEL_set_balloon_tooltip_image(JAM.Lookup(Tag), imageString);
                // Released right after the native call and before the error check, so the
                // converted text is freed on success and failure alike. Placing it after the throw
                // would leave it allocated whenever the call fails.
                JAM.TextFree(imageString);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
            }
        }
        /// <summary>
        /// This entry point pair exchanges the layout as text rather than as the integer values
        /// listed in the remarks, the same string form that GetBalloonTooltipLayoutMembers returns.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LABEL_get_balloon_tooltip_layout_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LABEL_get_balloon_tooltip_layout_as_string(IntPtr label, out IntPtr enumString);
        /// <summary>
        ///  Return the int32 from the single call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LABEL_set_balloon_tooltip_layout_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LABEL_set_balloon_tooltip_layout_as_string(IntPtr label, IntPtr enumString);
        /// <summary>
        ///  Return the string from a call
        ///  Handle error cases and null return.
        /// </summary>
        public string BalloonTooltipLayoutAsString
        {
            /// <summary>
            /// Returns the balloon tooltip layout for this labelblock. This determines what is shown in the balloon of a label in a dialog created by a custom application. <br> File version  First release </br> 
            /// </summary>

            /// <returns>  The balloon tooltip layout can be: Unset(value=-2) Tooltip Image(value=-1) Text only(value=0) Image above text(value=1) Image right of text(value=2) Image below text(value=3) Image left of text(value=4) Image only(value=5) </returns> 
            get
            {
                // Each read makes a fresh native call, so reading the layout twice costs two
                // native calls and returns the native state at each moment.
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumString;
                // enumString receives the current layout as native text, which is read only
                // once errCode is zero.
                int errCode = JA_BLOCK_STYLER_LABEL_get_balloon_tooltip_layout_as_string(JAM.Lookup(Tag), out enumString);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
                // Returns the layout name exactly as the native side reports it; no mapping to the
                // integer values in the remarks takes place here.
                return JAM.ToStringFromText(enumString);
            }
            /// <summary>
            ///  set the string in a call
            /// </summary>

            /// <remarks>
            /// Valid options are that are accessible by the Open API are:
            /// 
            /// - Tooltip Image (value=-1) <BR/> is valid only if the tooltipimage property has been set to a valid .gif image name see setBalloonTooltipImage ( const char* imageString ) 
            /// - Text Only (value=0) display only the balloon tooltiptext is displayed, if the text is null, then the text property is used. 
            /// - Image Above Text (value=1) <BR/> is valid only if the tooltipimage property has been set to a valid .gif image name 
            /// - Image Right of Text (value=2) <BR/> is valid only if the tooltipimage property has been set to a valid .gif image name 
            /// - Image below Text (value=3) <BR/> is valid only if the tooltipimage property has been set to a valid .gif image name 
            /// - Image Left of Text (value=4) <BR/> is valid only if the tooltipimage property has been set to a valid .gif image name 
            /// - Image Only (value=5) <BR/> is valid only if the tooltipimage property has been set to a valid .gif image name 
            /// 
            /// </remarks>
            /// <exception cref="NXOpen.NXException">Failed to set value.</exception>
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The layout name is converted without being checked against
                // GetBalloonTooltipLayoutMembers or against whether BalloonTooltipImage is set.
                // Whether such a value is accepted is decided by the native call and reported
                // through errCode.
                IntPtr enumString = JAM.ToText(value);
                int errCode = JA_BLOCK_STYLER_LABEL_set_balloon_tooltip_layout_as_string(JAM.Lookup(Tag), enumString);
                // Freed before the error check for the same reason as in the other string setters,
                // so a rejected layout name does not leave its native copy allocated.
                JAM.TextFree(enumString);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
            }
        }

        /// <summary>
        ///  Return the integer value from a call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LABEL_get_balloon_tooltip_text", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LABEL_get_balloon_tooltip_text(IntPtr label, out IntPtr tooltipText);
        /// <summary>
        ///  Return the int32 from the single call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LABEL_set_balloon_tooltip_text", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LABEL_set_balloon_tooltip_text(IntPtr label, IntPtr tooltipText);
        /// <summary>
        ///  Return the string from a call
        ///  Handle error cases and null return.
        /// </summary>
        public string BalloonTooltipText
        {
            /// <summary>
            /// Returns the balloon tooltip text that was set using JA_BLOCK_STYLER_LABEL_set_balloon_tooltip_text().<br> File version  First release </br> 
            /// </summary>

            /// <returns>  Text of balloon tooltip</returns> 
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr tooltipText;
                // Reads the balloon text, which is stored through a different entry point from
                // Tooltip, so the two can hold different strings.
                int errCode = JA_BLOCK_STYLER_LABEL_get_balloon_tooltip_text(JAM.Lookup(Tag), out tooltipText);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
                return JAM.ToStringFromText(tooltipText);
            }
            /// <summary>
            ///  set the string in a call
            /// </summary>

            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The string is passed through as converted text; its length and emptiness are not
                // checked on the managed side.
                IntPtr tooltipText = JAM.ToText(value);
                int errCode = JA_BLOCK_STYLER_LABEL_set_balloon_tooltip_text(JAM.Lookup(Tag), tooltipText);
                // Freed immediately after the call, as in every string setter here: the text
                // returned by JAM.ToText belongs to this setter and is released exactly once, at
                // this point.
                JAM.TextFree(tooltipText);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
            }
        }
        /// <summary>
        /// Bitmap names the image a label can show in place of its text, while BalloonTooltipImage
        /// names the image for the balloon tooltip; each one travels through its own separate entry
        /// point pair.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LABEL_get_bitmap", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LABEL_get_bitmap(IntPtr label, out IntPtr bitmapString);
        /// <summary>
        ///  Return the int32 from the single call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LABEL_set_bitmap", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LABEL_set_bitmap(IntPtr label, IntPtr bitmapString);
        /// <summary>
        ///  Return the string from a call
        ///  Handle error cases and null return.
        /// </summary>
        public string Bitmap
        {
            /// <summary>
            /// Returns the bitmap file that is specified for the labelblock<br> File version  First release </br> 
            /// </summary>

            /// <returns>  Path and name of image file specified for labelblock</returns> 
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr bitmapString;
                int errCode = JA_BLOCK_STYLER_LABEL_get_bitmap(JAM.Lookup(Tag), out bitmapString);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
                // Returns only the name as text; whether the bitmap is actually displayed is a
                // separate setting, read through DisplayBitmapLabel.
                return JAM.ToStringFromText(bitmapString);
            }
            /// <summary>
            ///  set the string in a call
            /// </summary>

            /// <remarks>
            /// Bitmaps must be .gif files that reside in a "bitmaps" folder. The "bitmaps" folder must be a subdirectory of the folder that contains the block.dir file. Valid paths include,
            /// - "$UGII_BASE_DIR"
            /// - "startup/bitmaps"
            /// - "startup/bitmaps/"
            /// - "$UGII_BASE_DIR/startup/bitmaps/"
            /// - "startup/bitmaps/segment"
            /// - "startup/bitmaps/segment/"
            /// - "$UGII_BASE_DIR/startup/bitmaps/segment/"
            /// - "bitmaps/segment/"
            /// - NULL
            /// Specify the file name only; not the ".gif" extension of the bitmap file. The size of the bitmap should be designed for the app so the appearance will be better if a resolution no greater than 96 dots per inch is used.
            /// If no bitmap is needed, pass NULL.
            /// Note that the $UGII_BASE_DIR or startup prefix in the filepath can be interchanged to either.
            /// </remarks>
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The value is passed without normalizing any of the path forms listed in the
                // remarks; any interchange of the base-directory and startup prefixes happens on
                // the native side.
                IntPtr bitmapString = JAM.ToText(value);
                int errCode = JA_BLOCK_STYLER_LABEL_set_bitmap(JAM.Lookup(Tag), bitmapString);
                JAM.TextFree(bitmapString);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
            }
        }

        /// <summary>
        ///  Return the integer value from a call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LABEL_get_display_bitmap_label", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LABEL_get_display_bitmap_label(IntPtr label, [MarshalAs(UnmanagedType.U1)]out bool display);
        /// <summary>
        ///  Return the int32 from the single call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LABEL_set_display_bitmap_label", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LABEL_set_display_bitmap_label(IntPtr label, bool display);
        /// <summary>
        /// Boolean properties need no native allocation: the getter reads a flag through an out
        /// parameter and the setter passes value directly, so there is nothing to free on either
        /// path.
        /// </summary>
        public bool DisplayBitmapLabel
        {
            ///<summary>
            ///Gets the setting to display the bitmap and not the standard label text in a label block.
            ///</summary>
            ///<returns>
            ///False if the label should display the standard label text. True if the label should  display the bitmap specified with
            ///JA_BLOCK_STYLER_LABEL_set_bitmap instead of the standard label text.
            ///</returns>
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool Bool_display;
                // The out bool is marshaled as a single byte because of UnmanagedType.U1; the
                // marshaler maps a zero byte to false and any other byte to true.
                int errCode = JA_BLOCK_STYLER_LABEL_get_display_bitmap_label(JAM.Lookup(Tag), out Bool_display);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
                // Bool_display is returned only after errCode is checked, so a failed read throws
                // instead of returning whatever flag value the native side left behind.
                return Bool_display;
            }
            /// <summary>
            /// Specify if instead of standard label text to use a bitmap as the label text.
            /// </summary>
            /// <remarks>
            /// Specify if instead of standard label text to use a bitmap as the label text. The bitmap being used must be set with JA_BLOCK_STYLER_LABEL_set_bitmap. If no bitmap is set, the label will look as if DisplayBitmapLabel was set to false. The bitmap will be set in the label by NX using high quality or not depending on the setting of JA_BLOCK_STYLER_LABEL_set_high_quality_bitmap.
            ///Note that while it is possible to place a bitmap in a label, a PushButton is a better widget in NX for having a bitmap representation.
            /// </remarks>
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool Bool_display = value;
                // The setter does not read Bitmap first, so true can be stored before any bitmap
                // name exists.
                int errCode = JA_BLOCK_STYLER_LABEL_set_display_bitmap_label(JAM.Lookup(Tag), Bool_display);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
            }
        }
        /// <summary>
        ///  Return the integer value from a call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LABEL_get_high_quality_bitmap", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LABEL_get_high_quality_bitmap(IntPtr label, [MarshalAs(UnmanagedType.U1)]out bool highQuality);
        /// <summary>
        ///  Return the int32 from the single call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LABEL_set_high_quality_bitmap", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LABEL_set_high_quality_bitmap(IntPtr label, bool highQuality);
        /// <summary>
        /// The managed code enforces no order among HighQualityBitmap, Bitmap and
        /// DisplayBitmapLabel; each setter is a single independent native call.
        /// </summary>
        public bool HighQualityBitmap
        {
            ///<summary>
            ///Gets the setting if bitmaps used in Label widgets are displayed in High Quality.
            ///</summary>
            ///<returns>
            ///False if high quality is not used in Label block bitmaps. True if  high quality is to be used in a Label block if it has a bitmap.
            ///</returns>
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool Bool_highQuality;
                // Reads the flag with the same one-byte out marshaling as the other boolean
                // getters in this class.
                int errCode = JA_BLOCK_STYLER_LABEL_get_high_quality_bitmap(JAM.Lookup(Tag), out Bool_highQuality);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
                return Bool_highQuality;
            }
            /// <summary>
            /// Specify if Label block bitmaps are to be displayed in High Quality.
            /// </summary>
            /// <remarks>
            /// Specify if to show Label block bitmaps in High Quality. Regardless of this setting, a bitmap will only be displayed for a label if the setting JA_BLOCK_STYLER_LABEL_set_display_bitmap_label is true.
            ///The default is to not show bitmaps in High Quality mode to save on memory consumption.
            /// </remarks>
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool Bool_highQuality = value;
                // Passes the flag through unchanged; setting the same value twice simply issues
                // two native calls, because there is no managed cache to compare against.
                int errCode = JA_BLOCK_STYLER_LABEL_set_high_quality_bitmap(JAM.Lookup(Tag), Bool_highQuality);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
            }
        }
        /// <summary>
        ///  Return the integer value from a call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LABEL_get_localize", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LABEL_get_localize(IntPtr label, [MarshalAs(UnmanagedType.U1)]out bool localize);
        /// <summary>
        ///  Return the int32 from the single call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LABEL_set_localize", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LABEL_set_localize(IntPtr label, bool localize);
        /// <summary>
        /// Both accessors forward only the flag; neither one reads or rewrites any label text, so
        /// toggling Localize cannot change stored strings from this side.
        /// </summary>
        public bool Localize
        {
            ///<summary>
            ///Get the setting for whether or not the value string that the label will display on-screen is to be localized.
            ///</summary>
            ///<returns>
            ///False if label value needs not be localized. True if label value should be localized
            ///</returns>
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool Bool_localize;
                int errCode = JA_BLOCK_STYLER_LABEL_get_localize(JAM.Lookup(Tag), out Bool_localize);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
                return Bool_localize;
            }
            /// <summary>
            /// Specify if the value of this label's string to display is to be localized.
            /// </summary>
            /// <remarks>
            /// Specify if the value of this label's string to display is to be localized. If the label's value string is in a language defined in the MSGLG files for the NX install, it should be localized for best display. Regardless of this setting, this value will never be modified, only the display could be different. The default for the application is to localize the displayed value.
            /// </remarks>
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool Bool_localize = value;
                int errCode = JA_BLOCK_STYLER_LABEL_set_localize(JAM.Lookup(Tag), Bool_localize);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
            }
        }

        /// <summary>
        ///  Return the integer value from a call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LABEL_get_tooltip", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LABEL_get_tooltip(IntPtr label, out IntPtr tooltipString);
        /// <summary>
        ///  Return the int32 from the single call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LABEL_set_tooltip", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LABEL_set_tooltip(IntPtr label, IntPtr tooltipString);
        /// <summary>
        ///  Return the string from a call
        ///  Handle error cases and null return.
        /// </summary>
        public string Tooltip
        {
            /// <summary>
            /// Returns the tooltip for this labelblock. <br> File version  First release </br> 
            /// </summary>

            /// <returns>  Text of tooltip</returns> 
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr tooltipString;
                int errCode = JA_BLOCK_STYLER_LABEL_get_tooltip(JAM.Lookup(Tag), out tooltipString);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
                // Returns the plain tooltip string as converted; there is no fallback here to
                // BalloonTooltipText when it is empty.
                return JAM.ToStringFromText(tooltipString);
            }
            /// <summary>
            ///  set the string in a call
            /// </summary>

            /// <remarks>
            /// The tooltip is text that appears in a tooltip when the cursor sits above the label in NX.
            /// </remarks>
            set
            {
                // Setting the plain tooltip leaves the balloon tooltip properties untouched on the
                // managed side, since only the set_tooltip entry point is called.
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr tooltipString = JAM.ToText(value);
                int errCode = JA_BLOCK_STYLER_LABEL_set_tooltip(JAM.Lookup(Tag), tooltipString);
                JAM.TextFree(tooltipString);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
            }
        }

        /// <summary>
        ///  Return the integer value from a call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LABEL_get_word_wrap", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LABEL_get_word_wrap(IntPtr label, [MarshalAs(UnmanagedType.U1)]out bool wordwrap);
        /// <summary>
        ///  Return the int32 from the single call
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_LABEL_set_word_wrap", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = false)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_LABEL_set_word_wrap(IntPtr label, bool wordwrap);
        /// <summary>
        /// Each accessor addresses only this label's handle from JAM.Lookup(Tag), so the call
        /// concerns no other block in the dialog.
        /// </summary>
        public bool WordWrap
        {
            ///<summary>
            ///Gets the settings of whether a value that does not fit on one line should be word wrapped (if true) or whether do not wrap the value (if false).
            ///</summary>
            ///<returns>
            ///False if no word wrap. True if word wrap is to be allowed.
            ///</returns>
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool Bool_wordwrap;
                int errCode = JA_BLOCK_STYLER_LABEL_get_word_wrap(JAM.Lookup(Tag), out Bool_wordwrap);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
                return Bool_wordwrap;
            }
            /// <summary>
            /// Set whether a value that does not fit on one line is either wrapped (if true) or not wrapped (if false).
            /// </summary>
            /// <remarks>
            /// Specify if the value of this attribute may wrap on a boundary if it is larger than the limit of space to display the value string on one line.
            /// </remarks>
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool Bool_wordwrap = value;
                // The value is passed as given, with no comparison to the current setting, so
                // setting the same value twice issues two native calls.
                int errCode = JA_BLOCK_STYLER_LABEL_set_word_wrap(JAM.Lookup(Tag), Bool_wordwrap);
                if (errCode != 0)
                {
                    throw NXException.Create(errCode);
                }
            }
        }

    }
}
