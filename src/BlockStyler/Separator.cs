/*
 * A separator block that adds nothing to UIBlock; its initialize only calls the base initialize.
 */
using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.BlockStyler
{
    public class Separator : UIBlock
    {
        protected internal Separator()
        {
        }

        internal new void initialize()
        {
            base.initialize();
        }
    }
}
