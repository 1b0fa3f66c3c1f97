/*
 * Declares the constructor and the native entry points that the Explorer members call. Each entry
 * point is an X-prefixed function imported from libnxblockstyler with the C calling convention,
 * and each returns an int status code where zero means success.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using NXOpen;
using NXOpen.BlockStyler;

namespace NXOpen.BlockStyler
{
    public partial class Explorer : UIBlock
    {
        /// <summary>
        /// Constructor for NXObject subclasses
        /// </summary>
        protected internal Explorer() : base()
        {
        }
        
        /// <summary>
        /// Adds no setup of its own; all work is done in UIBlock's initialize.
        /// </summary>
        internal void initialize()
        {
            base.initialize ();
        }

        #region P/Invokes

        /// <summary>
        /// The child pointers arrive as a plain array whose length is also sent as
        /// numberOfChildMembers, since a C function cannot read an array's length.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_EXPLORER_SetChildMembers", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)][SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_EXPLORER_SetChildMembers(IntPtr explorer, IntPtr parentMember, int numberOfChildMembers, IntPtr[] childMembers);

        /// <summary>
        /// The delegate is marshaled as a function pointer that native code may call after this
        /// returns, which is why Explorer.cs keeps it reachable with a GCHandle.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_EXPLORER_SetNotifyNodeSelectedPreHandler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)][SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_EXPLORER_SetNotifyNodeSelectedPreHandler(IntPtr explorer, Explorer._NotifyNodeSelectedPreCallback cb);

        [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_EXPLORER_SetNotifyNodeSelectedPostHandler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)][SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_EXPLORER_SetNotifyNodeSelectedPostHandler(IntPtr explorer, Explorer._NotifyNodeSelectedPostCallback cb);


        /// <summary>
        /// The out parameter lets the native side write the value while the return slot carries the
        /// status code.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_EXPLORER_get_current_node", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)][SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_EXPLORER_get_current_node(IntPtr explorer, out int currentNode);

        [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_EXPLORER_set_current_node", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)][SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_EXPLORER_set_current_node(IntPtr explorer, int currentNode);


        [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_EXPLORER_get_localize", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)][SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_EXPLORER_get_localize(IntPtr explorer, [MarshalAs(UnmanagedType.U1)] out bool localize);

        [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_EXPLORER_set_localize", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)][SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_EXPLORER_set_localize(IntPtr explorer, bool localize);


        /// <summary>
        /// The members pointer may come back zero, which the Members getter turns into null.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_EXPLORER_get_members", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)][SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_EXPLORER_get_members(IntPtr explorer, out IntPtr members);


        [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_EXPLORER_get_tree_width", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)][SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_EXPLORER_get_tree_width(IntPtr explorer, out int treeWidth);

        /// <summary>
        /// The width crosses as a 32-bit int with no conversion.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint="XJA_UICOMP_EXPLORER_set_tree_width", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)][SuppressUnmanagedCodeSecurity]
        private static extern int JA_UICOMP_EXPLORER_set_tree_width(IntPtr explorer, int treeWidth);
        #endregion
    }
}
