/*
 * The native record of a menu bar application's options, as MenuBarManager.NewApplicationProperties
 * hands it out; RegisterApplication passes its Handle. It adds nothing to TransientObject.
 */
using System;

namespace NXOpen.MenuBar
{
    public class ApplicationProperties : TransientObject
    {
        protected internal ApplicationProperties(IntPtr ptr) : base(ptr)
        {
        }

        internal void initialize()
        {
            base.initialize();
        }
    }
}
