namespace PlaylistCreator
{
    using System.Drawing;
    using System.Resources;

    // Strongly typed access to the images in Resource.resx
    internal class Resource
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("PlaylistCreator.src.Resource", typeof(Resource).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap harddrive
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("harddrive");
            }
        }

        internal static Bitmap openbutton
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("openbutton");
            }
        }

        internal static Bitmap savebutton
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("savebutton");
            }
        }

        internal static Bitmap exitbutton
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("exitbutton");
            }
        }

        internal static Bitmap favoritesbutton
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("favoritesbutton");
            }
        }

        internal static Bitmap dropbox
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("dropbox");
            }
        }

        internal static Bitmap smartphone
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("smartphone");
            }
        }

        internal static Bitmap settings
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("settings");
            }
        }

        internal static Bitmap removeArrow
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("removeArrow");
            }
        }

        internal static Bitmap addArrow
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("addArrow");
            }
        }

        internal static Bitmap PlayButton
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("PlayButton");
            }
        }

        internal static Bitmap upArrow
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("upArrow");
            }
        }

        internal static Bitmap downArrow
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("downArrow");
            }
        }
    }
}
