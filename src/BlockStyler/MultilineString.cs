/*
 * Exposes a dialog's multi-line text block to managed code by forwarding every read and write to
 * native entry points, which address the block through the handle looked up from its Tag. Every
 * member runs the same sequence: StartCall, then SetLicenseContext, then the native call, then a
 * check that turns any nonzero return code into an NXException. Line values cross the boundary as
 * a count plus native text, while ValuesConcatenated reads and writes the value as one string.
 * Native text built for a setter is freed before the status check. No state is kept on the managed
 * side, so every read goes to the native block.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.BlockStyler
{
    ///<summary>
    ///Represents a multiline string attribute of an object in a UI block.
    ///</summary>
    public class MultilineString:
        UIBlock
    {

      //----------------------------------------------------------------------
      // Native Declarations
      //----------------------------------------------------------------------
      [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_MULTILINE_STRING_get_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
      [SuppressUnmanagedCodeSecurity]
      private static extern int JA_BLOCK_STYLER_MULTILINE_STRING_get_value
      (
      System.IntPtr multilineString, out int numVal, out System.IntPtr valueString
      );

      /// <summary>
      /// The line count is taken separately from the array of native text pointers, so the two must
      /// agree; the wrapper takes both from the same managed array.
      /// </summary>
      [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_MULTILINE_STRING_set_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
      [SuppressUnmanagedCodeSecurity]
      private static extern int JA_BLOCK_STYLER_MULTILINE_STRING_set_value
      (
      System.IntPtr multilineString, int numVal, System.IntPtr[] valueString
      );

      /// <summary>
      /// Same shape as the value getter: a line count and one native pointer, which the managed
      /// side turns into an array.
      /// </summary>
      [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_MULTILINE_STRING_get_uncommitted_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
      [SuppressUnmanagedCodeSecurity]
      private static extern int JA_BLOCK_STYLER_MULTILINE_STRING_get_uncommitted_value
      (
      System.IntPtr multilineString, out int numVal, out System.IntPtr uncommittedvalueString
      );

      /// <summary>
      /// Every native entry point here returns an int status, where zero means success; getters
      /// hand their result back through an out parameter instead.
      /// </summary>
      [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_MULTILINE_STRING_get_height", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
      [SuppressUnmanagedCodeSecurity]
      private static extern int JA_BLOCK_STYLER_MULTILINE_STRING_get_height
      (
      System.IntPtr multilineString, out int height
      );

      [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_MULTILINE_STRING_set_height", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
      [SuppressUnmanagedCodeSecurity]
      private static extern int JA_BLOCK_STYLER_MULTILINE_STRING_set_height
      (
      System.IntPtr multilineString, int height
      );

      /// <summary>
      /// The out flag is marshaled as a single byte (UnmanagedType.U1), and the resize and retain
      /// getters below declare their flags the same way.
      /// </summary>
      [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_MULTILINE_STRING_get_localize", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
      [SuppressUnmanagedCodeSecurity]
      private static extern int JA_BLOCK_STYLER_MULTILINE_STRING_get_localize
      (
      System.IntPtr multilineString, [MarshalAs(UnmanagedType.U1)] out bool localize
      );

      [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_MULTILINE_STRING_set_localize", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
      [SuppressUnmanagedCodeSecurity]
      private static extern int JA_BLOCK_STYLER_MULTILINE_STRING_set_localize
      (
      System.IntPtr multilineString, bool localize
      );

      /// <summary>
      /// The limit travels as a plain int in both directions, with no conversion or clamping at
      /// this boundary.
      /// </summary>
      [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_MULTILINE_STRING_get_maximum_characters_accepted", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
      [SuppressUnmanagedCodeSecurity]
      private static extern int JA_BLOCK_STYLER_MULTILINE_STRING_get_maximum_characters_accepted
      (
      System.IntPtr multilineString, out int maxChar
      );

      [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_MULTILINE_STRING_set_maximum_characters_accepted", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
      [SuppressUnmanagedCodeSecurity]
      private static extern int JA_BLOCK_STYLER_MULTILINE_STRING_set_maximum_characters_accepted
      (
      System.IntPtr multilineString, int maxChar
      );

      /// <summary>
      /// Maximum and minimum height have separate entry points, and nothing on this boundary ties
      /// one to the other, so managed code does not keep minimum at or below maximum.
      /// </summary>
      [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_MULTILINE_STRING_get_maximum_height", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
      [SuppressUnmanagedCodeSecurity]
      private static extern int JA_BLOCK_STYLER_MULTILINE_STRING_get_maximum_height
      (
      System.IntPtr multilineString, out int maxHeight
      );

      [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_MULTILINE_STRING_set_maximum_height", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
      [SuppressUnmanagedCodeSecurity]
      private static extern int JA_BLOCK_STYLER_MULTILINE_STRING_set_maximum_height
      (
      System.IntPtr multilineString, int maxHeight
      );

      [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_MULTILINE_STRING_get_minimum_height", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
      [SuppressUnmanagedCodeSecurity]
      private static extern int JA_BLOCK_STYLER_MULTILINE_STRING_get_minimum_height
      (
      System.IntPtr multilineString, out int minHeight
      );

      [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_MULTILINE_STRING_set_minimum_height", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
      [SuppressUnmanagedCodeSecurity]
      private static extern int JA_BLOCK_STYLER_MULTILINE_STRING_set_minimum_height
      (
      System.IntPtr multilineString, int minHeight
      );

      [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_MULTILINE_STRING_get_resize_height_with_dialog", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
      [SuppressUnmanagedCodeSecurity]
      private static extern int JA_BLOCK_STYLER_MULTILINE_STRING_get_resize_height_with_dialog
      (
      System.IntPtr multilineString, [MarshalAs(UnmanagedType.U1)] out bool resize
      );

      [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_MULTILINE_STRING_set_resize_height_with_dialog", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
      [SuppressUnmanagedCodeSecurity]
      private static extern int JA_BLOCK_STYLER_MULTILINE_STRING_set_resize_height_with_dialog
      (
      System.IntPtr multilineString, bool resize
      );

      [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_MULTILINE_STRING_get_retain_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
      [SuppressUnmanagedCodeSecurity]
      private static extern int JA_BLOCK_STYLER_MULTILINE_STRING_get_retain_value
      (
      System.IntPtr multilineString, [MarshalAs(UnmanagedType.U1)] out bool retain
      );

      [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_MULTILINE_STRING_set_retain_value", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
      [SuppressUnmanagedCodeSecurity]
      private static extern int JA_BLOCK_STYLER_MULTILINE_STRING_set_retain_value
      (
      System.IntPtr multilineString, bool retain
      );

      /// <summary>
      /// Returns the whole value through a single native text pointer instead of a count and array,
      /// which is why its wrapper uses ToStringFromText rather than the array conversion.
      /// </summary>
      [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_MULTILINE_STRING_get_values_concatenated", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
      [SuppressUnmanagedCodeSecurity]
      private static extern int JA_BLOCK_STYLER_MULTILINE_STRING_get_values_concatenated
      (
      System.IntPtr multilineString, out System.IntPtr valueString
      );

      /// <summary>
      /// Takes one native text pointer, which the wrapper allocates with ToText and releases with
      /// TextFree after the call.
      /// </summary>
      [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_MULTILINE_STRING_set_values_concatenated", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
      [SuppressUnmanagedCodeSecurity]
      private static extern int JA_BLOCK_STYLER_MULTILINE_STRING_set_values_concatenated
      (
      System.IntPtr multilineString, System.IntPtr valueString
      );

      [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_MULTILINE_STRING_get_width", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
      [SuppressUnmanagedCodeSecurity]
      private static extern int JA_BLOCK_STYLER_MULTILINE_STRING_get_width
      (
      System.IntPtr multilineString, out int width
      );

      /// <summary>
      /// Width is an int with no unit conversion on the managed side, and it is passed exactly as
      /// given.
      /// </summary>
      [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_MULTILINE_STRING_set_width", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
      [SuppressUnmanagedCodeSecurity]
      private static extern int JA_BLOCK_STYLER_MULTILINE_STRING_set_width
      (
      System.IntPtr multilineString, int width
      );

        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <remarks> 
        /// </remarks>
        protected internal MultilineString ()
        {
        }

        /// <summary>
        /// Because this hides the base method with new instead of overriding it, a call through a
        /// UIBlock reference runs only the base version; here that makes no difference, since this
        /// one only forwards.
        /// </summary>
        internal new void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Retrieves the value of this object as an array of lines.
        /// </summary>
        /// <returns> 
        /// </returns>
        public string[] GetValue()
        {
            // StartCall and SetLicenseContext open every member in this order, before the tag
            // lookup, and a new member should repeat the same sequence.
            NXOpen.Utilities.JAM.StartCall();

            NXOpen.Utilities.JAM.SetLicenseContext();
            int jamNumVal;
            System.IntPtr jamValueString = System.IntPtr.Zero;

            // Lookup turns the managed Tag into the native handle that every entry point takes as
            // its first argument; the line count and the text pointer come back through the out
            // parameters.
            int jamErrorCode = JA_BLOCK_STYLER_MULTILINE_STRING_get_value(NXOpen.Utilities.JAM.Lookup(this.Tag), out jamNumVal, out jamValueString);
            if (jamErrorCode != 0)
            {
                // NXException.Create converts a nonzero status, so callers get an exception
                // instead of a code and never a partly built array.
                throw NXException.Create(jamErrorCode);
            }
            // The returned count bounds how many lines are read from the native pointer; for
            // example, a count of 3 gives a three-element string array.
            return NXOpen.Utilities.JAM.ToStringArrayFromText(jamNumVal, jamValueString);
        }

        /// <summary>
        /// Sets the value of this object from an array of lines.
        /// </summary>
        /// <param name="valueString">Initial multiline string.</param>
        public void SetValue(string[] valueString)
        {
            NXOpen.Utilities.JAM.StartCall();

            NXOpen.Utilities.JAM.SetLicenseContext();
            // Each line is converted to a native text pointer, and the resulting array has to be
            // released with FreeTextArray, which happens after the call.
            System.IntPtr[] jamValueString = NXOpen.Utilities.JAM.ToTextArray(valueString);

            // The line count is read from the same managed array that was converted, so it matches
            // the converted array; a null array never reaches the native call, because Length is
            // read while the arguments are evaluated.
            int jamErrorCode = JA_BLOCK_STYLER_MULTILINE_STRING_set_value(NXOpen.Utilities.JAM.Lookup(this.Tag), valueString.Length, jamValueString);

            // Freed before the status check so the native copies are released when the call fails
            // too; below the throw, a failing call would leave them allocated.
            NXOpen.Utilities.JAM.FreeTextArray(jamValueString);
            // Unlike the getters, the status is checked only after cleanup, because this call has
            // allocated text to release.
            if (jamErrorCode != 0)
            {
                throw NXException.Create(jamErrorCode);
            }
        }

        /// <summary>
        /// Retrieves the uncommitted value of this multiline string as an array of lines.
        /// </summary>
        /// <returns> 
        /// </returns>
        public string[] GetUncommittedValue()
        {
            // The call sequence and the conversion match GetValue; only the native entry point
            // differs.
            NXOpen.Utilities.JAM.StartCall();

            NXOpen.Utilities.JAM.SetLicenseContext();
            int jamNumVal;
            System.IntPtr jamUncommittedvalueString = System.IntPtr.Zero;

            int jamErrorCode = JA_BLOCK_STYLER_MULTILINE_STRING_get_uncommitted_value(NXOpen.Utilities.JAM.Lookup(this.Tag), out jamNumVal, out jamUncommittedvalueString);
            if (jamErrorCode != 0)
            {
                throw NXException.Create(jamErrorCode);
            }
            // The returned count is used exactly as in GetValue, so the array length equals the
            // native line count.
            return NXOpen.Utilities.JAM.ToStringArrayFromText(jamNumVal, jamUncommittedvalueString);
        }

        ///<summary>
        ///Retrieves or sets the height of this multiline string as measured in lines of text.  
        ///</summary>        
        public int Height
        {
            get
            {
                // Each property accessor repeats the same StartCall, SetLicenseContext, lookup,
                // call and status-check sequence as the methods above.
                NXOpen.Utilities.JAM.StartCall();

                NXOpen.Utilities.JAM.SetLicenseContext();
                int jamHeight;

                // The native side writes the height into the out parameter, and it is returned
                // unchanged; nothing is cached, so each read is a native call.
                int jamErrorCode = JA_BLOCK_STYLER_MULTILINE_STRING_get_height(NXOpen.Utilities.JAM.Lookup(this.Tag), out jamHeight);
                if (jamErrorCode != 0)
                {
                    throw NXException.Create(jamErrorCode);
                }
                return jamHeight;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();

                NXOpen.Utilities.JAM.SetLicenseContext();
                int jamHeight = value;

                // The value goes to native code as given, with no managed range check, so an
                // out-of-range height surfaces only if the native call returns a nonzero status.
                int jamErrorCode = JA_BLOCK_STYLER_MULTILINE_STRING_set_height(NXOpen.Utilities.JAM.Lookup(this.Tag), jamHeight);
                if (jamErrorCode != 0)
                {
                    throw NXException.Create(jamErrorCode);
                }
            }
        }

        ///<summary>
        ///Retrieves or sets a flag specifying whether the initial multiline string should be localized before display on the dialog.
        ///</summary>        
        public bool Localize
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();

                NXOpen.Utilities.JAM.SetLicenseContext();
                bool jamLocalize;

                int jamErrorCode = JA_BLOCK_STYLER_MULTILINE_STRING_get_localize(NXOpen.Utilities.JAM.Lookup(this.Tag), out jamLocalize);
                if (jamErrorCode != 0)
                {
                    throw NXException.Create(jamErrorCode);
                }
                return jamLocalize;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();

                NXOpen.Utilities.JAM.SetLicenseContext();
                bool jamLocalize = value;

                // Only the flag is sent; the lines already held by the block are not re-read or
                // rewritten here.
                int jamErrorCode = JA_BLOCK_STYLER_MULTILINE_STRING_set_localize(NXOpen.Utilities.JAM.Lookup(this.Tag), jamLocalize);
                if (jamErrorCode != 0)
                {
                    throw NXException.Create(jamErrorCode);
                }
            }
        }

        ///<summary>
        ///Retrieves or sets the maximum number of characters accepted when typing directly 
        ///in the multiline text field.
        ///</summary>  
        public int MaximumCharactersAccepted
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();

                NXOpen.Utilities.JAM.SetLicenseContext();
                int jamMaxChar;

                int jamErrorCode = JA_BLOCK_STYLER_MULTILINE_STRING_get_maximum_characters_accepted(NXOpen.Utilities.JAM.Lookup(this.Tag), out jamMaxChar);
                if (jamErrorCode != 0)
                {
                    throw NXException.Create(jamErrorCode);
                }
                return jamMaxChar;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();

                NXOpen.Utilities.JAM.SetLicenseContext();
                int jamMaxChar = value;

                // Any int, including zero or a negative number, is passed through unchanged, and
                // whether such a limit is accepted is decided by the native call's status.
                int jamErrorCode = JA_BLOCK_STYLER_MULTILINE_STRING_set_maximum_characters_accepted(NXOpen.Utilities.JAM.Lookup(this.Tag), jamMaxChar);
                if (jamErrorCode != 0)
                {
                    throw NXException.Create(jamErrorCode);
                }
            }
        }

        ///<summary>
        ///Retrieves or sets the maximum height that the multiline string is allowed to grow to, as measured in lines of text.
        ///</summary>        
        public int MaximumHeight
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();

                NXOpen.Utilities.JAM.SetLicenseContext();
                int jamMaxHeight;

                int jamErrorCode = JA_BLOCK_STYLER_MULTILINE_STRING_get_maximum_height(NXOpen.Utilities.JAM.Lookup(this.Tag), out jamMaxHeight);
                if (jamErrorCode != 0)
                {
                    throw NXException.Create(jamErrorCode);
                }
                return jamMaxHeight;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();

                NXOpen.Utilities.JAM.SetLicenseContext();
                int jamMaxHeight = value;

                // No managed check relates this to MinimumHeight or Height; for example, setting
                // MaximumHeight to 5 while MinimumHeight is 8 reaches the native call unchanged,
                // and only a nonzero status from it raises an exception.
                int jamErrorCode = JA_BLOCK_STYLER_MULTILINE_STRING_set_maximum_height(NXOpen.Utilities.JAM.Lookup(this.Tag), jamMaxHeight);
                if (jamErrorCode != 0)
                {
                    throw NXException.Create(jamErrorCode);
                }
            }
        }

        ///<summary>
        ///Retrieves or sets the minimum height that the multiline string is allowed to shrink to, as measured in lines of text.
        ///</summary>        
        public int MinimumHeight
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();

                NXOpen.Utilities.JAM.SetLicenseContext();
                int jamMinHeight;

                int jamErrorCode = JA_BLOCK_STYLER_MULTILINE_STRING_get_minimum_height(NXOpen.Utilities.JAM.Lookup(this.Tag), out jamMinHeight);
                if (jamErrorCode != 0)
                {
                    throw NXException.Create(jamErrorCode);
                }
                return jamMinHeight;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();

                NXOpen.Utilities.JAM.SetLicenseContext();
                int jamMinHeight = value;

                // Each height limit is sent by its own native call, so changing both limits takes
                // two calls; if the second throws, nothing here undoes the first.
                int jamErrorCode = JA_BLOCK_STYLER_MULTILINE_STRING_set_minimum_height(NXOpen.Utilities.JAM.Lookup(this.Tag), jamMinHeight);
                if (jamErrorCode != 0)
                {
                    throw NXException.Create(jamErrorCode);
                }
            }
        }

        ///<summary>
        ///Retrieves or sets a flag specifying whether the height of this multiline string
        ///changes when the dialog that displays it is resized.
        ///</summary>        
        public bool ResizeHeightWithDialog
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();

                NXOpen.Utilities.JAM.SetLicenseContext();
                bool jamResize;

                int jamErrorCode = JA_BLOCK_STYLER_MULTILINE_STRING_get_resize_height_with_dialog(NXOpen.Utilities.JAM.Lookup(this.Tag), out jamResize);
                if (jamErrorCode != 0)
                {
                    throw NXException.Create(jamErrorCode);
                }
                return jamResize;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();

                NXOpen.Utilities.JAM.SetLicenseContext();
                bool jamResize = value;

                // The flag is passed as given and the managed object keeps no copy, so a later
                // read returns whatever the native block reports.
                int jamErrorCode = JA_BLOCK_STYLER_MULTILINE_STRING_set_resize_height_with_dialog(NXOpen.Utilities.JAM.Lookup(this.Tag), jamResize);
                if (jamErrorCode != 0)
                {
                    throw NXException.Create(jamErrorCode);
                }
            }
        }

        ///<summary>
        ///Retrieves or sets a flag specifying whether the value of the multiline string is retained.
        ///</summary>        
        public bool RetainValue
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();

                NXOpen.Utilities.JAM.SetLicenseContext();
                bool jamRetain;

                int jamErrorCode = JA_BLOCK_STYLER_MULTILINE_STRING_get_retain_value(NXOpen.Utilities.JAM.Lookup(this.Tag), out jamRetain);
                if (jamErrorCode != 0)
                {
                    throw NXException.Create(jamErrorCode);
                }
                return jamRetain;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();

                NXOpen.Utilities.JAM.SetLicenseContext();
                bool jamRetain = value;

                // Only the flag is sent; the current lines are not read or rewritten by this
                // setter.
                int jamErrorCode = JA_BLOCK_STYLER_MULTILINE_STRING_set_retain_value(NXOpen.Utilities.JAM.Lookup(this.Tag), jamRetain);
                if (jamErrorCode != 0)
                {
                    throw NXException.Create(jamErrorCode);
                }
            }
        }

        ///<summary>
        ///Retrieves or sets the multiline string value as a single concatenated string.
        ///</summary>        
        public string ValuesConcatenated
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();

                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr jamValueString;

                // A single out pointer replaces the count-and-array pair that GetValue uses.
                int jamErrorCode = JA_BLOCK_STYLER_MULTILINE_STRING_get_values_concatenated(NXOpen.Utilities.JAM.Lookup(this.Tag), out jamValueString);
                if (jamErrorCode != 0)
                {
                    throw NXException.Create(jamErrorCode);
                }
                // ToStringFromText builds one managed string from the native text, and the native
                // side decides how the lines are joined inside it.
                return NXOpen.Utilities.JAM.ToStringFromText(jamValueString);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();

                NXOpen.Utilities.JAM.SetLicenseContext();
                // ToText allocates native text for the whole string, and TextFree below releases
                // it.
                System.IntPtr jamValueString = NXOpen.Utilities.JAM.ToText(value);

                int jamErrorCode = JA_BLOCK_STYLER_MULTILINE_STRING_set_values_concatenated(NXOpen.Utilities.JAM.Lookup(this.Tag), jamValueString);

                // Released before the status check, so a failed call does not leave the native
                // text allocated.
                NXOpen.Utilities.JAM.TextFree(jamValueString);
                if (jamErrorCode != 0)
                {
                    throw NXException.Create(jamErrorCode);
                }
            }
        }

        ///<summary>
        ///Retrieves or sets the multiline string width.
        ///</summary>        
        public int Width
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();

                NXOpen.Utilities.JAM.SetLicenseContext();
                int jamWidth;

                // Read fresh from the native block on every access, like the other properties.
                int jamErrorCode = JA_BLOCK_STYLER_MULTILINE_STRING_get_width(NXOpen.Utilities.JAM.Lookup(this.Tag), out jamWidth);
                if (jamErrorCode != 0)
                {
                    throw NXException.Create(jamErrorCode);
                }
                return jamWidth;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();

                NXOpen.Utilities.JAM.SetLicenseContext();
                int jamWidth = value;

                // Passed through without conversion or range check, so a rejected width shows up
                // only as an exception from a nonzero status.
                int jamErrorCode = JA_BLOCK_STYLER_MULTILINE_STRING_set_width(NXOpen.Utilities.JAM.Lookup(this.Tag), jamWidth);
                if (jamErrorCode != 0)
                {
                    throw NXException.Create(jamErrorCode);
                }
            }
        }
    }
}
