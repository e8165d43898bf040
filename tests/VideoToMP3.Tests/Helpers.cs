using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace VideoToMP3.Tests
{
    /// <summary>
    /// Makes media with the system's ffmpeg in a folder of its own, and removes it and the MP3s
    /// converted from it afterwards.
    /// </summary>
    public class MediaFolder : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "VideoToMP3.Tests-" + Guid.NewGuid().ToString("N"));
        private readonly List<string> names = new List<string>();

        public MediaFolder()
        {
            Directory.CreateDirectory(folder);
        }

        /// <summary>
        /// Runs ffmpeg and returns what it writes on standard error, which for "-i FILE" is the
        /// file's format, streams and duration.
        /// </summary>
        public static string Ffmpeg(string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo("ffmpeg", "-nostdin " + arguments);
            info.UseShellExecute = false;
            info.RedirectStandardError = true;
            using (Process process = Process.Start(info))
            {
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                return error;
            }
        }

        /// <summary>
        /// Makes a clip of a sine tone under a name of its own, with a test picture where video is asked for.
        /// </summary>
        public string Make(string extension, int seconds, bool video)
        {
            string path = NewPath(extension);
            string picture = video ? string.Format("-f lavfi -i testsrc=duration={0}:size=64x48:rate=10 ", seconds) : string.Empty;
            Ffmpeg(string.Format("-v error -y {0}-f lavfi -i sine=duration={1} -shortest \"{2}\"", picture, seconds, path));
            return path;
        }

        /// <summary>
        /// A path in the folder under a name of its own; its MP3 in the temp folder is removed too.
        /// </summary>
        public string NewPath(string extension)
        {
            string name = Guid.NewGuid().ToString("N");
            names.Add(name);
            return Path.Combine(folder, name + extension);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
            foreach (string name in names)
            {
                File.Delete(Path.GetTempPath() + name + ".mp3");
            }
        }
    }

    /// <summary>
    /// frmMain created and shown as Program does it, driven as a person drives it.
    /// </summary>
    public class MainWindow : IDisposable
    {
        private readonly frmMain form = new frmMain();

        public MainWindow()
        {
            form.Show();
        }

        public T Get<T>(string field)
        {
            return (T)typeof(frmMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public string Text(string field)
        {
            return Get<Control>(field).Text;
        }

        /// <summary>
        /// Presses a button; a dialog or message box that it opens is handed to answer.
        /// </summary>
        public void Click(string button, Action<Form> answer)
        {
            Press(Get<Button>(button), answer);
        }

        /// <summary>
        /// Presses a button; the first dialog or message box that it opens is handed to answer.
        /// </summary>
        private static void Press(Button button, Action<Form> answer)
        {
            Form[] open = Application.OpenForms.Cast<Form>().ToArray();
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => !open.Contains(form));
                    if (dialog != null)
                    {
                        timer.Stop();
                        answer(dialog);
                    }
                };
                timer.Start();
                button.PerformClick();
            }
        }

        /// <summary>
        /// Presses a button that opens a file dialog, types path into its file-name box and presses
        /// the dialog's Open or Save, answering OK where it asks to overwrite. Returns what the
        /// file-name and file-type boxes first showed.
        /// </summary>
        public string[] ChooseFile(string button, string path)
        {
            string[] shown = null;
            Click(button, dialog =>
            {
                ComboBox[] boxes = dialog.Controls.OfType<ComboBox>().Where(box => box.GetType() == typeof(ComboBox)).ToArray();
                ComboBox name = boxes.First(box => box.DropDownStyle == ComboBoxStyle.DropDown);
                shown = new[] { name.Text, boxes.First(box => box != name).Text };
                name.Text = path;
                Press((Button)dialog.AcceptButton, prompt => prompt.DialogResult = DialogResult.OK);
            });
            return shown;
        }

        /// <summary>
        /// Presses Convert and returns the message box's text, or null when none opened.
        /// </summary>
        public string Convert(string inputFile)
        {
            string message = null;
            Get<Control>("txtInputFile").Text = inputFile;
            Click("btnConvert", box =>
            {
                message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            });
            return message;
        }

        public void Dispose()
        {
            form.Dispose();
        }
    }
}
