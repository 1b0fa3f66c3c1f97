/*
 * Controls screen-movie recording: it starts recording to a file, pauses, resumes, ends, captures
 * single frames, sets playback speed and creates a settings builder. None of the native calls
 * takes a handle, and the class keeps no recording state of its own. Any rule about call order,
 * such as calling Start before End, is therefore checked only by the native layer and shows up as
 * an NXException. The object is tied to a UI owner, whose Tag it reports as its own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using NXOpen;
using NXOpen.Utilities;
#pragma warning disable 1591

namespace NXOpen
{
    public class MovieManager : NXRemotableObject
    {
        /// <summary>
        /// The owner is used only to supply the Tag.
        /// </summary>
        private UI m_owner;
        /// <summary>
        /// Returns the owner's Tag, so this manager has no separate identity in the object
        /// registry.
        /// </summary>
        public Tag Tag
        {
            get
            {
                return m_owner.Tag;
            }
        }
    
        internal void initialize()
        {
            base.initialize(); 
  
        }
        [DllImport("libgeomint", EntryPoint="XJA_MOVIE_MANAGER_create_movie_settings_builder", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_MOVIE_MANAGER_create_movie_settings_builder(out IntPtr builder);
    
        /// <summary>
        /// The native call returns a pointer that is resolved to an existing managed object through
        /// JAM.Lookup and NXObjectManager, then cast. If that object is not a MovieSettingsBuilder,
        /// the cast throws InvalidCastException.
        /// </summary>
        public  MovieSettingsBuilder CreateMovieSettingsBuilder()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
                
            IntPtr builder__JA_INTERNAL;
            int __jaerrorcode = JA_MOVIE_MANAGER_create_movie_settings_builder(out builder__JA_INTERNAL);
            if ( __jaerrorcode != 0)
            {
                throw NXException.Create(__jaerrorcode);
            }
            return (MovieSettingsBuilder)NXObjectManager.Get(JAM.Lookup(builder__JA_INTERNAL));
                  
            
        }
             
        [DllImport("libgeomint", EntryPoint="XJA_MOVIE_MANAGER_start", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_MOVIE_MANAGER_start(IntPtr filename, bool userFrames);
    
        /// <summary>
        /// The filename is converted to a locale buffer and freed before the error check, so it is
        /// released whether or not the start succeeds. userFrames is passed through unchanged.
        /// </summary>
        public  void Start(string filename, bool userFrames)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            IntPtr filename__JA_COPYIN = JAM.ToLocaleString(filename);
            
            int __jaerrorcode = JA_MOVIE_MANAGER_start(filename__JA_COPYIN, userFrames);
            JAM.FreeLocaleString(filename__JA_COPYIN);
            if ( __jaerrorcode != 0)
            {
                throw NXException.Create(__jaerrorcode);
            }
        }
             
        [DllImport("libgeomint", EntryPoint="XJA_MOVIE_MANAGER_pause", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_MOVIE_MANAGER_pause();
    
        /// <summary>
        /// Takes no arguments and checks no state here. Pausing when nothing is recording is
        /// accepted or rejected only by native code.
        /// </summary>
        public  void Pause()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            int __jaerrorcode = JA_MOVIE_MANAGER_pause();
            if ( __jaerrorcode != 0)
            {
                throw NXException.Create(__jaerrorcode);
            }
        }
             
        [DllImport("libgeomint", EntryPoint="XJA_MOVIE_MANAGER_resume", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_MOVIE_MANAGER_resume();
    
        /// <summary>
        /// Resume mirrors Pause, and any ordering error arrives as an NXException.
        /// </summary>
        public  void Resume()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            int __jaerrorcode = JA_MOVIE_MANAGER_resume();
            if ( __jaerrorcode != 0)
            {
                throw NXException.Create(__jaerrorcode);
            }
        }
             
        [DllImport("libgeomint", EntryPoint="XJA_MOVIE_MANAGER_end", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_MOVIE_MANAGER_end();
    
        /// <summary>
        /// Ends the recording started by Start. Like the other controls, it relies on native state.
        /// </summary>
        public  void End()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            int __jaerrorcode = JA_MOVIE_MANAGER_end();
            if ( __jaerrorcode != 0)
            {
                throw NXException.Create(__jaerrorcode);
            }
        }
             
        [DllImport("libgeomint", EntryPoint="XJA_MOVIE_MANAGER_capture_frame", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_MOVIE_MANAGER_capture_frame();
    
        /// <summary>
        /// Asks native code to capture one frame. Whether that is allowed at this point is decided
        /// natively.
        /// </summary>
        public  void CaptureFrame()
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            int __jaerrorcode = JA_MOVIE_MANAGER_capture_frame();
            if ( __jaerrorcode != 0)
            {
                throw NXException.Create(__jaerrorcode);
            }
        }
             
        [DllImport("libgeomint", EntryPoint="XJA_MOVIE_MANAGER_set_playback_speed", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        static extern int JA_MOVIE_MANAGER_set_playback_speed(Int32 fps);
    
        /// <summary>
        /// fps is passed through without a range check, so values such as 0 or -5 reach native
        /// code, which decides whether to reject them.
        /// </summary>
        public  void SetPlaybackSpeed(int fps)
        {
            JAM.StartCall();
            JAM.SetLicenseContext();
            
            int __jaerrorcode = JA_MOVIE_MANAGER_set_playback_speed(fps);
            if ( __jaerrorcode != 0)
            {
                throw NXException.Create(__jaerrorcode);
            }
        }
             
        /// <summary>
        /// Unlike the other wrappers, this one is built from a UI owner, not a native pointer, and
        /// base(ptr) is not called.
        /// </summary>
        protected internal MovieManager(UI owner)
        {
            m_owner = owner;
        }
     
    }
}
