/*
 * Every public member follows one path: JAM.StartCall, then JAM.SetLicenseContext, then conversion
 * of any name or text into a native buffer, the P/Invoke call into libnxblockstyler, release of
 * those buffers, and finally a throw of NXException when the returned code is nonzero. Entries can
 * be read by name or by position, but they can be written only by name. Results that come back as
 * native pointers become managed arrays, strings, wrapped objects or a further PropertyList. That
 * nested PropertyList holds its own handle and releases it through FreeResource. No state is kept
 * beyond the handle, so each read asks the native list again.
 */
using NXOpen.Utilities;
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace NXOpen.BlockStyler
{
    /// <summary>
    /// A TransientObject whose Handle is the native list pointer passed as the first argument to
    /// every extern below. The class keeps no other fields, so nothing is cached between calls and
    /// two reads of the same entry each go to the native side. Within this class, new instances are
    /// built by GetArray for nested lists.
    /// </summary>
    public class PropertyList : TransientObject
    {
        /// <summary>
        /// Every binding reports success as a zero return and failure as a nonzero code, which the
        /// wrappers hand to NXException.Create. No binding takes a managed string, so CharSet.Ansi
        /// changes nothing: names and values become native buffers through JAM before the call, and
        /// the wrapper frees them itself. SuppressUnmanagedCodeSecurity drops the per-call
        /// permission stack walk. In this class only FreeResource calls this dispose binding.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_dispose", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_dispose(IntPtr self);
        /// <summary>
        /// Returns a count and a single pointer to the names; GetPropertyNames turns both into a
        /// managed array with the locale-based array reader.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_get_property_names", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_property_names(IntPtr list, out int numProperties, out IntPtr strings);
        /// <summary>
        /// Two externs share this C# name and differ only in the second parameter: IntPtr for a
        /// converted name, int for a position. Each has its own EntryPoint, so overload resolution
        /// picks the native symbol from the argument's type, and passing an int reaches the
        /// by-position symbol. The same pairing repeats for every getter below. The out value is
        /// written straight into PropertyType, so that enum's numbering must match the native one.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "X4JA_PROPERTY_LIST_get_property_type", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_property_type(IntPtr list, IntPtr propertyName, out NXOpen.BlockStyler.PropertyList.PropertyType value);
        /// <summary>
        /// By-position form; its wrapper converts no string, so it has nothing to free after the
        /// call.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "X5JA_PROPERTY_LIST_get_property_type", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_property_type(IntPtr list, int propertyIndex, out NXOpen.BlockStyler.PropertyList.PropertyType value);
        /// <summary>
        /// Setters exist only in the by-name form; no type in this class has a by-position setter.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_set_integer", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_set_integer(IntPtr list, IntPtr propertyName, int value);
        [DllImport("libnxblockstyler", EntryPoint = "X7JA_PROPERTY_LIST_get_integer", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_integer(IntPtr list, IntPtr propertyName, out int value);
        [DllImport("libnxblockstyler", EntryPoint = "X8JA_PROPERTY_LIST_get_integer", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_integer(IntPtr list, int propertyIndex, out int value);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_set_logical", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_set_logical(IntPtr list, IntPtr propertyName, bool value);
        /// <summary>
        /// UnmanagedType.U1 makes the marshaller read a single byte for the result, mapping zero to
        /// false and any other value to true.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "X10JA_PROPERTY_LIST_get_logical", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_logical(IntPtr list, IntPtr propertyName, [MarshalAs(UnmanagedType.U1)] out bool value);
        [DllImport("libnxblockstyler", EntryPoint = "X11JA_PROPERTY_LIST_get_logical", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_logical(IntPtr list, int propertyIndex, [MarshalAs(UnmanagedType.U1)] out bool value);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_set_double", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_set_double(IntPtr list, IntPtr propertyName, double value);
        [DllImport("libnxblockstyler", EntryPoint = "X13JA_PROPERTY_LIST_get_double", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_double(IntPtr list, IntPtr propertyName, out double value);
        [DllImport("libnxblockstyler", EntryPoint = "X14JA_PROPERTY_LIST_get_double", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_double(IntPtr list, int propertyIndex, out double value);
        /// <summary>
        /// The handle parameter is named stylerItem here but receives the same list Handle as the
        /// other bindings. The value arrives as a buffer made by JAM.ToText, not by the locale
        /// conversion used for names.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_set_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_set_string(IntPtr stylerItem, IntPtr propertyName, IntPtr value);
        [DllImport("libnxblockstyler", EntryPoint = "X16JA_PROPERTY_LIST_get_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_string(IntPtr stylerItem, IntPtr propertyName, out IntPtr value);
        [DllImport("libnxblockstyler", EntryPoint = "X17JA_PROPERTY_LIST_get_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_string(IntPtr stylerItem, int propertyIndex, out IntPtr value);
        /// <summary>
        /// An enum entry can be set by its text through this binding or by an int through
        /// JA_PROPERTY_LIST_set_enum; the text is converted the same way as a SetString value.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_set_enum_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_set_enum_as_string(IntPtr stylerItem, IntPtr propertyName, IntPtr value);
        [DllImport("libnxblockstyler", EntryPoint = "X19JA_PROPERTY_LIST_get_enum_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_enum_as_string(IntPtr stylerItem, IntPtr propertyName, out IntPtr value);
        [DllImport("libnxblockstyler", EntryPoint = "X20JA_PROPERTY_LIST_get_enum_as_string", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_enum_as_string(IntPtr stylerItem, int propertyIndex, out IntPtr value);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_set_enum", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_set_enum(IntPtr list, IntPtr propertyName, int value);
        [DllImport("libnxblockstyler", EntryPoint = "X22JA_PROPERTY_LIST_get_enum", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_enum(IntPtr list, IntPtr propertyName, out int value);
        [DllImport("libnxblockstyler", EntryPoint = "X23JA_PROPERTY_LIST_get_enum", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_enum(IntPtr list, int propertyIndex, out int value);
        /// <summary>
        /// Array bindings take an explicit count beside the data, and the wrappers pass the Length
        /// of the caller's source array as that count.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_set_enum_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_set_enum_members(IntPtr list, IntPtr propertyName, int numStrings, IntPtr[] stringArray);
        [DllImport("libnxblockstyler", EntryPoint = "X25JA_PROPERTY_LIST_get_enum_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_enum_members(IntPtr list, IntPtr propertyName, out int numStrings, out IntPtr strings);
        [DllImport("libnxblockstyler", EntryPoint = "X26JA_PROPERTY_LIST_get_enum_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_enum_members(IntPtr list, int propertyIndex, out int numStrings, out IntPtr strings);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_set_strings", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_set_strings(IntPtr list, IntPtr propertyName, int numStrings, IntPtr[] stringArray);
        [DllImport("libnxblockstyler", EntryPoint = "X28JA_PROPERTY_LIST_get_strings", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_strings(IntPtr list, IntPtr propertyName, out int numStrings, out IntPtr strings);
        [DllImport("libnxblockstyler", EntryPoint = "X29JA_PROPERTY_LIST_get_strings", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_strings(IntPtr list, int propertyIndex, out int numStrings, out IntPtr strings);
        /// <summary>
        /// Returns a native pointer rather than a Tag; GetUIBlock resolves it with JAM.Lookup
        /// before asking NXObjectManager for the object.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "X30JA_PROPERTY_LIST_GetUIBlock", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_GetUIBlock(IntPtr list, IntPtr propertyName, out IntPtr uiblocks);
        [DllImport("libnxblockstyler", EntryPoint = "X31JA_PROPERTY_LIST_GetUIBlock", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_GetUIBlock(IntPtr list, int propertyIndex, out IntPtr uiblocks);
        /// <summary>
        /// Point3d and Vector3d go by ref, so the native side receives the address of a struct. The
        /// wrappers pass their own parameter, which is a copy of the caller's struct, so no native
        /// write can reach the caller's variable.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_set_point", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_set_point(IntPtr list, IntPtr propertyName, ref NXOpen.Point3d pointSc);
        [DllImport("libnxblockstyler", EntryPoint = "X33JA_PROPERTY_LIST_get_point", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_point(IntPtr list, IntPtr propertyName, out NXOpen.Point3d pointSc);
        [DllImport("libnxblockstyler", EntryPoint = "X34JA_PROPERTY_LIST_get_point", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_point(IntPtr list, int propertyIndex, out NXOpen.Point3d pointSc);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_set_vector", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_set_vector(IntPtr list, IntPtr propertyName, ref NXOpen.Vector3d vector);
        [DllImport("libnxblockstyler", EntryPoint = "X36JA_PROPERTY_LIST_get_vector", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_vector(IntPtr list, IntPtr propertyName, out NXOpen.Vector3d vector);
        [DllImport("libnxblockstyler", EntryPoint = "X37JA_PROPERTY_LIST_get_vector", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_vector(IntPtr list, int propertyIndex, out NXOpen.Vector3d vector);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_set_bits", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_set_bits(IntPtr list, IntPtr propertyName, int bitsSc);
        [DllImport("libnxblockstyler", EntryPoint = "X39JA_PROPERTY_LIST_get_bits", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_bits(IntPtr list, IntPtr propertyName, out int bitsSc);
        [DllImport("libnxblockstyler", EntryPoint = "X40JA_PROPERTY_LIST_get_bits", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_bits(IntPtr list, int propertyIndex, out int bitsSc);
        /// <summary>
        /// Takes a Tag by value; SetTaggedObject sends tag 0 when it is given a null object.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_set_tagged_object", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_set_tagged_object(IntPtr list, IntPtr propertyName, Tag taggedSc);
        [DllImport("libnxblockstyler", EntryPoint = "X42JA_PROPERTY_LIST_get_tagged_object", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_tagged_object(IntPtr list, IntPtr propertyName, out Tag taggedSc);
        [DllImport("libnxblockstyler", EntryPoint = "X43JA_PROPERTY_LIST_get_tagged_object", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_tagged_object(IntPtr list, int propertyIndex, out Tag taggedSc);
        [DllImport("libnxblockstyler", EntryPoint = "X44JA_PROPERTY_LIST_get_integer_vector", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_integer_vector(IntPtr list, IntPtr propertyName, out int numVector, out IntPtr intVector);
        /// <summary>
        /// Vector setters hand the managed int, double or Tag array straight to the marshaller with
        /// no JAM conversion step, alongside its element count.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_set_integer_vector", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_set_integer_vector(IntPtr list, IntPtr propertyName, int numVector, int[] intVector);
        [DllImport("libnxblockstyler", EntryPoint = "X46JA_PROPERTY_LIST_get_integer_vector", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_integer_vector(IntPtr list, int propertyIndex, out int numVector, out IntPtr intVector);
        [DllImport("libnxblockstyler", EntryPoint = "X47JA_PROPERTY_LIST_get_double_vector", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_double_vector(IntPtr list, IntPtr propertyName, out int numVector, out IntPtr doubleVector);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_set_double_vector", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_set_double_vector(IntPtr list, IntPtr propertyName, int numVector, double[] doubleVector);
        [DllImport("libnxblockstyler", EntryPoint = "X49JA_PROPERTY_LIST_get_double_vector", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_double_vector(IntPtr list, int propertyIndex, out int numVector, out IntPtr doubleVector);
        [DllImport("libnxblockstyler", EntryPoint = "X50JA_PROPERTY_LIST_get_tagged_object_vector", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_tagged_object_vector(IntPtr list, IntPtr propertyName, out int numVector, out IntPtr tagVector);
        /// <summary>
        /// The Tag[] argument is produced in the wrapper by JAM.ToTagArray from the caller's
        /// TaggedObject array.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_set_tagged_object_vector", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_set_tagged_object_vector(IntPtr list, IntPtr propertyName, int numVector, Tag[] tagVector);
        [DllImport("libnxblockstyler", EntryPoint = "X52JA_PROPERTY_LIST_get_tagged_object_vector", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_tagged_object_vector(IntPtr list, int propertyIndex, out int numVector, out IntPtr tagVector);
        /// <summary>
        /// Matrix getters report rows, columns and a separate element total, and the wrappers size
        /// the flat result from that total. For example, 2 rows and 3 columns with a total of 6
        /// yield a six-element array; rows and columns go back through out parameters.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "X53JA_PROPERTY_LIST_get_integer_matrix", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_integer_matrix(IntPtr list, IntPtr propertyName, out int nRows, out int nColumns, out int nRowsXnColumns, out IntPtr matrixValue);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_set_integer_matrix", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_set_integer_matrix(IntPtr list, IntPtr propertyName, int nRows, int nColumns, int nRowsXnColumns, int[] matrixValue);
        [DllImport("libnxblockstyler", EntryPoint = "X55JA_PROPERTY_LIST_get_integer_matrix", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_integer_matrix(IntPtr list, int propertyIndex, out int nRows, out int nColumns, out int nRowsXnColumns, out IntPtr matrixValue);
        [DllImport("libnxblockstyler", EntryPoint = "X56JA_PROPERTY_LIST_get_double_matrix", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_double_matrix(IntPtr list, IntPtr propertyName, out int nRows, out int nColumns, out int nRowsXnColumns, out IntPtr matrixValue);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_set_double_matrix", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_set_double_matrix(IntPtr list, IntPtr propertyName, int nRows, int nColumns, int nRowsXnColumns, double[] matrixValue);
        [DllImport("libnxblockstyler", EntryPoint = "X58JA_PROPERTY_LIST_get_double_matrix", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_double_matrix(IntPtr list, int propertyIndex, out int nRows, out int nColumns, out int nRowsXnColumns, out IntPtr matrixValue);
        /// <summary>
        /// File paths use the locale conversion in both directions, unlike GetString and SetString,
        /// which use the text conversion.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "X59JA_PROPERTY_LIST_get_file", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_file(IntPtr list, IntPtr propertyName, out IntPtr value);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_set_file", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_set_file(IntPtr list, IntPtr propertyName, IntPtr value);
        [DllImport("libnxblockstyler", EntryPoint = "X61JA_PROPERTY_LIST_get_file", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_file(IntPtr list, int propertyIndex, out IntPtr value);
        /// <summary>
        /// Returns a pointer to a nested list, which can be zero; GetArray wraps only a non-zero
        /// pointer in a new PropertyList.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "X62JA_PROPERTY_LIST_get_array", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_array(IntPtr list, IntPtr propertyName, out IntPtr value);
        [DllImport("libnxblockstyler", EntryPoint = "X63JA_PROPERTY_LIST_get_array", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_array(IntPtr list, int propertyIndex, out IntPtr value);
        /// <summary>
        /// The filter bindings take only a name and have no by-position forms. MaskTriple and
        /// FilterMember arrays go straight to the marshaller with their Length as the count.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_set_selection_filter", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_set_selection_filter(IntPtr list, IntPtr propertyName, NXOpen.Selection.SelectionAction maskAction, int numMaskTriple, NXOpen.Selection.MaskTriple[] maskTriples);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_clear_filter", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_clear_filter(IntPtr list, IntPtr propertyName);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_add_filter_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_add_filter_members(IntPtr list, IntPtr propertyName, int numMembers, NXOpen.Select.FilterMember[] members);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_remove_filter_members", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_remove_filter_members(IntPtr list, IntPtr propertyName, int numMembers, NXOpen.Select.FilterMember[] members);
        /// <summary>
        /// These two take neither name nor position; they back the read-only Length and Mode
        /// properties at the end of the class.
        /// </summary>
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_get_length", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_length(IntPtr list, out int length);
        [DllImport("libnxblockstyler", EntryPoint = "XJA_PROPERTY_LIST_get_mode", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PROPERTY_LIST_get_mode(IntPtr list, out NXOpen.BlockStyler.PropertyList.ListMode mode);

        /// <summary>
        /// Values are implicit, running from String = 0 to Undefined = 20 in declaration order. The
        /// native get_property_type call writes its result straight into this enum through an out
        /// parameter. Inserting, removing or reordering a member therefore shifts the mapping:
        /// moving Double before String would make a native 0 read as Double. GetPropertyType
        /// returns one of these so a caller can pick the matching typed getter.
        /// </summary>
        public enum PropertyType
        {
            /// <summary>
            /// Value 0; read with GetString and written with SetString through the text conversion.
            /// </summary>
            String,
            Double,
            Logical,
            Integer,
            /// <summary>
            /// Value 4. Can be read three ways: as an int with GetEnum, as text with
            /// GetEnumAsString, and its list of texts with GetEnumMembers.
            /// </summary>
            Enum,
            /// <summary>
            /// Value 5; a list of texts for GetStrings and SetStrings, distinct from the member
            /// texts of an Enum entry.
            /// </summary>
            Strings,
            /// <summary>
            /// Value 6; GetUIBlock reads it, and this class has no setter for it.
            /// </summary>
            UIBlock,
            /// <summary>
            /// Value 7; SetPoint passes a Point3d by ref, and GetPoint fills one through out.
            /// </summary>
            Point,
            Vector,
            /// <summary>
            /// Value 9. Held as a plain int: SetBits and GetBits pass it through unchanged, so
            /// packing and testing bits is up to the caller.
            /// </summary>
            Bits,
            /// <summary>
            /// Value 10; travels as a Tag and is turned into a managed object by
            /// NXObjectManager.Get.
            /// </summary>
            TaggedObject,
            /// <summary>
            /// Value 11; GetArray returns it as another PropertyList or null, and this class has no
            /// setter for it.
            /// </summary>
            Array,
            /// <summary>
            /// Value 12. Read and written as a flat int array plus separate row and column counts.
            /// </summary>
            IntegerMatrix2d,
            DoubleMatrix2d,
            TaggedObjectMatrix2d,
            /// <summary>
            /// Value 15. Read and written as an int array; its length comes from the native count
            /// on read and from the array's Length on write.
            /// </summary>
            IntegerVector,
            DoubleVector,
            TaggedObjectVector,
            /// <summary>
            /// Value 18. Read and written through the locale conversion, not the text conversion.
            /// </summary>
            File,
            /// <summary>
            /// Value 19. Written through SetSelectionFilter, ClearFilter, AddFilterMembers and
            /// RemoveFilterMembers; this class has no getter for it.
            /// </summary>
            SelectionFilter,
            /// <summary>
            /// Value 20. Arrives through the same out mapping as every other member.
            /// </summary>
            Undefined
        }

        /// <summary>
        /// Indexed = 0 and Named = 1; get_mode writes the value through an out parameter, so this
        /// order must match the native numbering. Mode reports it, but no accessor here consults
        /// it: the caller chooses between the by-name and by-position overloads.
        /// </summary>
        public enum ListMode
        {
            Indexed,
            Named
        }

        /// <summary>
        /// Passes the native list pointer to TransientObject, which exposes it as Handle for every
        /// call below. No zero check is made here, which is why GetArray tests for IntPtr.Zero
        /// before constructing.
        /// </summary>
        protected internal PropertyList(IntPtr ptr) : 
                base(ptr)
        {
        }

        /// <summary>
        /// Forwards to the base initialize and adds no setup of its own.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Releases the native list by calling JA_PROPERTY_LIST_dispose on this object's Handle.
        /// Unlike every other member, it calls JAM.StartCall but not JAM.SetLicenseContext. A
        /// nonzero return becomes an NXException, so a failed dispose surfaces to whatever
        /// triggered the release.
        /// </summary>
        protected override void FreeResource()
        {
            JAM.StartCall();
            int ret = JA_PROPERTY_LIST_dispose(this.Handle);
            if (ret != 0)
                throw NXException.Create(ret);
        }
        /// <summary>
        /// Lists the names of all entries as an array whose length is the native count; a count of
        /// 3 gives three names. The names are read with the locale conversion, the same one used
        /// for names passed in everywhere else, whereas GetStrings and GetEnumMembers use the text
        /// conversion.
        /// </summary>
        public string[] GetPropertyNames()
        {
            // Every public member starts with these two calls in this order, before any conversion
            // or native call.
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr strings = IntPtr.Zero;
            int numProperties;
            int ret = JA_PROPERTY_LIST_get_property_names(this.Handle, out numProperties, out strings);
            if (ret != 0)
                throw NXException.Create(ret);
            // The count and pointer are turned into strings only after ret has been checked as
            // zero.
            return JAM.ToStringArrayFromLocale(numProperties, strings);
        }
        /// <summary>
        /// Looks up the kind of one entry by name, so the caller can choose the matching typed
        /// getter before reading its value.
        /// </summary>
        public PropertyList.PropertyType GetPropertyType(string propertyName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            PropertyList.PropertyType value;
            // ToLocaleString gives a native buffer that this method owns and must release with
            // FreeLocaleString.
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_get_property_type(this.Handle, propertyName_localestring, out value);
            // The buffer is freed before the ret check so that it is released on both the success
            // and the failure path. If the free moved below the throw, it would be skipped
            // whenever the native call fails. Every by-name method below keeps this order.
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
            return value;
        }
        /// <summary>
        /// Position-based overload: no name conversion, so nothing needs freeing and ret is checked
        /// straight after the call. The index goes on unchecked, with no range test against Length.
        /// </summary>
        public PropertyList.PropertyType GetPropertyType(int propertyIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            PropertyList.PropertyType value;
            int ret = JA_PROPERTY_LIST_get_property_type(this.Handle, propertyIndex, out value);
            if (ret != 0)
                throw NXException.Create(ret);
            return value;
        }
        /// <summary>
        /// No check against GetPropertyType is made here. The int goes to the native call as given,
        /// and any rejection shows up only as a nonzero ret and an NXException.
        /// </summary>
        public void SetInteger(string propertyName, int value)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_set_integer(this.Handle, propertyName_localestring, value);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
        }
        /// <summary>
        /// The native call fills the out int; it is returned only when ret is zero, so a failure
        /// gives the caller an exception, not a number.
        /// </summary>
        public int GetInteger(string propertyName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int value;
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_get_integer(this.Handle, propertyName_localestring, out value);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
            return value;
        }
        /// <summary>
        /// Reads the same int by position; no buffer is involved, so the call, the check and the
        /// return follow each other directly.
        /// </summary>
        public int GetInteger(int propertyIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int value;
            int ret = JA_PROPERTY_LIST_get_integer(this.Handle, propertyIndex, out value);
            if (ret != 0)
                throw NXException.Create(ret);
            return value;
        }
        /// <summary>
        /// Sends the flag with the extern's default bool marshalling; the by-name buffer is freed
        /// before ret is checked, as everywhere.
        /// </summary>
        public void SetLogical(string propertyName, bool value)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_set_logical(this.Handle, propertyName_localestring, value);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
        }
        /// <summary>
        /// The one-byte result from the extern becomes a managed bool, with any nonzero byte
        /// reading as true.
        /// </summary>
        public bool GetLogical(string propertyName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            bool value;
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_get_logical(this.Handle, propertyName_localestring, out value);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
            return value;
        }
        /// <summary>
        /// Same one-byte read as the by-name form, addressed by position.
        /// </summary>
        public bool GetLogical(int propertyIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            bool value;
            int ret = JA_PROPERTY_LIST_get_logical(this.Handle, propertyIndex, out value);
            if (ret != 0)
                throw NXException.Create(ret);
            return value;
        }
        /// <summary>
        /// The double is passed by value; no rounding or range check is made on this side.
        /// </summary>
        public void SetDouble(string propertyName, double value)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_set_double(this.Handle, propertyName_localestring, value);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
        }
        /// <summary>
        /// Returns the out double only after a zero ret; on failure the method throws instead.
        /// </summary>
        public double GetDouble(string propertyName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            double value;
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_get_double(this.Handle, propertyName_localestring, out value);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
            return value;
        }
        /// <summary>
        /// Position-based double read; like the other index overloads it frees nothing.
        /// </summary>
        public double GetDouble(int propertyIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            double value;
            int ret = JA_PROPERTY_LIST_get_double(this.Handle, propertyIndex, out value);
            if (ret != 0)
                throw NXException.Create(ret);
            return value;
        }
        /// <summary>
        /// Two native buffers live across the call. The name comes from the locale conversion and
        /// is freed with FreeLocaleString; the value comes from JAM.ToText and is freed with
        /// TextFree. Each buffer must go to its own releaser, so the two pairs must not be swapped.
        /// </summary>
        public void SetString(string propertyName, string value)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            // The value uses the text conversion, not the locale one used for names and file
            // paths; GetString reads it back with the matching ToStringFromText.
            IntPtr value_UTF8 = JAM.ToText(value);
            int ret = JA_PROPERTY_LIST_set_string(this.Handle, propertyName_localestring, value_UTF8);
            JAM.FreeLocaleString(propertyName_localestring);
            JAM.TextFree(value_UTF8);
            if (ret != 0)
                throw NXException.Create(ret);
        }
        /// <summary>
        /// Turns the returned pointer into a managed string with ToStringFromText, and does so only
        /// after ret is zero.
        /// </summary>
        public string GetString(string propertyName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            IntPtr value;
            int ret = JA_PROPERTY_LIST_get_string(this.Handle, propertyName_localestring, out value);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
            return JAM.ToStringFromText(value);
        }
        /// <summary>
        /// Position-based text read, with the same text conversion as the by-name form.
        /// </summary>
        public string GetString(int propertyIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr value;
            int ret = JA_PROPERTY_LIST_get_string(this.Handle, propertyIndex, out value);
            if (ret != 0)
                throw NXException.Create(ret);
            return JAM.ToStringFromText(value);
        }
        /// <summary>
        /// Sets an enum entry from text. The value is converted and freed exactly as in SetString,
        /// and SetEnum is the int counterpart for the same kind of entry.
        /// </summary>
        public void SetEnumAsString(string propertyName, string value)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            IntPtr value_UTF8 = JAM.ToText(value);
            int ret = JA_PROPERTY_LIST_set_enum_as_string(this.Handle, propertyName_localestring, value_UTF8);
            JAM.FreeLocaleString(propertyName_localestring);
            JAM.TextFree(value_UTF8);
            if (ret != 0)
                throw NXException.Create(ret);
        }
        /// <summary>
        /// Returns the current enum value as text, converted with ToStringFromText like GetString.
        /// </summary>
        public string GetEnumAsString(string propertyName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            IntPtr value;
            int ret = JA_PROPERTY_LIST_get_enum_as_string(this.Handle, propertyName_localestring, out value);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
            return JAM.ToStringFromText(value);
        }
        /// <summary>
        /// Position-based form of the enum text read.
        /// </summary>
        public string GetEnumAsString(int propertyIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr value;
            int ret = JA_PROPERTY_LIST_get_enum_as_string(this.Handle, propertyIndex, out value);
            if (ret != 0)
                throw NXException.Create(ret);
            return JAM.ToStringFromText(value);
        }
        /// <summary>
        /// Int form of the enum setter. The value is passed through unchanged, with no range check
        /// against the count that GetEnumMembers returns.
        /// </summary>
        public void SetEnum(string propertyName, int value)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_set_enum(this.Handle, propertyName_localestring, value);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
        }
        /// <summary>
        /// Returns the enum value as an int once ret is zero; GetEnumAsString gives the same entry
        /// as text.
        /// </summary>
        public int GetEnum(string propertyName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int value;
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_get_enum(this.Handle, propertyName_localestring, out value);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
            return value;
        }
        /// <summary>
        /// Position-based int read of an enum entry.
        /// </summary>
        public int GetEnum(int propertyIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int value;
            int ret = JA_PROPERTY_LIST_get_enum(this.Handle, propertyIndex, out value);
            if (ret != 0)
                throw NXException.Create(ret);
            return value;
        }
        /// <summary>
        /// Sets the member texts of a named enum entry. ToTextArray turns each string into a native
        /// buffer, and the count is the source array's Length, so three texts give 3. FreeTextArray
        /// releases those buffers after the call, before ret decides whether to throw.
        /// </summary>
        public void SetEnumMembers(string propertyName, string[] stringArray)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            IntPtr[] stringArray_UTF8 = JAM.ToTextArray(stringArray);
            int ret = JA_PROPERTY_LIST_set_enum_members(this.Handle, propertyName_localestring, stringArray.Length, stringArray_UTF8);
            JAM.FreeLocaleString(propertyName_localestring);
            JAM.FreeTextArray(stringArray_UTF8);
            if (ret != 0)
                throw NXException.Create(ret);
        }
        /// <summary>
        /// Returns the member texts as an array whose length is the native count, read with the
        /// text conversion rather than the locale one that GetPropertyNames uses.
        /// </summary>
        public string[] GetEnumMembers(string propertyName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            IntPtr strings = IntPtr.Zero;
            int numStrings;
            int ret = JA_PROPERTY_LIST_get_enum_members(this.Handle, propertyName_localestring, out numStrings, out strings);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
            return JAM.ToStringArrayFromText(numStrings, strings);
        }
        /// <summary>
        /// Position-based form; the native count sizes the array exactly as in the by-name form.
        /// </summary>
        public string[] GetEnumMembers(int propertyIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr strings = IntPtr.Zero;
            int numStrings;
            int ret = JA_PROPERTY_LIST_get_enum_members(this.Handle, propertyIndex, out numStrings, out strings);
            if (ret != 0)
                throw NXException.Create(ret);
            return JAM.ToStringArrayFromText(numStrings, strings);
        }
        /// <summary>
        /// Same conversion, count and release steps as SetEnumMembers, applied to an entry of kind
        /// Strings.
        /// </summary>
        public void SetStrings(string propertyName, string[] stringArray)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            IntPtr[] stringArray_UTF8 = JAM.ToTextArray(stringArray);
            int ret = JA_PROPERTY_LIST_set_strings(this.Handle, propertyName_localestring, stringArray.Length, stringArray_UTF8);
            JAM.FreeLocaleString(propertyName_localestring);
            JAM.FreeTextArray(stringArray_UTF8);
            if (ret != 0)
                throw NXException.Create(ret);
        }
        /// <summary>
        /// Returns the entry's texts as an array sized by the native count, using
        /// ToStringArrayFromText.
        /// </summary>
        public string[] GetStrings(string propertyName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            IntPtr strings = IntPtr.Zero;
            int numStrings;
            int ret = JA_PROPERTY_LIST_get_strings(this.Handle, propertyName_localestring, out numStrings, out strings);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
            return JAM.ToStringArrayFromText(numStrings, strings);
        }
        /// <summary>
        /// Position-based form of GetStrings.
        /// </summary>
        public string[] GetStrings(int propertyIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr strings = IntPtr.Zero;
            int numStrings;
            int ret = JA_PROPERTY_LIST_get_strings(this.Handle, propertyIndex, out numStrings, out strings);
            if (ret != 0)
                throw NXException.Create(ret);
            return JAM.ToStringArrayFromText(numStrings, strings);
        }
        /// <summary>
        /// Resolves an entry that holds a dialog block in three steps. JAM.Lookup maps the native
        /// pointer to the value that NXObjectManager.Get takes, Get returns the managed object, and
        /// the cast to UIBlock throws InvalidCastException if that object is some other kind.
        /// </summary>
        public NXOpen.BlockStyler.UIBlock GetUIBlock(string propertyName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            IntPtr uiBlock;
            int ret = JA_PROPERTY_LIST_GetUIBlock(this.Handle, propertyName_localestring, out uiBlock);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
            return (NXOpen.BlockStyler.UIBlock) NXObjectManager.Get(JAM.Lookup(uiBlock));
        }
        /// <summary>
        /// Same pointer, lookup and cast steps, addressed by position.
        /// </summary>
        public NXOpen.BlockStyler.UIBlock GetUIBlock(int propertyIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr uiBlock;
            int ret = JA_PROPERTY_LIST_GetUIBlock(this.Handle, propertyIndex, out uiBlock);
            if (ret != 0)
                throw NXException.Create(ret);
            return (NXOpen.BlockStyler.UIBlock) NXObjectManager.Get(JAM.Lookup(uiBlock));
        }
        /// <summary>
        /// pointSc is this method's own copy of the caller's struct; it goes to the native call by
        /// ref, so the native side reads the point from that copy.
        /// </summary>
        public void SetPoint(string propertyName, NXOpen.Point3d pointSc)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_set_point(this.Handle, propertyName_localestring, ref pointSc);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
        }
        /// <summary>
        /// The struct is filled in place through out and returned only when ret is zero.
        /// </summary>
        public NXOpen.Point3d GetPoint(string propertyName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            NXOpen.Point3d pointSc;
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_get_point(this.Handle, propertyName_localestring, out pointSc);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
            return pointSc;
        }
        /// <summary>
        /// Position-based point read; it frees nothing because no name is converted.
        /// </summary>
        public NXOpen.Point3d GetPoint(int propertyIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            NXOpen.Point3d pointSc;
            int ret = JA_PROPERTY_LIST_get_point(this.Handle, propertyIndex, out pointSc);
            if (ret != 0)
                throw NXException.Create(ret);
            return pointSc;
        }
        /// <summary>
        /// vector is a copy of the caller's struct and is passed by ref, just as in SetPoint.
        /// </summary>
        public void SetVector(string propertyName, NXOpen.Vector3d vector)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_set_vector(this.Handle, propertyName_localestring, ref vector);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
        }
        /// <summary>
        /// Fills a Vector3d through out and returns it once ret is zero.
        /// </summary>
        public NXOpen.Vector3d GetVector(string propertyName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            NXOpen.Vector3d vector;
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_get_vector(this.Handle, propertyName_localestring, out vector);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
            return vector;
        }
        /// <summary>
        /// Position-based vector read.
        /// </summary>
        public NXOpen.Vector3d GetVector(int propertyIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            NXOpen.Vector3d vector;
            int ret = JA_PROPERTY_LIST_get_vector(this.Handle, propertyIndex, out vector);
            if (ret != 0)
                throw NXException.Create(ret);
            return vector;
        }
        /// <summary>
        /// The bit set travels as one int, so it holds at most 32 bits; this wrapper neither masks
        /// nor validates it.
        /// </summary>
        public void SetBits(string propertyName, int bitsSc)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_set_bits(this.Handle, propertyName_localestring, bitsSc);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
        }
        /// <summary>
        /// Returns the raw int. A flag is tested with a mask: (GetBits(name) &amp; 4) != 0 checks
        /// bit 2.
        /// </summary>
        public int GetBits(string propertyName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int bitsSc;
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_get_bits(this.Handle, propertyName_localestring, out bitsSc);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
            return bitsSc;
        }
        /// <summary>
        /// Position-based form returning the same raw int.
        /// </summary>
        public int GetBits(int propertyIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int bitsSc;
            int ret = JA_PROPERTY_LIST_get_bits(this.Handle, propertyIndex, out bitsSc);
            if (ret != 0)
                throw NXException.Create(ret);
            return bitsSc;
        }
        /// <summary>
        /// A null argument is sent as tag 0 instead of failing on taggedSc.Tag; any other object
        /// contributes its own Tag.
        /// </summary>
        public void SetTaggedObject(string propertyName, NXOpen.TaggedObject taggedSc)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_set_tagged_object(this.Handle, propertyName_localestring, taggedSc == null ? NXOpen.Tag.Null : taggedSc.Tag);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
        }
        /// <summary>
        /// Maps the returned tag to a managed object through NXObjectManager.Get; the result for
        /// tag 0 is decided there, not in this method.
        /// </summary>
        public NXOpen.TaggedObject GetTaggedObject(string propertyName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            Tag taggedSc;
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_get_tagged_object(this.Handle, propertyName_localestring, out taggedSc);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
            return NXObjectManager.Get(taggedSc);
        }
        /// <summary>
        /// Position-based form with the same tag-to-object step.
        /// </summary>
        public NXOpen.TaggedObject GetTaggedObject(int propertyIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            Tag taggedSc;
            int ret = JA_PROPERTY_LIST_get_tagged_object(this.Handle, propertyIndex, out taggedSc);
            if (ret != 0)
                throw NXException.Create(ret);
            return NXObjectManager.Get(taggedSc);
        }
        /// <summary>
        /// Returns the entry's ints as an array of the native length, so a count of 4 gives four
        /// ints. JAM.ToIntArray runs only after ret is zero.
        /// </summary>
        public int[] GetIntegerVector(string propertyName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            IntPtr intVector = IntPtr.Zero;
            int numVector;
            int ret = JA_PROPERTY_LIST_get_integer_vector(this.Handle, propertyName_localestring, out numVector, out intVector);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
            return JAM.ToIntArray(numVector, intVector);
        }
        /// <summary>
        /// Passes the managed array and its Length. A null array throws NullReferenceException when
        /// intVector.Length is read as an argument, before the native call; an empty array sends a
        /// count of 0.
        /// </summary>
        public void SetIntegerVector(string propertyName, int[] intVector)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_set_integer_vector(this.Handle, propertyName_localestring, intVector.Length, intVector);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
        }
        /// <summary>
        /// Position-based int vector read, sized by the native count.
        /// </summary>
        public int[] GetIntegerVector(int propertyIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr intVector = IntPtr.Zero;
            int numVector;
            int ret = JA_PROPERTY_LIST_get_integer_vector(this.Handle, propertyIndex, out numVector, out intVector);
            if (ret != 0)
                throw NXException.Create(ret);
            return JAM.ToIntArray(numVector, intVector);
        }
        public double[] GetDoubleVector(string propertyName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            IntPtr doubleVector = IntPtr.Zero;
            int numVector;
            int ret = JA_PROPERTY_LIST_get_double_vector(this.Handle, propertyName_localestring, out numVector, out doubleVector);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
            return JAM.ToDoubleArray(numVector, doubleVector);
        }
        /// <summary>
        /// Same rules as SetIntegerVector: the count is doubleVector.Length, and a null array
        /// throws when Length is read.
        /// </summary>
        public void SetDoubleVector(string propertyName, double[] doubleVector)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_set_double_vector(this.Handle, propertyName_localestring, doubleVector.Length, doubleVector);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
        }
        /// <summary>
        /// Position-based double vector read.
        /// </summary>
        public double[] GetDoubleVector(int propertyIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr doubleVector = IntPtr.Zero;
            int numVector;
            int ret = JA_PROPERTY_LIST_get_double_vector(this.Handle, propertyIndex, out numVector, out doubleVector);
            if (ret != 0)
                throw NXException.Create(ret);
            return JAM.ToDoubleArray(numVector, doubleVector);
        }
        /// <summary>
        /// JAM.ToObjectArray builds the result from the count and the tag pointer, with
        /// TaggedObject named as the element type; the result is then cast to TaggedObject[].
        /// </summary>
        public NXOpen.TaggedObject[] GetTaggedObjectVector(string propertyName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            IntPtr tagVector = IntPtr.Zero;
            int numVector;
            int ret = JA_PROPERTY_LIST_get_tagged_object_vector(this.Handle, propertyName_localestring, out numVector, out tagVector);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
            return (TaggedObject[]) JAM.ToObjectArray(typeof(TaggedObject), numVector, tagVector);
        }
        /// <summary>
        /// JAM.ToTagArray turns the objects into tags inline, as an argument. The count is
        /// tagVector.Length, read before that conversion, so count and tags come from the same
        /// input.
        /// </summary>
        public void SetTaggedObjectVector(string propertyName, NXOpen.TaggedObject[] tagVector)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_set_tagged_object_vector(this.Handle, propertyName_localestring, tagVector.Length, JAM.ToTagArray(tagVector));
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
        }
        /// <summary>
        /// Position-based form of GetTaggedObjectVector, with the same element type and cast.
        /// </summary>
        public NXOpen.TaggedObject[] GetTaggedObjectVector(int propertyIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr tagVector = IntPtr.Zero;
            int numVector;
            int ret = JA_PROPERTY_LIST_get_tagged_object_vector(this.Handle, propertyIndex, out numVector, out tagVector);
            if (ret != 0)
                throw NXException.Create(ret);
            return (TaggedObject[]) JAM.ToObjectArray(typeof(TaggedObject), numVector, tagVector);
        }
        /// <summary>
        /// Returns the matrix as one flat array and reports its shape through nRows and nColumns.
        /// The array length comes from the native element total, not from nRows * nColumns: 3 rows,
        /// 2 columns and a total of 6 give a six-element array.
        /// </summary>
        public int[] GetIntegerMatrix(string propertyName, out int nRows, out int nColumns)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int nRowsXnColumns;
            IntPtr matrixValue = IntPtr.Zero;
            int ret = JA_PROPERTY_LIST_get_integer_matrix(this.Handle, propertyName_localestring, out nRows, out nColumns, out nRowsXnColumns, out matrixValue);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
            return JAM.ToIntArray(nRowsXnColumns, matrixValue);
        }
        /// <summary>
        /// Sends nRows, nColumns and matrixValue.Length as three separate values, each passed
        /// through as given. No step here ties them together: 2, 3 and a six-element array agree,
        /// and a five-element array would also be passed as is.
        /// </summary>
        public void SetIntegerMatrix(string propertyName, int nRows, int nColumns, int[] matrixValue)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_set_integer_matrix(this.Handle, propertyName_localestring, nRows, nColumns, matrixValue.Length, matrixValue);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
        }
        /// <summary>
        /// Position-based integer matrix read; the shape goes out through nRows and nColumns, the
        /// values through the flat array.
        /// </summary>
        public int[] GetIntegerMatrix(int propertyIndex, out int nRows, out int nColumns)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int nRowsXnColumns;
            IntPtr matrixValue = IntPtr.Zero;
            int ret = JA_PROPERTY_LIST_get_integer_matrix(this.Handle, propertyIndex, out nRows, out nColumns, out nRowsXnColumns, out matrixValue);
            if (ret != 0)
                throw NXException.Create(ret);
            return JAM.ToIntArray(nRowsXnColumns, matrixValue);
        }
        /// <summary>
        /// Double form of GetIntegerMatrix; the flat array length again comes from the native
        /// element total.
        /// </summary>
        public double[] GetDoubleMatrix(string propertyName, out int nRows, out int nColumns)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int nRowsXnColumns;
            IntPtr matrixValue = IntPtr.Zero;
            int ret = JA_PROPERTY_LIST_get_double_matrix(this.Handle, propertyName_localestring, out nRows, out nColumns, out nRowsXnColumns, out matrixValue);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
            return JAM.ToDoubleArray(nRowsXnColumns, matrixValue);
        }
        /// <summary>
        /// Double form of SetIntegerMatrix; the element count sent is matrixValue.Length.
        /// </summary>
        public void SetDoubleMatrix(string propertyName, int nRows, int nColumns, double[] matrixValue)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_set_double_matrix(this.Handle, propertyName_localestring, nRows, nColumns, matrixValue.Length, matrixValue);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
        }
        /// <summary>
        /// Position-based double matrix read.
        /// </summary>
        public double[] GetDoubleMatrix(int propertyIndex, out int nRows, out int nColumns)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int nRowsXnColumns;
            IntPtr matrixValue = IntPtr.Zero;
            int ret = JA_PROPERTY_LIST_get_double_matrix(this.Handle, propertyIndex, out nRows, out nColumns, out nRowsXnColumns, out matrixValue);
            if (ret != 0)
                throw NXException.Create(ret);
            return JAM.ToDoubleArray(nRowsXnColumns, matrixValue);
        }
        /// <summary>
        /// Reads a file path with ToStringFromLocale, the locale conversion, unlike GetString.
        /// </summary>
        public string GetFile(string propertyName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            IntPtr value;
            int ret = JA_PROPERTY_LIST_get_file(this.Handle, propertyName_localestring, out value);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
            return JAM.ToStringFromLocale(value);
        }
        /// <summary>
        /// Both the name and the path go through ToLocaleString, so both are released with
        /// FreeLocaleString after the call and before the ret check.
        /// </summary>
        public void SetFile(string propertyName, string value)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            IntPtr value_localestring = JAM.ToLocaleString(value);
            int ret = JA_PROPERTY_LIST_set_file(this.Handle, propertyName_localestring, value_localestring);
            JAM.FreeLocaleString(propertyName_localestring);
            JAM.FreeLocaleString(value_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
        }
        /// <summary>
        /// Position-based file read, using the same locale conversion.
        /// </summary>
        public string GetFile(int propertyIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr value;
            int ret = JA_PROPERTY_LIST_get_file(this.Handle, propertyIndex, out value);
            if (ret != 0)
                throw NXException.Create(ret);
            return JAM.ToStringFromLocale(value);
        }
        /// <summary>
        /// Returns a nested list as a new PropertyList over the returned handle, or null when the
        /// native pointer is zero, so callers must test for null. Each call builds a fresh wrapper
        /// around whatever handle the native call returns.
        /// </summary>
        public PropertyList GetArray(string propertyName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            PropertyList arrayProperties;
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            IntPtr value;
            int ret = JA_PROPERTY_LIST_get_array(this.Handle, propertyName_localestring, out value);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
            // The zero test matters because the constructor does not check the pointer; a wrapper
            // over zero would pass zero as Handle to every later call.
            if (value == IntPtr.Zero) 
                arrayProperties = null; 
            else 
                arrayProperties = new PropertyList(value); 
            return arrayProperties;
        }
        /// <summary>
        /// Position-based form with the same null-or-wrap rule for the returned pointer.
        /// </summary>
        public PropertyList GetArray(int propertyIndex)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            PropertyList arrayProperties;
            IntPtr value;
            int ret = JA_PROPERTY_LIST_get_array(this.Handle, propertyIndex, out value);
            if (ret != 0)
                throw NXException.Create(ret);
            if (value == IntPtr.Zero) 
                arrayProperties = null; 
            else 
                arrayProperties = new PropertyList(value); 
            return arrayProperties;
        }
        /// <summary>
        /// Sets a selection filter from an action and an array of mask triples, passed to the
        /// marshaller as they are with Length as the count. A null array throws at
        /// maskTriples.Length before the native call.
        /// </summary>
        public void SetSelectionFilter(string propertyName, NXOpen.Selection.SelectionAction maskAction, NXOpen.Selection.MaskTriple[] maskTriples)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_set_selection_filter(this.Handle, propertyName_localestring, maskAction, maskTriples.Length, maskTriples);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
        }
        /// <summary>
        /// Takes only the entry name; AddFilterMembers and RemoveFilterMembers change the same
        /// filter member by member.
        /// </summary>
        public void ClearFilter(string propertyName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_clear_filter(this.Handle, propertyName_localestring);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
        }
        /// <summary>
        /// Passes members with its Length, so an empty array sends a count of 0, and a null one
        /// throws at members.Length.
        /// </summary>
        public void AddFilterMembers(string propertyName, NXOpen.Select.FilterMember[] members)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_add_filter_members(this.Handle, propertyName_localestring, members.Length, members);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
        }
        /// <summary>
        /// Same argument rules as AddFilterMembers, sent to the removing binding.
        /// </summary>
        public void RemoveFilterMembers(string propertyName, NXOpen.Select.FilterMember[] members)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr propertyName_localestring = JAM.ToLocaleString(propertyName);
            int ret = JA_PROPERTY_LIST_remove_filter_members(this.Handle, propertyName_localestring, members.Length, members);
            JAM.FreeLocaleString(propertyName_localestring);
            if (ret != 0)
                throw NXException.Create(ret);
        }
        /// <summary>
        /// Asks the native side on every read and stores nothing. A loop over positions that uses
        /// Length in its condition therefore makes one native call per test.
        /// </summary>
        public int Length
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int length;
                int ret = JA_PROPERTY_LIST_get_length(this.Handle, out length);
                if (ret != 0)
                    throw NXException.Create(ret);
                return length;
            }
        }
        /// <summary>
        /// Reads the list's ListMode from the native side each time; the value is not kept on the
        /// object.
        /// </summary>
        public PropertyList.ListMode Mode
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                PropertyList.ListMode mode;
                int ret = JA_PROPERTY_LIST_get_mode(this.Handle, out mode);
                if (ret != 0)
                    throw NXException.Create(ret);
                return mode;
            }
        }
    }
}
