using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Hand.Fendevio.Hojin37.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Hand.Fendevio.Hojin37.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Icon Denshi
        {
            get { return (Icon)ResourceManager.GetObject("Denshi", resourceCulture); }
        }

        internal static Bitmap help2
        {
            get { return (Bitmap)ResourceManager.GetObject("help2", resourceCulture); }
        }

        internal static Bitmap helpHot
        {
            get { return (Bitmap)ResourceManager.GetObject("helpHot", resourceCulture); }
        }

        internal static Icon Hojinzei
        {
            get { return (Icon)ResourceManager.GetObject("Hojinzei", resourceCulture); }
        }

        internal static Icon Itiran
        {
            get { return (Icon)ResourceManager.GetObject("Itiran", resourceCulture); }
        }

        internal static Icon Kihon
        {
            get { return (Icon)ResourceManager.GetObject("Kihon", resourceCulture); }
        }

        internal static Icon Nofusho
        {
            get { return (Icon)ResourceManager.GetObject("Nofusho", resourceCulture); }
        }

        internal static Bitmap right
        {
            get { return (Bitmap)ResourceManager.GetObject("right", resourceCulture); }
        }

        internal static Icon Tihouzei
        {
            get { return (Icon)ResourceManager.GetObject("Tihouzei", resourceCulture); }
        }
    }
}
