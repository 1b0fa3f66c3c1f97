/*
 * Wraps a native multi-line text box of the styler library with the same call pattern as the other
 * styler items: JAM.StartCall and JAM.SetLicenseContext come first, then arguments are converted
 * to native strings, then the native entry point is called, and a nonzero status is turned into an
 * exception. Strings and string arrays are freed right after the native call, before the status is
 * checked. Values come back as a count plus a native pointer, and sensitivity and visibility are
 * read and written directly on the native control with no managed caching.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Diagnostics.CodeAnalysis;
using NXOpen.Utilities;

namespace NXOpen.UIStyler
{
    /// <summary>Provides access to multi-text box functionality in the UI style.</summary>
    public class MultiTextBox : StylerItem
    {
        /// <summary>
        /// Unlike the array setters, the label is passed as a single native string pointer with no
        /// length, so the native side relies on the string's terminator.
        /// </summary>
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_TEXTBOX_set_label", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_TEXTBOX_set_label(IntPtr stylerItem, IntPtr strLabel);
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_TEXTBOX_set_item_values", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_TEXTBOX_set_item_values(IntPtr stylerItem, int numberOfValues, IntPtr[] values);
        /// <summary>
        /// numberOfValues and itemVal together describe the returned array; the pointer alone
        /// carries no length.
        /// </summary>
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_TEXTBOX_get_item_values", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_TEXTBOX_get_item_values(IntPtr stylerItem, out int numberOfValues, out IntPtr itemVal);
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_TEXTBOX_set_focus", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_TEXTBOX_set_focus(IntPtr stylerItem);
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_TEXTBOX_get_sensitivity", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_TEXTBOX_get_sensitivity(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)]out bool type);
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_TEXTBOX_set_sensitivity", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_TEXTBOX_set_sensitivity(IntPtr stylerItem, bool type);
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_TEXTBOX_get_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_TEXTBOX_get_visibility(IntPtr stylerItem, [MarshalAs(UnmanagedType.U1)]out bool type);
        [DllImport("libnxstyler", EntryPoint = "XJA_MULTI_TEXTBOX_set_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        extern static int JA_MULTI_TEXTBOX_set_visibility(IntPtr stylerItem, bool type);
        /// <summary>
        /// The native pointer is handed unchanged to StylerItem; only the toolkit or subclasses
        /// create these wrappers.
        /// </summary>
        protected internal MultiTextBox(System.IntPtr ptr) : base (ptr) { }

        internal new void initialize()
        {
            base.initialize();
        }

        /// <summary>Sets the label.</summary>
        /// 
        ///<param name="strLabel">The strLabel to set</param>
        public void SetLabel(string strLabel)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Produces a locale-encoded native copy of the label that must be released with
            // FreeLocaleString.
            IntPtr strLabelNative = JAM.ToLocaleString(strLabel);
            int result = JA_MULTI_TEXTBOX_set_label(Handle, strLabelNative);
            // Freed before the status is examined, so both success and failure paths release the
            // native copy.
            JAM.FreeLocaleString(strLabelNative);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            return;
        }

        /// <summary>Sets the list item values.  </summary>
        /// 
        ///<param name="values">The list of values to set</param>
        public void SetItemValues(string[] values)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr[] valuesNative = JAM.ToLocaleStringArray(values);
            // numberOfValues is taken from the managed array, so two values send a count of 2 with
            // two pointers.
            int result = JA_MULTI_TEXTBOX_set_item_values(Handle, values.Length, valuesNative);
            JAM.FreeLocaleStringArray(valuesNative);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            return;
        }

        /// <summary>Gets the list item values.   </summary>
        public string[] GetItemValues()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numberOfValues;
            IntPtr itemVal = default(System.IntPtr);
            // If the status is nonzero the method throws before reading numberOfValues or itemVal.
            int result = JA_MULTI_TEXTBOX_get_item_values(Handle, out numberOfValues, out itemVal);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            // Converts numberOfValues native strings into a managed array; a count of 0 gives an
            // empty result.
            return JAM.ToStringArrayFromLocale(numberOfValues, itemVal);
        }

        /// <summary>Sets the focus.  </summary>
        public void SetFocus()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Takes no arguments beyond the handle; whether focus can move to a hidden or
            // insensitive box is decided natively.
            int result = JA_MULTI_TEXTBOX_set_focus(Handle);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            return;
        }

        /// <summary>Gets or sets the sensitivity.  </summary>
        public bool Sensitivity
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool type = default(bool);
                // The flag is marshaled as one byte and read fresh from the native control on each
                // access.
                int result = JA_MULTI_TEXTBOX_get_sensitivity(Handle, out type);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                return type;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool type = value;
                int result = JA_MULTI_TEXTBOX_set_sensitivity(Handle, type);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }
        /// <summary>Gets or sets item visibility.  </summary>
        public bool Visibility
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool type = default(bool);
                int result = JA_MULTI_TEXTBOX_get_visibility(Handle, out type);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                return type;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool type = value;
                // Visibility writes through at once; a failing native call throws and nothing is
                // stored on the managed side.
                int result = JA_MULTI_TEXTBOX_set_visibility(Handle, type);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
            }
        }
    }
}
