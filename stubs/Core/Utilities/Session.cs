/*
 * Stand-in for the host application's core assemblies, which can't be had here: the session's
 * licensing, the base of the session-wide managers, and the runner that PerformOK and PerformCancel
 * go through. Written from the callers in src/.
 */
namespace NXOpen.Utilities
{
    /// <summary>
    /// Stands in for the host's licence server, which always refuses here: InitLicense throws, so
    /// UI.GetUI() does. Nothing makes it pass.
    /// </summary>
    public static class BaseSession
    {
        private const int LicenseRefused = 1;

        public static void InitLicense()
        {
            throw NXException.Create(LicenseRefused);
        }

        public static bool needToEvaluate()
        {
            return false;
        }

        public static bool RefreshSessionTable()
        {
            return true;
        }
    }

    /// <summary>
    /// The base of the session-wide managers that UI builds.
    /// </summary>
    public class NXRemotableObject
    {
        protected NXRemotableObject()
        {
        }

        protected internal void initialize()
        {
        }
    }

    /// <summary>
    /// Work that ThreadRunner runs.
    /// </summary>
    public interface Runnable
    {
        void Run();
    }

    /// <summary>
    /// Runs work on the calling thread, the only thread the stand-in has.
    /// </summary>
    public static class ThreadRunner
    {
        public static void InitializeRunSafely()
        {
        }

        public static void RunSafely(Runnable work)
        {
            work.Run();
        }
    }
}
