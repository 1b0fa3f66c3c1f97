/*
 * Builds nested right-click submenus. Every public call converts its arguments, calls one native
 * entry point through the submenu's own Handle, turns a nonzero result into an NXException and
 * wraps any returned pointer. Because the class derives from CustomPopupMenuItem, a submenu is
 * itself an item with an id, a name and SetDisabled. AddMenu returns another CustomPopupMenu, so
 * menus can be built to any depth by chaining calls on the returned objects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using NXOpen;
using NXOpen.Utilities;
#pragma warning disable 1591

namespace NXOpen
{
    /// <summary>
    /// Inheriting from CustomPopupMenuItem lets a submenu be handled anywhere an item is expected,
    /// while adding the ability to hold child entries.
    /// </summary>
    public class CustomPopupMenu : CustomPopupMenuItem
    {
        internal void initialize()
        {
            base.initialize(); 
  
        }
        [DllImport("libugui", EntryPoint="XJA_CUSTOMPOPUPMENU_add_menu_item", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_CUSTOMPOPUPMENU_add_menu_item(IntPtr menuWrap, Int32 menuItemId, IntPtr menuItemName, out IntPtr menuItem);
    
        [DllImport("libugui", EntryPoint="XJA_CUSTOMPOPUPMENU_add_menu", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_CUSTOMPOPUPMENU_add_menu(IntPtr menuWrap, Int32 menuId, IntPtr menuName, out IntPtr menu);
    
        [DllImport("libugui", EntryPoint="XJA_CUSTOMPOPUPMENU_add_menu_separator", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_CUSTOMPOPUPMENU_add_menu_separator(IntPtr menuWrap);
    
        [DllImport("libugui", EntryPoint="XJA_CUSTOMPOPUPMENU_dispose", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_CUSTOMPOPUPMENU_dispose(IntPtr self);
    
        protected internal CustomPopupMenu(IntPtr ptr)  : base(ptr)
        {
        }
        /// <summary>
        /// The name goes to native code as a locale buffer and is freed before the error check, so
        /// it is released on failure too. The new item goes under this submenu, not the top level.
        /// A zero pointer from native code gives null rather than a wrapper.
        /// </summary>
        public  CustomPopupMenuItem AddMenuItem(int menuItemId, string menuItemName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            CustomPopupMenuItem returnValue;          
            try
            {
               IntPtr menuItem__JA_COPYIN = JAM.ToLocaleString(menuItemName);
                IntPtr returnValue__JA_INTERNAL;
                int __jaerrorcode = JA_CUSTOMPOPUPMENU_add_menu_item(Handle, menuItemId, menuItem__JA_COPYIN, out returnValue__JA_INTERNAL);
                JAM.FreeLocaleString(menuItem__JA_COPYIN);
                if ( __jaerrorcode != 0)
                {
                    throw NXException.Create(__jaerrorcode);
                }
                returnValue = returnValue__JA_INTERNAL == IntPtr.Zero ? null : new CustomPopupMenuItem(returnValue__JA_INTERNAL);
                    
            }
            finally 
            {
            }
              
            
            return returnValue;
        }
             
        /// <summary>
        /// Works like AddMenuItem but wraps the result as a CustomPopupMenu, so it can take
        /// children of its own. For example, handler.AddMenu(1, "A").AddMenu(2, "B").AddMenuItem(3,
        /// "C") builds A, then B inside A, then C inside B.
        /// </summary>
        public  CustomPopupMenu AddMenu(int menuId, string menuName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            CustomPopupMenu returnValue;          
            try
            {
               IntPtr menu__JA_COPYIN = JAM.ToLocaleString(menuName);
                IntPtr returnValue__JA_INTERNAL;
                int __jaerrorcode = JA_CUSTOMPOPUPMENU_add_menu(Handle, menuId, menu__JA_COPYIN, out returnValue__JA_INTERNAL);
                JAM.FreeLocaleString(menu__JA_COPYIN);
                if ( __jaerrorcode != 0)
                {
                    throw NXException.Create(__jaerrorcode);
                }
                returnValue = returnValue__JA_INTERNAL == IntPtr.Zero ? null : new CustomPopupMenu(returnValue__JA_INTERNAL);
                    
            }
            finally 
            {
            }
              
            
            return returnValue;
        }
             
        /// <summary>
        /// Needs only this submenu's Handle. The separator goes after whatever was added to this
        /// submenu so far.
        /// </summary>
        public  void AddMenuSeparator()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            int __jaerrorcode = JA_CUSTOMPOPUPMENU_add_menu_separator(Handle);
            if ( __jaerrorcode != 0)
            {
                throw NXException.Create(__jaerrorcode);
            }
        }
             
        /// <summary>
        /// Unlike the public methods, disposal calls only JAM.StartCall and skips
        /// SetLicenseContext. A nonzero dispose code still raises an NXException.
        /// </summary>
        protected override void FreeResource()
        {
            JAM.StartCall();
            int __jaerrorcode = JA_CUSTOMPOPUPMENU_dispose(Handle);
            if ( __jaerrorcode != 0)
            {
                throw NXException.Create(__jaerrorcode);
            }
        }
    }
}
