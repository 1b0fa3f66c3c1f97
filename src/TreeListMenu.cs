/*
 * Wraps one native tree-list context menu so managed code can build it and then read or change
 * each item by an integer ID. Every public method follows the same sequence: StartCall, then
 * SetLicenseContext, then any string is turned into a native text buffer, the matching
 * libnxblockstyler export is called with this.Handle, the buffer is freed, and any nonzero result
 * code is thrown as NXException. The ID a caller passes to AddMenuItem is the only key that the
 * later item getters and setters and SetSubMenu accept. Sub-menus are other TreeListMenu objects,
 * linked by their handles. FreeResource releases the native menu through its dispose export.
 */
using System;
using System.Runtime.InteropServices;
namespace NXOpen
{
namespace BlockStyler
{
    /// <summary>
    /// Managed wrapper around one native menu handle. The handle comes from the constructor and is
    /// the first argument of every native call. The class holds no managed fields, so all menu and
    /// item state lives on the native side.
    /// </summary>
    public class TreeListMenu : TransientObject
    {
        /// <summary>
        /// Two-argument form of the add-item export. The text arrives as a pointer made by
        /// JAM.ToText, so CharSet.Ansi does no string conversion here. On .NET Framework,
        /// SuppressUnmanagedCodeSecurity skips the per-call security stack walk, and every import
        /// in this class carries it.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "X0JA_TREE_LIST_MENU_add_menu_item", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_TREE_LIST_MENU_add_menu_item(IntPtr menu, int menuItemID, IntPtr menuItemText);
        /// <summary>
        /// Same managed name with an extra icon pointer, bound to a different export. The C#
        /// overload chosen by argument count decides which native entry runs.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "X1JA_TREE_LIST_MENU_add_menu_item", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_TREE_LIST_MENU_add_menu_item(IntPtr menu, int menuItemID, IntPtr menuItemText, IntPtr icon);
        /// <summary>
        /// Older separator export. It is reached only from AddSeperator, which is marked Obsolete.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_TREE_LIST_MENU_add_seperator", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_TREE_LIST_MENU_add_seperator(IntPtr menu);
        /// <summary>
        /// Takes no item ID, so a separator added through this export cannot be addressed
        /// afterwards by the item getters and setters.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_TREE_LIST_MENU_add_separator", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_TREE_LIST_MENU_add_separator(IntPtr menu);
        /// <summary>
        /// Links a child menu handle to the item with the given ID. SetSubMenu passes a zero
        /// pointer when the managed sub-menu is null.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_TREE_LIST_MENU_set_sub_menu", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_TREE_LIST_MENU_set_sub_menu(IntPtr menu, int menuItemID, IntPtr subMenu);
        /// <summary>
        /// Releases the native menu. It is called only from FreeResource.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_TREE_LIST_MENU_dispose", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_TREE_LIST_MENU_dispose(IntPtr self);
        /// <summary>
        /// Each get export writes its flag through a one-byte out parameter. MarshalAs I1 makes the
        /// marshaller read exactly one byte instead of the default four-byte BOOL, and the same
        /// form repeats for every Get export below.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_TREE_LIST_MENU_GetItemChecked", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_TREE_LIST_MENU_GetItemChecked(IntPtr menu, int menuItemID, [MarshalAs(UnmanagedType.I1)]out bool checkedStatus);
        /// <summary>
        /// Each set export pairs with the get export just before it and takes the same menu handle
        /// and item ID, followed by the new flag.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_TREE_LIST_MENU_SetItemChecked", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_TREE_LIST_MENU_SetItemChecked(IntPtr menu, int menuItemID, bool checkedStatusStatus);
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_TREE_LIST_MENU_GetItemDisable", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_TREE_LIST_MENU_GetItemDisable(IntPtr menu, int menuItemID, [MarshalAs(UnmanagedType.I1)]out bool disableStatus);
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_TREE_LIST_MENU_SetItemDisable", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_TREE_LIST_MENU_SetItemDisable(IntPtr menu, int menuItemID, bool disableStatus);
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_TREE_LIST_MENU_GetItemDefault", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_TREE_LIST_MENU_GetItemDefault(IntPtr menu, int menuItemID, [MarshalAs(UnmanagedType.I1)]out bool defaultStatus);
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_TREE_LIST_MENU_SetItemDefault", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_TREE_LIST_MENU_SetItemDefault(IntPtr menu, int menuItemID, bool defaultStatus);
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_TREE_LIST_MENU_GetItemHidden", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_TREE_LIST_MENU_GetItemHidden(IntPtr menu, int menuItemID, [MarshalAs(UnmanagedType.I1)]out bool hiddenStatus);
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_TREE_LIST_MENU_SetItemHidden", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_TREE_LIST_MENU_SetItemHidden(IntPtr menu, int menuItemID, bool hiddenStatus);
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_TREE_LIST_MENU_GetItemDialogLaunching", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_TREE_LIST_MENU_GetItemDialogLaunching(IntPtr menu, int menuItemID, [MarshalAs(UnmanagedType.I1)]out bool dialogLaunchingStaus);
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_TREE_LIST_MENU_SetItemDialogLaunching", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_TREE_LIST_MENU_SetItemDialogLaunching(IntPtr menu, int menuItemID, bool dialogLaunchingStaus);
        /// <summary>
        /// Hands back the icon as a native text pointer. GetItemIcon converts it with
        /// JAM.ToStringFromText only after the result code is zero.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_TREE_LIST_MENU_GetItemIcon", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_TREE_LIST_MENU_GetItemIcon(IntPtr menu, int menuItemID, out IntPtr icon);
        /// <summary>
        /// Takes a buffer from JAM.ToText, which SetItemIcon frees as soon as this call returns.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_TREE_LIST_MENU_SetItemIcon", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_TREE_LIST_MENU_SetItemIcon(IntPtr menu, int menuItemID, IntPtr icon);
        /// <summary>
        /// Returns the item text as a native pointer that GetItemText converts. The pointer is
        /// never read when the result code is nonzero.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_TREE_LIST_MENU_GetItemText", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_TREE_LIST_MENU_GetItemText(IntPtr menu, int menuItemID, out IntPtr text);
        /// <summary>
        /// Same buffer rule as SetItemIcon: the text buffer is made just before this call and freed
        /// right after it.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_TREE_LIST_MENU_SetItemText", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static int JA_TREE_LIST_MENU_SetItemText(IntPtr menu, int menuItemID, IntPtr text);
        ///<summary>NX Constructor</summary>
        ///<remarks>Internal use only.</remarks>
        protected internal TreeListMenu(IntPtr ptr) : 
                base(ptr)
        {
        }
        /// <summary>
        /// Runs only the base initialization, since this class keeps no managed state of its own to
        /// set up.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }
        /**
            <summary>
            Adds a menu item to the tree list menu. 
            </summary>        
            <param name="menuItemID">        
            </param>
            <param name="menuItemText">    
            </param>
            <returns>  
            </returns> 
        */
        public void AddMenuItem(int menuItemID, string menuItemText)
        {
            // StartCall and then SetLicenseContext open every public member of this class in this
            // order, before the handle is used.
            NXOpen.Utilities.JAM.StartCall();
            
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Creates a native text buffer for the label. This method owns the buffer until
            // TextFree below.
            IntPtr menuItemTextNative = NXOpen.Utilities.JAM.ToText(menuItemText);
            // The two-argument import is bound to its own entry point, distinct from the one the
            // icon overload uses.
            int jaResult_ = JA_TREE_LIST_MENU_add_menu_item(this.Handle, menuItemID, menuItemTextNative);
            // The buffer is freed before the result check. The failing path therefore releases it
            // too, which it could not do after the throw.
            NXOpen.Utilities.JAM.TextFree(menuItemTextNative);
            // Zero is the only success code. For example, a result of 0 returns normally, while
            // any other value goes to NXException.Create, which builds the exception from that
            // code.
            if (jaResult_ != 0)
            {
                throw NXException.Create(jaResult_);
            }
        }
        /**
            <summary>
            Adds a menu item to the tree list menu.
            </summary>        
            <param name="menuItemID">        
            </param>
            <param name="menuItemText">    
            </param>
            <param name="icon">            
            </param>
            <returns>  
            </returns> 
        */
        public void AddMenuItem(int menuItemID, string menuItemText, string icon)
        {
            // Same sequence as the two-argument overload, with a second native buffer for the
            // icon.
            NXOpen.Utilities.JAM.StartCall();
            
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr menuItemTextNative = NXOpen.Utilities.JAM.ToText(menuItemText);
            // Each string gets its own buffer. Both must outlive the export call below and are
            // released only after it.
            IntPtr iconNative = NXOpen.Utilities.JAM.ToText(icon);
            // The four-argument import resolves to the icon-taking entry point.
            int jaResult_ = JA_TREE_LIST_MENU_add_menu_item(this.Handle, menuItemID, menuItemTextNative, iconNative);
            NXOpen.Utilities.JAM.TextFree(menuItemTextNative);
            // Both buffers are released before the result check, so a failing call leaves neither
            // allocated.
            NXOpen.Utilities.JAM.TextFree(iconNative);
            if (jaResult_ != 0)
            {
                throw NXException.Create(jaResult_);
            }
        }
        /**
            <summary>
            Adds a menu sperator.<br> 
            Deprecated in NX11.0.0.  Use BlockStyler::TreeListMenu.AddSeparator instead.
            </summary>        
            <returns>  
            </returns> 
        */
        [System.Obsolete("Deprecated in NX11.0.0.  Use BlockStyler.TreeListMenu.AddSeparator instead.")]        
        public void AddSeperator()
        {
            // Same body as AddSeparator except for the export it reaches.
            NXOpen.Utilities.JAM.StartCall();
            
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Calls the older separator export. No text or ID is sent, so nothing needs freeing.
            int jaResult_ = JA_TREE_LIST_MENU_add_seperator(this.Handle);
            if (jaResult_ != 0)
            {
                throw NXException.Create(jaResult_);
            }
        }
        /**
            <summary>
            Adds a menu separator.
            </summary>        
            <returns>  
            </returns> 
        */
        public void AddSeparator()
        {
            // Separator path with no text conversion; only the handle crosses to native code.
            NXOpen.Utilities.JAM.StartCall();
            
            NXOpen.Utilities.JAM.SetLicenseContext();
            // A nonzero code from this export is handled the same way as in every other member.
            int jaResult_ = JA_TREE_LIST_MENU_add_separator(this.Handle);
            if (jaResult_ != 0)
            {
                throw NXException.Create(jaResult_);
            }
        }
        /**
            <summary>
            Sets a sub menu to an item of the tree list menu.
            </summary>        
            <param name="menuItemID">        
            </param>
            <param name="subMenu">         
            </param>
            <returns>  
            </returns> 
        */
        public void SetSubMenu(int menuItemID, BlockStyler.TreeListMenu subMenu)
        {
            // Both menus must already exist as TreeListMenu objects, and only the child's handle
            // is sent.
            NXOpen.Utilities.JAM.StartCall();
            
            NXOpen.Utilities.JAM.SetLicenseContext();
            // A null sub-menu becomes IntPtr.Zero instead of reading Handle. A null argument
            // therefore reaches the native side rather than throwing NullReferenceException here,
            // and its meaning there is decided by the export.
            int jaResult_ = JA_TREE_LIST_MENU_set_sub_menu(this.Handle, menuItemID, subMenu == null ? IntPtr.Zero : subMenu.Handle);
            if (jaResult_ != 0)
            {
                throw NXException.Create(jaResult_);
            }
        }
        /// <summary>
        /// Override that passes the handle to the native dispose export. Unlike the public members,
        /// it calls StartCall but not SetLicenseContext.
        /// </summary>
        protected override void FreeResource()
        {
            NXOpen.Utilities.JAM.StartCall();
            
            // Uses this.Handle directly; no other cleanup runs in managed code.
            int jaResult_ = JA_TREE_LIST_MENU_dispose(this.Handle);
            if (jaResult_ != 0)
            {
                // A failure while freeing surfaces as NXException like any other call.
                throw NXException.Create(jaResult_);
            }
        }
        /**
            <summary>
            Gets the checkedStatus for an item of the tree list menu. 
            </summary>        
            <param name="menuItemID">        
            </param>
            <returns>  
            </returns> 
        */
        public bool GetItemChecked(int menuItemID)
        {
            // Getter pattern shared by the five flag getters below: declare the out flag, call the
            // export, check the code, then return the flag.
            NXOpen.Utilities.JAM.StartCall();
            
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Left unassigned until the export writes it. C# accepts this because an out argument
            // is definitely assigned once the call returns.
            bool checkedStatus;
            int jaResult_ = JA_TREE_LIST_MENU_GetItemChecked(this.Handle, menuItemID, out checkedStatus);
            if (jaResult_ != 0)
            {
                throw NXException.Create(jaResult_);
            }
            // Reached only after a zero result, so the flag comes from a successful native read.
            return checkedStatus;
        }
        /**
            <summary>
            Sets the checkedStatus for an item of the tree list menu.
            </summary>        
            <param name="menuItemID">        
            </param>
            <param name="checkedStatusStatus">    
            </param>
            <returns>  
            </returns> 
        */
        public void SetItemChecked(int menuItemID, bool checkedStatusStatus)
        {
            // Pairs with GetItemChecked: the same menuItemID addresses the same item in both
            // calls.
            NXOpen.Utilities.JAM.StartCall();
            
            NXOpen.Utilities.JAM.SetLicenseContext();
            // The flag is passed straight to the export; no managed copy of the item state is
            // kept.
            int jaResult_ = JA_TREE_LIST_MENU_SetItemChecked(this.Handle, menuItemID, checkedStatusStatus);
            if (jaResult_ != 0)
            {
                throw NXException.Create(jaResult_);
            }
        }
        /**
            <summary>
            Gets the disableStatus for an item of the tree list menu.
            </summary>        
            <param name="menuItemID">        
            </param>
            <returns>  
            </returns> 
        */
        public bool GetItemDisable(int menuItemID)
        {
            // Reads the disabled flag of one item by its ID.
            NXOpen.Utilities.JAM.StartCall();
            
            NXOpen.Utilities.JAM.SetLicenseContext();
            bool disableStatus;
            // A nonzero code throws before disableStatus is returned.
            int jaResult_ = JA_TREE_LIST_MENU_GetItemDisable(this.Handle, menuItemID, out disableStatus);
            if (jaResult_ != 0)
            {
                throw NXException.Create(jaResult_);
            }
            return disableStatus;
        }
        /**
            <summary>
            Sets the disableStatus for an item of the tree list menu.
            </summary>        
            <param name="menuItemID">        
            </param>
            <param name="disableStatus">   
            </param>
            <returns>  
            </returns> 
        */
        public void SetItemDisable(int menuItemID, bool disableStatus)
        {
            // Writes the disabled flag. The new state is visible to GetItemDisable only through
            // the native side.
            NXOpen.Utilities.JAM.StartCall();
            
            NXOpen.Utilities.JAM.SetLicenseContext();
            int jaResult_ = JA_TREE_LIST_MENU_SetItemDisable(this.Handle, menuItemID, disableStatus);
            if (jaResult_ != 0)
            {
                throw NXException.Create(jaResult_);
            }
        }
        /**
            <summary>
            Gets the defaultStatus for an item of the tree list menu.
            </summary>        
            <param name="menuItemID">        
            </param>
            <returns>  
            </returns> 
        */
        public bool GetItemDefault(int menuItemID)
        {
            // Reads which item is flagged as default, one item ID per call.
            NXOpen.Utilities.JAM.StartCall();
            
            NXOpen.Utilities.JAM.SetLicenseContext();
            bool defaultStatus;
            int jaResult_ = JA_TREE_LIST_MENU_GetItemDefault(this.Handle, menuItemID, out defaultStatus);
            if (jaResult_ != 0)
            {
                throw NXException.Create(jaResult_);
            }
            return defaultStatus;
        }
        /**
            <summary>
            Sets the defaultStatus for an item of the tree list menu.
            </summary>        
            <param name="menuItemID">        
            </param>
            <param name="defaultStatus">   
            </param>
            <returns>  
            </returns> 
        */
        public void SetItemDefault(int menuItemID, bool defaultStatus)
        {
            // Sets the default flag for the given item.
            NXOpen.Utilities.JAM.StartCall();
            
            NXOpen.Utilities.JAM.SetLicenseContext();
            int jaResult_ = JA_TREE_LIST_MENU_SetItemDefault(this.Handle, menuItemID, defaultStatus);
            if (jaResult_ != 0)
            {
                throw NXException.Create(jaResult_);
            }
        }
        /**
            <summary>
            Gets the hiddenStatus for an item of the tree list menu.
            </summary>        
            <param name="menuItemID">        
            </param>
            <returns>  
            </returns> 
        */
        public bool GetItemHidden(int menuItemID)
        {
            // Reads the hidden flag of one item.
            NXOpen.Utilities.JAM.StartCall();
            
            NXOpen.Utilities.JAM.SetLicenseContext();
            bool hiddenStatus;
            int jaResult_ = JA_TREE_LIST_MENU_GetItemHidden(this.Handle, menuItemID, out hiddenStatus);
            if (jaResult_ != 0)
            {
                throw NXException.Create(jaResult_);
            }
            return hiddenStatus;
        }
        /**
            <summary>
            Sets the hiddenStatus for an item of the tree list menu.
            </summary>        
            <param name="menuItemID">        
            </param>
            <param name="hiddenStatus">    
            </param>
            <returns>  
            </returns> 
        */
        public void SetItemHidden(int menuItemID, bool hiddenStatus)
        {
            // Writes the hidden flag. A hidden item keeps its ID and can still be addressed by the
            // other item calls.
            NXOpen.Utilities.JAM.StartCall();
            
            NXOpen.Utilities.JAM.SetLicenseContext();
            int jaResult_ = JA_TREE_LIST_MENU_SetItemHidden(this.Handle, menuItemID, hiddenStatus);
            if (jaResult_ != 0)
            {
                throw NXException.Create(jaResult_);
            }
        }
        /**
            <summary>
            Gets the dialogLaunchingStaus for an item of the tree list menu.
            </summary>        
            <param name="menuItemID">        
            </param>
            <returns>  
            </returns> 
        */
        public bool GetItemDialogLaunching(int menuItemID)
        {
            // Reads the dialog-launching flag of one item.
            NXOpen.Utilities.JAM.StartCall();
            
            NXOpen.Utilities.JAM.SetLicenseContext();
            bool dialogLaunchingStaus;
            int jaResult_ = JA_TREE_LIST_MENU_GetItemDialogLaunching(this.Handle, menuItemID, out dialogLaunchingStaus);
            if (jaResult_ != 0)
            {
                throw NXException.Create(jaResult_);
            }
            return dialogLaunchingStaus;
        }
        /**
            <summary>
            Sets the dialogLaunching status for an item of the tree list menu. 
            </summary>        
            <param name="menuItemID">        
            </param>
            <param name="dialogLaunchingStaus">
            </param>
            <returns>  
            </returns> 
        */
        public void SetItemDialogLaunching(int menuItemID, bool dialogLaunchingStaus)
        {
            // Writes the dialog-launching flag. Callers using named arguments must use the
            // parameter name exactly as it appears in the signature.
            NXOpen.Utilities.JAM.StartCall();
            
            NXOpen.Utilities.JAM.SetLicenseContext();
            int jaResult_ = JA_TREE_LIST_MENU_SetItemDialogLaunching(this.Handle, menuItemID, dialogLaunchingStaus);
            if (jaResult_ != 0)
            {
                throw NXException.Create(jaResult_);
            }
        }
        /**
            <summary>
            Gets the icon for an item of the tree list menu.
            </summary>        
            <param name="menuItemID">        
            </param>
            <returns>  
            </returns> 
        */
        public string GetItemIcon(int menuItemID)
        {
            // Returns the icon as a managed string converted from the native pointer.
            NXOpen.Utilities.JAM.StartCall();
            
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr icon;
            // The out pointer stays unread if the call fails, because the throw comes first.
            int jaResult_ = JA_TREE_LIST_MENU_GetItemIcon(this.Handle, menuItemID, out icon);
            if (jaResult_ != 0)
            {
                throw NXException.Create(jaResult_);
            }
            // Converted only after the success check, so a failed call never passes its pointer to
            // ToStringFromText.
            return NXOpen.Utilities.JAM.ToStringFromText(icon);
        }
        /**
            <summary>
            Sets the icon for an item of the tree list menu.
            </summary>        
            <param name="menuItemID">        
            </param>
            <param name="icon">            
            </param>
            <returns>  
            </returns> 
        */
        public void SetItemIcon(int menuItemID, string icon)
        {
            // Replaces the icon of an existing item with the given name.
            NXOpen.Utilities.JAM.StartCall();
            
            NXOpen.Utilities.JAM.SetLicenseContext();
            // Buffer made here and freed right after the call, before the error check.
            IntPtr iconNative = NXOpen.Utilities.JAM.ToText(icon);
            int jaResult_ = JA_TREE_LIST_MENU_SetItemIcon(this.Handle, menuItemID, iconNative);
            // Freed regardless of the result code, so a failing call does not leave the buffer
            // behind.
            NXOpen.Utilities.JAM.TextFree(iconNative);
            if (jaResult_ != 0)
            {
                throw NXException.Create(jaResult_);
            }
        }
        /**
            <summary>
            Gets the text for an item of the tree list menu.
            </summary>        
            <param name="menuItemID">        
            </param>
            <returns>  
            </returns> 
        */
        public string GetItemText(int menuItemID)
        {
            // Returns the item's label text read back from the native menu.
            NXOpen.Utilities.JAM.StartCall();
            
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr text;
            int jaResult_ = JA_TREE_LIST_MENU_GetItemText(this.Handle, menuItemID, out text);
            if (jaResult_ != 0)
            {
                throw NXException.Create(jaResult_);
            }
            // Same conversion as GetItemIcon, applied to the text pointer.
            return NXOpen.Utilities.JAM.ToStringFromText(text);
        }
        /**
            <summary>
            Sets the text for an item of the tree list menu.
            </summary>        
            <param name="menuItemID">        
            </param>
            <param name="text">            
            </param>
            <returns>  
            </returns> 
        */
        public void SetItemText(int menuItemID, string text)
        {
            // Replaces the label of the item with the given ID.
            NXOpen.Utilities.JAM.StartCall();
            
            NXOpen.Utilities.JAM.SetLicenseContext();
            IntPtr textNative = NXOpen.Utilities.JAM.ToText(text);
            int jaResult_ = JA_TREE_LIST_MENU_SetItemText(this.Handle, menuItemID, textNative);
            // Released before the throw so that an error leaves no native text allocated.
            NXOpen.Utilities.JAM.TextFree(textNative);
            if (jaResult_ != 0)
            {
                throw NXException.Create(jaResult_);
            }
        }
    }
}
}
