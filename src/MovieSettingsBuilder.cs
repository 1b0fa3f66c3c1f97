/*
 * Exposes four settings of a native movie-capture builder as properties: capture area, codec
 * four-character code, frames per second and playback speed. Every getter and setter follows the
 * same sequence. JAM.StartCall and JAM.SetLicenseContext run first, then one P/Invoke into
 * libgeomint with the handle from JAM.Lookup(this.Tag), and a nonzero return code becomes an
 * exception through NXException.Create instead of a value. Nothing is cached on the managed side,
 * so each read goes back to the native builder and each write is sent at once.
 */
namespace NXOpen
{
    using NXOpen.Utilities;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public class MovieSettingsBuilder : Builder
    {
        /// <summary>
        /// Each extern returns an int status where zero means success, as the property bodies
        /// check; getters deliver their value through an out parameter.
        /// </summary>
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_MOVIE_SETTINGS_BUILDER_get_capture_area"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_MOVIE_SETTINGS_BUILDER_get_capture_area(IntPtr builder, out CaptureAreaChoices captureArea);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_MOVIE_SETTINGS_BUILDER_set_capture_area"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_MOVIE_SETTINGS_BUILDER_set_capture_area(IntPtr builder, CaptureAreaChoices captureArea);
        /// <summary>
        /// The codec code crosses the boundary as a raw IntPtr, not a marshalled string, so the
        /// property bodies do the locale conversion themselves in both directions.
        /// </summary>
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_MOVIE_SETTINGS_BUILDER_get_codec_fourcc"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_MOVIE_SETTINGS_BUILDER_get_codec_fourcc(IntPtr builder, out IntPtr codecFourcc);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_MOVIE_SETTINGS_BUILDER_set_codec_fourcc"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_MOVIE_SETTINGS_BUILDER_set_codec_fourcc(IntPtr builder, IntPtr codecFourcc);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_MOVIE_SETTINGS_BUILDER_get_frames_per_second"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_MOVIE_SETTINGS_BUILDER_get_frames_per_second(IntPtr builder, out int framesPerSecond);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_MOVIE_SETTINGS_BUILDER_set_frames_per_second"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_MOVIE_SETTINGS_BUILDER_set_frames_per_second(IntPtr builder, int framesPerSecond);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_MOVIE_SETTINGS_BUILDER_get_playback_speed"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_MOVIE_SETTINGS_BUILDER_get_playback_speed(IntPtr builder, out PlaybackSpeedChoices playbackSpeed);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_MOVIE_SETTINGS_BUILDER_set_playback_speed"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_MOVIE_SETTINGS_BUILDER_set_playback_speed(IntPtr builder, PlaybackSpeedChoices playbackSpeed);
        /// <summary>
        /// Protected internal, so only code in this assembly or a subclass can construct one.
        /// </summary>
        protected internal MovieSettingsBuilder()
        {
        }

        internal void initialize()
        {
            base.initialize();
        }

        public CaptureAreaChoices CaptureArea
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                CaptureAreaChoices choices;
                // choices is returned only when the status is zero; a failing call throws before
                // it is used.
                int errorCode = JA_MOVIE_SETTINGS_BUILDER_get_capture_area(JAM.Lookup(this.Tag), out choices);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return choices;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                CaptureAreaChoices captureArea = value;
                int errorCode = JA_MOVIE_SETTINGS_BUILDER_set_capture_area(JAM.Lookup(this.Tag), captureArea);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        public string CodecFourcc
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                IntPtr codecFourcc;
                int errorCode = JA_MOVIE_SETTINGS_BUILDER_get_codec_fourcc(JAM.Lookup(this.Tag), out codecFourcc);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                // The native pointer is converted to a managed string only after the status check,
                // so a failed call never reaches the conversion.
                return JAM.ToStringFromLocale(codecFourcc);
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // This buffer is freed right after the native call and before the status check, so
                // it is released on failure as well as success; native code cannot rely on the
                // pointer once the call returns.
                IntPtr codecFourcc = JAM.ToLocaleString(value);
                int errorCode = JA_MOVIE_SETTINGS_BUILDER_set_codec_fourcc(JAM.Lookup(this.Tag), codecFourcc);
                JAM.FreeLocaleString(codecFourcc);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        public int FramesPerSecond
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                int framesPerSecond;
                int errorCode = JA_MOVIE_SETTINGS_BUILDER_get_frames_per_second(JAM.Lookup(this.Tag), out framesPerSecond);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return framesPerSecond;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                // No range check is made here: zero, negative or very large values all go straight
                // to the native builder, and a rejection shows up only as a nonzero status and an
                // exception.
                int framesPerSecond = value;
                int errorCode = JA_MOVIE_SETTINGS_BUILDER_set_frames_per_second(JAM.Lookup(this.Tag), framesPerSecond);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        public PlaybackSpeedChoices PlaybackSpeed
        {
            get
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                PlaybackSpeedChoices choices;
                int errorCode = JA_MOVIE_SETTINGS_BUILDER_get_playback_speed(JAM.Lookup(this.Tag), out choices);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
                return choices;
            }
            set
            {
                JAM.StartCall();
                JAM.SetLicenseContext();
                PlaybackSpeedChoices playbackSpeed = value;
                int errorCode = JA_MOVIE_SETTINGS_BUILDER_set_playback_speed(JAM.Lookup(this.Tag), playbackSpeed);
                if (errorCode != 0)
                {
                    throw NXException.Create(errorCode);
                }
            }
        }

        /// <summary>
        /// These values cross to native code as their numbers, so the explicit 0, 1 and 2 must stay
        /// fixed; renumbering would change which area the native side receives.
        /// </summary>
        public enum CaptureAreaChoices
        {
            Graphics = 0,
            NxWindow = 1,
            Desktop = 2
        }

        /// <summary>
        /// Runs from slowest (0) to fastest (4), with AsRecorded = 2 in the middle; as with capture
        /// area, the native builder receives these numbers.
        /// </summary>
        public enum PlaybackSpeedChoices
        {
            VerySlow = 0,
            Slow = 1,
            AsRecorded = 2,
            Fast = 3,
            VeryFast = 4
        }
    }
}
