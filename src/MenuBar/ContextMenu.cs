/*
 * Wraps a native pop-up menu so managed code can read entries and submenus by position or name,
 * insert buttons, labels, separators and submenus, and hide, move or mark a default entry. Every
 * public member follows one sequence: call JAM.StartCall and JAM.SetLicenseContext, convert any
 * string or wrapper argument to a native pointer, call the matching libugui export with this
 * object's Handle, turn a nonzero return into an NXException, and wrap a non-zero output pointer
 * in a new ContextMenu or ContextMenuEntry. Each lookup or add builds a fresh wrapper, and each
 * wrapper releases its own native handle through FreeResource. Strings passed in are released
 * straight after the native call, before the error check.
 */
using System;
using System.Runtime.InteropServices;
using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.MenuBar
{
    ///<summary>
    ///Represents a pop-up menu</para>
    ///<para>
    ///<em>Added in NX5.0.0</em></para>
    ///</summary>
    public class ContextMenu : TransientObject
    {
        #region Methods
        /// <summary>
        /// Adds no setup of its own and only forwards to the TransientObject base initialization.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }
        /// <summary>
        /// Every libugui export declared in this class returns an int error code, where zero means
        /// success, and hands back results through out parameters. SuppressUnmanagedCodeSecurity
        /// skips the per-call permission stack walk, and Cdecl has to match how the exports were
        /// built.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("libugui", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=false, EntryPoint="XJA_CONTEXT_MENU_get_entry")]
        private static extern int JA_CONTEXT_MENU_get_entry(
            System.IntPtr menu,
            int index,
            out System.IntPtr entry);

        /// <summary>
        /// Return a entry on this menu by index<para>
        /// Added in NX5.0.0</para>        </summary>
        /// <returns>The Menu, or null if the
        /// index is invalid</returns>
        public ContextMenuEntry GetEntry(
            int index
         )
        {
            // StartCall and then SetLicenseContext run before every native call in this class. The
            // dispose path in FreeResource is the one place that calls only StartCall.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            ContextMenuEntry result;
            System.IntPtr entry;
            // The index goes to the native side unchecked. An index that is out of range comes
            // back either as a nonzero code or as a zero entry pointer.
            int errorCode = JA_CONTEXT_MENU_get_entry(this.Handle,index, out entry);
            if (errorCode != 0)
            {
                // Any nonzero code throws before the out pointer is read, so a failed call never
                // yields a half-filled result.
                throw NXException.Create(errorCode);
            }
            // A zero pointer means there is no entry at this position. It maps to null rather than
            // to a wrapper around an empty handle, so callers must test the result before using
            // it.
            if (entry == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                // A new wrapper is built on every call. Two calls with the same index therefore
                // return two distinct managed objects, and reference equality between them is
                // false.
                result = new ContextMenuEntry(entry);
            }
             
            return result;
        }

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("libugui", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=false, EntryPoint="XJA_CONTEXT_MENU_get_submenu")]
        private static extern int JA_CONTEXT_MENU_get_submenu(
            System.IntPtr menu,
            int index,
            out System.IntPtr submenu);

        /// <summary>
        /// Return a submenu on this menu by index<para>
        /// Added in NX5.0.0</para>        </summary>
        /// <returns>The Menu, or null if the
        /// index is invalid/not a submenu</returns>
        public ContextMenu GetSubmenu(
            int index
         )
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            ContextMenu result;
            System.IntPtr submenu;
            // The result is wrapped as a ContextMenu, so GetSubmenu can be called again on it to
            // walk nested menus one level at a time.
            int errorCode = JA_CONTEXT_MENU_get_submenu(this.Handle,index, out submenu);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            // A zero pointer covers both a bad index and an entry that is not a submenu, so null
            // alone does not say which case occurred. GetEntry(index) and its EntryType can tell
            // the two apart.
            if (submenu == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new ContextMenu(submenu);
            }
             
            return result;
        }

        /// <summary>
        /// The exists flag is marshalled as a single byte (U1). Without that attribute the
        /// marshaller would expect a four-byte value from the native side.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("libugui", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=false, EntryPoint="XJA_CONTEXT_MENU_has_entry_with_name")]
        private static extern int JA_CONTEXT_MENU_has_entry_with_name(
            System.IntPtr menu,
            System.IntPtr name,
            [MarshalAs(UnmanagedType.U1)] out bool exists);

        /// <summary>
        /// Check to see if this menu contains an entry with the following name
        ///    <para>    Add in NX5.0.0</para>        </summary>
        /// <returns>Whether an entry with the given name exists in this menu        </returns>
        public bool HasEntryWithName(
            string name
         )
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            bool exists;
            // The name is converted with ToLocaleString. ContextMenuEntry.Name decodes with
            // ToStringFromLocale, the matching conversion, while labels use the separate ToText
            // family.
            System.IntPtr namePointer = NXOpen.Utilities.JAM.ToLocaleString(name);
            int errorCode = JA_CONTEXT_MENU_has_entry_with_name(this.Handle, namePointer, out exists);
            // The string is freed before the error check, so it is released on both the success
            // and failure paths. Moving the free after the throw would leak it whenever the call
            // fails.
            NXOpen.Utilities.JAM.FreeLocaleString(namePointer);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            // Only the flag comes back and no wrapper is created, so a check leaves nothing to
            // dispose.
            return exists;
        }

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("libugui", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=false, EntryPoint="XJA_CONTEXT_MENU_get_entry_with_name")]
        private static extern int JA_CONTEXT_MENU_get_entry_with_name(
            System.IntPtr menu,
            System.IntPtr name,
            out System.IntPtr entry);

        /// <summary>
        /// Get an entry from the menu by the entry's name
        ///    <para>    Add in NX5.0.0</para>        </summary>
        /// <returns>The entry, or null if the name isn't found</returns>
        public ContextMenuEntry GetEntryWithName(
            string name
         )
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            ContextMenuEntry result;
            System.IntPtr namePointer = NXOpen.Utilities.JAM.ToLocaleString(name);
            System.IntPtr entry;
            // The name is converted the same way as in HasEntryWithName, so a name that passes
            // that check reaches this lookup in the same form.
            int errorCode = JA_CONTEXT_MENU_get_entry_with_name(this.Handle, namePointer, out entry);
            NXOpen.Utilities.JAM.FreeLocaleString(namePointer);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            // A name that matches nothing gives a zero pointer and so null, not an exception. Only
            // a nonzero native code throws.
            if (entry == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new ContextMenuEntry(entry);
            }
             
            return result;
        }

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("libugui", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=false, EntryPoint="XJA_CONTEXT_MENU_get_index_of_entry")]
        private static extern int JA_CONTEXT_MENU_get_index_of_entry(
            System.IntPtr menu,
            System.IntPtr entry,
            out int index);

        /// <summary>
        /// Gets the index of an entry (or -1 if the entry doesn't exist)
        ///    <para>    Add in NX5.0.0</para>        </summary>
        /// <returns>The index, or -1 if the entry does not exist</returns>
        public int GetIndexOfEntry(
            NXOpen.MenuBar.ContextMenuEntry entry
         )
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            int index;
            // A null entry is sent as a zero handle instead of failing in managed code. The native
            // side then answers with either -1 or an error code.
            int errorCode = JA_CONTEXT_MENU_get_index_of_entry(this.Handle,(entry == null ? System.IntPtr.Zero : entry.Handle), out index);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            // The native value is passed through unchanged, including -1. Callers must test for -1
            // before passing the index to GetEntry, GetSubmenu or MoveEntry.
            return index;
        }

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("libugui", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=false, EntryPoint="XJA_CONTEXT_MENU_add_menu_button")]
        private static extern int JA_CONTEXT_MENU_add_menu_button(
            System.IntPtr menu,
            System.IntPtr button,
            int index,
            out System.IntPtr entry);

        /// <summary>
        /// Add a MenuButton to the menu
        ///    <para>    Add in NX5.0.0</para>        </summary>
        /// <returns>The entry in this menu that was added</returns>
        public ContextMenuEntry AddMenuButton(
            NXOpen.MenuBar.MenuButton button,
            int index
         )
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            ContextMenuEntry result;
            System.IntPtr entry;
            // A null button is sent as a zero handle. The returned entry is a new ContextMenuEntry
            // wrapper, separate from the MenuButton object passed in.
            int errorCode = JA_CONTEXT_MENU_add_menu_button(this.Handle,(button == null ? System.IntPtr.Zero : button.Handle),index, out entry);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            // A zero result code with a zero entry pointer still maps to null, so callers that
            // need the new entry must check for it.
            if (entry == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new ContextMenuEntry(entry);
            }
             
            return result;
        }

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("libugui", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=false, EntryPoint="XJA_CONTEXT_MENU_add_separator")]
        private static extern int JA_CONTEXT_MENU_add_separator(
            System.IntPtr menu,
            int index);

        /// <summary>
        /// Add a separator line to this menu at the given index<para>
        /// Added in NX5.0.0</para>        </summary>
        public  void AddSeparator(
            int index
         )
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Nothing is returned, so the new separator can only be reached later through GetEntry
            // at its index. It still counts toward NumberOfEntries.
            int errorCode = JA_CONTEXT_MENU_add_separator(this.Handle,index);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("libugui", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=false, EntryPoint="XJA_CONTEXT_MENU_add_menu_label")]
        private static extern int JA_CONTEXT_MENU_add_menu_label(
            System.IntPtr menu,
            System.IntPtr label,
            int index,
            out System.IntPtr entry);

        /// <summary>
        /// Add a menu label to the menu. The label cannot be modified afterwords
        ///    <para>    Add in NX5.0.0</para>        </summary>
        /// <returns>The entry added to this menu</returns>
        public ContextMenuEntry AddMenuLabel(
            string label,
            int index
         )
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            ContextMenuEntry result;
            // Labels go through ToText and TextFree, not the locale conversion used for names.
            // ContextMenuEntry.Label decodes them back with ToStringFromText.
            System.IntPtr labelPointer = NXOpen.Utilities.JAM.ToText(label);
            System.IntPtr entry;
            int errorCode = JA_CONTEXT_MENU_add_menu_label(this.Handle, labelPointer,index, out entry);
            // The text is freed right after the native call on both paths, before a failure can
            // throw.
            NXOpen.Utilities.JAM.TextFree(labelPointer);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            if (entry == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                // The returned entry is a new wrapper. Its Label reads back the text passed in
                // here.
                result = new ContextMenuEntry(entry);
            }
             
            return result;
        }

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("libugui", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=false, EntryPoint="XJA_CONTEXT_MENU_add_submenu")]
        private static extern int JA_CONTEXT_MENU_add_submenu(
            System.IntPtr menu,
            System.IntPtr label,
            int index,
            out System.IntPtr submenu);

        /// <summary>
        /// Adds a sub-menu to this menu. The label cannot be changed afterwords
        ///    <para>    Add in NX5.0.0</para>        </summary>
        /// <returns>The submenu added to this menu. You must call dispose() on this to avoid a leak</returns>
        public ContextMenu AddSubmenu(
            string label,
            int index
         )
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            ContextMenu result;
            // The label uses the same text conversion and immediate release as AddMenuLabel.
            System.IntPtr labelPointer = NXOpen.Utilities.JAM.ToText(label);
            System.IntPtr submenu;
            int errorCode = JA_CONTEXT_MENU_add_submenu(this.Handle, labelPointer,index, out submenu);
            NXOpen.Utilities.JAM.TextFree(labelPointer);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            if (submenu == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                // The new submenu is itself a ContextMenu, so its AddMenuButton, AddSeparator,
                // AddMenuLabel and AddSubmenu calls fill it. Each AddSubmenu call nests one level
                // deeper.
                result = new ContextMenu(submenu);
            }
             
            return result;
        }
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("libugui", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=false, EntryPoint="XJA_CONTEXT_MENU_set_default_entry")]
        private static extern int JA_CONTEXT_MENU_set_default_entry(
            System.IntPtr menu,
            System.IntPtr entry);

        /// <summary>
        /// Set the default menu entry. If entry is NULL this will clear the default entry
        ///    <para>    Add in NX5.0.0</para>        </summary>
        public  void SetDefaultEntry(
            NXOpen.MenuBar.ContextMenuEntry entry
         )
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Only the entry's handle is sent, and managed code does not check that the entry
            // belongs to this menu. Any rejection by the native side surfaces through the check
            // below as an NXException.
            int errorCode = JA_CONTEXT_MENU_set_default_entry(this.Handle,(entry == null ? System.IntPtr.Zero : entry.Handle));
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("libugui", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=false, EntryPoint="XJA_CONTEXT_MENU_hide_entry")]
        private static extern int JA_CONTEXT_MENU_hide_entry(
            System.IntPtr menu,
            System.IntPtr entry);

        /// <summary>
        /// Hide an entry in the given menu<para>
        /// Added in NX5.0.0</para>        </summary>
        public  void HideEntry(
            NXOpen.MenuBar.ContextMenuEntry entry
         )
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // The entry is identified by handle. ContextMenuEntry.IsHidden reads the hidden flag
            // back from the native side.
            int errorCode = JA_CONTEXT_MENU_hide_entry(this.Handle,(entry == null ? System.IntPtr.Zero : entry.Handle));
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("libugui", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=false, EntryPoint="XJA_CONTEXT_MENU_move_entry")]
        private static extern int JA_CONTEXT_MENU_move_entry(
            System.IntPtr menu,
            System.IntPtr entry,
            int index);

        /// <summary>
        /// Move an entry within this menu<para>
        /// Added in NX5.0.0</para>        </summary>
        public  void MoveEntry(
            NXOpen.MenuBar.ContextMenuEntry entry,
            int index
         )
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // The handle and target index are sent without a managed bounds check. An index the
            // native side rejects shows up only as a nonzero code, which is thrown below.
            int errorCode = JA_CONTEXT_MENU_move_entry(this.Handle,(entry == null ? System.IntPtr.Zero : entry.Handle),index);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("libugui", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=false, EntryPoint="XJA_CONTEXT_MENU_dispose")]
        private static extern int JA_CONTEXT_MENU_dispose(
            System.IntPtr menu);

        /// <summary>
        /// Frees the native menu held by this object<para>
        /// Added in NX5.0.0</para></summary>
        protected override void FreeResource()
        {
            // Only StartCall precedes the dispose call. A nonzero result throws from inside the
            // release path, so whatever triggers FreeResource receives the exception.
            NXOpen.Utilities.JAM.StartCall();
            int errorCode = JA_CONTEXT_MENU_dispose(this.Handle);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }
        #endregion
        #region CONSTRUCTOR
        /// <summary>
        /// The constructor only hands the pointer to the base class. The lookups and adders in this
        /// class call it only after confirming that the native pointer is non-zero.
        /// </summary>
        protected internal ContextMenu(
            System.IntPtr ptr
        )
            : 
            base(ptr)
        {
        }
        #endregion
        #region Properties
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.InteropServices.DllImport("libugui", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=false, EntryPoint="XJA_CONTEXT_MENU_get_number_of_entries")]
        private static extern int JA_CONTEXT_MENU_get_number_of_entries(
            System.IntPtr menu,
            out int number);

        /// <summary>
        /// Return the number of entries in this menu (including separators)<para>
        /// Added in NX5.0.0</para>        </summary>
        public  int NumberOfEntries
        {
            get
            {
                NXOpen.Utilities.JAM.StartCall();
                NXOpen.Utilities.JAM.SetLicenseContext();
                int number;
                // The count is read from the native menu on every access and never cached. A count
                // taken before AddMenuButton, AddSeparator, AddMenuLabel or AddSubmenu is stale
                // once any of them succeeds.
                int errorCode = JA_CONTEXT_MENU_get_number_of_entries(this.Handle,out number);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return number;
            }
        }
        #endregion
    }
}
