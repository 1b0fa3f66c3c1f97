/*
 * Groups view-related UI calls under the UI object. It stores its owning UI and reports that
 * owner's Tag as its own. CreatePreview passes a view's tag and a fit flag to a native routine and
 * turns a nonzero status into an NXException.
 */
using NXOpen;
using NXOpen.Utilities;
using System.Runtime.InteropServices;
using System.Security;

namespace NXOpen
{
    /// <summary>
    ///  Manages user interface aspects of views<br />
    /// </summary>
    public class ViewUIManager : NXOpen.Utilities.NXRemotableObject
    {
        #region JAPI Direct Map
        [SuppressUnmanagedCodeSecurity]
        [DllImport("libgeomint", EntryPoint = "XJA_VIEW_UI_MANAGER_CreatePreview", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int JA_VIEW_UI_MANAGER_CreatePreview(Tag viewTag, bool fit);

        #endregion

        private UI m_owner;

        /// <summary>
        /// The owner is stored as given; Tag reads through it, so the owner must be non-null before
        /// Tag is used.
        /// </summary>
        protected internal ViewUIManager(UI owner)
        {
            m_owner = owner;
        }

        public Tag Tag
        {
            get
            {
                return m_owner.Tag;
            }
        }
        internal new void initialize()
        {
            base.initialize();
        }

        /// <summary>
        ///  Creates a preview of the given view<br />
        /// </summary>
        /// <exception> NXOpen.NXException </exception>
        public void CreatePreview(NXOpen.View viewTag, bool fit)
        {
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.Utilities.JAM.SetLicenseContext();
            // A null view is sent as tag 0 instead of raising an exception in managed code.
            int error = JA_VIEW_UI_MANAGER_CreatePreview((viewTag == null) ? Tag.Null : viewTag.Tag, fit);
            if (error != 0)
            {
                throw NXException.Create(error);
            }
        }
    }
}
