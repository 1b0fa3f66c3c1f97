/*
 * Exposes a dialog text-entry block to managed code by forwarding each property and method to a
 * native function in libnxblockstyler. Every member follows the same path: it calls JAM.StartCall
 * and JAM.SetLicenseContext, resolves the inherited Tag to a native handle with JAM.Lookup, calls
 * the import, and turns any nonzero status into an exception from NXException.Create. Strings
 * travel to the native side as IntPtr buffers built by JAM.ToText or JAM.ToTextArray and freed
 * right after the call. Results come back through JAM.ToStringFromText or
 * JAM.ToStringArrayFromText. The keystroke path runs the other way: SetKeystrokeCallback wraps a
 * user delegate in an adapter, and the native side calls that adapter's Execute method with raw
 * pointers.
 */
namespace NXOpen.BlockStyler
{
    using NXOpen;
    using NXOpen.BlockStyler;
    using NXOpen.Utilities;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// The class keeps no fields of its own. All values live in the native block reached through
    /// the inherited Tag, so every read goes to the native side and two wrappers over the same Tag
    /// see the same values.
    /// </summary>
    public class StringBlock : UIBlock
    {
        /// <summary>
        /// Each import returns an int status where zero means success; its wrapper hands any other
        /// value to NXException.Create. String arguments are declared as IntPtr, so CharSet.Ansi
        /// does not control them, and the text form is whatever the JAM helpers build or read. The
        /// out pair of count and pointer reports a native list of strings together with its length.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_get_balloon_tooltip_layout_members")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_get_balloon_tooltip_layout_members(IntPtr stringBlock, out int numLayout, out IntPtr layoutStrings);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_get_balloon_tooltip_images")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_get_balloon_tooltip_images(IntPtr stringBlock, out int numImages, out IntPtr imageStrings);
        /// <summary>
        /// The count is a separate argument from the array. The wrapper passes the managed array's
        /// Length, so the number always matches the pointers built from that same array.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_set_balloon_tooltip_images")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_set_balloon_tooltip_images(IntPtr stringBlock, int numImages, IntPtr[] imageStrings);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_get_balloon_tooltip_texts")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_get_balloon_tooltip_texts(IntPtr stringBlock, out int numText, out IntPtr tooltipTextArray);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_set_balloon_tooltip_texts")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_set_balloon_tooltip_texts(IntPtr stringBlock, int numText, IntPtr[] tooltipTextArray);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_get_list_items")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_get_list_items(IntPtr stringBlock, out int numListItems, out IntPtr itemStrings);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_set_list_items")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_set_list_items(IntPtr stringBlock, int numListItems, IntPtr[] itemStrings);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_get_presentation_style_members")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_get_presentation_style_members(IntPtr stringBlock, out int numMembers, out IntPtr memberStrings);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_get_width_members")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_get_width_members(IntPtr stringBlock, out int numMembers, out IntPtr memberStrings);
        /// <summary>
        /// The import receives the delegate, and the marshaller hands the native side a function
        /// pointer. That pointer stays valid only while the delegate object is alive, which is why
        /// the wrapper holds the delegate with a GCHandle.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_SetKeystrokeCallback")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_SetKeystrokeCallback(IntPtr stringBlock, _KeystrokeCallback cb);
        /// <summary>
        /// The out bool is marshalled as a single byte (U1). The matching setter passes a plain
        /// bool with default marshalling.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_get_allow_international_text_input")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_get_allow_international_text_input(IntPtr stringBlock, [MarshalAs(UnmanagedType.U1)] out bool allow);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_set_allow_international_text_input")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_set_allow_international_text_input(IntPtr stringBlock, bool allow);
        /// <summary>
        /// Returns a native string pointer that the getter converts with JAM.ToStringFromText. The
        /// setter takes a buffer that the managed wrapper allocates and frees.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_get_balloon_tooltip_layout_as_string")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_get_balloon_tooltip_layout_as_string(IntPtr stringBlock, out IntPtr enumString);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_set_balloon_tooltip_layout_as_string")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_set_balloon_tooltip_layout_as_string(IntPtr stringBlock, IntPtr enumString);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_get_bitmap")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_get_bitmap(IntPtr stringBlock, out IntPtr bitmapString);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_set_bitmap")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_set_bitmap(IntPtr stringBlock, IntPtr bitmapString);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_get_is_password")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_get_is_password(IntPtr stringBlock, [MarshalAs(UnmanagedType.U1)] out bool passwrod);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_set_is_password")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_set_is_password(IntPtr stringBlock, bool passwrod);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_get_localize")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_get_localize(IntPtr stringBlock, [MarshalAs(UnmanagedType.U1)] out bool localize);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_set_localize")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_set_localize(IntPtr stringBlock, bool localize);
        /// <summary>
        /// The length travels as a plain int in both directions, with no managed conversion.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_get_max_text_length")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_get_max_text_length(IntPtr stringBlock, out int textLength);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_set_max_text_length")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_set_max_text_length(IntPtr stringBlock, int textLength);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_get_presentation_style_as_string")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_get_presentation_style_as_string(IntPtr stringBlock, out IntPtr enumString);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_set_presentation_style_as_string")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_set_presentation_style_as_string(IntPtr stringBlock, IntPtr enumString);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_get_read_only_string")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_get_read_only_string(IntPtr stringBlock, [MarshalAs(UnmanagedType.U1)] out bool readonly_);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_set_read_only_string")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_set_read_only_string(IntPtr stringBlock, bool readonly_);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_get_retain_value")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_get_retain_value(IntPtr stringBlock, [MarshalAs(UnmanagedType.U1)] out bool retain);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_set_retain_value")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_set_retain_value(IntPtr stringBlock, bool retain);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_get_tooltip")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_get_tooltip(IntPtr stringBlock, out IntPtr tooltipString);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_set_tooltip")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_set_tooltip(IntPtr stringBlock, IntPtr tooltipString);
        /// <summary>
        /// Has the same shape as the value imports below but is a separate native entry point. The
        /// keystroke callback also receives an uncommitted value, but as a raw pointer.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_get_uncommitted_value")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_get_uncommitted_value(IntPtr stringBlock, out IntPtr valueString);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_set_uncommitted_value")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_set_uncommitted_value(IntPtr stringBlock, IntPtr valueString);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_get_value")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_get_value(IntPtr stringBlock, out IntPtr valueString);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_set_value")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_set_value(IntPtr stringBlock, IntPtr valueString);
        /// <summary>
        /// Declared with the same IntPtr shape as get_value. The wrapper converts both with the
        /// same JAM helpers, so only the native entry point differs.
        /// </summary>
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_get_wide_value")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_get_wide_value(IntPtr stringBlock, out IntPtr wideValueString);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_set_wide_value")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_set_wide_value(IntPtr stringBlock, IntPtr wideValueString);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_get_width_as_string")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_get_width_as_string(IntPtr stringBlock, out IntPtr enumString);
        [DllImport("libnxblockstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_BLOCK_STYLER_STRING_BLOCK_set_width_as_string")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_STRING_BLOCK_set_width_as_string(IntPtr stringBlock, IntPtr enumString);
        /// <summary>
        /// Does nothing. An instance only becomes useful once its inherited Tag refers to a native
        /// block, because every member goes through JAM.Lookup(base.Tag).
        /// </summary>
        protected internal StringBlock()
        {
        }

        /// <summary>
        /// Adds nothing to the base setup, since this class has no fields to prepare.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Reads the list of layout strings from the native block. The out pointer starts at
        /// IntPtr.Zero so it holds a defined value before the call. On a nonzero status the method
        /// throws before JAM.ToStringArrayFromText touches the pointer. For example, a native count
        /// of 2 yields a two-element array.
        /// </summary>
        public string[] GetBalloonTooltipLayoutMembers()
        {
            // StartCall and SetLicenseContext run first in every member, before the handle lookup,
            // so each native call happens only after both have run.
            JAM.StartCall();
            JAM.SetLicenseContext();
            int count;
            IntPtr layoutStrings = IntPtr.Zero;
            // JAM.Lookup turns the inherited Tag into the IntPtr handle that every import expects
            // as its first argument.
            int status = JA_BLOCK_STYLER_STRING_BLOCK_get_balloon_tooltip_layout_members(JAM.Lookup(base.Tag), out count, out layoutStrings);
            if (status != 0)
            {
                // The status code is passed on unchanged; its meaning is decided by
                // NXException.Create, not here.
                throw NXException.Create(status);
            }
            return JAM.ToStringArrayFromText(count, layoutStrings);
        }

        /// <summary>
        /// Follows the same read pattern as the layout members: count and pointer come out, the
        /// status is checked, then exactly count entries are converted.
        /// </summary>
        public string[] GetBalloonTooltipImages()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int count;
            IntPtr imageStrings = IntPtr.Zero;
            int status = JA_BLOCK_STYLER_STRING_BLOCK_get_balloon_tooltip_images(JAM.Lookup(base.Tag), out count, out imageStrings);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
            return JAM.ToStringArrayFromText(count, imageStrings);
        }

        /// <summary>
        /// Converts each managed string to a native buffer, passes the buffers with
        /// imageStrings.Length as the count, and frees them before looking at the status. For three
        /// image names, ToTextArray yields three pointers and the native call receives count 3.
        /// </summary>
        public void SetBalloonTooltipImages(string[] imageStrings)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr[] nativeValues = JAM.ToTextArray(imageStrings);
            int status = JA_BLOCK_STYLER_STRING_BLOCK_set_balloon_tooltip_images(JAM.Lookup(base.Tag), imageStrings.Length, nativeValues);
            // Freeing before the status check releases the buffers on the failure path too. Moving
            // the throw above this line would skip the free whenever the call fails.
            JAM.FreeTextArray(nativeValues);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
        }

        /// <summary>
        /// Reads the tooltip texts with the same count-and-pointer pattern. Changes to the returned
        /// array reach the native block only if it is passed back through SetBalloonTooltipTexts.
        /// </summary>
        public string[] GetBalloonTooltipTexts()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int count;
            IntPtr tooltipTextArray = IntPtr.Zero;
            int status = JA_BLOCK_STYLER_STRING_BLOCK_get_balloon_tooltip_texts(JAM.Lookup(base.Tag), out count, out tooltipTextArray);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
            return JAM.ToStringArrayFromText(count, tooltipTextArray);
        }

        /// <summary>
        /// Replaces the tooltip texts with the given array, using the same order as
        /// SetBalloonTooltipImages: convert, call, free, then check. The count comes from
        /// tooltipTextArray.Length, so it always equals the number of buffers built from that
        /// array.
        /// </summary>
        public void SetBalloonTooltipTexts(string[] tooltipTextArray)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr[] nativeValues = JAM.ToTextArray(tooltipTextArray);
            int status = JA_BLOCK_STYLER_STRING_BLOCK_set_balloon_tooltip_texts(JAM.Lookup(base.Tag), tooltipTextArray.Length, nativeValues);
            // The free comes before the throw, so the converted texts are released even when the
            // native call reports an error.
            JAM.FreeTextArray(nativeValues);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
        }

        /// <summary>
        /// Reads the block's list items. For example, after SetListItems sends {"A","B"} with count
        /// 2, this reads back whatever count and strings the native block then reports.
        /// </summary>
        public string[] GetListItems()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int count;
            IntPtr itemStrings = IntPtr.Zero;
            int status = JA_BLOCK_STYLER_STRING_BLOCK_get_list_items(JAM.Lookup(base.Tag), out count, out itemStrings);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
            return JAM.ToStringArrayFromText(count, itemStrings);
        }

        /// <summary>
        /// Replaces the list items. The strings are converted, sent with their count, freed, and
        /// only then is the status checked.
        /// </summary>
        public void SetListItems(string[] itemStrings)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr[] nativeValues = JAM.ToTextArray(itemStrings);
            // The count is taken from the array itself rather than from a separate argument, so a
            // caller cannot send a count that disagrees with the buffers.
            int status = JA_BLOCK_STYLER_STRING_BLOCK_set_list_items(JAM.Lookup(base.Tag), itemStrings.Length, nativeValues);
            JAM.FreeTextArray(nativeValues);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
        }

        /// <summary>
        /// Reads the strings the native block lists for presentation style.
        /// PresentationStyleAsString exchanges plain strings, and this class checks no value
        /// against this list before sending it, so a rejected value shows up only as a nonzero
        /// status from the setter.
        /// </summary>
        public string[] GetPresentationStyleMembers()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int count;
            IntPtr memberStrings = IntPtr.Zero;
            int status = JA_BLOCK_STYLER_STRING_BLOCK_get_presentation_style_members(JAM.Lookup(base.Tag), out count, out memberStrings);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
            return JAM.ToStringArrayFromText(count, memberStrings);
        }

        /// <summary>
        /// Reads the strings the native block lists for width. WidthAsString sends its text without
        /// consulting this list, so the native status is the only check.
        /// </summary>
        public string[] GetWidthMembers()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int count;
            IntPtr memberStrings = IntPtr.Zero;
            int status = JA_BLOCK_STYLER_STRING_BLOCK_get_width_members(JAM.Lookup(base.Tag), out count, out memberStrings);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
            return JAM.ToStringArrayFromText(count, memberStrings);
        }

        /// <summary>
        /// Registers a managed handler for keystrokes. The user delegate is wrapped in an adapter
        /// whose Execute method becomes a _KeystrokeCallback with the raw-pointer signature the
        /// import expects. The native side then calls Execute, which converts its pointers and
        /// calls the user delegate.
        /// </summary>
        public void SetKeystrokeCallback(KeystrokeCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The adapter captures cb, so each registration creates its own adapter and delegate
            // pair.
            _KeystrokeCallback _cb = new _KeystrokeCallback(new _StringBlockKeystrokeCallbackAdapter(cb).Execute);
            // The GCHandle keeps the delegate reachable after this method returns. Without it the
            // garbage collector could collect the delegate while the native side still holds its
            // function pointer, and a later keystroke would call through a dead pointer.
            GCHandle.Alloc(_cb);
            int status = JA_BLOCK_STYLER_STRING_BLOCK_SetKeystrokeCallback(JAM.Lookup(base.Tag), _cb);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
        }

        /// <summary>
        /// Marked obsolete, so callers get a compiler warning. Both accessors still call their
        /// native functions and throw on a nonzero status, like every other property.
        /// </summary>
        [Obsolete("Deprecated in NX12.0.0.  Not required from NX10 onwards. Internationalization is available by default.")]
        public bool AllowInternationalTextInput
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool allow;
                int status = JA_BLOCK_STYLER_STRING_BLOCK_get_allow_international_text_input(JAM.Lookup(base.Tag), out allow);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return allow;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Copying value into a local only names the argument; the native call receives it
                // unchanged.
                bool allow = value;
                int status = JA_BLOCK_STYLER_STRING_BLOCK_set_allow_international_text_input(JAM.Lookup(base.Tag), allow);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Exposes the layout as text rather than as an enum value. The getter converts the
        /// returned native pointer, and the setter builds a temporary native buffer for the call.
        /// </summary>
        public string BalloonTooltipLayoutAsString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumString;
                int status = JA_BLOCK_STYLER_STRING_BLOCK_get_balloon_tooltip_layout_as_string(JAM.Lookup(base.Tag), out enumString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return JAM.ToStringFromText(enumString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The buffer from JAM.ToText belongs to this setter. JAM.TextFree releases it
                // right after the call and before the status check, so a nonzero status still
                // frees it.
                IntPtr valueString = JAM.ToText(value);
                int status = JA_BLOCK_STYLER_STRING_BLOCK_set_balloon_tooltip_layout_as_string(JAM.Lookup(base.Tag), valueString);
                JAM.TextFree(valueString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Carries the bitmap as a string through the same text helpers as Tooltip; nothing in
        /// managed code checks its contents.
        /// </summary>
        public string Bitmap
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr bitmapString;
                int status = JA_BLOCK_STYLER_STRING_BLOCK_get_bitmap(JAM.Lookup(base.Tag), out bitmapString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return JAM.ToStringFromText(bitmapString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr valueString = JAM.ToText(value);
                int status = JA_BLOCK_STYLER_STRING_BLOCK_set_bitmap(JAM.Lookup(base.Tag), valueString);
                JAM.TextFree(valueString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Reads and writes the password flag directly. The getter's one-byte marshalling turns the
        /// native byte into a bool.
        /// </summary>
        public bool IsPassword
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool passwrod;
                int status = JA_BLOCK_STYLER_STRING_BLOCK_get_is_password(JAM.Lookup(base.Tag), out passwrod);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return passwrod;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool passwrod = value;
                // The flag goes to the native function as given; a failure throws, and no managed
                // copy exists to fall out of step.
                int status = JA_BLOCK_STYLER_STRING_BLOCK_set_is_password(JAM.Lookup(base.Tag), passwrod);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// A plain flag forwarded in both directions. Nothing else in this class reads it, so its
        /// effect lies entirely on the native side.
        /// </summary>
        public bool Localize
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool localize;
                int status = JA_BLOCK_STYLER_STRING_BLOCK_get_localize(JAM.Lookup(base.Tag), out localize);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return localize;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool localize = value;
                int status = JA_BLOCK_STYLER_STRING_BLOCK_set_localize(JAM.Lookup(base.Tag), localize);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Passes the int straight through with no range check here. Zero, negative or very large
        /// values reach the native function as given, and only a nonzero status stops them. The
        /// Value setter does not consult this limit before sending text.
        /// </summary>
        public int MaxTextLength
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int textLength;
                int status = JA_BLOCK_STYLER_STRING_BLOCK_get_max_text_length(JAM.Lookup(base.Tag), out textLength);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return textLength;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int textLength = value;
                int status = JA_BLOCK_STYLER_STRING_BLOCK_set_max_text_length(JAM.Lookup(base.Tag), textLength);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Presentation style as a string. The getter converts the native pointer; the setter
        /// converts, sends, frees, then checks the status, the same order as the other text
        /// setters.
        /// </summary>
        public string PresentationStyleAsString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumString;
                int status = JA_BLOCK_STYLER_STRING_BLOCK_get_presentation_style_as_string(JAM.Lookup(base.Tag), out enumString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return JAM.ToStringFromText(enumString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The temporary buffer lives only across the native call and is freed on both the
                // success and failure paths.
                IntPtr valueString = JAM.ToText(value);
                int status = JA_BLOCK_STYLER_STRING_BLOCK_set_presentation_style_as_string(JAM.Lookup(base.Tag), valueString);
                JAM.TextFree(valueString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// The read-only flag is forwarded as a bool. The out side uses one-byte marshalling, and
        /// the in side uses the default.
        /// </summary>
        public bool ReadOnlyString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool readonly_;
                int status = JA_BLOCK_STYLER_STRING_BLOCK_get_read_only_string(JAM.Lookup(base.Tag), out readonly_);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return readonly_;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool readonly_ = value;
                int status = JA_BLOCK_STYLER_STRING_BLOCK_set_read_only_string(JAM.Lookup(base.Tag), readonly_);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// The retain flag is forwarded unchanged in both directions; this class never reads it to
        /// decide anything.
        /// </summary>
        public bool RetainValue
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool retain;
                int status = JA_BLOCK_STYLER_STRING_BLOCK_get_retain_value(JAM.Lookup(base.Tag), out retain);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return retain;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool retain = value;
                int status = JA_BLOCK_STYLER_STRING_BLOCK_set_retain_value(JAM.Lookup(base.Tag), retain);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// A single tooltip string, separate from the balloon tooltip text list. Each is read and
        /// written through its own native entry points.
        /// </summary>
        public string Tooltip
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr tooltipString;
                int status = JA_BLOCK_STYLER_STRING_BLOCK_get_tooltip(JAM.Lookup(base.Tag), out tooltipString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return JAM.ToStringFromText(tooltipString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr valueString = JAM.ToText(value);
                int status = JA_BLOCK_STYLER_STRING_BLOCK_set_tooltip(JAM.Lookup(base.Tag), valueString);
                JAM.TextFree(valueString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Reads and writes the uncommitted text through its own native functions, separate from
        /// Value. The keystroke handler's uncommittedValue argument is produced by the adapter from
        /// a raw pointer, not through this property.
        /// </summary>
        public string UncommittedValue
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr valueString;
                int status = JA_BLOCK_STYLER_STRING_BLOCK_get_uncommitted_value(JAM.Lookup(base.Tag), out valueString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return JAM.ToStringFromText(valueString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr valueString = JAM.ToText(value);
                int status = JA_BLOCK_STYLER_STRING_BLOCK_set_uncommitted_value(JAM.Lookup(base.Tag), valueString);
                JAM.TextFree(valueString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// The block's main text. A set converts the string with JAM.ToText, sends it, frees the
        /// buffer, and only then throws on a nonzero status.
        /// </summary>
        public string Value
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr valueString;
                int status = JA_BLOCK_STYLER_STRING_BLOCK_get_value(JAM.Lookup(base.Tag), out valueString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return JAM.ToStringFromText(valueString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Conversion happens before the call, so the native function always receives a
                // buffer built from the current value.
                IntPtr valueString = JAM.ToText(value);
                int status = JA_BLOCK_STYLER_STRING_BLOCK_set_value(JAM.Lookup(base.Tag), valueString);
                JAM.TextFree(valueString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Marked obsolete, which gives a compiler warning. It still reaches its own native pair,
        /// and the managed conversion is identical to Value's.
        /// </summary>
        [Obsolete("Deprecated in NX12.0.0.  Use 'Value' instead which supports Internationalization.")]
        public string WideValue
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr wideValueString;
                int status = JA_BLOCK_STYLER_STRING_BLOCK_get_wide_value(JAM.Lookup(base.Tag), out wideValueString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return JAM.ToStringFromText(wideValueString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr wideValueString = JAM.ToText(value);
                int status = JA_BLOCK_STYLER_STRING_BLOCK_set_wide_value(JAM.Lookup(base.Tag), wideValueString);
                JAM.TextFree(wideValueString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Width as a string, set and read through the same text conversion and free-before-check
        /// order as the other as-string properties.
        /// </summary>
        public string WidthAsString
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr enumString;
                int status = JA_BLOCK_STYLER_STRING_BLOCK_get_width_as_string(JAM.Lookup(base.Tag), out enumString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
                return JAM.ToStringFromText(enumString);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The buffer built here is released by the TextFree below before any exception is
                // thrown.
                IntPtr valueString = JAM.ToText(value);
                int status = JA_BLOCK_STYLER_STRING_BLOCK_set_width_as_string(JAM.Lookup(base.Tag), valueString);
                JAM.TextFree(valueString);
                if (status != 0)
                {
                    throw NXException.Create(status);
                }
            }
        }

        /// <summary>
        /// Bridges the native keystroke call to the user's delegate. It holds only that delegate,
        /// so several blocks can share one KeystrokeCallback through separate adapters.
        /// </summary>
        internal class _StringBlockKeystrokeCallbackAdapter
        {
            private NXOpen.BlockStyler.StringBlock.KeystrokeCallback m_cb;

            internal _StringBlockKeystrokeCallbackAdapter(NXOpen.BlockStyler.StringBlock.KeystrokeCallback cb)
            {
                this.m_cb = cb;
            }

            /// <summary>
            /// Runs on each native keystroke call. It clears any stored callback exception, then
            /// resolves string_block to the managed block through JAM.Lookup and
            /// NXObjectManager.Get. It converts the uncommitted text and returns the user
            /// delegate's int unchanged.
            /// </summary>
            internal int Execute(IntPtr string_block, IntPtr uncommitted_value)
            {
                // Clearing first means a stored exception reflects only this invocation, not an
                // earlier keystroke.
                JAM.ClearCallbackException();
                // Zero is the value returned when the user delegate, or the lookup and conversion
                // around it, throws.
                try
                {
                    // The cast throws InvalidCastException if the looked-up object is not a
                    // StringBlock, and that lands in the catch below like any other exception.
                    return this.m_cb((NXOpen.BlockStyler.StringBlock) NXObjectManager.Get(JAM.Lookup(string_block)), JAM.ToStringFromLocale(uncommitted_value, false));
                }
                catch (Exception exception)
                {
                    // The exception is stored with JAM.SetCallbackException instead of being
                    // rethrown, so none propagates through the native caller's frames. Returning 0
                    // gives the native side a defined result.
                    JAM.SetCallbackException(exception);
                    return 0;
                }
            }
        }

        /// <summary>
        /// The user-facing handler signature. It receives the block and its uncommitted text and
        /// returns an int that Execute passes back to the native side unchanged.
        /// </summary>
        public delegate int KeystrokeCallback(NXOpen.BlockStyler.StringBlock stringBlock, string uncommittedValue);

        /// <summary>
        /// The native-facing signature: its two IntPtr parameters match Execute, and it is the
        /// delegate type the SetKeystrokeCallback import accepts.
        /// </summary>
        internal delegate int _KeystrokeCallback(IntPtr string_block, IntPtr uncommitted_value);
    }
}
