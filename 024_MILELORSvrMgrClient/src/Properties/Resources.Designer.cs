namespace MILELOR.SvrMgr.Client.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx (the images of the main window and the account list).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("MILELOR.SvrMgr.Client.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap main1
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("main1", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap start
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("start", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap start1
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("start1", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap stop
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("stop", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap stop1
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("stop1", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap Success
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Success", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap Fail
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Fail", resourceCulture); }
        }
    }
}
