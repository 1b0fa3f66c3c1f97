/*
 * Wraps a dialog block that has no settings or native calls of its own, so it only inherits
 * UIBlock behavior.
 */
using System.Security;
using NXOpen;
using NXOpen.Utilities;

namespace NXOpen.BlockStyler
{
    ///<summary>
    ///Represents a microposition block of a UI block dialog.
    ///</summary>
    public class Microposition:
        UIBlock
    {
        //----------------------------------------------------------------------
        // Default Constructor 
        //----------------------------------------------------------------------
        protected internal Microposition()
        {
        }

        /// <summary>
        /// Hides the base initialize rather than overriding it, and only forwards there.
        /// </summary>
        internal new void initialize()
        {
            base.initialize();
        }
    }
}
