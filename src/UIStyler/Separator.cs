/*
 * Wraps a native separator control behind the handle inherited from StylerItem, exposing only its
 * visibility. The getter and setter run JAM.StartCall and JAM.SetLicenseContext, call libnxstyler,
 * and turn a nonzero status into an NXException.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using NXOpen;
using NXOpen.Utilities;
namespace NXOpen.UIStyler
{
	/// <summary>
	/// Represents a Separator 
	/// </summary>
	public  class Separator : StylerItem
	{
		/// <summary>
		///       Gets or sets the visibility property of the item. Visible property being true means that the item is drawn.
		/// </summary>
		public bool Visibility
		{
			get
			{
				JAM.StartCall();
				JAM.SetLicenseContext();
				System.Boolean typeOut;
				// The import marks the out value as UnmanagedType.U1, so the native side writes a
				// one-byte boolean.
				int errorCode = JA_SEPARATOR_get_visibility(this.Handle, out typeOut);
				if(errorCode != 0)
				{
					throw NXException.Create(errorCode);
				}
				return typeOut;
			}
			set
			{
				JAM.StartCall();
				JAM.SetLicenseContext();
				System.Boolean _value = value;
				int errorCode = JA_SEPARATOR_set_visibility(this.Handle, _value);
				if(errorCode != 0) 
				 {
					throw NXException.Create(errorCode);
				 }
			}
		}
		//Visibility
		[DllImport("libnxstyler", EntryPoint = "XJA_SEPARATOR_get_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int JA_SEPARATOR_get_visibility(IntPtr stylerItem,
				[MarshalAs(UnmanagedType.U1)] 
				out System.Boolean type);
		[DllImport("libnxstyler", EntryPoint = "XJA_SEPARATOR_set_visibility", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		[SuppressUnmanagedCodeSecurity]
		private static extern int JA_SEPARATOR_set_visibility(IntPtr stylerItem,
				System.Boolean type);
		/// <summary>
		/// Wraps an existing native handle; instances are created within this assembly or by
		/// derived classes.
		/// </summary>
		protected internal Separator(IntPtr ptr) : base(ptr)
		{
		}
		internal
				void initialize()
		{
			base.initialize();
		}
	}
}
