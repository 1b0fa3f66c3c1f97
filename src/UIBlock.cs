/*
 * Exposes one dialog element's state as properties and methods, each backed by a native export in
 * libnxblockstyler. The element is identified only by its Tag: every call resolves it with
 * JAM.Lookup(base.Tag) to a native pointer at call time, so this object caches no pointer. Each
 * member follows the same sequence, StartCall, SetLicenseContext, the export, then NXException for
 * any nonzero result. Name and Type are read-only, while Show, Enable, Group, Expanded and Label
 * can be both read and written.
 */
using System;
using System.Runtime.InteropServices;
namespace NXOpen
{
namespace BlockStyler
{
    /// <summary>
    /// Base wrapper for a dialog element. It declares no fields, so every property value is fetched
    /// from or sent to native code on each access.
    /// </summary>
    public class UIBlock : TaggedObject
    {
        /// <summary>
        /// Returns a pointer to a native property list, which may be zero even on success.
        /// GetProperties wraps it.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint= "XJA_BLOCK_STYLER_get_properties", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_get_properties( IntPtr block, out IntPtr propertyList);
        /// <summary>
        /// Takes only the element pointer; no ID or text is sent.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint= "XJA_BLOCK_STYLER_Focus", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_Focus( IntPtr block );
        /// <summary>
        /// As in the menu class, out flags are one byte because of MarshalAs I1. This form repeats
        /// for every get export in this class.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint= "XJA_BLOCK_STYLER_get_enable", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_get_enable( IntPtr block, [MarshalAs(UnmanagedType.I1)] out bool enable);
        [DllImport ("libnxblockstyler", EntryPoint= "XJA_BLOCK_STYLER_set_enable", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_set_enable( IntPtr block, bool enable);
        [DllImport ("libnxblockstyler", EntryPoint= "XJA_BLOCK_STYLER_get_expanded", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_get_expanded( IntPtr block, [MarshalAs(UnmanagedType.I1)] out bool expanded);
        [DllImport ("libnxblockstyler", EntryPoint= "XJA_BLOCK_STYLER_set_expanded", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_set_expanded( IntPtr block, bool expanded);
        [DllImport ("libnxblockstyler", EntryPoint= "XJA_BLOCK_STYLER_get_group", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_get_group( IntPtr block, [MarshalAs(UnmanagedType.I1)] out bool group);
        [DllImport ("libnxblockstyler", EntryPoint= "XJA_BLOCK_STYLER_set_group", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_set_group( IntPtr block, bool group);
        /// <summary>
        /// Label comes back as a text pointer that the getter converts with ToStringFromText.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint= "XJA_BLOCK_STYLER_get_label", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_get_label( IntPtr block, out IntPtr label);
        /// <summary>
        /// Takes a buffer from JAM.ToText. There is no set export for name or type, which matches
        /// their read-only properties.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint= "XJA_BLOCK_STYLER_set_label", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_set_label( IntPtr block, IntPtr label);
        /// <summary>
        /// Name comes back as a pointer converted with ToStringFromLocale, not ToStringFromText as
        /// for the label.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint= "XJA_BLOCK_STYLER_get_name", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_get_name( IntPtr block, out IntPtr blockName);
        [DllImport ("libnxblockstyler", EntryPoint= "XJA_BLOCK_STYLER_get_show", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_get_show( IntPtr block, [MarshalAs(UnmanagedType.I1)] out bool show);
        [DllImport ("libnxblockstyler", EntryPoint= "XJA_BLOCK_STYLER_set_show", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_set_show( IntPtr block, bool show);
        /// <summary>
        /// Type uses the same locale conversion as the name.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint= "XJA_BLOCK_STYLER_get_type", CallingConvention = CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_BLOCK_STYLER_get_type( IntPtr block, out IntPtr blockType);
        ///<summary>NX Constructor</summary>
        ///<remarks>Internal use only.</remarks>
        protected internal UIBlock()
        {
        }
        /// <summary>
        /// Only forwards to the base initialization, since the class has no fields to prepare.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }
        /**
            <summary>
            Gets the supported properties of a UIBlock object.
            </summary>        
            <returns>The supported properties </returns> 
        */
        public PropertyList GetProperties()
        {
            // Returns null or a fresh PropertyList wrapping the native list.
            NXOpen.Utilities.JAM.StartCall();
            
            NXOpen.Utilities.JAM.SetLicenseContext();
            PropertyList propertyList;
            IntPtr propertyListNative;
            // Lookup turns the element's Tag into the native pointer for this call only.
            int jaResult_ = JA_BLOCK_STYLER_get_properties(NXOpen.Utilities.JAM.Lookup(base.Tag), out propertyListNative);
            if (jaResult_ != 0)
            {
                throw NXException.Create(jaResult_);
            }
            
            // A successful call may still yield a zero pointer, and that case returns null without
            // throwing. For example, result 0 with pointer 0 gives null, so callers must check
            // before use.
            if (propertyListNative == IntPtr.Zero)
            {
                propertyList = null;
            }
            else
            {
                // A new wrapper is built on each call, so two calls return two distinct
                // PropertyList objects.
                propertyList = new PropertyList(propertyListNative);
            }
            return propertyList;
        }
        /**
            <summary>
            Shifts focus to the block.
            </summary>        
            <returns>  
            </returns> 
        */
        public void Focus()
        {
            // Same opening pair of calls as the properties, even though Focus returns no data.
            NXOpen.Utilities.JAM.StartCall();
            
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Asks native code to move focus to this element. Any nonzero code throws.
            int jaResult_ = JA_BLOCK_STYLER_Focus(NXOpen.Utilities.JAM.Lookup(base.Tag));
            if (jaResult_ != 0)
            {
                throw NXException.Create(jaResult_);
            }
        }
        public bool Enable
        {
            get
            {
                // Every getter and setter below repeats this StartCall and SetLicenseContext
                // opening before resolving the Tag.
                NXOpen.Utilities.JAM.StartCall();
                
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool enable;
                // The flag is read fresh from native code, so two reads can differ if native state
                // changes in between.
                int jaResult_ = JA_BLOCK_STYLER_get_enable(NXOpen.Utilities.JAM.Lookup(base.Tag), out enable);
                if (jaResult_ != 0)
                {
                    throw NXException.Create(jaResult_);
                }
                return enable;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Copies value into a local before passing it. The export receives that plain
                // bool.
                bool enable = value;
                int jaResult_ = JA_BLOCK_STYLER_set_enable(NXOpen.Utilities.JAM.Lookup(base.Tag), enable);
                if (jaResult_ != 0)
                {
                    throw NXException.Create(jaResult_);
                }
            }
        }
        public bool Expanded
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool expanded;
                // Reads whether the element is expanded; nonzero results throw before the flag is
                // returned.
                int jaResult_ = JA_BLOCK_STYLER_get_expanded(NXOpen.Utilities.JAM.Lookup(base.Tag), out expanded);
                if (jaResult_ != 0)
                {
                    throw NXException.Create(jaResult_);
                }
                return expanded;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool expanded = value;
                // Sends the new expanded state through the same Tag lookup as the getter.
                int jaResult_ = JA_BLOCK_STYLER_set_expanded(NXOpen.Utilities.JAM.Lookup(base.Tag), expanded);
                if (jaResult_ != 0)
                {
                    throw NXException.Create(jaResult_);
                }
            }
        }
        public bool Group
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool group;
                // Reads the group flag of this element.
                int jaResult_ = JA_BLOCK_STYLER_get_group(NXOpen.Utilities.JAM.Lookup(base.Tag), out group);
                if (jaResult_ != 0)
                {
                    throw NXException.Create(jaResult_);
                }
                return group;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool group = value;
                // Writes the group flag, with the same error handling as the other setters.
                int jaResult_ = JA_BLOCK_STYLER_set_group(NXOpen.Utilities.JAM.Lookup(base.Tag), group);
                if (jaResult_ != 0)
                {
                    throw NXException.Create(jaResult_);
                }
            }
        }
        public string Label
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr label;
                int jaResult_ = JA_BLOCK_STYLER_get_label(NXOpen.Utilities.JAM.Lookup(base.Tag), out label);
                if (jaResult_ != 0)
                {
                    throw NXException.Create(jaResult_);
                }
                // The pointer is converted only after success is confirmed.
                return NXOpen.Utilities.JAM.ToStringFromText(label);
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                
                NXOpen.Utilities.JAM.SetLicenseContext();
                // Native buffer for the new label, freed right after the export returns.
                IntPtr valueNative = NXOpen.Utilities.JAM.ToText(value);
                int jaResult_ = JA_BLOCK_STYLER_set_label(NXOpen.Utilities.JAM.Lookup(base.Tag), valueNative);
                // Released before the result check, so a failing call also frees it.
                NXOpen.Utilities.JAM.TextFree(valueNative);
                if (jaResult_ != 0)
                {
                    throw NXException.Create(jaResult_);
                }
            }
        }
        public string Name
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr blockName;
                // Name has no setter, and only this get export is bound for it.
                int jaResult_ = JA_BLOCK_STYLER_get_name(NXOpen.Utilities.JAM.Lookup(base.Tag), out blockName);
                if (jaResult_ != 0)
                {
                    throw NXException.Create(jaResult_);
                }
                // Uses the locale converter, while Label uses ToStringFromText. Keep each property
                // on its own converter when editing.
                return NXOpen.Utilities.JAM.ToStringFromLocale(blockName);
            }
        }
        public bool Show
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool show;
                // Reads the visibility flag fresh on each access.
                int jaResult_ = JA_BLOCK_STYLER_get_show(NXOpen.Utilities.JAM.Lookup(base.Tag), out show);
                if (jaResult_ != 0)
                {
                    throw NXException.Create(jaResult_);
                }
                return show;
            }
            set
            {
                NXOpen.Utilities.JAM.StartCall();
                
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool show = value;
                // Sends the new visibility through the Tag-resolved pointer.
                int jaResult_ = JA_BLOCK_STYLER_set_show(NXOpen.Utilities.JAM.Lookup(base.Tag), show);
                if (jaResult_ != 0)
                {
                    throw NXException.Create(jaResult_);
                }
            }
        }
        /// <summary>
        /// Read-only, and returned as a string, so callers compare text rather than an enum.
        /// </summary>
        public string Type
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                
                NXOpen.Utilities.JAM.SetLicenseContext();
                IntPtr blockType;
                int jaResult_ = JA_BLOCK_STYLER_get_type(NXOpen.Utilities.JAM.Lookup(base.Tag), out blockType);
                if (jaResult_ != 0)
                {
                    throw NXException.Create(jaResult_);
                }
                // Same locale conversion as Name, applied after the success check.
                return NXOpen.Utilities.JAM.ToStringFromLocale(blockType);
            }
        }
    }
}
}
