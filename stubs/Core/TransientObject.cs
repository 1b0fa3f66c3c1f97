/*
 * Stand-in for the host application's core assemblies, which can't be had here: the base of the
 * objects that the host hands out by a native pointer and that are freed when disposed. Written
 * from the callers in src/; only the members they use.
 */
using System;

namespace NXOpen
{
    /// <summary>
    /// Holds the native pointer. Dispose runs the subclass's FreeResource once.
    /// </summary>
    public class TransientObject : IDisposable
    {
        private IntPtr m_handle;

        protected internal TransientObject(IntPtr ptr)
        {
            m_handle = ptr;
        }

        /// <summary>
        /// The native pointer that this object wraps.
        /// </summary>
        public IntPtr Handle
        {
            get
            {
                return m_handle;
            }
        }

        protected internal void initialize()
        {
        }

        /// <summary>
        /// Releases the native object; each subclass calls its own dispose entry point.
        /// </summary>
        protected virtual void FreeResource()
        {
        }

        public void Dispose()
        {
            if (m_handle != IntPtr.Zero)
            {
                FreeResource();
                m_handle = IntPtr.Zero;
            }
        }
    }
}

namespace NXOpen.UserDefinedObjects
{
    /// <summary>
    /// A class of user-defined objects; selection passes its Handle.
    /// </summary>
    public class UserDefinedClass : TransientObject
    {
        protected internal UserDefinedClass(IntPtr ptr) : base(ptr)
        {
        }
    }
}
