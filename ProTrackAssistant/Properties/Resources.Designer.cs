namespace ProTrackAssistant.Properties
{
    /// <summary>
    /// The images of Properties/Resources.resx, as the designer uses them.
    /// </summary>
    internal class Resources
    {
        static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("ProTrackAssistant.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap protrack_big => (global::System.Drawing.Bitmap)ResourceManager.GetObject("protrack_big");
        internal static global::System.Drawing.Bitmap Books => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Books");
        internal static global::System.Drawing.Bitmap Headset => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Headset");
        internal static global::System.Drawing.Bitmap Game => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Game");
        internal static global::System.Drawing.Bitmap App => (global::System.Drawing.Bitmap)ResourceManager.GetObject("App");
        internal static global::System.Drawing.Bitmap Home => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Home");
    }
}
