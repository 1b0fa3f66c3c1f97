/*
 * Exposes two session-wide translucency calls in libgeomint through an object owned by UI, whose
 * Tag it reuses as its own. Both calls report, through an out parameter, the translucency the
 * session ends up with, and both throw NXException on a nonzero native code.
 */
namespace NXOpen.Preferences
{
    using NXOpen.Utilities;
    using System.Runtime.InteropServices;
    using System.Security;

    public class ObjectPreferences : NXRemotableObject
    {
        /// <summary>
        /// Used only to supply Tag; this object keeps no native handle of its own.
        /// </summary>
        private UI m_owner;

        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_UI_OBJECT_reset_session_translucency")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_OBJECT_reset_session_translucency(bool option, out Translucency sessionTranslucency);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_UI_OBJECT_set_session_translucency")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int JA_UI_OBJECT_set_session_translucency(Translucency option, out Translucency sessionTranslucency);

        protected internal ObjectPreferences(UI owner)
        {
            this.m_owner = owner;
        }

        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// option is a plain flag, not a Translucency value. The resulting session setting is
        /// written into sessionTranslucency by the native call.
        /// </summary>
        public void ResetSessionTranslucency(bool option, out Translucency sessionTranslucency)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int errorCode = JA_UI_OBJECT_reset_session_translucency(option, out sessionTranslucency);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        /// <summary>
        /// Sends the requested Translucency and returns, through the out parameter, the value the
        /// session actually holds afterwards.
        /// </summary>
        public void SetSessionTranslucency(Translucency option, out Translucency sessionTranslucency)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int errorCode = JA_UI_OBJECT_set_session_translucency(option, out sessionTranslucency);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        public Tag Tag
        {
            get
            {
                return this.m_owner.Tag;
            }
        }

        /// <summary>
        /// Marshaled as its underlying int, so member order fixes the codes: Disabled is 0, Enabled
        /// is 1 and TemporarilyEnabled is 2. Reordering the members would change what native code
        /// receives.
        /// </summary>
        public enum Translucency
        {
            Disabled,
            Enabled,
            TemporarilyEnabled
        }
    }
}
