/*
 * Wraps a native wizard dialog element. Each public member resolves the wrapper's Tag to a native
 * pointer, calls a libnxblockstyler function through Platform Invoke, and turns any nonzero return
 * code into an NXException. Strings and string arrays are converted to native text before a call
 * and freed afterwards, and returned arrays are converted back into managed strings. Each
 * Set...Handler method wraps a user delegate in an adapter whose Execute method becomes the
 * native-callable delegate. When native code fires it, the adapter maps the pointer back to the
 * managed Wizard, runs the user delegate and records any exception instead of letting it escape.
 */
namespace NXOpen.BlockStyler
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security;
    using NXOpen.Utilities;
    
    /// <summary>
    /// Represents a wizard user interface element created in Block UI Styler
    /// </summary>
    public class Wizard : UIBlock
    {
        #region Nested Types
        
        /// <summary>
        /// Represents wizard navigator items
        /// </summary>
        public enum TaskNavigatorItem
        {
            /// <summary>
            /// Step item of the task navigator
            /// </summary>
            Step,
            
            /// <summary>
            /// SubNode item of the task navigator
            /// </summary>
            SubNode,
            
            /// <summary>
            /// Background item of the task navigator
            /// </summary>
            Background
        }
        
        /// <summary>
        /// Represents the actions for a SubNode
        /// </summary>
        public enum SubNodeAction
        {
            /// <summary>
            /// Select action for SubNode
            /// </summary>
            Select,
            
            /// <summary>
            /// Deselect action for SubNode
            /// </summary>
            Deselect,
            
            /// <summary>
            /// Check action for SubNode
            /// </summary>
            Check,
            
            /// <summary>
            /// Uncheck action for subNode
            /// </summary>
            Uncheck
        }
        
        /// <summary>
        /// Represents the callback method that is called before changing the current step 
        /// </summary>
        /// <remarks>
        /// To create an instance of this delegate, use 
        /// <see cref="Wizard.SetStepNotifyPreHandler" />
        /// </remarks>
        public delegate int StepNotifyPreCallback(Wizard wizard, int nextStep);
        
        /// <summary>
        /// Represents the callback method that is called after changing the current step 
        /// </summary>
        /// <remarks>
        /// To create an instance of this delegate, use 
        /// <see cref="Wizard.SetStepNotifyPostHandler" />
        /// </remarks>
        public delegate void StepNotifyPostCallback(Wizard wizard, int nextStep);
        
        /// <summary>
        /// Represents the callback method that is called to check if the specified step is Okay to access 
        /// </summary>
        /// <remarks>
        /// To create an instance of this delegate, use 
        /// <see cref="Wizard.SetIsStepOkayHandler" />
        /// </remarks>
        public delegate bool IsStepOkayCallback(Wizard wizard, int step);
        
        /// <summary>
        /// Represents the callback method that is called when a sub node is selected or deselected or checked or unchecked 
        /// </summary>
        /// <remarks>
        /// To create an instance of this delegate, use 
        /// <see cref="Wizard.SetOnSubNodeHandler" />
        /// </remarks>
        public delegate void OnSubNodeCallback(Wizard wizard, int step, int subNodeId, SubNodeAction action);
        
        /// <summary>
        /// Represents the callback method that is called when the navigator menu is activated 
        /// </summary>
        /// <remarks>
        /// To create an instance of this delegate, use <see cref="Wizard.SetOnMenuHandler" />
        /// </remarks>
        public delegate void OnMenuCallback(Wizard wizard, TaskNavigatorItem item, int step, int subNodeId);
        
        /// <summary>
        /// Represents the callback method that is called when a navigator  menu item is selected 
        /// </summary>
        /// <remarks>
        /// To create an instance of this delegate, use 
        /// <see cref="Wizard.SetOnMenuSelectionHandler" />
        /// </remarks>
        public delegate void OnMenuSelectionCallback(Wizard wizard, TaskNavigatorItem item, int step, int subNodeId, int menuItemIndex);
        
        #endregion Nested Types
        
        #region Methods
        
        /// <summary>
        /// Internal constructor.
        /// </summary>
        protected internal Wizard()
        {
        }
        
        /// <summary>
        /// Internal method.
        /// </summary>
        internal void initialize()
        {
            // All setup is delegated to UIBlock. The wizard keeps no fields of its own, and every
            // property below is read from or written to the native element on demand.
            base.initialize();
        }
        #region Step
        /// <summary>
        /// Creates a subNode for the specified step.
        /// </summary>
        /// <returns>Id of the created subNode</returns>
        /// <param name="step">Step for which the subnode is to be created</param>
        /// <param name="text">Text for  the subnode</param>
        /// <param name="bitmap">Bitmap for the subnode</param>
        /// <param name="showCheckBox">Flag indicating whether to show check box on the subnode</param>
        /// <param name="checkBoxChecked">Flag indicating whether the check box on the subnode need to be checked</param>
        public int CreateStepSubNode(int step, string text, string bitmap, bool showCheckBox, bool checkBoxChecked)
        {
            // This is the prologue every member uses: both JAM calls run before the Tag is looked
            // up or any native buffer is allocated, and new members should keep that order.
            JAM.StartCall();
            JAM.SetLicenseContext();
            int subNodeId;
            // The text and the bitmap go through different converters, native text for the label
            // and a locale string for the bitmap path, and each has its own matching free call
            // below.
            IntPtr text_ntv = JAM.ToText(text);
            IntPtr bitmapLocaleString = JAM.ToLocaleString(bitmap);
            // The subnode id comes back through the out parameter and is only used when the
            // returned code is zero.
            int errorCode = JA_UICOMP_WIZARD_CreateStepSubNode(JAM.Lookup(Tag), step, text_ntv, bitmapLocaleString, showCheckBox, checkBoxChecked, out subNodeId);
            // Both buffers are freed before the failure check so they are released on the error
            // path too; moving the throw above these two lines would leave them allocated whenever
            // the native call fails.
            JAM.TextFree(text_ntv);
            JAM.FreeLocaleString(bitmapLocaleString);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            // This id is the value RemoveStepSubNode expects, and it matches the subNodeId
            // reported to the subnode and menu callbacks.
            return subNodeId;
        }
        /// <summary>
        /// Removes the subNode specified by subNodeId.
        /// </summary>
        /// <param name="subNodeId">Id of the subNode to be removed</param>
        public void RemoveStepSubNode(int subNodeId)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Only the id is passed, not the step, so the native element must locate the subnode
            // from the id alone.
            int errorCode = JA_UICOMP_WIZARD_RemoveStepSubNode(JAM.Lookup(Tag), subNodeId);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }
        /// <summary>
        /// Creates the context menu for the wizard.
        /// </summary>
        /// <returns>The created menu, or null</returns>
        public TreeListMenu CreateMenu()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            TreeListMenu menu;
            IntPtr handle;
            // The raw menu handle is only examined after the status code has been checked.
            int errorCode = JA_UICOMP_WIZARD_CreateMenu(JAM.Lookup(Tag), out handle);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            // A success code with a zero handle yields null rather than an exception, so callers
            // must check the result before using it.
            if (handle == System.IntPtr.Zero)
            {
                menu = null;
            }
            else
            {
                // The TreeListMenu wraps the returned handle directly; SetMenu later sends that
                // same handle back through menu.Handle.
                menu = new TreeListMenu(handle);
            }
            return menu;
        }
        /// <summary>
        /// Sets the context menu for the wizard.
        /// </summary>
        /// <param name="menu">Menu to set, or null</param>
        public void SetMenu(TreeListMenu menu)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // A null menu is sent as a zero pointer, which mirrors the null CreateMenu returns for
            // a zero handle.
            int errorCode = JA_UICOMP_WIZARD_SetMenu(JAM.Lookup(Tag), menu == null ? System.IntPtr.Zero : menu.Handle);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }
        /// <summary>
        /// Sets the notify pre handler for the wizard.
        /// </summary>
        /// <param name="cb">Callback that will be executed before moving to next step.
        /// </param>
        public void SetStepNotifyPreHandler(Wizard.StepNotifyPreCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The adapter's Execute method has the native signature, taking a raw wizard pointer
            // instead of a Wizard, and it forwards the user's int result back to native code.
            _StepNotifyPreCallback dlg_cb = new _StepNotifyPreCallback(new _WizardStepNotifyPreCallbackAdapter(cb).Execute);
            // The GCHandle roots the delegate so the garbage collector cannot reclaim it while
            // native code still holds its function pointer. Without it, a later step change could
            // call into a collected delegate.
            System.Runtime.InteropServices.GCHandle keepAlive = System.Runtime.InteropServices.GCHandle.Alloc(dlg_cb);
            // Native code receives the marshaled delegate as a function pointer. Calling this
            // method again builds a new adapter and roots a new delegate.
            int errorCode = JA_UICOMP_WIZARD_SetStepNotifyPreHandler(JAM.Lookup(Tag), dlg_cb);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }
        /// <summary>
        /// Sets the notify post handler for the wizard.
        /// </summary>
        /// <param name="cb">Callback that will be executed after moving to next step. 
        /// </param>
        public void SetStepNotifyPostHandler(Wizard.StepNotifyPostCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The post handler uses the same wrap, root and register steps as the pre handler. Its
            // adapter returns nothing, so a user exception is only recorded through
            // JAM.SetCallbackException.
            _StepNotifyPostCallback dlg_cb = new _StepNotifyPostCallback(new _WizardStepNotifyPostCallbackAdapter(cb).Execute);
            // The delegate is rooted for the same reason as the pre handler's: native code keeps
            // the pointer after this method returns.
            System.Runtime.InteropServices.GCHandle keepAlive = System.Runtime.InteropServices.GCHandle.Alloc(dlg_cb);
            int errorCode = JA_UICOMP_WIZARD_SetStepNotifyPostHandler(JAM.Lookup(Tag), dlg_cb);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }
        /// <summary>
        /// Sets the isStepOkay handler for the wizard.
        /// </summary>
        /// <param name="cb">Callback that will be executed to check if a step is okay to 
        /// access.</param>
        public void SetIsStepOkayHandler(Wizard.IsStepOkayCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The native callback returns a byte, so this adapter turns the user's bool into 1 or
            // 0.
            _IsStepOkayCallback dlg_cb = new _IsStepOkayCallback(new _WizardIsStepOkayCallbackAdapter(cb).Execute);
            // The delegate is rooted so the step check stays callable for as long as native code
            // may invoke it.
            System.Runtime.InteropServices.GCHandle keepAlive = System.Runtime.InteropServices.GCHandle.Alloc(dlg_cb);
            int errorCode = JA_UICOMP_WIZARD_SetIsStepOkayHandler(JAM.Lookup(Tag), dlg_cb);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }
        /// <summary>
        /// Sets the SubNode handler for the wizard.
        /// </summary>
        /// <param name="cb">Callback that will be executed when a subNode is selected/ deselected/checked/unchecked 
        /// </param>
        public void SetOnSubNodeHandler(Wizard.OnSubNodeCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // SubNodeAction arrives from native code as its underlying int, so Select, Deselect,
            // Check and Uncheck map to 0 through 3 in declaration order. Reordering the enum would
            // change which action the user callback sees.
            _OnSubNodeCallback dlg_cb = new _OnSubNodeCallback(new _WizardOnSubNodeCallbackAdapter(cb).Execute);
            // Rooting keeps the subnode delegate alive past this call.
            System.Runtime.InteropServices.GCHandle keepAlive = System.Runtime.InteropServices.GCHandle.Alloc(dlg_cb);
            int errorCode = JA_UICOMP_WIZARD_SetOnSubNodeHandler(JAM.Lookup(Tag), dlg_cb);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }
        /// <summary>
        /// Sets the Menu handler for the wizard.
        /// </summary>
        /// <param name="cb">Callback that will be executed when the navigator menu is activated
        /// </param>
        public void SetOnMenuHandler(Wizard.OnMenuCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // TaskNavigatorItem crosses the boundary the same way, so Step, SubNode and Background
            // correspond to 0, 1 and 2.
            _OnMenuCallback dlg_cb = new _OnMenuCallback(new _WizardOnMenuCallbackAdapter(cb).Execute);
            System.Runtime.InteropServices.GCHandle keepAlive = System.Runtime.InteropServices.GCHandle.Alloc(dlg_cb);
            int errorCode = JA_UICOMP_WIZARD_SetOnMenuHandler(JAM.Lookup(Tag), dlg_cb);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }
        /// <summary>
        /// Sets the OnMenuSelectionHandler  for the wizard.
        /// </summary>
        /// <param name="cb">Callback that will be executed when a menu item is selected
        /// </param>
        public void SetOnMenuSelectionHandler(Wizard.OnMenuSelectionCallback cb)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Besides the item, step and subnode that the OnMenu handler gets, this handler also
            // receives the index of the chosen menu item.
            _OnMenuSelectionCallback dlg_cb = new _OnMenuSelectionCallback(new _WizardOnMenuSelectionCallbackAdapter(cb).Execute);
            // The selection delegate is rooted in the same way as the other handlers.
            System.Runtime.InteropServices.GCHandle keepAlive = System.Runtime.InteropServices.GCHandle.Alloc(dlg_cb);
            int errorCode = JA_UICOMP_WIZARD_SetOnMenuSelectionHandler(JAM.Lookup(Tag), dlg_cb);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }
        /// <summary>
        /// Gets bitmap files that are displayed  in the banner area of a wizard    
        /// </summary>
        /// <returns>Paths to Step banner  bitmap files</returns>
        public string[] GetStepBannerBitmaps()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numBitmaps;
            IntPtr bitmaps = System.IntPtr.Zero;
            // The native side returns a count and one pointer to an array of native texts, and
            // both are only read after the success check.
            int errorCode = JA_UICOMP_WIZARD_get_step_banner_bitmaps(JAM.Lookup(Tag), out numBitmaps, out bitmaps);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            // The managed array is built from numBitmaps entries read at the returned pointer.
            return JAM.ToStringArrayFromText(numBitmaps, bitmaps);
        }
        /// <summary>
        /// Sets bitmap files that are displayed  in the banner area of a wizard    
        /// </summary>
        /// <param name="bitmaps">Paths to Step banner  bitmap files    
        /// </param>
        public void SetStepBannerBitmaps(string[] bitmaps)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Each path becomes a native text pointer. The array must not be null, because its
            // Length is also read for the count.
            IntPtr[] bitmaps_arr = JAM.ToTextArray(bitmaps);
            // The count comes from the managed array, so for three paths the native side receives
            // 3 and a three-element pointer array.
            int errorCode = JA_UICOMP_WIZARD_set_step_banner_bitmaps(JAM.Lookup(Tag), bitmaps.Length, bitmaps_arr);
            // The pointers are freed before the failure check so they are released whether or not
            // the call succeeded.
            JAM.FreeTextArray(bitmaps_arr);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }
        /// <summary>
        /// Gets bitmap files that are displayed in the navigator area of a wizard    
        /// </summary>
        /// <returns>Paths to step navigator bitmap files</returns>
        public string[] GetStepBitmaps()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numBitmaps;
            IntPtr bitmaps = System.IntPtr.Zero;
            // This mirrors the banner getter, but for navigator bitmaps: a count and an array
            // pointer that are only used after success.
            int errorCode = JA_UICOMP_WIZARD_get_step_bitmaps(JAM.Lookup(Tag), out numBitmaps, out bitmaps);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            // numBitmaps entries are read from the returned pointer into a string array.
            return JAM.ToStringArrayFromText(numBitmaps, bitmaps);
        }
        /// <summary>
        /// Sets bitmap files that are displayed in the navigator area of a wizard    
        /// </summary>
        /// <param name="bitmaps">Paths to step navigator bitmap files   
        /// </param>
        public void SetStepBitmaps(string[] bitmaps)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The navigator paths are converted to native text; a null array would fail at the
            // Length read on the next line.
            IntPtr[] bitmaps_arr = JAM.ToTextArray(bitmaps);
            int errorCode = JA_UICOMP_WIZARD_set_step_bitmaps(JAM.Lookup(Tag), bitmaps.Length, bitmaps_arr);
            // The array is released before the status is checked, for the same reason as in
            // SetStepBannerBitmaps.
            JAM.FreeTextArray(bitmaps_arr);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }
        /// <summary>
        /// Gets the cue text to be associated with each step in the wizard    
        /// </summary>
        /// <returns>Text that serves as cue  or quick help for users</returns>
        public string[] GetStepCues()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numCues;
            IntPtr cues = System.IntPtr.Zero;
            // Cue strings come back as a count plus an array pointer, in the same shape as the
            // bitmap getters.
            int errorCode = JA_UICOMP_WIZARD_get_step_cues(JAM.Lookup(Tag), out numCues, out cues);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            // One managed string is produced for each of the numCues cue texts.
            return JAM.ToStringArrayFromText(numCues, cues);
        }
        /// <summary>
        /// Sets the cue text to be associated with each step in the wizard    
        /// </summary>
        /// <param name="cues">Text that serves as cue  or quick help for users   
        /// </param>
        public void SetStepCues(string[] cues)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // Each cue becomes native text. The array supplies both the pointers and, through
            // Length, the count.
            IntPtr[] cues_arr = JAM.ToTextArray(cues);
            int errorCode = JA_UICOMP_WIZARD_set_step_cues(JAM.Lookup(Tag), cues.Length, cues_arr);
            // The cue pointers are freed before any exception can be thrown.
            JAM.FreeTextArray(cues_arr);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }
        /// <summary>
        /// Gets the text that is displayed in the bannerarea of a wizard     
        /// </summary>
        /// <returns>Banner text associated with a wizard  step</returns>
        public string[] GetStepText()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            int numText;
            IntPtr text = System.IntPtr.Zero;
            // Banner text is returned as a count and an array pointer, one entry per returned
            // string.
            int errorCode = JA_UICOMP_WIZARD_get_step_text(JAM.Lookup(Tag), out numText, out text);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
            // The count and pointer are converted into a managed string array only after the call
            // has succeeded.
            return JAM.ToStringArrayFromText(numText, text);
        }
        /// <summary>
        /// Sets the text that is displayed in the bannerarea of a wizard     
        /// </summary>
        /// <param name="text">Banner text associated with a wizard  step   
        /// </param>
        public void SetStepText(string[] text)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The banner strings are converted to native text; text must not be null since
            // text.Length is passed as the count.
            IntPtr[] text_arr = JAM.ToTextArray(text);
            int errorCode = JA_UICOMP_WIZARD_set_step_text(JAM.Lookup(Tag), text.Length, text_arr);
            // The banner strings are released ahead of the failure check so an error leaves
            // nothing allocated.
            JAM.FreeTextArray(text_arr);
            if (errorCode != 0)
            {
                throw NXException.Create(errorCode);
            }
        }
        /// <summary>
        /// Gets or sets the current step in the wizard
        /// </summary>
        public int CurrentStep
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int currentStep;
                // The step comes straight from the native element and is not cached in the
                // wrapper, so each read is a native call.
                int errorCode = JA_UICOMP_WIZARD_get_current_step(JAM.Lookup(Tag), out currentStep);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return currentStep;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The value is passed through unchanged and no range check happens here. A
                // rejected step surfaces only as a nonzero code, which is thrown below.
                int currentStep = value;
                int errorCode = JA_UICOMP_WIZARD_set_current_step(JAM.Lookup(Tag), currentStep);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }
        /// <summary>
        /// Gets or sets if the doublestride bitmap is to be used in the wizard  
        /// </summary>
        public bool HighQualityBitmap
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool highQuality;
                // The import marshals this out flag as a single byte (U1), and that byte is read
                // back as true or false.
                int errorCode = JA_UICOMP_WIZARD_get_high_quality_bitmap(JAM.Lookup(Tag), out highQuality);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return highQuality;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool highQuality = value;
                // The flag is forwarded as given, and the new state lives only in the native
                // element.
                int errorCode = JA_UICOMP_WIZARD_set_high_quality_bitmap(JAM.Lookup(Tag), highQuality);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }
        /// <summary>
        /// Gets or sets if the wizard is localized     
        /// </summary>
        public bool Localize
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool localize;
                // The localize flag is read on every access, with a one-byte out marshaling like
                // HighQualityBitmap.
                int errorCode = JA_UICOMP_WIZARD_get_localize(JAM.Lookup(Tag), out localize);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return localize;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool localize = value;
                // The setter forwards the flag and throws on a nonzero code; no managed copy is
                // updated.
                int errorCode = JA_UICOMP_WIZARD_set_localize(JAM.Lookup(Tag), localize);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// Gets the property list of this object
        /// </summary>
        public PropertyList Members
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                PropertyList members;
                IntPtr handle;
                // The out handle names a native property list, which is only examined after
                // success.
                int errorCode = JA_UICOMP_WIZARD_get_members(JAM.Lookup(Tag), out handle);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                // A zero handle yields null instead of an empty PropertyList, so callers should
                // test for null.
                if (handle == System.IntPtr.Zero)
                {
                    members = null;
                }
                else
                {
                    // A new PropertyList wrapper is created on each read, around whatever handle
                    // the native call returned.
                    members = new PropertyList(handle);
                }
                return members;
            }
        }
        /// <summary>
        /// Gets/specifies whether to display the Task Navigator      
        /// </summary>
        public bool ShowTaskNavigator
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool show;
                // Whether the task navigator is shown is queried from the native element each
                // time.
                int errorCode = JA_UICOMP_WIZARD_get_show_task_navigator(JAM.Lookup(Tag), out show);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return show;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool show = value;
                // The visibility flag is passed straight to the native element, and any failure
                // becomes an NXException.
                int errorCode = JA_UICOMP_WIZARD_set_show_task_navigator(JAM.Lookup(Tag), show);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }
        #endregion Step
        #endregion Methods

        #region JA_API
        #region Step
        /// <summary>
        /// Every import names libnxblockstyler with an X-prefixed entry point and the Cdecl
        /// convention, and returns an int that callers treat as failure when nonzero.
        /// SuppressUnmanagedCodeSecurityAttribute skips the runtime's per-call stack walk for the
        /// unmanaged code permission.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_CreateStepSubNode", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_CreateStepSubNode(IntPtr wizard, int step, IntPtr text, IntPtr bitmap, bool showCheckBox, bool checkBoxChecked, out int subNodeId);
        
        /// <summary>
        /// This takes only the wizard pointer and the subnode id created by CreateStepSubNode.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_RemoveStepSubNode", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_RemoveStepSubNode(IntPtr wizard, int subNodeId);
        
        /// <summary>
        /// The out IntPtr receives the native menu handle, which CreateMenu wraps or maps to null.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_CreateMenu", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_CreateMenu(IntPtr wizard, out IntPtr menu);
        
        /// <summary>
        /// A zero pointer here corresponds to a null TreeListMenu in SetMenu.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_SetMenu", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_SetMenu(IntPtr wizard, IntPtr menu);
        
        /// <summary>
        /// The callback parameter is typed as the internal delegate, so the marshaler hands native
        /// code a function pointer for it.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_SetStepNotifyPreHandler", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_SetStepNotifyPreHandler(IntPtr wizard, _StepNotifyPreCallback cb);
        
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_SetStepNotifyPostHandler", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_SetStepNotifyPostHandler(IntPtr wizard, _StepNotifyPostCallback cb);
        
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_SetIsStepOkayHandler", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_SetIsStepOkayHandler(IntPtr wizard, _IsStepOkayCallback cb);
        
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_SetOnSubNodeHandler", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_SetOnSubNodeHandler(IntPtr wizard, _OnSubNodeCallback cb);
        
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_SetOnMenuHandler", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_SetOnMenuHandler(IntPtr wizard, _OnMenuCallback cb);
        
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_SetOnMenuSelectionHandler", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_SetOnMenuSelectionHandler(IntPtr wizard, _OnMenuSelectionCallback cb);
        
        /// <summary>
        /// The array comes back as a count plus a single pointer, unlike the setter, which takes an
        /// IntPtr array.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_get_step_banner_bitmaps", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_get_step_banner_bitmaps(IntPtr wizard, out int numBitmaps, out IntPtr bitmaps);
        
        /// <summary>
        /// numBitmaps and the length of the pointer array must agree; the wrapper always supplies
        /// the managed array's Length.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_set_step_banner_bitmaps", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_set_step_banner_bitmaps(IntPtr wizard, int numBitmaps, IntPtr[] bitmaps);
        
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_get_step_bitmaps", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_get_step_bitmaps(IntPtr wizard, out int numBitmaps, out IntPtr bitmaps);
        
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_set_step_bitmaps", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_set_step_bitmaps(IntPtr wizard, int numBitmaps, IntPtr[] bitmaps);
        
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_get_step_cues", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_get_step_cues(IntPtr wizard, out int numCues, out IntPtr cues);
        
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_set_step_cues", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_set_step_cues(IntPtr wizard, int numCues, IntPtr[] cues);
        
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_get_step_text", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_get_step_text(IntPtr wizard, out int numText, out IntPtr text);
        
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_set_step_text", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_set_step_text(IntPtr wizard, int numText, IntPtr[] text);
        
        /// <summary>
        /// The current step is returned through an out int and the status through the return value.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_get_current_step", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_get_current_step(IntPtr wizard, out int currentStep);
        
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_set_current_step", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_set_current_step(IntPtr wizard, int currentStep);
        
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_get_high_quality_bitmap", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_get_high_quality_bitmap(IntPtr wizard, [MarshalAs(UnmanagedType.U1)] out bool highQuality);
        
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_set_high_quality_bitmap", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_set_high_quality_bitmap(IntPtr wizard, bool highQuality);
        
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_get_localize", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_get_localize(IntPtr wizard, [MarshalAs(UnmanagedType.U1)] out bool localize);
        
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_set_localize", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_set_localize(IntPtr wizard, bool localize);
        
        /// <summary>
        /// The property list arrives as a raw handle, which the Members getter wraps or maps to
        /// null.
        /// </summary>
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_get_members", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_get_members(IntPtr wizard, out IntPtr members);
        
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_get_show_task_navigator", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_get_show_task_navigator(IntPtr wizard, [MarshalAs(UnmanagedType.U1)] out bool show);
        
        [DllImport ("libnxblockstyler", EntryPoint = "XJA_UICOMP_WIZARD_set_show_task_navigator", CallingConvention = CallingConvention.Cdecl),
        SuppressUnmanagedCodeSecurityAttribute]
        private static extern int JA_UICOMP_WIZARD_set_show_task_navigator(IntPtr wizard, bool show);
        #endregion Step


        /// <summary>
        /// These native-facing signatures take the raw wizard pointer in place of a Wizard object;
        /// the adapters below convert it back.
        /// </summary>
        internal delegate int _StepNotifyPreCallback(IntPtr wizard, int nextStep);
        internal delegate void _StepNotifyPostCallback(IntPtr wizard, int nextStep);
        /// <summary>
        /// The step check returns a byte rather than a bool, so the native side receives exactly
        /// the 1 or 0 produced by Convert.ToByte.
        /// </summary>
        internal delegate byte _IsStepOkayCallback(IntPtr wizard, int step);
        /// <summary>
        /// The enum parameters cross as their underlying int values, in declaration order.
        /// </summary>
        internal delegate void _OnSubNodeCallback(IntPtr wizard, int step, int subNodeId, SubNodeAction action);
        internal delegate void _OnMenuCallback(IntPtr wizard, TaskNavigatorItem item, int step, int subNodeId);
        internal delegate void _OnMenuSelectionCallback(IntPtr wizard, TaskNavigatorItem item, int step, int subNodeId, int menuItemIndex);

        /// <summary>
        /// This holds one user pre callback. Its Execute method is the target of the delegate
        /// handed to native code, so the adapter lives as long as that delegate is rooted.
        /// </summary>
        internal class _WizardStepNotifyPreCallbackAdapter
        {
            readonly StepNotifyPreCallback m_cb;
            
            internal _WizardStepNotifyPreCallbackAdapter(StepNotifyPreCallback cb)
            {
                m_cb = cb;
            }
            
            internal int Execute(IntPtr wizard, int nextStep)
            {
                // Clearing first means an exception recorded by an earlier callback is not
                // reported against this one.
                JAM.ClearCallbackException();
                
                // 0 is the value native code receives if the user callback throws.
                int ret__ = 0;
                try
                {
                    // The native pointer is mapped back to a tag and then to its managed object.
                    // If that object is not a Wizard, the cast throws and is caught below like any
                    // other exception.
                    ret__ = m_cb((NXOpen.BlockStyler.Wizard)NXObjectManager.Get(JAM.Lookup(wizard)), nextStep);
                    return ret__;
                }
                catch (Exception ex__)
                {
                    // The exception is stored through JAM rather than rethrown, so nothing unwinds
                    // through the native frames that called Execute.
                    JAM.SetCallbackException(ex__);
                    // ret__ is still 0 here, because it is assigned only after m_cb returns, and
                    // the return right after that assignment cannot throw.
                    return ret__;
                }
            }
        }
        
        /// <summary>
        /// This adapter is the post-step counterpart; it carries no result back to native code.
        /// </summary>
        internal class _WizardStepNotifyPostCallbackAdapter
        {
            readonly StepNotifyPostCallback m_cb;
            
            internal _WizardStepNotifyPostCallbackAdapter(StepNotifyPostCallback cb)
            {
                m_cb = cb;
            }
            
            internal void Execute(IntPtr wizard, int nextStep)
            {
                // Any stale recorded exception is cleared before the user code runs.
                JAM.ClearCallbackException();
                
                try
                {
                    // The same pointer-to-Wizard mapping as the pre adapter; a failed lookup or
                    // cast is caught below.
                    m_cb((NXOpen.BlockStyler.Wizard)NXObjectManager.Get(JAM.Lookup(wizard)), nextStep);
                }
                catch (Exception ex__)
                {
                    // Any exception is recorded instead of escaping, so the void callback returns
                    // normally to native code.
                    JAM.SetCallbackException(ex__);
                }
            }
        }
        
        /// <summary>
        /// This adapter bridges the step check between the user's bool result and the native byte
        /// result.
        /// </summary>
        internal class _WizardIsStepOkayCallbackAdapter
        {
            readonly IsStepOkayCallback m_cb;
            
            internal _WizardIsStepOkayCallbackAdapter(IsStepOkayCallback cb)
            {
                m_cb = cb;
            }
            
            internal byte Execute(IntPtr wizard, int step)
            {
                // Clearing first keeps an old exception from being attributed to this step check.
                JAM.ClearCallbackException();
                
                byte ret__ = 0;
                try
                {
                    // Convert.ToByte maps true to 1 and false to 0. For example, a callback
                    // returning true for step 2 sends 1 back to native code.
                    ret__ = Convert.ToByte(m_cb((NXOpen.BlockStyler.Wizard)NXObjectManager.Get(JAM.Lookup(wizard)), step));
                    return ret__;
                }
                catch (Exception ex__)
                {
                    JAM.SetCallbackException(ex__);
                    // A throwing callback leaves 0, so native code receives the same value as a
                    // false answer.
                    return ret__;
                }
            }
        }
        
        /// <summary>
        /// This adapter forwards subnode select, deselect, check and uncheck events to the user
        /// callback.
        /// </summary>
        internal class _WizardOnSubNodeCallbackAdapter
        {
            readonly OnSubNodeCallback m_cb;
            
            internal _WizardOnSubNodeCallbackAdapter(OnSubNodeCallback cb)
            {
                m_cb = cb;
            }
            
            internal void Execute(IntPtr wizard, int step, int subNodeId, SubNodeAction action)
            {
                // Any previously recorded exception is reset before the subnode callback runs.
                JAM.ClearCallbackException();
                
                try
                {
                    // The step, subnode id and action are forwarded exactly as native code
                    // supplied them.
                    m_cb((NXOpen.BlockStyler.Wizard)NXObjectManager.Get(JAM.Lookup(wizard)), step, subNodeId, action);
                }
                catch (Exception ex__)
                {
                    // The exception is recorded for JAM to report, and Execute returns normally.
                    JAM.SetCallbackException(ex__);
                }
            }
        }
        
        /// <summary>
        /// This adapter forwards navigator menu activation, identified by item kind, step and
        /// subnode.
        /// </summary>
        internal class _WizardOnMenuCallbackAdapter
        {
            readonly OnMenuCallback m_cb;
            
            internal _WizardOnMenuCallbackAdapter(OnMenuCallback cb)
            {
                m_cb = cb;
            }
            
            internal void Execute(IntPtr wizard, TaskNavigatorItem item, int step, int subNodeId)
            {
                // Clearing the recorded exception first ties any new one to this menu activation.
                JAM.ClearCallbackException();
                
                try
                {
                    // The navigator item, step and subnode id pass through unchanged after the
                    // wizard pointer is mapped back to its object.
                    m_cb((NXOpen.BlockStyler.Wizard)NXObjectManager.Get(JAM.Lookup(wizard)), item, step, subNodeId);
                }
                catch (Exception ex__)
                {
                    // The exception is stored and not rethrown, so the native menu code resumes
                    // normally.
                    JAM.SetCallbackException(ex__);
                }
            }
        }
        
        /// <summary>
        /// This adapter forwards the selection of a menu entry, adding the chosen item's index.
        /// </summary>
        internal class _WizardOnMenuSelectionCallbackAdapter
        {
            readonly OnMenuSelectionCallback m_cb;
            
            internal _WizardOnMenuSelectionCallbackAdapter(OnMenuSelectionCallback cb)
            {
                m_cb = cb;
            }
            
            internal void Execute(IntPtr wizard, TaskNavigatorItem item, int step, int subNodeId, int menuItemIndex)
            {
                // The stale exception state is reset before the selection callback runs.
                JAM.ClearCallbackException();
                
                try
                {
                    // menuItemIndex is passed through as received, alongside the item, step and
                    // subnode id.
                    m_cb((NXOpen.BlockStyler.Wizard)NXObjectManager.Get(JAM.Lookup(wizard)), item, step, subNodeId, menuItemIndex);
                }
                catch (Exception ex__)
                {
                    // The exception is recorded through JAM, and control returns to native code
                    // without unwinding.
                    JAM.SetCallbackException(ex__);
                }
            }
        }
        #endregion
    }
}
