/*
 * Passes product demonstration links between managed callers and native code, keyed by an
 * application name. SetDemoLink sends a name and a link. GetDemoLink sends a name and returns the
 * string the native side gives back. Show asks the native side to display the demo for a name,
 * with or without extra text, and reports the outcome as a Message value. Every method converts
 * its string arguments to locale buffers, calls libgeomint and frees the buffers before throwing
 * NXException on a nonzero status. Tag comes from the owning UI.
 */
namespace NXOpen
{
    using NXOpen.Utilities;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public class ProductDemo : NXRemotableObject
    {
        private UI m_owner;
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_PRODUCT_DEMO_SetDemoLink"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PRODUCT_DEMO_SetDemoLink(IntPtr applicationName, IntPtr demoURLLink);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_PRODUCT_DEMO_GetDemoLink"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PRODUCT_DEMO_GetDemoLink(IntPtr applicationName, out IntPtr demoURLLink);
        /// <summary>
        /// The two Show externs share a name but bind to different entry points; supplying
        /// additionalInformation selects the first, a name alone the second.
        /// </summary>
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="X2JA_PRODUCT_DEMO_Show"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PRODUCT_DEMO_Show(IntPtr applicationName, IntPtr additionalInformation, out Message messageShownStatus);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="X3JA_PRODUCT_DEMO_Show"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_PRODUCT_DEMO_Show(IntPtr applicationName, out Message messageShownStatus);
        protected internal ProductDemo(UI owner)
        {
            this.m_owner = owner;
        }

        internal void initialize()
        {
            base.initialize();
        }

        public void SetDemoLink(string applicationName, string demoURLLink)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr applicationName_locale = JAM.ToLocaleString(applicationName);
            IntPtr demoURLLink_locale = JAM.ToLocaleString(demoURLLink);
            int errorCode = JA_PRODUCT_DEMO_SetDemoLink(applicationName_locale, demoURLLink_locale);
            JAM.FreeLocaleString(applicationName_locale);
            JAM.FreeLocaleString(demoURLLink_locale);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }

        public string GetDemoLink(string applicationName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr applicationName_locale = JAM.ToLocaleString(applicationName);
            IntPtr demoURLLink;
            int errorCode = JA_PRODUCT_DEMO_GetDemoLink(applicationName_locale, out demoURLLink);
            // The name buffer is freed before the status check, so it is released even when the
            // call fails.
            JAM.FreeLocaleString(applicationName_locale);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            // The returned pointer is converted only after a zero status; a failed call throws
            // first.
            return JAM.ToStringFromLocale(demoURLLink);
        }

        /// <summary>
        /// NotShownInvalidUrl is an ordinary return value, not an exception, so callers must check
        /// the result; only a nonzero native status throws.
        /// </summary>
        public Message Show(string applicationName, string additionalInformation)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr applicationName_locale = JAM.ToLocaleString(applicationName);
            Message message;
            IntPtr additionalInformation_locale = JAM.ToLocaleString(additionalInformation);
            int errorCode = JA_PRODUCT_DEMO_Show(applicationName_locale, additionalInformation_locale, out message);
            JAM.FreeLocaleString(applicationName_locale);
            JAM.FreeLocaleString(additionalInformation_locale);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            return message;
        }

        public Message Show(string applicationName)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr applicationName_locale = JAM.ToLocaleString(applicationName);
            Message message;
            int errorCode = JA_PRODUCT_DEMO_Show(applicationName_locale, out message);
            JAM.FreeLocaleString(applicationName_locale);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            return message;
        }

        /// <summary>
        /// Delegates to the owner given to the constructor; ProductDemo keeps no tag of its own.
        /// </summary>
        public NXOpen.Tag Tag
        {
            get
            {
                return this.m_owner.Tag;
            }
        }

        /// <summary>
        /// Implicit numbering makes Shown = 0 and NotShownInvalidUrl = 1; native code fills this
        /// through the out parameter, so the member order must match what it writes.
        /// </summary>
        public enum Message
        {
            Shown,
            NotShownInvalidUrl
        }
    }
}
