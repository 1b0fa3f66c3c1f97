/*
 * The data that an add-in keeps on a tree node, as Node.GetNodeData hands it back around the
 * native pointer; it adds nothing to TransientObject.
 */
using System;

namespace NXOpen.BlockStyler
{
    public class DataContainer : TransientObject
    {
        protected internal DataContainer(IntPtr ptr) : base(ptr)
        {
        }

        internal void initialize()
        {
            base.initialize();
        }
    }
}
