namespace Cost.FaceForm.Properties
{
    /// <summary>
    /// 强类型资源类
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("Cost.FaceForm.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap News
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("News"); }
        }
    }
}
