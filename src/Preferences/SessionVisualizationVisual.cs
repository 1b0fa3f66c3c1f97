/*
 * Owned by UI, which builds it in its initialize, like ObjectPreferences; it stands for the session's visual visualization preferences
 * and adds nothing beyond NXRemotableObject.
 */
namespace NXOpen.Preferences
{
    using NXOpen.Utilities;

    public class SessionVisualizationVisual : NXRemotableObject
    {
        private UI m_owner;

        protected internal SessionVisualizationVisual(UI owner)
        {
            this.m_owner = owner;
        }

        internal void initialize()
        {
            base.initialize();
        }
    }
}
