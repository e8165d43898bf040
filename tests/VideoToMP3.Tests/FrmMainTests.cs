/*
 * Drives frmMain through MainWindow as a user would, with real clips from ffmpeg, and checks the
 * window's labels, buttons and player and the MP3s left in the temp folder. Parallel runs are
 * turned off because Press takes the first form that was not open before the click to be the
 * dialog, so another test's window or dialog would be mistaken for it.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VideoToMP3.Tests
{
    public class FrmMainTests
    {
        [Fact]
        public void StartsWithEmptyStatusAndSaveDisabled()
        {
            using (MainWindow window = new MainWindow())
            {
                // A fresh window shows no status and offers no Save until a conversion succeeds.
                Assert.Equal(string.Empty, window.Text("lblStatus"));
                Assert.False(window.Get<Control>("btnSave").Enabled);
            }
        }

        [Fact]
        public void BrowsePutsTheChosenVideoInTheBox()
        {
            using (MediaFolder media = new MediaFolder())
            using (MainWindow window = new MainWindow())
            {
                string clip = media.Make(".mp4", 1, true);
                string[] shown = window.ChooseFile("btnBrowse", clip);
                // shown[1] is the file-type box's first text, so the open dialog's first filter
                // must be the video one.
                Assert.StartsWith("Video files", shown[1]);
                Assert.Equal(clip, window.Text("txtInputFile"));
            }
        }

        [Fact]
        public void ConvertMakesAnMp3InTheTempFolderAndOffersIt()
        {
            using (MediaFolder media = new MediaFolder())
            using (MainWindow window = new MainWindow())
            {
                string clip = media.Make(".mp4", 2, true);
                // The MP3 is expected in the temp folder under the input's name: a clip named
                // abc.mp4 gives GetTempPath() + "abc.mp3". GetTempPath ends in a separator, so
                // plain joining works.
                string mp3 = Path.GetTempPath() + Path.GetFileNameWithoutExtension(clip) + ".mp3";
                // A same-named file left in the temp folder by an earlier run must not pass for the result.
                File.WriteAllText(mp3, "left by an earlier run");
                // Null means no message box opened, so the conversion reported no error.
                Assert.Null(window.Convert(clip));
                Assert.Equal("Done!", window.Text("lblStatus"));
                Assert.Equal("Converted file: " + Path.GetFileName(mp3), window.Text("lblFileName"));
                Assert.True(window.Get<Control>("btnSave").Enabled);
                Assert.Equal(mp3, window.Get<AxWMPLib.AxWindowsMediaPlayer>("wmp").URL);
                string probe = MediaFolder.Ffmpeg("-i \"" + mp3 + "\"");
                // The two-second clip must give a two-second MP3, which the stale text file
                // written above could not pass for.
                Assert.Contains("Duration: 00:00:02", probe);
                Assert.Contains("Audio: mp3", probe);
            }
        }

        [Fact]
        public void SaveCopiesTheMp3WhereTheUserSays()
        {
            using (MediaFolder media = new MediaFolder())
            using (MainWindow window = new MainWindow())
            {
                string clip = media.Make(".mp4", 1, true);
                window.Convert(clip);
                string mp3 = window.Get<AxWMPLib.AxWindowsMediaPlayer>("wmp").URL;
                string target = media.NewPath(".mp3");
                string[] shown = window.ChooseFile("btnSave", target);
                // The save dialog must propose the converted file's own name.
                Assert.Equal(Path.GetFileName(mp3), shown[0]);
                Assert.Equal(File.ReadAllBytes(mp3), File.ReadAllBytes(target));
                Assert.Equal("File Saved!", window.Text("lblStatus"));

                // Saving to the dialog's first path, the temp file itself, keeps the file.
                byte[] converted = File.ReadAllBytes(mp3);
                window.ChooseFile("btnSave", mp3);
                Assert.Equal(converted, File.ReadAllBytes(mp3));
            }
        }

        [Fact]
        public void ConvertTellsWhatWentWrong()
        {
            using (MediaFolder media = new MediaFolder())
            using (MainWindow window = new MainWindow())
            {
                // A blank path is caught before the extension check.
                Assert.Equal("Select file to convert", window.Convert("  "));
                Assert.Equal("File extension is not supported", window.Convert(media.NewPath(".txt")));
                // Neither check reaches conversion, so the status label stays empty.
                Assert.Equal(string.Empty, window.Text("lblStatus"));

                string broken = media.NewPath(".avi");
                File.WriteAllText(broken, "not a video");
                // The message is matched exactly as the window shows it, spelling included.
                Assert.Equal("Issue in conversion. File not conveted.", window.Convert(broken));
                Assert.Equal("Fail!", window.Text("lblStatus"));
                // After a failure, Convert can be pressed again, but there is nothing to save.
                Assert.True(window.Get<Control>("btnConvert").Enabled);
                Assert.False(window.Get<Control>("btnSave").Enabled);
            }
        }

        [Fact]
        public void ConvertingAgainDeletesThePreviousMp3()
        {
            using (MediaFolder media = new MediaFolder())
            using (MainWindow window = new MainWindow())
            {
                window.Convert(media.Make(".mp4", 2, true));
                string first = window.Get<AxWMPLib.AxWindowsMediaPlayer>("wmp").URL;
                Assert.True(File.Exists(first));

                // A .flac input must give a real MP3, not an empty file.
                Assert.Null(window.Convert(media.Make(".flac", 1, false)));
                // MediaFolder removes temp MP3s named after its paths only on dispose, so this
                // check shows that the window itself deleted the first one.
                Assert.False(File.Exists(first));
                string probe = MediaFolder.Ffmpeg("-i \"" + window.Get<AxWMPLib.AxWindowsMediaPlayer>("wmp").URL + "\"");
                Assert.Contains("Duration: 00:00:01", probe);
                Assert.Contains("Audio: mp3", probe);

                // So must an .flv whose audio is AAC, as most are.
                string flv = media.NewPath(".flv");
                // ffmpeg writes a one-second sine tone encoded as AAC into the .flv.
                MediaFolder.Ffmpeg("-f lavfi -i sine=duration=1 -acodec aac \"" + flv + "\"");
                Assert.Null(window.Convert(flv));
                Assert.Contains("Audio: mp3", MediaFolder.Ffmpeg("-i \"" + window.Get<AxWMPLib.AxWindowsMediaPlayer>("wmp").URL + "\""));

                // An unsupported file removes the last MP3, so Save is no longer offered.
                Assert.Equal("File extension is not supported", window.Convert(media.NewPath(".txt")));
                Assert.False(window.Get<Control>("btnSave").Enabled);
            }
        }
    }
}
