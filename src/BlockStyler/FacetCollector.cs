/*
 * Tagged-object type for the collector that a SelectFacetRegion block holds; its constructor and
 * initialize add nothing beyond TaggedObject.
 */
namespace NXOpen.BlockStyler
{
    public class FacetCollector : TaggedObject
    {
        protected internal FacetCollector()
        {
        }

        internal new void initialize()
        {
            base.initialize();
        }
    }
}
