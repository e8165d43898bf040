namespace VideoToMP3.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static readonly System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager("VideoToMP3.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// Header picture of the main window.
        /// </summary>
        internal static System.Drawing.Bitmap VIDEO_CONVERTER
        {
            get
            {
                return ((System.Drawing.Bitmap)(resourceManager.GetObject("VIDEO_CONVERTER")));
            }
        }
    }
}
