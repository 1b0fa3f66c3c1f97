/*
 * Reads and replaces the objects chosen in a dialog's part-selection block by passing the block's
 * native handle to library entry points. Each public method calls JAM.StartCall and
 * JAM.SetLicenseContext first, then makes the native call. A nonzero return code from that call
 * becomes an NXException. Reading turns a native count and pointer into a managed array, and
 * writing turns managed objects into a tag array.
 */
using System;
using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.BlockStyler
{
    public class SelectPartFromList : UIBlock
    {
        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_PART_FROM_LIST_get_selected_objects", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_PART_FROM_LIST_get_selected_objects(System.IntPtr selectPart, out int numObject, out System.IntPtr objectVector);

        [global::System.Runtime.InteropServices.DllImport("libnxblockstyler", EntryPoint = "XJA_BLOCK_STYLER_SELECT_PART_FROM_LIST_set_selected_objects", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_BLOCK_STYLER_SELECT_PART_FROM_LIST_set_selected_objects(System.IntPtr selectPart, int numObject, Tag[] objectVector);

        protected internal SelectPartFromList()
        {
        }

        internal new void initialize()
        {
            base.initialize();
        }

        public TaggedObject[] GetSelectedObjects()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numObject;
            System.IntPtr object_vector = System.IntPtr.Zero;
            // The native call writes the object count into numObject and a pointer into
            // object_vector, and ToObjectArray needs both to build the result.
            int ex_code = JA_BLOCK_STYLER_SELECT_PART_FROM_LIST_get_selected_objects(JAM.Lookup(base.Tag), out numObject, out object_vector);
            if (ex_code != 0)
            {
                throw NXException.Create(ex_code);
            }
            return (TaggedObject[])global::NXOpen.Utilities.JAM.ToObjectArray(typeof(TaggedObject), numObject, object_vector);
        }

        public void SetSelectedObjects(TaggedObject[] objectVector)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The count is taken from objectVector.Length, so a null array throws a
            // NullReferenceException before any native call is made.
            int ex_code = JA_BLOCK_STYLER_SELECT_PART_FROM_LIST_set_selected_objects(JAM.Lookup(base.Tag), objectVector.Length, JAM.ToTagArray(objectVector));
            if (ex_code != 0)
            {
                throw NXException.Create(ex_code);
            }
        }
    }
}
