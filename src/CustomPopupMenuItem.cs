/*
 * Wraps one native popup-menu entry. It can report the entry's numeric id and display name and can
 * disable it. Each method calls JAM.StartCall and JAM.SetLicenseContext, makes one native call on
 * the Handle and throws an NXException on a nonzero code. Instances are created only from native
 * pointers returned by the menu-building and invoked-command methods.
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
    public class CustomPopupMenuItem : TransientObject
    {
        internal void initialize()
        {
            base.initialize(); 
  
        }
        [DllImport("libugui", EntryPoint="XJA_CUSTOMPOPUPMENUITEM_get_id", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_CUSTOMPOPUPMENUITEM_get_id(IntPtr itemWrap, out Int32 id);
    
        /// <summary>
        /// The id comes back through an out parameter and is returned unchanged. It is only
        /// meaningful if the native call reports success.
        /// </summary>
        public  int GetId()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            Int32 returnValue;          
            
                
            int __jaerrorcode = JA_CUSTOMPOPUPMENUITEM_get_id(Handle, out returnValue);
            if ( __jaerrorcode != 0)
            {
                throw NXException.Create(__jaerrorcode);
            }
              
            
            return returnValue;
        }
             
        [DllImport("libugui", EntryPoint="XJA_CUSTOMPOPUPMENUITEM_get_name", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_CUSTOMPOPUPMENUITEM_get_name(IntPtr itemWrap, out IntPtr name);
    
        /// <summary>
        /// The native string pointer is converted with JAM.ToStringFromLocale, the reverse of the
        /// ToLocaleString conversion used when names are passed in.
        /// </summary>
        public  string GetName()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            string returnValue;          
            
                
            IntPtr name__JA_INTERNAL;
            int __jaerrorcode = JA_CUSTOMPOPUPMENUITEM_get_name(Handle, out name__JA_INTERNAL);
            if ( __jaerrorcode != 0)
            {
                throw NXException.Create(__jaerrorcode);
            }
            returnValue = JAM.ToStringFromLocale(name__JA_INTERNAL);
                  
            
            return returnValue;
        }
             
        [DllImport("libugui", EntryPoint="XJA_CUSTOMPOPUPMENUITEM_set_disabled", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_CUSTOMPOPUPMENUITEM_set_disabled(IntPtr itemWrap);
    
        /// <summary>
        /// Takes no flag, so it can only disable the entry. Nothing in this class turns it back on.
        /// </summary>
        public  void SetDisabled()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            int __jaerrorcode = JA_CUSTOMPOPUPMENUITEM_set_disabled(Handle);
            if ( __jaerrorcode != 0)
            {
                throw NXException.Create(__jaerrorcode);
            }
        }
             
        [DllImport("libugui", EntryPoint="XJA_CUSTOMPOPUPMENUITEM_dispose", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_CUSTOMPOPUPMENUITEM_dispose(IntPtr self);
    
        /// <summary>
        /// Releases the native item. A nonzero dispose code becomes an NXException.
        /// </summary>
        protected override void FreeResource()
        {
            JAM.StartCall();
            int __jaerrorcode = JA_CUSTOMPOPUPMENUITEM_dispose(Handle);
            if ( __jaerrorcode != 0)
            {
                throw NXException.Create(__jaerrorcode);
            }
        }
    
        /// <summary>
        /// Passes the native pointer to TransientObject, which is the Handle that every call above
        /// uses.
        /// </summary>
        protected internal CustomPopupMenuItem(IntPtr ptr)  : base(ptr)
        {
        }
  }
}
