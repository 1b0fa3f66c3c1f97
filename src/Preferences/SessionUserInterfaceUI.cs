/*
 * Exposes the session's user-interface preferences as properties of one object, each backed by a
 * pair of native get and set entry points in libgeomint. Every accessor follows the same sequence:
 * JAM.StartCall, then JAM.SetLicenseContext, then the native call, then a check of the returned
 * integer. Any nonzero code is passed to NXException.Create and the result is thrown. Nothing is
 * cached on the managed side, so every read and write reaches the native layer. The object stores
 * only its owning UI, which supplies the Tag. Its constructor is protected internal, so code
 * outside the assembly reaches it only through a derived class.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Security;
using NXOpen;
using NXOpen.Utilities;
using NXOpen.Positioning;
using NXOpen.Preferences;




namespace NXOpen.Preferences
{
    /// <summary>
    /// Represents a NXOpen.UI User Interface Preferences object
    /// </summary>
    public class SessionUserInterfaceUI : NXRemotableObject
    {
        /// <summary>
        /// Owning UI passed to the constructor and assigned nowhere else in this class. The Tag
        /// property reads straight through it, so a null owner makes Tag throw
        /// NullReferenceException.
        /// </summary>
        private UI m_owner;

        ///<summary>
        /// Enumeration for the option determining whether the Resource Bar is displayed on the left or right side of the NX application window. 
        /// </summary>
        public enum DisplayResourceBar
        {
            /// <summary>
            /// Left has the implicit value 0. The enum crosses the native boundary as its
            /// underlying int, so member order fixes the number the native side receives.
            /// </summary>
            Left, ///<summary> Resource Bar is displayed on left side of window. </summary>  
            /// <summary>
            /// Right has the implicit value 1. Inserting or reordering members would shift these
            /// numbers and change which side the native call sees.
            /// </summary>
            Right ///<summary> Resource Bar is displayed on right side of window. </summary>  
        }

        ///<summary>
        /// Enumeration for the Speech Mode option. 
        /// </summary>
        public enum SpeechMode
        {
            /// <summary>
            /// Single has the implicit value 0 when marshalled to the speech-mode entry points.
            /// </summary>
            Single, ///<summary> Provide spoken commands as single commands.  </summary>  
            /// <summary>
            /// Continuous has the implicit value 1. As with DisplayResourceBar, member order
            /// determines the integer that is sent and received.
            /// </summary>
            Continuous ///<summary> Can provide a command in an almost continuous sentence. </summary>  
        }

        /// <summary>
        /// Every import below shares this shape: a libgeomint export whose entry point adds an X
        /// prefix to the managed name, and Cdecl, so the caller cleans the stack.
        /// SuppressUnmanagedCodeSecurity makes the runtime skip the per-call stack walk for
        /// unmanaged code permission. The int return is a status code, and callers treat any
        /// nonzero value as failure.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_reset_dialog_box_settings", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_reset_dialog_box_settings();

        /// <summary>
        /// MarshalAs U1 makes the runtime read the out flag as a single byte, with nonzero becoming
        /// true. Every out bool getter below uses the same attribute.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_get_confirm_undo", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_get_confirm_undo([MarshalAs(UnmanagedType.U1)]out bool confirmUndo);

        /// <summary>
        /// This bool parameter has no MarshalAs attribute, so it uses the default platform-invoke
        /// bool marshaling, a four-byte value. The same applies to every bool setter import below.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_set_confirm_undo", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_set_confirm_undo(bool confirmUndo);

        /// <summary>
        /// Decimal places travel as a plain 32-bit int in both directions, with no managed
        /// conversion.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_get_dialog_bar_decimal_places", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_get_dialog_bar_decimal_places(out int dialogBarDecimalPlaces);

        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_set_dialog_bar_decimal_places", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_set_dialog_bar_decimal_places(int dialogBarDecimalPlaces);

        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_get_dialog_bar_tracking", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_get_dialog_bar_tracking([MarshalAs(UnmanagedType.U1)]out bool dialogBarTrackingFlag);

        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_set_dialog_bar_tracking", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_set_dialog_bar_tracking(bool dialogBarTrackingFlag);

        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_get_display_alerts_on_information", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_get_display_alerts_on_information([MarshalAs(UnmanagedType.U1)]out bool displayAlertsOnInformation);

        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_set_display_alerts_on_information", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_set_display_alerts_on_information(bool displayAlertsOnInformation);

        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_get_display_alerts_on_warnings", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_get_display_alerts_on_warnings([MarshalAs(UnmanagedType.U1)]out bool displayAlertsOnWarnings);

        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_set_display_alerts_on_warnings", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_set_display_alerts_on_warnings(bool displayAlertsOnWarnings);

        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_get_display_dialogs_in_playback", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_get_display_dialogs_in_playback([MarshalAs(UnmanagedType.U1)]out bool displayDialogInPlaybackFlag);

        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_set_display_dialogs_in_playback", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_set_display_dialogs_in_playback(bool displayDialogInPlaybackFlag);

        /// <summary>
        /// The enum is passed by its underlying int, so DisplayResourceBar.Right reaches the native
        /// getter's caller as 1 and Left as 0.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_get_display_resource_bar_option", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_get_display_resource_bar_option(out SessionUserInterfaceUI.DisplayResourceBar displayResourceBar);

        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_set_display_resource_bar_option", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_set_display_resource_bar_option(SessionUserInterfaceUI.DisplayResourceBar displayResourceBar);

        /// <summary>
        /// The URL comes back as a raw IntPtr rather than a string, so CharSet.Ansi performs no
        /// conversion. HomePageURL turns the pointer into a string with JAM.ToStringFromLocale.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_get_home_page_u_r_l", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_get_home_page_u_r_l(out IntPtr homePageUrl);

        /// <summary>
        /// This import takes a pointer, not a string. HomePageURL allocates it with
        /// JAM.ToLocaleString and releases it with JAM.FreeLocaleString after the call.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_set_home_page_u_r_l", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_set_home_page_u_r_l(IntPtr homePageUrl);
        
        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_get_initial_dialog_display", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_get_initial_dialog_display([MarshalAs(UnmanagedType.U1)]out bool initialDialogDisplay);

        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_set_initial_dialog_display", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_set_initial_dialog_display(bool initialDialogDisplay);

        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_get_listing_decimal_places", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_get_listing_decimal_places(out int listingDecimalPlaces);

        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_set_listing_decimal_places", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_set_listing_decimal_places(int listingDecimalPlaces);

        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_get_pages_automatically_fly_out", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_get_pages_automatically_fly_out([MarshalAs(UnmanagedType.U1)]out bool pagesAutomaticallyFlyOut);

        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_set_pages_automatically_fly_out", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_set_pages_automatically_fly_out(bool pagesAutomaticallyFlyOut);

        /// <summary>
        /// The duration is a plain int in both directions; no unit scaling happens at this
        /// boundary.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_get_pause_duration", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_get_pause_duration(out int pauseDuration);

        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_set_pause_duration", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_set_pause_duration(int pauseDuration);

        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_get_record_all_transform", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_get_record_all_transform([MarshalAs(UnmanagedType.U1)]out bool recordAllTransformFlag);

        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_set_record_all_transform", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_set_record_all_transform(bool recordAllTransformFlag);

        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_get_save_layout_at_exit", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_get_save_layout_at_exit([MarshalAs(UnmanagedType.U1)]out bool saveLayoutFlag);

        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_set_save_layout_at_exit", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_set_save_layout_at_exit(bool saveLayoutFlag);

        /// <summary>
        /// The out parameter keeps the name listeningModeSingle, but it carries whichever
        /// SpeechMode value the native side holds.
        /// </summary>
        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_get_speech_recognition_mode", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_get_speech_recognition_mode(out SessionUserInterfaceUI.SpeechMode listeningModeSingle);

        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_set_speech_recognition_mode", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_set_speech_recognition_mode(SessionUserInterfaceUI.SpeechMode listeningModeSingle);

        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_get_use_system_precision", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_get_use_system_precision([MarshalAs(UnmanagedType.U1)]out bool useSystemPrecision);

        [SuppressUnmanagedCodeSecurity, DllImport ("libgeomint", EntryPoint = "XJA_USER_INTERFACE_set_use_system_precision", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern int JA_USER_INTERFACE_set_use_system_precision(bool useSystemPrecision);

        ///<summary>
        ///Disables the Don't display again button for all user alert messages in the current session only.
        ///</summary>
        public void ResetDialogBoxSettings()
        {
            // This is the same two-call preamble used by every accessor in the class. The calls
            // always run in this order, immediately before the native entry point.
            JAM.StartCall();
            JAM.SetLicenseContext();
            // The native routine takes no arguments, so its status code is the only thing that
            // comes back.
            int errorCode = JA_USER_INTERFACE_reset_dialog_box_settings();
            if (errorCode != 0)
            {
                // A nonzero status becomes an exception through NXException.Create. The method
                // therefore either completes silently or throws; it returns nothing to inspect.
                throw NXException.Create(errorCode);
            }

        }
        ///<summary>
        ///This option determines whether or not a confirmation dialog is displayed when an undo operation is performed. 
        ///</summary>
        public bool ConfirmUndo
        {
            // Each read is a new native call. No value is kept on the managed side, so two reads
            // can differ if the setting is changed between them.
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Declared without a value; the out parameter requires the native call to supply
                // it. It is returned only when the status is zero.
                bool confirmUndo;
                int errorCode = JA_USER_INTERFACE_get_confirm_undo(out confirmUndo);
                if (errorCode != 0)
                {
                    // On failure the exception replaces the return, so callers never receive the
                    // flag from a failed call.
                    throw NXException.Create(errorCode);
                }
                return confirmUndo;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The value goes straight to the native setter with no managed validation. Any
                // rejection can only arrive as a nonzero status.
                int errorCode = JA_USER_INTERFACE_set_confirm_undo(value);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }
        ///<summary>
        ///Specifies the number of decimal places for unitless dialog bar input fields 
        ///</summary>
        public int DialogBarDecimalPlaces
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int dialogBarDecimalPlaces;
                // Whatever integer the native side reports is returned unchanged; nothing is
                // clamped here.
                int errorCode = JA_USER_INTERFACE_get_dialog_bar_decimal_places(out dialogBarDecimalPlaces);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return dialogBarDecimalPlaces;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // There is no range check on this side. Setting, say, -1 or 1000 passes that exact
                // number to the native setter, and only a nonzero status from it makes the
                // assignment throw.
                int errorCode = JA_USER_INTERFACE_set_dialog_bar_decimal_places(value);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }
        ///<summary>
        ///This option determines when field contents in the dialog bar are updated. 
        ///</summary>
        public bool DialogBarTracking
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool dialogBarTrackingFlag;
                // Reads the tracking flag through its own native getter. The U1 marshaling turns
                // any nonzero byte into true.
                int errorCode = JA_USER_INTERFACE_get_dialog_bar_tracking(out dialogBarTrackingFlag);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return dialogBarTrackingFlag;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The new flag is written through the native setter. A failed write surfaces only
                // as the exception below, never as a return value.
                int errorCode = JA_USER_INTERFACE_set_dialog_bar_tracking(value);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }
        ///<summary>
        ///This option determines whether or not alert messages will be displayed on information. 
        ///</summary>
        public bool DisplayAlertsOnInformation
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool displayAlertsOnInformation;
                // The information-alert flag has its own native pair; this property calls only
                // those entry points.
                int errorCode = JA_USER_INTERFACE_get_display_alerts_on_information(out displayAlertsOnInformation);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return displayAlertsOnInformation;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The setter passes the flag unchanged, so true and false map directly to the
                // native setter's argument.
                int errorCode = JA_USER_INTERFACE_set_display_alerts_on_information(value);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }
        ///<summary>
        ///This option determines whether or not alert messages will be displayed on warnings. 
        ///</summary>
        public bool DisplayAlertsOnWarnings
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool displayAlertsOnWarnings;
                // This flag uses a native pair separate from DisplayAlertsOnInformation, so the
                // two properties read and write through different entry points.
                int errorCode = JA_USER_INTERFACE_get_display_alerts_on_warnings(out displayAlertsOnWarnings);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return displayAlertsOnWarnings;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // It follows the common setter pattern: preamble, native write, then an exception
                // on a nonzero status.
                int errorCode = JA_USER_INTERFACE_set_display_alerts_on_warnings(value);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }
        ///<summary>
        ///This option determines whether or not dialogs are displayed during playback. 
        ///</summary>
        public bool DisplayDialogsInPlayback
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool displayDialogInPlaybackFlag;
                // The local keeps the native parameter's singular name, but it is the value this
                // property returns.
                int errorCode = JA_USER_INTERFACE_get_display_dialogs_in_playback(out displayDialogInPlaybackFlag);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return displayDialogInPlaybackFlag;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Each assignment is one native call. Setting the same value twice makes two
                // calls, because nothing compares it with the current value first.
                int errorCode = JA_USER_INTERFACE_set_display_dialogs_in_playback(value);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }
        ///<summary>
        ///This option determines whether the resource bar is docked on the left or right side of the NX application window. The right side as configuration is an option for right-hand users. This preference setting does not move the position of the resource bar in the current session. 
        ///</summary>
        public SessionUserInterfaceUI.DisplayResourceBar DisplayResourceBarOption
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                SessionUserInterfaceUI.DisplayResourceBar displayResourceBar;
                // The native side writes the enum's int. A value other than 0 or 1 would still
                // come back, as an unnamed DisplayResourceBar, because C# does not range-check
                // enums.
                int errorCode = JA_USER_INTERFACE_get_display_resource_bar_option(out displayResourceBar);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return displayResourceBar;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The value is passed as its int, for example Right as 1. No check confirms it is
                // a defined member, so a cast such as (DisplayResourceBar)5 is sent unchanged.
                int errorCode = JA_USER_INTERFACE_set_display_resource_bar_option(value);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }
        ///<summary>
        ///This is the default URL used for the home page. When NX is first started, this URL appears in the Information Sheet window. This option is useful if you or your administrator have a specific web page you wish to visit when NX is started. 
        ///</summary>
        public string HomePageURL
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr homePageUrl;
                // On success homePageUrl points to a native string. On failure the exception is
                // thrown before the pointer is read.
                int errorCode = JA_USER_INTERFACE_get_home_page_u_r_l(out homePageUrl);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                // Converts the native buffer into a managed string with JAM.ToStringFromLocale,
                // after the status check has passed.
                return JAM.ToStringFromLocale(homePageUrl);;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Converts the managed string into a native buffer. This setter owns that buffer
                // until the FreeLocaleString call two lines below.
                IntPtr homePageUrlPtr = JAM.ToLocaleString(value);
                // Only the pointer crosses the boundary; the native setter reads the text from the
                // buffer made above.
                int errorCode = JA_USER_INTERFACE_set_home_page_u_r_l(homePageUrlPtr);;
                // The buffer is freed before the status check, so it is released on both the
                // success path and the nonzero-status path. Moving the check above this line would
                // skip the free whenever an exception is thrown.
                JAM.FreeLocaleString(homePageUrlPtr);
                if (errorCode != 0)
                {
                    // Thrown only after the buffer has been freed, so the error path does no
                    // further work with the pointer.
                    throw NXException.Create(errorCode);
                }
            }
        }
        ///<summary>
        ///This option determines whether a dialog opens immediately after a command is selected or the Previous Dialog Options button is selected in the Quick Pick. 
        ///</summary>
        public bool InitialDialogDisplay
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool initialDialogDisplay;
                // Read fresh from native code on every access, like every other property here.
                int errorCode = JA_USER_INTERFACE_get_initial_dialog_display(out initialDialogDisplay);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return initialDialogDisplay;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The flag is passed directly; the native status decides whether the assignment
                // throws.
                int errorCode = JA_USER_INTERFACE_set_initial_dialog_display(value);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }
        ///<summary>
        ///Specifies the number of decimal places to list a numeric values in the Information window 
        ///</summary>
        public int ListingDecimalPlaces
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int listingDecimalPlaces;
                // This is separate from DialogBarDecimalPlaces; this property calls only the
                // listing entry points.
                int errorCode = JA_USER_INTERFACE_get_listing_decimal_places(out listingDecimalPlaces);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return listingDecimalPlaces;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The same rule as the dialog bar setter applies: any int passes through, and only
                // a nonzero status raises an exception.
                int errorCode = JA_USER_INTERFACE_set_listing_decimal_places(value);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }
        ///<summary>
        ///This option determines whether pages automatically fly out.
        ///</summary>
        public bool PagesAutomaticallyFlyOut
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool pagesAutomaticallyFlyOut;
                // The fly-out flag is read as one byte through the U1 marshaling on its import.
                int errorCode = JA_USER_INTERFACE_get_pages_automatically_fly_out(out pagesAutomaticallyFlyOut);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return pagesAutomaticallyFlyOut;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Writes the flag; no managed state changes, so a later read depends entirely on
                // what the native side keeps.
                int errorCode = JA_USER_INTERFACE_set_pages_automatically_fly_out(value);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }
        ///<summary>
        ///Playback Pause Duration is a Playback dialog option that designates the the duration, in seconds, of the pause between steps during a Playback session. 
        ///</summary>
        public int PauseDuration
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int pauseDuration;
                // The raw int from native code is returned with no unit conversion here, so a
                // stored 3 reads back as 3.
                int errorCode = JA_USER_INTERFACE_get_pause_duration(out pauseDuration);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return pauseDuration;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // A zero or negative duration is not rejected here. It reaches the native setter
                // unchanged, and that setter's status decides whether the assignment throws.
                int errorCode = JA_USER_INTERFACE_set_pause_duration(value);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }
        ///<summary>
        ///This option determines whether or not transform information is recorded in a journal file. 
        ///</summary>
        public bool RecordAllTransform
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool recordAllTransformFlag;
                // Reads the journal transform flag with its own native getter; nothing is shared
                // with the other properties.
                int errorCode = JA_USER_INTERFACE_get_record_all_transform(out recordAllTransformFlag);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return recordAllTransformFlag;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The flag goes to the native setter as passed; the common error check follows.
                int errorCode = JA_USER_INTERFACE_set_record_all_transform(value);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }
        ///<summary>
        ///This option determines whether or not shape of the application frame will be saved on exit.
        ///</summary>
        public bool SaveLayoutAtExit
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool saveLayoutFlag;
                // Reads the layout-at-exit flag fresh on every access.
                int errorCode = JA_USER_INTERFACE_get_save_layout_at_exit(out saveLayoutFlag);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return saveLayoutFlag;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Assigning this only records the flag through the native setter; this class takes
                // no action at exit itself.
                int errorCode = JA_USER_INTERFACE_set_save_layout_at_exit(value);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }
        ///<summary>
        ///Specifies the listening mode used for speech recognition.
        ///</summary>
        public SessionUserInterfaceUI.SpeechMode SpeechRecognitionMode
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                SessionUserInterfaceUI.SpeechMode speechMode;
                // The native call fills the local with the current mode, Single (0) or Continuous
                // (1), or any other int the native side writes.
                int errorCode = JA_USER_INTERFACE_get_speech_recognition_mode(out speechMode);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return speechMode;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // The mode is passed as its int, so Continuous becomes 1. Undefined casts are not
                // filtered out first.
                int errorCode = JA_USER_INTERFACE_set_speech_recognition_mode(value);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }
        ///<summary>
        ///Determines if the system precision should be used.
        ///</summary>
        public bool UseSystemPrecision
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                bool useSystemPrecision;
                // Reads the precision flag through the common getter pattern; the U1 byte becomes
                // the returned bool.
                int errorCode = JA_USER_INTERFACE_get_use_system_precision(out useSystemPrecision);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return useSystemPrecision;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // Writes the precision flag. Like every setter here, it throws on a nonzero status
                // and returns nothing.
                int errorCode = JA_USER_INTERFACE_set_use_system_precision(value);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        ///<summary>
        /// Gets the Tag associated with this object
        /// </summary>
        public Tag Tag
        {
            // Delegates to the owner on every read. This object holds no Tag of its own, so the
            // value is whatever the owning UI reports at that moment.
            get { return m_owner.Tag; }
        }

        /// <summary>
        /// This hook only forwards to base.initialize(); this class adds no work of its own to it.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }


        /// <summary>
        /// The body only stores the owner. None of the native entry points above is called here, so
        /// the first of them runs on the first property access or ResetDialogBoxSettings call.
        /// </summary>
        protected internal SessionUserInterfaceUI(UI owner)
        {
            m_owner = owner;
        }
    }
}
