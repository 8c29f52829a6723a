namespace RENLATIA.Properties
{
    /// <summary>
    /// The program's images, icon and sound, from Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("RENLATIA.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap cursorA
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cursorA"); }
        }

        internal static System.Drawing.Bitmap cursorB
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cursorB"); }
        }

        internal static System.Drawing.Bitmap cursorC
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cursorC"); }
        }

        internal static System.Drawing.Bitmap cursorD
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cursorD"); }
        }

        internal static System.Drawing.Bitmap graph
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("graph"); }
        }

        internal static System.Drawing.Icon IRIcon
        {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("IRIcon"); }
        }

        internal static System.IO.UnmanagedMemoryStream alarm
        {
            get { return ResourceManager.GetStream("alarm"); }
        }
    }
}
