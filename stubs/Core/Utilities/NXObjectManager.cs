/*
 * Stand-in for the host application's core assemblies, which can't be had here: the table of the
 * managed objects that stand for tags. Each tag gets one object, built from the managed class that
 * the native stand-in reports for it (or that GetSingletonTag named), through its
 * non-public constructor; its tag is set and its most derived initialize runs. Written from the
 * callers in src/.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace NXOpen.Utilities
{
    public static class NXObjectManager
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private static readonly Dictionary<Tag, TaggedObject> s_objects = new Dictionary<Tag, TaggedObject>();

        /// <summary>
        /// The object of a tag, the same on every call; Tag.Null, or a tag whose pointer the
        /// native side doesn't know, gives null.
        /// </summary>
        public static TaggedObject Get(Tag tag)
        {
            if (tag == Tag.Null)
            {
                return null;
            }
            lock (s_objects)
            {
                TaggedObject obj;
                if (s_objects.TryGetValue(tag, out obj))
                {
                    return obj;
                }
                string className;
                if (!JAM.SingletonClasses.TryGetValue(tag, out className))
                {
                    IntPtr handle = IntPtr.Zero;
                    className = Marshal.PtrToStringUTF8(JAM.NXHOST_object(ref handle, ref tag));
                }
                if (className == null)
                {
                    return null;
                }
                Type type = FindType(className);
                obj = (TaggedObject)type.GetConstructor(Members, null, Type.EmptyTypes, null).Invoke(null);
                obj.SetTag(tag);
                s_objects[tag] = obj;
                Initialize(obj);
                return obj;
            }
        }

        /// <summary>
        /// A new object of the named class around a native pointer, as styler items are built.
        /// </summary>
        public static object Construct(string className, IntPtr ptr)
        {
            Type type = FindType(className);
            object obj = type.GetConstructor(Members, null, new Type[] { typeof(IntPtr) }, null).Invoke(new object[] { ptr });
            Initialize(obj);
            return obj;
        }

        private static Type FindType(string className)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(className);
                if (type != null)
                {
                    return type;
                }
            }
            throw new TypeLoadException("No managed class " + className + ".");
        }

        /// <summary>
        /// Runs the initialize of the most derived class that declares one; each calls its base's.
        /// </summary>
        private static void Initialize(object obj)
        {
            for (Type type = obj.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo initialize = type.GetMethod("initialize", Members | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (initialize != null)
                {
                    initialize.Invoke(obj, null);
                    return;
                }
            }
        }
    }
}
