/*
 * Tagged-object type for a tree list node; its constructor and initialize add nothing beyond
 * TaggedObject.
 */
using NXOpen;
using NXOpen.Utilities;
using System.Security;

namespace NXOpen
{
    /// <summary>
    ///  Represents a tree list node<br />
    /// </summary>
    public class TreeListNode : TaggedObject
    {
        protected internal TreeListNode()
        {
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        internal new void initialize()
        {
            base.initialize();
        }
    }
}
