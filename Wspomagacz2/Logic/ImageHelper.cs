/*
 * Scales an image to fit inside a width by height box while keeping its aspect ratio and never
 * enlarging it. It draws the image with high-quality settings, then rotates the result by quarter
 * turns clockwise.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace Wspomagacz2.Logic
{
	public static class ImageHelper
	{
		public static Bitmap ResizeImage(Image image, int width, int height, int rotateRight)
		{
			// An image smaller than the box in both dimensions keeps its own size. Otherwise the
			// larger ratio decides. Example: 4000x3000 into 800x800 gives dw 5 and dh 3.75, so the
			// height becomes 3000/5 = 600 and the width stays 800. decimal.ToInt32 truncates the
			// result.
			if (image.Width < width && image.Height < height) {
				width = image.Width;
				height = image.Height;
			} else {
				decimal dw = (decimal)image.Width / width;
				decimal dh = (decimal)image.Height / height;
				if (dw > dh)
					height = decimal.ToInt32(image.Height / dw);
				if (dh > dw)
					width = decimal.ToInt32(image.Width / dh);
			}
			Rectangle destRect = new Rectangle(0, 0, width, height);
			Bitmap destImage = new Bitmap(width, height);

			destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

			using (var graphics = Graphics.FromImage(destImage)) {
				graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
				graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
				graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
				graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
				graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

				using (var wrapMode = new System.Drawing.Imaging.ImageAttributes()) {
					// TileFlipXY mirrors edge pixels for the sampler, so no dark fringe forms
					// along the borders.
					wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
					graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
				}
			}

			// rotateRight counts 90-degree clockwise turns, and zero or less leaves the image
			// unrotated. The turns happen after scaling, so 1 or 3 turns swap the final width and
			// height.
			for (int i = 0; i < rotateRight; i++)
				destImage.RotateFlip(RotateFlipType.Rotate90FlipNone);

			return destImage;
		}
	}
}
