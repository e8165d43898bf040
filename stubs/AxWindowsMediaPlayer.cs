// Stand-in for AxWMPLib.AxWindowsMediaPlayer, the Windows Media Player ActiveX control, which these
// machines lack. It plays nothing: it only keeps the file that it was handed, so the program runs.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxWMPLib
{
    /// <summary>
    /// Place of the media player in the window.
    /// </summary>
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        /// <summary>
        /// ActiveX state from the designer's resources; null here, since only the real player writes it.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        /// <summary>
        /// The file that the player holds; string.Empty lets go of it.
        /// </summary>
        public string URL { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
