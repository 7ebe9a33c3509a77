namespace MILELOR.PosTransfer.Client.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx (the images of the two transfer windows).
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
                    resourceMan = new global::System.Resources.ResourceManager("MILELOR.PosTransfer.Client.Properties.Resources", typeof(Resources).Assembly);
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

        internal static global::System.Drawing.Bitmap play
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("play", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap play2
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("play2", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap stop
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("stop", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap stop2
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("stop2", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap exit
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("exit", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap top2
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("top2", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap No
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("No", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap Yes
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Yes", resourceCulture); }
        }
    }
}
