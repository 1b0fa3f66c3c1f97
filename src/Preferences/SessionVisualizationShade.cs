/*
 * Owned by UI, which builds it in its initialize, like ObjectPreferences; it stands for the session's shading visualization preferences
 * and adds nothing beyond NXRemotableObject.
 */
namespace NXOpen.Preferences
{
    using NXOpen.Utilities;

    public class SessionVisualizationShade : NXRemotableObject
    {
        private UI m_owner;

        protected internal SessionVisualizationShade(UI owner)
        {
            this.m_owner = owner;
        }

        internal void initialize()
        {
            base.initialize();
        }
    }
}
