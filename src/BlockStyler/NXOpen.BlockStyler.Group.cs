/*
 * Wraps a group container block, exposing its column count and localize flag as read-write
 * properties and its member list as a read-only PropertyList. Every accessor goes to the native
 * block styler library on each use: JAM.StartCall, JAM.SetLicenseContext, the native call on the
 * handle from JAM.Lookup(Tag), then NXException.Create for any nonzero status. Nothing is held in
 * managed fields, and Members builds a new PropertyList wrapper on each read.
 */
using NXOpen;
using NXOpen.Utilities;
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
namespace NXOpen.BlockStyler
{
    public class Group : UIBlock
    {
        /// <summary>
        /// The column count travels as a plain 32-bit int in both directions.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_GROUP_get_column", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_GROUP_get_column(IntPtr group, out int numColumn);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_GROUP_set_column", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_GROUP_set_column(IntPtr group, int numColumn);

        /// <summary>
        /// The out flag is marshaled as a single byte.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_GROUP_get_localize", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_GROUP_get_localize(IntPtr group, [MarshalAs(UnmanagedType.U1)] out bool localize);

        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_GROUP_set_localize", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_GROUP_set_localize(IntPtr group, bool localize);

        /// <summary>
        /// Returns the member list as a raw native pointer, which the Members getter either wraps
        /// or maps to null.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_GROUP_get_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_GROUP_get_members(IntPtr group, out IntPtr memberProperty);

        /// <summary>
        /// Constructible only inside this assembly or by a subclass; Tag comes from UIBlock.
        /// </summary>
        protected internal Group() : 
                base()
        {
        }

        /// <summary>
        /// Hides the base initialize with new and only forwards to it.
        /// </summary>
        internal new void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// There is no managed range check: any int, including zero or a negative count, is passed
        /// to the native setter, and only a nonzero status from it stops the write.
        /// </summary>
        public int Column
        {
            get
            {
                int tmp_numColumn;
                int exception_result = 0;
                {
                    JAM.StartCall();
                    JAM.SetLicenseContext();
                    exception_result = JA_BLOCK_STYLER_GROUP_get_column(JAM.Lookup(Tag), out tmp_numColumn);
                    if (exception_result != 0)
                    {
                        throw NXException.Create(exception_result);
                    }
                }
                return tmp_numColumn;
            }

            set
            {
                int tmp_numColumn = 0;
                int exception_result = 0;
                {
                    JAM.StartCall();
                    JAM.SetLicenseContext();
                    tmp_numColumn = value;
                    exception_result = JA_BLOCK_STYLER_GROUP_set_column(JAM.Lookup(Tag), tmp_numColumn);
                    if (exception_result != 0)
                    {
                        throw NXException.Create(exception_result);
                    }
                }
            }
        }

        /// <summary>
        /// The getter returns the native flag unchanged once the status is zero.
        /// </summary>
        public bool Localize
        {
            get
            {
                bool tmp_localize;
                int exception_result = 0;
                {
                    JAM.StartCall();
                    JAM.SetLicenseContext();
                    exception_result = JA_BLOCK_STYLER_GROUP_get_localize(JAM.Lookup(Tag), out tmp_localize);
                    if (exception_result != 0)
                    {
                        throw NXException.Create(exception_result);
                    }
                }
                return tmp_localize;
            }

            set
            {
                bool tmp_localize = false;
                int exception_result = 0;
                {
                    JAM.StartCall();
                    JAM.SetLicenseContext();
                    tmp_localize = value;
                    exception_result = JA_BLOCK_STYLER_GROUP_set_localize(JAM.Lookup(Tag), tmp_localize);
                    if (exception_result != 0)
                    {
                        throw NXException.Create(exception_result);
                    }
                }
            }
        }

        /// <summary>
        /// Read-only; there is no setter.
        /// </summary>
        public NXOpen.BlockStyler.PropertyList Members
        {
            get
            {
                NXOpen.BlockStyler.PropertyList tmp_memberProperty;
                int exception_result = 0;
                {
                    JAM.StartCall();
                    JAM.SetLicenseContext();
                    IntPtr tmp_memberProperty_inttype;
                    exception_result = JA_BLOCK_STYLER_GROUP_get_members(JAM.Lookup(Tag), out tmp_memberProperty_inttype);
                    if (exception_result != 0)
                    {
                        throw NXException.Create(exception_result);
                    }
                    // A zero pointer from a successful call yields null, so callers must check for
                    // it; otherwise a fresh PropertyList wraps the pointer, so two reads give two
                    // distinct wrapper objects.
                    if (tmp_memberProperty_inttype == IntPtr.Zero)
                    {
                        tmp_memberProperty = null;
                    }
                    else
                    {
                        tmp_memberProperty = new NXOpen.BlockStyler.PropertyList(tmp_memberProperty_inttype);
                    }
                }
                return tmp_memberProperty;
            }
        }
    }
}
