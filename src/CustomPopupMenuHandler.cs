/*
 * Connects an add-on to a tree's right-click menu. The caller registers one callback for adding
 * entries and one for when an entry is chosen, and each is wrapped in an adapter. The adapter
 * keeps managed exceptions from crossing into native code and returns a default 0 instead. The
 * same handler can add top-level items, submenus and separators. It can also report which tree
 * rows are selected and which entry was invoked. Registration pins each callback delegate with a
 * GCHandle so the native side can call it later.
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
    public class CustomPopupMenuHandler : TransientObject
    {
        internal void initialize()
        {
            base.initialize(); 
  
        }
        /// <summary>
        /// The Int32 this public delegate returns is passed back unchanged to the native caller,
        /// except when the callback throws.
        /// </summary>
        public delegate Int32 AddCustomPopupMenuCallback();
    
        /// <summary>
        /// This internal delegate type is the one marshalled to native code as a function pointer.
        /// Each adapter's Execute method is bound to it.
        /// </summary>
        internal delegate Int32 _AddCustomPopupMenuCallback();
    
        /// <summary>
        /// Holds the user's callback in m_cb and exposes Execute, which native code calls in its
        /// place.
        /// </summary>
        internal class _CustomPopupMenuHandlerAddCustomPopupMenuCallbackAdapter
        {
            private CustomPopupMenuHandler.AddCustomPopupMenuCallback m_cb;
            internal _CustomPopupMenuHandlerAddCustomPopupMenuCallbackAdapter(CustomPopupMenuHandler.AddCustomPopupMenuCallback cb)
            {
                m_cb = cb;
            }
            internal Int32 Execute()
            {
                // Clearing first means an exception kept from an earlier callback is not reported
                // again for this one.
                JAM.ClearCallbackException();
                Int32 returnValue = 0;
                try
                {
                    // The result is returned straight away. The catch below only runs if m_cb
                    // itself throws.
                    returnValue = m_cb();
                    return returnValue;
                }
                catch (Exception e)
                {
                    // The exception is stored rather than rethrown, so it never unwinds through
                    // the native frame. returnValue is still 0 here, so a throwing callback always
                    // hands 0 to native code.
                    JAM.SetCallbackException(e);
                    return returnValue;
                }
            }
        }
        [DllImport("libugui", EntryPoint="XJA_CUSTOMPOPUPMENUHANDLER_register_add_custom_popup_menu_callback", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_CUSTOMPOPUPMENUHANDLER_register_add_custom_popup_menu_callback(IntPtr handlerWrap, _AddCustomPopupMenuCallback popupCb);
    
        public void RegisterAddCustomPopupMenuCallback(CustomPopupMenuHandler.AddCustomPopupMenuCallback popupCb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Wraps the user's callback in an adapter and binds its Execute to the marshalled
            // delegate type.
            _AddCustomPopupMenuCallback popupCb__JA_CALLBACK = new _AddCustomPopupMenuCallback(new _CustomPopupMenuHandlerAddCustomPopupMenuCallbackAdapter(popupCb).Execute);
            // Native code holds only a function pointer, and that pointer does not keep the
            // delegate reachable. The GCHandle stops the garbage collector from collecting the
            // delegate, so a later menu event does not call into a collected delegate.
            GCHandle popupCb__JA_CALLBACK_handle = GCHandle.Alloc(popupCb__JA_CALLBACK);
            
            // The handle is allocated before registration, so it already exists if the native call
            // fails and an NXException is thrown.
            int __jaerrorcode = JA_CUSTOMPOPUPMENUHANDLER_register_add_custom_popup_menu_callback(Handle, popupCb__JA_CALLBACK);
            if ( __jaerrorcode != 0)
            {
                throw NXException.Create(__jaerrorcode);
            }
        }
    
        public delegate Int32 CustomPopupMenuInvokedCallback();
    
        internal delegate Int32 _CustomPopupMenuInvokedCallback();
    
        /// <summary>
        /// Same pattern as the add-menu adapter: clear any stored exception, call m_cb, and on an
        /// exception store it and return 0.
        /// </summary>
        internal class _CustomPopupMenuHandlerCustomPopupMenuInvokedCallbackAdapter
        {
            private CustomPopupMenuHandler.CustomPopupMenuInvokedCallback m_cb;
            internal _CustomPopupMenuHandlerCustomPopupMenuInvokedCallbackAdapter(CustomPopupMenuHandler.CustomPopupMenuInvokedCallback cb)
            {
                m_cb = cb;
            }
            internal Int32 Execute()
            {
                JAM.ClearCallbackException();
                Int32 returnValue = 0;
                try
                {
                    returnValue = m_cb();
                    return returnValue;
                }
                catch (Exception e)
                {
                    JAM.SetCallbackException(e);
                    return returnValue;
                }
            }
        }
        [DllImport("libugui", EntryPoint="XJA_CUSTOMPOPUPMENUHANDLER_register_custom_popup_menu_invoked_callback", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_CUSTOMPOPUPMENUHANDLER_register_custom_popup_menu_invoked_callback(IntPtr handlerWrap, _CustomPopupMenuInvokedCallback popupCb);
    
        /// <summary>
        /// Follows the same steps as RegisterAddCustomPopupMenuCallback: adapter, pinned delegate,
        /// native registration, exception on a nonzero code.
        /// </summary>
        public void RegisterCustomPopupMenuInvokedCallback(CustomPopupMenuHandler.CustomPopupMenuInvokedCallback popupCb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            _CustomPopupMenuInvokedCallback popupCb__JA_CALLBACK = new _CustomPopupMenuInvokedCallback(new _CustomPopupMenuHandlerCustomPopupMenuInvokedCallbackAdapter(popupCb).Execute);
            GCHandle popupCb__JA_CALLBACK_handle = GCHandle.Alloc(popupCb__JA_CALLBACK);
            
            int __jaerrorcode = JA_CUSTOMPOPUPMENUHANDLER_register_custom_popup_menu_invoked_callback(Handle, popupCb__JA_CALLBACK);
            if ( __jaerrorcode != 0)
            {
                throw NXException.Create(__jaerrorcode);
            }
        }
        [DllImport("libugui", EntryPoint="XJA_CUSTOMPOPUPMENUHANDLER_get_selected_nodes", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_CUSTOMPOPUPMENUHANDLER_get_selected_nodes(IntPtr handlerWrap, out System.Int32 numSelectedNodes,out IntPtr selectedNodes);
    
        /// <summary>
        /// Native code returns a count and a block of pointers. Each pointer is read at offset ii *
        /// IntPtr.Size, turned into a tag by JAM.Lookup and resolved to its managed TreeListNode
        /// through NXObjectManager. For example, a count of 3 in a 64-bit process reads offsets 0,
        /// 8 and 16. A count of 0 gives an empty array, not null.
        /// </summary>
        public  void GetSelectedNodes(out TreeListNode[] selectedNodes)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            System.Int32 numSelectedNodes__JA_INTERNAL;
            IntPtr selectedNodes__JA_INTERNAL = IntPtr.Zero;
            
            int __jaerrorcode = JA_CUSTOMPOPUPMENUHANDLER_get_selected_nodes(Handle, out numSelectedNodes__JA_INTERNAL,out selectedNodes__JA_INTERNAL);
            if ( __jaerrorcode != 0)
            {
                throw NXException.Create(__jaerrorcode);
            }
            selectedNodes = new TreeListNode[numSelectedNodes__JA_INTERNAL];
            for (int ii = 0; ii < numSelectedNodes__JA_INTERNAL; ii++)
            {
                selectedNodes[ii] = (TreeListNode)NXObjectManager.Get(JAM.Lookup(Marshal.ReadIntPtr(selectedNodes__JA_INTERNAL, ii * IntPtr.Size)));
            }
            // The native block is freed only after every pointer has been read, because reading
            // from it after the free would be invalid.
            JAM.SMFree(selectedNodes__JA_INTERNAL);
        }
             
        [DllImport("libugui", EntryPoint="XJA_CUSTOMPOPUPMENUHANDLER_get_invoked_command", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_CUSTOMPOPUPMENUHANDLER_get_invoked_command(IntPtr handlerWrap, out IntPtr menu);
    
        /// <summary>
        /// Builds a new CustomPopupMenuItem wrapper on every call, even if the native pointer is
        /// the same as before. A zero pointer gives null.
        /// </summary>
        public  CustomPopupMenuItem GetInvokedCommand()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            CustomPopupMenuItem returnValue;          
            try
            {
                
                IntPtr returnValue__JA_INTERNAL;
                int __jaerrorcode = JA_CUSTOMPOPUPMENUHANDLER_get_invoked_command(Handle, out returnValue__JA_INTERNAL);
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
             
        [DllImport("libugui", EntryPoint="XJA_CUSTOMPOPUPMENUHANDLER_dispose", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_CUSTOMPOPUPMENUHANDLER_dispose(IntPtr self);
    
        /// <summary>
        /// Disposal calls only JAM.StartCall, without SetLicenseContext. A nonzero code becomes an
        /// NXException.
        /// </summary>
        protected override void  FreeResource()
        {
            JAM.StartCall();
            int __jaerrorcode = JA_CUSTOMPOPUPMENUHANDLER_dispose(Handle);
            if ( __jaerrorcode != 0)
            {
                throw NXException.Create(__jaerrorcode);
            }
        }
    
        protected internal CustomPopupMenuHandler(IntPtr ptr)  : base(ptr)
        {
        }
             
        [DllImport("libugui", EntryPoint="XJA_CUSTOMPOPUPMENUHANDLER_add_menu", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_CUSTOMPOPUPMENUHANDLER_add_menu(IntPtr handlerWrap, Int32 menuId, IntPtr menuName, out IntPtr menu);
    
        /// <summary>
        /// Adds the submenu at the menu's top level, through the handler's Handle.
        /// CustomPopupMenu.AddMenu instead adds it inside that submenu.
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
                int __jaerrorcode = JA_CUSTOMPOPUPMENUHANDLER_add_menu(Handle, menuId, menu__JA_COPYIN, out returnValue__JA_INTERNAL);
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
             
        [DllImport("libugui", EntryPoint="XJA_CUSTOMPOPUPMENUHANDLER_add_menu_item", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_CUSTOMPOPUPMENUHANDLER_add_menu_item(IntPtr handlerWrap, Int32 menuItemId, IntPtr menuItemName, out IntPtr menuItem);
    
        /// <summary>
        /// Adds a top-level entry. The string and error handling match CustomPopupMenu.AddMenuItem,
        /// and a zero pointer gives null.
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
                int __jaerrorcode = JA_CUSTOMPOPUPMENUHANDLER_add_menu_item(Handle, menuItemId, menuItem__JA_COPYIN, out returnValue__JA_INTERNAL);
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
             
        [DllImport("libugui", EntryPoint="XJA_CUSTOMPOPUPMENUHANDLER_add_menu_separator", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_CUSTOMPOPUPMENUHANDLER_add_menu_separator(IntPtr handlerWrap);
    
        /// <summary>
        /// Places a separator at the top level, after the entries the handler has added so far.
        /// </summary>
        public  void AddMenuSeparator()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            int __jaerrorcode = JA_CUSTOMPOPUPMENUHANDLER_add_menu_separator(Handle);
            if ( __jaerrorcode != 0)
            {
                throw NXException.Create(__jaerrorcode);
            }
        }
             
   }
}
