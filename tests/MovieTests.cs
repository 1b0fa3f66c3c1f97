/*
 * Runs the MovieManager through its recording states and reads the file it writes. The first test
 * records two frames around a pause and finds the frame count and playback speed in the file. The
 * second checks that CaptureFrame, End, Start, Resume and Pause each throw when called in the
 * wrong state. The temporary files are deleted in finally blocks, so a failing assert leaves none
 * behind.
 */
using System.IO;
using NXOpen;
using Xunit;

namespace NXOpenUITests
{
    public class MovieTests
    {
        [Fact]
        public void ARecordingOfTwoCapturedFramesIsWrittenWithItsFramesAndSpeed()
        {
            MovieManager movies = Host.UI.MovieManager;
            string file = Path.GetTempFileName();
            try
            {
                movies.Start(file, true);
                movies.CaptureFrame();
                movies.Pause();
                // Frames are refused while paused, so only the captures before and after the pause
                // count, giving "frames 2".
                Assert.Throws<NXException>(() => movies.CaptureFrame());
                movies.Resume();
                movies.CaptureFrame();
                movies.SetPlaybackSpeed(12);
                movies.End();
                string record = File.ReadAllText(file);
                Assert.Contains("frames 2", record);
                Assert.Contains("playback speed 12", record);
            }
            finally
            {
                File.Delete(file);
            }

            // The settings builder is checked apart from any recording: each property reads back
            // as set.
            MovieSettingsBuilder settings = movies.CreateMovieSettingsBuilder();
            settings.CaptureArea = MovieSettingsBuilder.CaptureAreaChoices.Desktop;
            settings.CodecFourcc = "MJPG";
            settings.FramesPerSecond = 25;
            settings.PlaybackSpeed = MovieSettingsBuilder.PlaybackSpeedChoices.Fast;
            Assert.Equal(MovieSettingsBuilder.CaptureAreaChoices.Desktop, settings.CaptureArea);
            Assert.Equal("MJPG", settings.CodecFourcc);
            Assert.Equal(25, settings.FramesPerSecond);
            Assert.Equal(MovieSettingsBuilder.PlaybackSpeedChoices.Fast, settings.PlaybackSpeed);
        }

        [Fact]
        public void CallsInTheWrongRecordingStateAreRefused()
        {
            MovieManager movies = Host.UI.MovieManager;
            string file = Path.GetTempFileName();
            try
            {
                Assert.Throws<NXException>(() => movies.CaptureFrame());
                Assert.Throws<NXException>(() => movies.End());
                movies.Start(file, false);
                Assert.Throws<NXException>(() => movies.Start(file, false));
                // After Start(file, false) CaptureFrame is refused even while recording, unlike
                // after Start(file, true) in the test above.
                Assert.Throws<NXException>(() => movies.CaptureFrame());
                Assert.Throws<NXException>(() => movies.Resume());
                movies.Pause();
                Assert.Throws<NXException>(() => movies.Pause());
                movies.End();
                // Nothing was captured, yet End still writes the file and records zero frames.
                Assert.Contains("frames 0", File.ReadAllText(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
