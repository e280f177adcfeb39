using System.Drawing.Imaging;

namespace zalvaNex.Member.Chart
{
    /// <summary>
    /// The description and extension patterns the charts' image exports show in the save dialog.
    /// When GDI+ has no encoder for the format (as for icons), the format's name and its usual
    /// extension stand in for the codec's.
    /// </summary>
    internal static class ImageCodecNames
    {
        internal static string Description(ImageCodecInfo imageCodecInfo, ImageFormat format)
        {
            return imageCodecInfo != null ? imageCodecInfo.FormatDescription : format.ToString().ToUpper();
        }

        internal static string Extension(ImageCodecInfo imageCodecInfo, ImageFormat format)
        {
            return imageCodecInfo != null ? imageCodecInfo.FilenameExtension
                : (format.Equals(ImageFormat.Icon) ? "*.ICO" : "*." + format.ToString().ToUpper());
        }
    }
}
