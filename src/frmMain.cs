/*
 * Lets the user pick a media file, builds an ffmpeg command line for it from its extension, and
 * runs it through Converter.StartProcess. If an MP3 then appears in the temp folder, the form
 * loads it into the embedded player and enables saving a copy elsewhere. The field outFile carries
 * the path of the latest output from the convert handler to the save handler. Each new conversion
 * releases the player and deletes the previous output before writing a new one.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace VideoToMP3
{
    public partial class frmMain : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Empty until the first Convert click with a chosen file. After that it holds the temp
        /// output path of the latest attempt, even when the extension was unsupported or ffmpeg
        /// produced nothing.
        /// </summary>
        string outFile = string.Empty;

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            lblStatus.Text = string.Empty;
            // Save stays off until a conversion has actually produced a file.
            btnSave.Enabled = false;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // The filter offers only video types, while the switch in btnConvert_Click also
            // handles audio types such as .wav and .flac. Because txtInputFile is read-only, this
            // dialog is the only way to set the input.
            ofd.Filter = "Video files|*.avi;*.flv;*.mp4;*.wmv;*.mpg;*.3gp;*.mov;*.dat;*.mpeg;*.mkv;*.m4v;";
            ofd.Multiselect = false;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                txtInputFile.Text = ofd.FileName;
            }
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            // The trimmed path is what every later step uses; blank means nothing was picked yet.
            if (string.IsNullOrEmpty(txtInputFile.Text.Trim()))
            {
                MessageBox.Show("Select file to convert");
                return;
            }

            // The earlier output is removed before a new path is chosen. The player is cleared
            // first so it no longer points at the file being deleted.
            if (!string.IsNullOrEmpty(outFile))
            {
                if (File.Exists(outFile))
                {
                    wmp.URL = string.Empty;
                    File.Delete(outFile);
                }
            }

            // GetTempPath ends with a separator, so plain concatenation works: picking clip.avi
            // gives <temp>\clip.mp3. Inputs with the same base name in different folders map to
            // the same output.
            outFile = Path.GetTempPath() + Path.GetFileNameWithoutExtension(txtInputFile.Text.Trim()) + ".mp3";

            string cmd = string.Empty;
            // The extension is lowercased, so ".AVI" matches ".avi". Each case differs only in the
            // options placed between the quoted input and the quoted output.
            switch (Path.GetExtension(txtInputFile.Text.Trim()).ToLower())
            {
                case ".avi":
                    #region ".avi" Command
                    {
                        // -vn drops the video stream, -ar 44100 sets the sample rate, -ac 2 gives
                        // stereo, -ab sets the bitrate and -f mp3 forces the MP3 container.
                        cmd = string.Format("-i \"{0}\" -vn -ar 44100 -ac 2 -ab 192 -f mp3 \"{1}\"", txtInputFile.Text.Trim(), outFile);
                    }
                    #endregion
                    break;
                case ".wma":
                    #region wma Command
                    {
                        cmd = string.Format("-i \"{0}\" -ab 32 \"{1}\"", txtInputFile.Text.Trim(), outFile);
                    }
                    #endregion
                    break;
                case ".ogg":
                    #region ogg Command
                    {
                        cmd = string.Format("-i \"{0}\" -acodec libmp3lame \"{1}\"", txtInputFile.Text.Trim(), outFile);
                    }
                    #endregion
                    break;
                case ".wav":
                    #region .wav Command
                    {
                        cmd = string.Format("-i \"{0}\" -vn -ar 44100 -ac 2 -ab 192 -f mp3 \"{1}\"", txtInputFile.Text.Trim(), outFile);
                    }
                    #endregion
                    break;
                case ".aac":
                    #region .aac Command
                    {
                        cmd = string.Format("-i \"{0}\" -ar 22050 -ab 32 \"{1}\"", txtInputFile.Text.Trim(), outFile);
                    }
                    #endregion
                    break;
                case ".wmv":
                    #region .wmv Command
                    {
                        cmd = string.Format("-i \"{0}\" \"{1}\"", txtInputFile.Text.Trim(), outFile);
                    }
                    #endregion
                    break;
                case ".flv":
                    #region .flv Command
                    {
                        cmd = string.Format("-i \"{0}\" -f mp3 -vn -acodec libmp3lame \"{1}\"", txtInputFile.Text.Trim(), outFile);
                    }
                    #endregion
                    break;
                case ".mp4":
                    #region .mp4 Command
                    {
                        cmd = string.Format("-i \"{0}\" -f mp3 -ab 192000 -vn \"{1}\"", txtInputFile.Text.Trim(), outFile);
                    }
                    #endregion
                    break;
                case ".flac":
                    #region .flac Command
                    {
                        cmd = string.Format("-i \"{0}\" -acodec libmp3lame \"{1}\"", txtInputFile.Text.Trim(), outFile);
                    }
                    #endregion
                    break;
                case ".m4a":
                    #region .m4a Command
                    {
                        cmd = string.Format("-i \"{0}\" -acodec libmp3lame -ab 160k \"{1}\"", txtInputFile.Text.Trim(), outFile);
                    }
                    #endregion
                    break;

                // These extensions all share the same options as .avi.
                case ".3gp":
                case ".mov":
                case ".dat":
                case ".mpeg":
                case ".mpg":
                case ".mkv":
                case ".m4v":
                    {
                        cmd = string.Format("-i \"{0}\" -vn -ar 44100 -ac 2 -ab 192 -f mp3 \"{1}\"", txtInputFile.Text.Trim(), outFile);
                    }
                    break;
                default:
                    // An empty command tells the check below that the extension is unsupported.
                    cmd = string.Empty;
                    break;
            }

            if (string.IsNullOrEmpty(cmd))
            {
                MessageBox.Show("File extension is not supported");
                // The last result was removed above, so there is nothing left to save.
                btnSave.Enabled = false;
            }
            else
            {
                // StartProcess waits for ffmpeg on the UI thread. The buttons are disabled and the
                // label is repainted now, because the form cannot redraw until the call returns.
                btnBrowse.Enabled = false;
                btnConvert.Enabled = false;
                btnSave.Enabled = false;
                lblStatus.Text = "Converting...";
                lblStatus.Refresh();

                Converter converter = new Converter();
                // A file already at the output path, e.g. from an earlier run, is removed first:
                // ffmpeg would stop to ask before overwriting it, and it would pass for the result.
                File.Delete(outFile);
                // The returned text, an exception message if ffmpeg fails to start, is ignored.
                // Success is judged only by whether the output file exists afterwards.
                converter.StartProcess(cmd);

                if (!File.Exists(outFile))
                {
                    MessageBox.Show("Issue in conversion. File not conveted.");
                    btnBrowse.Enabled = true;
                    btnConvert.Enabled = true;
                    lblStatus.Text = "Fail!";
                }
                else
                {
                    // The result is loaded into the player for preview; clearing the URL later
                    // releases it again.
                    wmp.URL = outFile;
                    btnBrowse.Enabled = true;
                    btnConvert.Enabled = true;
                    btnSave.Enabled = true;
                    lblStatus.Text = "Done!";
                    lblFileName.Text = "Converted file: " + Path.GetFileName(outFile);
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            // The dialog starts from the full temp path of the converted file.
            sfd.FileName = outFile;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Clear the player before copying out of the temp file. An existing file at the
                // chosen path is overwritten; the temp file itself, when chosen, is already there.
                wmp.URL = string.Empty;
                if (sfd.FileName != outFile)
                {
                    File.Copy(outFile, sfd.FileName, true);
                }
                lblStatus.Text = "File Saved!";
            }
        }
    }
}
