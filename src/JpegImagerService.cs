/*
 * Scales an image to exactly dWidth by dHeight, ignoring its aspect ratio, and saves it as JPEG at
 * quality flag. Any exception, such as an unreadable source, a zero size or an unwritable target,
 * makes it return false.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace LANRONOR
{
    /// <summary>
    /// 图片压缩
    /// </summary>
    public class JpegImagerService
    {
        /// <summary>
        /// 把图片缩放到指定大小，按质量 flag（1-100）存成 jpg
        /// </summary>
        public static bool GetPicThumbnail(string sFile, string outPath, int dHeight, int dWidth, int flag)
        {
            try
            {
                // The using blocks release the lock on the source file and the bitmap before
                // returning, even on failure.
                using (Image source = Image.FromFile(sFile))
                using (Bitmap target = new Bitmap(dWidth, dHeight))
                {
                    using (Graphics g = Graphics.FromImage(target))
                    {
                        g.DrawImage(source, 0, 0, dWidth, dHeight);
                    }
                    EncoderParameters ep = new EncoderParameters(1);
                    // The encoder's quality parameter takes a long, hence the cast.
                    ep.Param[0] = new EncoderParameter(Encoder.Quality, (long)flag);
                    foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageEncoders())
                    {
                        if (codec.FormatID == ImageFormat.Jpeg.Guid)
                        {
                            target.Save(outPath, codec, ep);
                        }
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
