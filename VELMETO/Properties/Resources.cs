/*
 * Exposes bitmaps from the embedded VELMETO.Properties.Resources through one shared
 * ResourceManager; each property looks up its name on every read.
 */
namespace VELMETO.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The DTM's images, read from Properties/Resources.resx.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// A name missing from the resources makes GetObject return null, so that property yields
        /// null.
        /// </summary>
        private static readonly ResourceManager _resourceManager = new ResourceManager("VELMETO.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap Arrow_Rightg => (Bitmap)_resourceManager.GetObject("Arrow_Rightg");

        internal static Bitmap ArrowDown_Transparent => (Bitmap)_resourceManager.GetObject("ArrowDown_Transparent");

        internal static Bitmap ArrowLeft_Transparent1 => (Bitmap)_resourceManager.GetObject("ArrowLeft_Transparent1");
    }
}
