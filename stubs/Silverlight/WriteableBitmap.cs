// Stand-in for Silverlight's WriteableBitmap.Render(UIElement, Transform)/Invalidate() (System.Windows.Media.Imaging),
// which WPF's WriteableBitmap lacks: the element is rendered with the transform and copied into the bitmap.
namespace System.Windows.Media.Imaging
{
    public static class SilverlightWriteableBitmapMembers
    {
        public static void Render(this WriteableBitmap bitmap, UIElement element, Transform transform)
        {
            var visual = new DrawingVisual();
            using (var context = visual.RenderOpen())
            {
                if (transform != null)
                    context.PushTransform(transform);
                var size = element.RenderSize;
                context.DrawRectangle(new VisualBrush(element), null, new Rect(new Point(), size));
            }

            var target = new RenderTargetBitmap(bitmap.PixelWidth, bitmap.PixelHeight, bitmap.DpiX, bitmap.DpiY, PixelFormats.Pbgra32);
            target.Render(visual);
            var stride = bitmap.PixelWidth * 4;
            var pixels = new byte[stride * bitmap.PixelHeight];
            target.CopyPixels(pixels, stride, 0);
            // Pixels land now; Silverlight shows them only after Invalidate.
            bitmap.WritePixels(new Int32Rect(0, 0, bitmap.PixelWidth, bitmap.PixelHeight), pixels, stride, 0);
        }

        public static void Invalidate(this WriteableBitmap bitmap)
        {
            bitmap.Lock();
            bitmap.AddDirtyRect(new Int32Rect(0, 0, bitmap.PixelWidth, bitmap.PixelHeight));
            bitmap.Unlock();
        }
    }
}
