/*
 * Wraps one native entry of a pop-up menu and exposes its kind, label, name and its default,
 * hidden and selectable flags as read-only properties. ContextMenu's lookups and adders create
 * these wrappers from the handles libugui returns. Every getter calls JAM.StartCall and
 * JAM.SetLicenseContext, fetches a single value through this object's Handle, and throws an
 * NXException on a nonzero code. Nothing is cached, so each read asks the native side again.
 * FreeResource releases the native entry through its own dispose export.
 */
using System;
using System.Runtime.InteropServices;
using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.MenuBar
{
    ///<summary>
    ///An entry in a <see cref="NXOpen.MenuBar.ContextMenu"></see></para>
    ///<para>
    ///Will be either a separator, a submenu, a label or a button</para>
    ///<para>
    ///<em>Added in NX5.0.0</em></para>
    ///</summary>
    public class ContextMenuEntry : TransientObject
    {
        #region Type enum
        /// <summary>
        /// The native getter writes straight into this enum through its out parameter, so each
        /// number must match the native numbering. For example, a native 3 reads as Separator, and
        /// renumbering would mislabel every entry.
        /// </summary>
        public enum Type
        {
            /// <summary>
            /// For an entry of this kind, ContextMenu.GetSubmenu with the entry's index returns a
            /// menu wrapper.
            /// </summary>
            Submenu = 0,
            PushButton = 1,
            ToggleButton = 2,
            Separator = 3,
            Label = 4
        }
        #endregion
        #region Methods
        internal void initialize()
        {
            base.initialize();
        }

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("libugui", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=false, EntryPoint="XJA_CONTEXT_MENU_ENTRY_dispose")]
        private static extern int JA_CONTEXT_MENU_ENTRY_dispose(
            System.IntPtr menuEntry);

        /// <summary>
        /// Frees the native entry held by this object<para>
        /// Added in NX5.0.0</para></summary>
        protected override void FreeResource()
        {
            // As in the other wrappers here, only StartCall runs before disposal, and a nonzero
            // code throws from the release path.
            NXOpen.Utilities.JAM.StartCall();
            int errorCode = JA_CONTEXT_MENU_ENTRY_dispose(this.Handle);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }
        #endregion
        #region CONSTRUCTOR
        /// <summary>
        /// Stores the handle through the base class only. No native call happens until a property
        /// is read.
        /// </summary>
        protected internal ContextMenuEntry(
            System.IntPtr ptr
        )
            : 
            base(ptr)
        {
        }
        #endregion
        #region Properties
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("libugui", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=false, EntryPoint="XJA_CONTEXT_MENU_ENTRY_get_entry_type")]
        private static extern int JA_CONTEXT_MENU_ENTRY_get_entry_type(
            System.IntPtr menuEntry,
            out Type type);

        /// <summary>
        /// Gets the type of this entry<para>
        /// Added in NX5.0.0</para>        </summary>
        /// <returns>The type of entry in this context menu</returns>
        public  NXOpen.MenuBar.ContextMenuEntry.Type EntryType
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                Type type;
                // The enum is filled directly with no range check, so a native value outside 0 to
                // 4 would arrive as an undefined Type number. A switch over EntryType should keep
                // a default branch.
                int errorCode = JA_CONTEXT_MENU_ENTRY_get_entry_type(this.Handle,out type);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return type;
            }
        }

        /// <summary>
        /// IsDefault, IsHidden and IsSensitive all marshal their flag as a single byte (U1),
        /// matching a one-byte native value rather than the default four-byte conversion.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("libugui", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=false, EntryPoint="XJA_CONTEXT_MENU_ENTRY_get_is_default")]
        private static extern int JA_CONTEXT_MENU_ENTRY_get_is_default(
            System.IntPtr menuEntry,
            [MarshalAs(UnmanagedType.U1)] out bool isDefault);

        /// <summary>
        /// Returns whether this entry is the default entry of its menu<para>
        /// Added in NX5.0.0</para>        </summary>
        public  bool IsDefault
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool isDefault;
                // Because the flag is read fresh on each access, a later
                // ContextMenu.SetDefaultEntry call shows up on the next read.
                int errorCode = JA_CONTEXT_MENU_ENTRY_get_is_default(this.Handle, out isDefault);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return isDefault;
            }
        }

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("libugui", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=false, EntryPoint="XJA_CONTEXT_MENU_ENTRY_get_is_hidden")]
        private static extern int JA_CONTEXT_MENU_ENTRY_get_is_hidden(
            System.IntPtr menuEntry,
            [MarshalAs(UnmanagedType.U1)] out bool isHidden);

        /// <summary>
        /// Returns whether this entry is hidden<para>
        /// Added in NX5.0.0</para>        </summary>
        public  bool IsHidden
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool isHidden;
                // This reflects the state that ContextMenu.HideEntry changes, and it is read anew
                // on every access.
                int errorCode = JA_CONTEXT_MENU_ENTRY_get_is_hidden(this.Handle, out isHidden);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return isHidden;
            }
        }

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("libugui", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=false, EntryPoint="XJA_CONTEXT_MENU_ENTRY_get_is_sensitive")]
        private static extern int JA_CONTEXT_MENU_ENTRY_get_is_sensitive(
            System.IntPtr menuEntry,
            [MarshalAs(UnmanagedType.U1)] out bool isSensitive);

        /// <summary>
        /// Returns whether this entry is sensitive of not (can be selected)<para>
        /// Added in NX5.0.0</para>        </summary>
        public  bool IsSensitive
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                bool isSensitive;
                int errorCode = JA_CONTEXT_MENU_ENTRY_get_is_sensitive(this.Handle, out isSensitive);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return isSensitive;
            }
        }

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("libugui", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=false, EntryPoint="XJA_CONTEXT_MENU_ENTRY_get_label")]
        private static extern int JA_CONTEXT_MENU_ENTRY_get_label(
            System.IntPtr menuEntry,
            out System.IntPtr label);

        /// <summary>
        /// Gets the label for this entry<para>
        /// Added in NX5.0.0</para>        </summary>
        /// <returns>The label for this entry</returns>
        public  string Label
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr label;
                int errorCode = JA_CONTEXT_MENU_ENTRY_get_label(this.Handle, out label);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                // Decoded with ToStringFromText, the counterpart of the ToText conversion that
                // ContextMenu uses when it creates labels and submenus.
                return NXOpen.Utilities.JAM.ToStringFromText(label);
            }
        }

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("libugui", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=false, EntryPoint="XJA_CONTEXT_MENU_ENTRY_get_name")]
        private static extern int JA_CONTEXT_MENU_ENTRY_get_name(
            System.IntPtr menuEntry,
            out System.IntPtr name);

        /// <summary>
        /// Gets the name (callback name) for this entry. This is the entry that sent the 
        /// callbacks
        ///    <para>    Added in NX5.0.0</para>        </summary>
        public  string Name
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                System.IntPtr name;
                int errorCode = JA_CONTEXT_MENU_ENTRY_get_name(this.Handle, out name);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                // Decoded with ToStringFromLocale, the counterpart of the ToLocaleString
                // conversion in ContextMenu.HasEntryWithName and GetEntryWithName. The value read
                // here is the form those lookups expect.
                return NXOpen.Utilities.JAM.ToStringFromLocale(name);
            }
        }
        #endregion
    }
}
