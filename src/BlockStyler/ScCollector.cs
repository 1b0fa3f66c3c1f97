/*
 * Tagged-object type for the collector that a Body, Curve or Face collector block holds; its
 * constructor and initialize add nothing beyond TaggedObject.
 */
namespace NXOpen.BlockStyler
{
    public class ScCollector : TaggedObject
    {
        protected internal ScCollector()
        {
        }

        internal new void initialize()
        {
            base.initialize();
        }
    }
}
