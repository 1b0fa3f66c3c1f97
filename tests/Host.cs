using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NXOpen;
using NXOpen.Utilities;
using Xunit;

// The native stand-in keeps one session, as the host does; tests take it in turn.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NXOpenUITests
{
    /// <summary>
    /// What the tests need of the host: the UI singleton behind the licence, the dialog files
    /// beside the tests, and the stand-in's one export that plays a user's gesture.
    /// </summary>
    internal static class Host
    {
        internal static UI UI
        {
            get { return (UI)NXObjectManager.Get(JAM.GetSingletonTag("NXOpen.UI")); }
        }

        internal static string DialogFile(string name)
        {
            return Path.Combine(AppContext.BaseDirectory, "Dialogs", name);
        }

        [DllImport("libnxhost", CallingConvention = CallingConvention.Cdecl)]
        private static extern int NXHOST_gesture(IntPtr handle, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, int argc, long[] args, out long result);

        /// <summary>
        /// Fires what the host fires when a user makes the named gesture on the object (on the
        /// session where handle is zero), and answers what the callback answered.
        /// </summary>
        internal static long Gesture(IntPtr handle, string name, params long[] args)
        {
            long result;
            int status = NXHOST_gesture(handle, name, args.Length, args, out result);
            if (status != 0)
            {
                throw NXException.Create(status);
            }
            return result;
        }

        /// <summary>
        /// True once the callback that use hands to the library, and takes back, can be collected.
        /// </summary>
        internal static bool Collected(Func<Delegate> use)
        {
            WeakReference callback = WeakReferenceTo(use);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            return !callback.IsAlive;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static WeakReference WeakReferenceTo(Func<Delegate> use)
        {
            return new WeakReference(use());
        }

        internal static IntPtr Handle(TaggedObject obj)
        {
            return JAM.Lookup(obj.Tag);
        }
    }
}
