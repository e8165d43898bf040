using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace VideoToMP3
{
    public class Converter
    {
        /// <summary>
        /// ffmpeg must sit in an "ffmpeg" folder beside the application's executable.
        /// </summary>
        private string FFMPEG_EXE_PATH = (Application.StartupPath + "\\ffmpeg\\ffmpeg.exe");

        /// <summary>
        /// Get the duration of media file
        /// </summary>
        /// <param name="inputFileName">Input file</param>
        /// <returns>Duration of file</returns>
        public string GetDuration(string inputFileName)
        {
            string Duration = string.Empty;

            string arguments = string.Format("-i \"{0}\"", inputFileName);

            Process process = new Process();
            process.StartInfo.FileName = FFMPEG_EXE_PATH;
            process.StartInfo.Arguments = arguments;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process.EnableRaisingEvents = true;

            try
            {
                process.Start();
                // Given only "-i" and no output, ffmpeg reports the stream details, including the
                // duration, on standard error.
                Duration = process.StandardError.ReadToEnd();
                // Cut after the last "Duration: " (10 characters) and again at the next comma,
                // e.g. "Duration: 00:03:25.04, start: 0.000000" gives "00:03:25.04". A report
                // with no duration leaves nothing to cut and fails.
                Duration = Duration.Contains("Duration: ") ? Duration.Remove(0, (Duration.LastIndexOf("Duration: ") + 10)) : string.Empty;
                Duration = Duration.Substring(0, Duration.IndexOf(","));
            }
            catch (Exception)
            {
                // On failure no duration is returned.
                Duration = string.Empty;
            }

            process.Close();
            process.Dispose();

            return Duration;
        }
        /// <summary>
        /// Encode audio file to MP3
        /// </summary>
        /// <param name="inputFileName">Input file</param>
        /// <param name="outputFileName">out file</param>
        /// <returns>path of out file</returns>
        public string EncodeFile(string inputFileName, string outputFileName)
        {
            // -y overwrites an existing output; the audio becomes 2-channel 192 kbit/s MP3.
            string arguments = string.Format("-v 5 -y -i \"{0}\" -acodec libmp3lame -ac 2 -ab 192k \"{1}\"", inputFileName, outputFileName);
            return StartProcess(arguments);
        }
        /// <summary>
        /// To execute ffmpeg.exe file
        /// </summary>
        /// <param name="arguments">ffmpeg argument</param>
        /// <returns>Start output</returns>
        public string StartProcess(string arguments)
        {
            string Start = string.Empty;

            Process process = new Process();
            process.StartInfo.FileName = FFMPEG_EXE_PATH;
            process.StartInfo.Arguments = arguments;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.CreateNoWindow = true;

            try
            {
                process.Start();
                // Blocks until ffmpeg exits. The result is empty whatever ffmpeg's exit code, so
                // only a failure to start is reported.
                process.WaitForExit();
            }
            catch (Exception ex)
            {
                Start = ex.Message;
            }

            process.Close();
            process.Dispose();

            return Start;
        }
    }
}
