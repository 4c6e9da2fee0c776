namespace valbeNex.Properties
{
    /// <summary>
    /// Strongly typed access to the images of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("valbeNex.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap arrow_left
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_left"); }
        }

        internal static System.Drawing.Bitmap arrow_right
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_right"); }
        }

        internal static System.Drawing.Bitmap off
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("off"); }
        }

        internal static System.Drawing.Bitmap restart
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("restart"); }
        }

        internal static System.Drawing.Bitmap start
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("start"); }
        }

        internal static System.Drawing.Bitmap stop
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("stop"); }
        }
    }
}
