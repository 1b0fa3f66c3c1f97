/*
 * Stand-in for the host application's core assemblies, which can't be had here: the helpers that
 * every wrapper of src/ calls around a native call. Tags and native pointers are one two-way table,
 * filled from the native stand-in, which gives each of its objects a tag (NXHOST_object); the
 * tags of session-wide singletons are counted down from the top of the range instead. Text crosses as UTF-8 in buffers from Marshal.AllocHGlobal, which the native stand-in allocates
 * and frees alike (malloc and free). Returned text is not freed here, because most callers free it
 * themselves; returned arrays are freed once converted. Written from the callers in src/.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NXOpen.Utilities
{
    public static class JAM
    {
        private static readonly object s_lock = new object();
        private static readonly Dictionary<Tag, IntPtr> s_pointers = new Dictionary<Tag, IntPtr>();
        private static readonly Dictionary<IntPtr, Tag> s_tags = new Dictionary<IntPtr, Tag>();
        private static readonly Dictionary<string, Tag> s_singletons = new Dictionary<string, Tag>();
        internal static readonly Dictionary<Tag, string> SingletonClasses = new Dictionary<Tag, string>();
        private static uint s_lastSingletonTag = uint.MaxValue;

        /// <summary>
        /// The native stand-in's answer for an object: given its handle, or its tag where handle
        /// is zero, it fills in the other and returns the managed class, or zero where neither
        /// names a live object.
        /// </summary>
        [DllImport("libnxhost", CallingConvention = CallingConvention.Cdecl, EntryPoint = "NXHOST_object")]
        internal static extern IntPtr NXHOST_object(ref IntPtr handle, ref Tag tag);

        [ThreadStatic]
        private static Exception s_callbackException;

        public static void StartCall()
        {
        }

        public static void SetLicenseContext()
        {
        }

        public static void EndCall()
        {
        }

        /// <summary>
        /// The native pointer of a tag; Tag.Null and tags of no native object give IntPtr.Zero.
        /// </summary>
        public static IntPtr Lookup(Tag tag)
        {
            lock (s_lock)
            {
                IntPtr ptr;
                if (tag != Tag.Null && !s_pointers.TryGetValue(tag, out ptr) && !SingletonClasses.ContainsKey(tag))
                {
                    Remember(IntPtr.Zero, tag);
                }
                return s_pointers.TryGetValue(tag, out ptr) ? ptr : IntPtr.Zero;
            }
        }

        /// <summary>
        /// The tag of a native pointer; IntPtr.Zero and pointers of no native object give Tag.Null.
        /// </summary>
        public static Tag Lookup(IntPtr ptr)
        {
            lock (s_lock)
            {
                Tag tag;
                if (ptr != IntPtr.Zero && !s_tags.TryGetValue(ptr, out tag))
                {
                    Remember(ptr, Tag.Null);
                }
                return s_tags.TryGetValue(ptr, out tag) ? tag : Tag.Null;
            }
        }

        private static void Remember(IntPtr ptr, Tag tag)
        {
            if (NXHOST_object(ref ptr, ref tag) != IntPtr.Zero)
            {
                s_tags[ptr] = tag;
                s_pointers[tag] = ptr;
            }
        }

        /// <summary>
        /// The tag of a session-wide singleton, named by its managed class.
        /// </summary>
        public static Tag GetSingletonTag(string className)
        {
            lock (s_lock)
            {
                Tag tag;
                if (!s_singletons.TryGetValue(className, out tag))
                {
                    tag = (Tag)s_lastSingletonTag--;
                    s_singletons[className] = tag;
                    SingletonClasses[tag] = className;
                }
                return tag;
            }
        }

        public static IntPtr ToText(string value)
        {
            if (value == null)
            {
                return IntPtr.Zero;
            }
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(value);
            IntPtr text = Marshal.AllocHGlobal(bytes.Length + 1);
            Marshal.Copy(bytes, 0, text, bytes.Length);
            Marshal.WriteByte(text, bytes.Length, 0);
            return text;
        }

        public static void TextFree(IntPtr text)
        {
            if (text != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(text);
            }
        }

        public static IntPtr ToLocaleString(string value)
        {
            return ToText(value);
        }

        public static void FreeLocaleString(IntPtr text)
        {
            TextFree(text);
        }

        public static string ToStringFromText(IntPtr text)
        {
            return Marshal.PtrToStringUTF8(text);
        }

        public static string ToStringFromLocale(IntPtr text)
        {
            return Marshal.PtrToStringUTF8(text);
        }

        /// <summary>
        /// The flag tells whether the text is to be freed once read; callbacks pass false for text
        /// that the native side keeps.
        /// </summary>
        public static string ToStringFromLocale(IntPtr text, bool free)
        {
            string value = Marshal.PtrToStringUTF8(text);
            if (free)
            {
                TextFree(text);
            }
            return value;
        }

        public static IntPtr[] ToTextArray(string[] values)
        {
            IntPtr[] texts = new IntPtr[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                texts[i] = ToText(values[i]);
            }
            return texts;
        }

        public static void FreeTextArray(IntPtr[] texts)
        {
            foreach (IntPtr text in texts)
            {
                TextFree(text);
            }
        }

        public static IntPtr[] ToLocaleStringArray(string[] values)
        {
            return ToTextArray(values);
        }

        public static void FreeLocaleStringArray(IntPtr[] texts)
        {
            FreeTextArray(texts);
        }

        /// <summary>
        /// Reads count text pointers, then frees each text and the array.
        /// </summary>
        public static string[] ToStringArrayFromText(int count, IntPtr array)
        {
            string[] values = new string[count];
            for (int i = 0; i < count; i++)
            {
                IntPtr text = Marshal.ReadIntPtr(array, i * IntPtr.Size);
                values[i] = ToStringFromText(text);
                TextFree(text);
            }
            SMFree(array);
            return values;
        }

        public static string[] ToStringArrayFromLocale(int count, IntPtr array)
        {
            return ToStringArrayFromText(count, array);
        }

        public static int[] ToIntArray(int count, IntPtr array)
        {
            int[] values = new int[count];
            if (count > 0)
            {
                Marshal.Copy(array, values, 0, count);
            }
            SMFree(array);
            return values;
        }

        public static double[] ToDoubleArray(int count, IntPtr array)
        {
            double[] values = new double[count];
            if (count > 0)
            {
                Marshal.Copy(array, values, 0, count);
            }
            SMFree(array);
            return values;
        }

        /// <summary>
        /// The tags of the objects; a null object gives Tag.Null.
        /// </summary>
        public static Tag[] ToTagArray(TaggedObject[] objects)
        {
            Tag[] tags = new Tag[objects.Length];
            for (int i = 0; i < objects.Length; i++)
            {
                tags[i] = objects[i] == null ? Tag.Null : objects[i].Tag;
            }
            return tags;
        }

        /// <summary>
        /// The native pointers of the objects; a null object gives IntPtr.Zero.
        /// </summary>
        public static IntPtr[] ToPointerArray(TaggedObject[] objects)
        {
            IntPtr[] pointers = new IntPtr[objects.Length];
            for (int i = 0; i < objects.Length; i++)
            {
                pointers[i] = objects[i] == null ? IntPtr.Zero : Lookup(objects[i].Tag);
            }
            return pointers;
        }

        /// <summary>
        /// Builds an array of the given element type from count tags, then frees the tags.
        /// </summary>
        public static Array ToObjectArray(Type elementType, int count, IntPtr tags)
        {
            Array objects = ToObjectArray_ForCallbacks(elementType, count, tags);
            SMFree(tags);
            return objects;
        }

        /// <summary>
        /// As ToObjectArray, for the tags that the native side passes to a callback and keeps.
        /// </summary>
        public static Array ToObjectArray_ForCallbacks(Type elementType, int count, IntPtr tags)
        {
            return ToObjectArray_ForCallbacks(elementType, count, tags, false);
        }

        /// <summary>
        /// Where pointers is true, the array holds native pointers in place of tags.
        /// </summary>
        public static Array ToObjectArray_ForCallbacks(Type elementType, int count, IntPtr array, bool pointers)
        {
            Array objects = Array.CreateInstance(elementType, count);
            for (int i = 0; i < count; i++)
            {
                Tag tag = pointers ? Lookup(Marshal.ReadIntPtr(array, i * IntPtr.Size)) : (Tag)(uint)Marshal.ReadInt32(array, i * sizeof(uint));
                objects.SetValue(NXObjectManager.Get(tag), i);
            }
            return objects;
        }

        public static void SMFree(IntPtr buffer)
        {
            if (buffer != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        /// <summary>
        /// Keeps the exception that a callback threw, so that it does not cross into native code.
        /// </summary>
        public static void SetCallbackException(Exception exception)
        {
            s_callbackException = exception;
        }

        public static void ClearCallbackException()
        {
            s_callbackException = null;
        }
    }
}
