/*
 * Gives typed access to the images embedded under the base name
 * "_850HXL_Controller.Properties.Resources" in this assembly. One ResourceManager is created on
 * first use and then reused by every property. Each property looks up its image by a fixed key on
 * every read and casts the result to Bitmap. No culture is passed, so lookups follow the current
 * UI culture.
 */
using System.Drawing;
using System.Resources;

namespace _850HXL_Controller.Properties
{
    /// <summary>The program's images (Properties/Resources.resx); all are blank placeholders.</summary>
    internal static class Resources
    {
        /// <summary>
        /// Stays null until ResourceManager is first read.
        /// </summary>
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // There is no lock here, so two threads reading this at the same moment may each
                // build a manager; later reads use whichever one was stored last.
                if (resourceManager == null)
                    resourceManager = new ResourceManager("_850HXL_Controller.Properties.Resources", typeof(Resources).Assembly);
                return resourceManager;
            }
        }

        /// <summary>
        /// GetObject returns null when no resource has this key, and the property then returns
        /// null. A resource of another type makes the cast throw InvalidCastException. If the
        /// resources for this base name are missing altogether, the lookup throws
        /// MissingManifestResourceException.
        /// </summary>
        internal static Bitmap pattern1 { get { return (Bitmap)ResourceManager.GetObject("pattern1"); } }
        internal static Bitmap pattern2 { get { return (Bitmap)ResourceManager.GetObject("pattern2"); } }
        internal static Bitmap pattern3 { get { return (Bitmap)ResourceManager.GetObject("pattern3"); } }
        internal static Bitmap pattern4 { get { return (Bitmap)ResourceManager.GetObject("pattern4"); } }
        internal static Bitmap pattern5 { get { return (Bitmap)ResourceManager.GetObject("pattern5"); } }
        internal static Bitmap pattern6 { get { return (Bitmap)ResourceManager.GetObject("pattern6"); } }
        internal static Bitmap pattern7 { get { return (Bitmap)ResourceManager.GetObject("pattern7"); } }
        internal static Bitmap pattern8 { get { return (Bitmap)ResourceManager.GetObject("pattern8"); } }
        internal static Bitmap pattern9 { get { return (Bitmap)ResourceManager.GetObject("pattern9"); } }
        internal static Bitmap pattern10 { get { return (Bitmap)ResourceManager.GetObject("pattern10"); } }
        internal static Bitmap pattern11 { get { return (Bitmap)ResourceManager.GetObject("pattern11"); } }
        internal static Bitmap pattern12 { get { return (Bitmap)ResourceManager.GetObject("pattern12"); } }
        internal static Bitmap pattern13 { get { return (Bitmap)ResourceManager.GetObject("pattern13"); } }
        internal static Bitmap pattern14 { get { return (Bitmap)ResourceManager.GetObject("pattern14"); } }
        internal static Bitmap pattern15 { get { return (Bitmap)ResourceManager.GetObject("pattern15"); } }
        internal static Bitmap pattern16 { get { return (Bitmap)ResourceManager.GetObject("pattern16"); } }
        internal static Bitmap pattern17 { get { return (Bitmap)ResourceManager.GetObject("pattern17"); } }
        internal static Bitmap pattern18 { get { return (Bitmap)ResourceManager.GetObject("pattern18"); } }
        internal static Bitmap pattern19 { get { return (Bitmap)ResourceManager.GetObject("pattern19"); } }
        internal static Bitmap pattern20 { get { return (Bitmap)ResourceManager.GetObject("pattern20"); } }
        internal static Bitmap pattern21 { get { return (Bitmap)ResourceManager.GetObject("pattern21"); } }
        internal static Bitmap pattern22 { get { return (Bitmap)ResourceManager.GetObject("pattern22"); } }
        internal static Bitmap pattern23 { get { return (Bitmap)ResourceManager.GetObject("pattern23"); } }
        internal static Bitmap pattern24 { get { return (Bitmap)ResourceManager.GetObject("pattern24"); } }
        internal static Bitmap pattern25 { get { return (Bitmap)ResourceManager.GetObject("pattern25"); } }
        internal static Bitmap pattern26 { get { return (Bitmap)ResourceManager.GetObject("pattern26"); } }
        internal static Bitmap pattern27 { get { return (Bitmap)ResourceManager.GetObject("pattern27"); } }
        internal static Bitmap pattern28 { get { return (Bitmap)ResourceManager.GetObject("pattern28"); } }
        internal static Bitmap pattern29 { get { return (Bitmap)ResourceManager.GetObject("pattern29"); } }
        internal static Bitmap pattern30 { get { return (Bitmap)ResourceManager.GetObject("pattern30"); } }
        internal static Bitmap pattern31 { get { return (Bitmap)ResourceManager.GetObject("pattern31"); } }
        internal static Bitmap pattern32 { get { return (Bitmap)ResourceManager.GetObject("pattern32"); } }
        /// <summary>
        /// The ratio images come in pairs, one green and one white for each aspect ratio. Each key
        /// string must match its key in the resource file exactly, so renaming a resource means
        /// changing the string here as well.
        /// </summary>
        internal static Bitmap ratio_4_3_green { get { return (Bitmap)ResourceManager.GetObject("ratio_4_3_green"); } }
        internal static Bitmap ratio_4_3_white { get { return (Bitmap)ResourceManager.GetObject("ratio_4_3_white"); } }
        internal static Bitmap ratio_5_4_green { get { return (Bitmap)ResourceManager.GetObject("ratio_5_4_green"); } }
        internal static Bitmap ratio_5_4_white { get { return (Bitmap)ResourceManager.GetObject("ratio_5_4_white"); } }
        internal static Bitmap ratio_16_9_green { get { return (Bitmap)ResourceManager.GetObject("ratio_16_9_green"); } }
        internal static Bitmap ratio_16_9_white { get { return (Bitmap)ResourceManager.GetObject("ratio_16_9_white"); } }
        internal static Bitmap ratio_16_10_green { get { return (Bitmap)ResourceManager.GetObject("ratio_16_10_green"); } }
        internal static Bitmap ratio_16_10_white { get { return (Bitmap)ResourceManager.GetObject("ratio_16_10_white"); } }
        internal static Bitmap editIcon { get { return (Bitmap)ResourceManager.GetObject("editIcon"); } }
        /// <summary>
        /// The key is used exactly as written, including the trailing "161", and must match the
        /// resource name.
        /// </summary>
        internal static Bitmap ratio_Warning_16x161 { get { return (Bitmap)ResourceManager.GetObject("ratio_Warning_16x161"); } }
    }
}
