/*
 * Runs Converter against clips made by the system's ffmpeg: GetDuration must return the length as
 * ffmpeg reports it, EncodeFile must return an empty string and leave a stereo 192 kb/s MP3, and
 * failing to start ffmpeg must come back as text rather than an exception.
 */
using System.Reflection;
using Xunit;

namespace VideoToMP3.Tests
{
    public class ConverterTests
    {
        [Fact]
        public void GetDurationReadsFfmpegsReport()
        {
            using (MediaFolder media = new MediaFolder())
            {
                Assert.Equal("00:00:02.00", new Converter().GetDuration(media.Make(".wav", 2, false)));
            }
        }

        [Fact]
        public void EncodeFileMakesAStereo192kMp3()
        {
            using (MediaFolder media = new MediaFolder())
            {
                string mp3 = media.NewPath(".mp3");
                Assert.Equal(string.Empty, new Converter().EncodeFile(media.Make(".wav", 1, false), mp3));
                Assert.Contains("Audio: mp3, 44100 Hz, stereo, fltp, 192 kb/s", MediaFolder.Ffmpeg("-i \"" + mp3 + "\""));
            }
        }

        [Fact]
        public void FailureToStartFfmpegIsReported()
        {
            Converter converter = new Converter();
            // Reflection points the private ffmpeg path at a missing file, so the process cannot
            // start.
            typeof(Converter).GetField("FFMPEG_EXE_PATH", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(converter, "/nonexistent/ffmpeg.exe");
            Assert.Contains("/nonexistent/ffmpeg.exe", converter.EncodeFile("in.wav", "out.mp3"));
            Assert.Equal(string.Empty, converter.GetDuration("in.wav"));
        }
    }
}
