/*
 * A block dialog made by UI.CreateSnapDialog; it adds nothing to BlockDialog.
 */
using System;

namespace NXOpen.BlockStyler
{
    public class SnapBlockDialog : BlockDialog
    {
        protected internal SnapBlockDialog(IntPtr ptr) : base(ptr)
        {
        }

        internal new void initialize()
        {
            base.initialize();
        }
    }
}
