namespace Lantedex.Common
{
    using System;
    using System.Drawing;
    using Lantedex.Twitter;

    /// <summary>
    /// The shared blank placeholder image, and scaling of an image by a percentage.
    /// </summary>
    internal static class ImageResources
    {
        internal static readonly Image Empty = new Bitmap(1, 1);

        internal static Image ResizeImage(this Image image, double percent)
        {
            Bitmap resized = null;
            try
            {
                // Both sides truncate toward zero, so 333 pixels at 50 percent gives 166. A side
                // that truncates to 0 makes the Bitmap constructor throw.
                resized = new Bitmap((int)(image.Width * percent / 100), (int)(image.Height * percent / 100));
                using (Graphics graphics = Graphics.FromImage(resized))
                {
                    graphics.DrawImage(image, 0, 0, resized.Width, resized.Height);
                }
                return resized;
            }
            catch (Exception ex)
            {
                // resized is still null here if the constructor failed.
                Tracker.Track(ex, image, percent, resized);
                throw;
            }
        }
    }
}
