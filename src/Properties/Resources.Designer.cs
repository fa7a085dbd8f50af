namespace HtmlBookReader.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up the toolbar images.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("HtmlBookReader.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        private static System.Drawing.Bitmap GetBitmap(string name)
        {
            return (System.Drawing.Bitmap)ResourceManager.GetObject(name);
        }

        internal static System.Drawing.Bitmap Encoding { get { return GetBitmap("Encoding"); } }
        internal static System.Drawing.Bitmap FileOpenBtn { get { return GetBitmap("FileOpenBtn"); } }
        internal static System.Drawing.Bitmap ContentPanel { get { return GetBitmap("ContentPanel"); } }
        internal static System.Drawing.Bitmap ColorsScheme { get { return GetBitmap("ColorsScheme"); } }
        internal static System.Drawing.Bitmap TextColor { get { return GetBitmap("TextColor"); } }
        internal static System.Drawing.Bitmap BackColor { get { return GetBitmap("BackColor"); } }
        internal static System.Drawing.Bitmap ZoomInBtn { get { return GetBitmap("ZoomInBtn"); } }
        internal static System.Drawing.Bitmap ZoomOutBtn { get { return GetBitmap("ZoomOutBtn"); } }
    }
}
