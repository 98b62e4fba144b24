// Stand-in for SkiaSharp.Views.Forms' SKCanvasView (the real package is not served for net10.0):
// a Forms View that, on InvalidateSurface, paints onto a raster SKSurface of its size through PaintSurface.
using System;
using SkiaSharp;
using Xamarin.Forms;

namespace SkiaSharp.Views.Forms
{
    public class SKCanvasView : View
    {
        public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

        // The pixel size of the last painted surface.
        public SKSize CanvasSize { get; private set; }

        public void InvalidateSurface()
        {
            int w = (int)Math.Ceiling(Width), h = (int)Math.Ceiling(Height);
            if (w <= 0 || h <= 0)
                return;
            var info = new SKImageInfo(w, h);
            using (var surface = SKSurface.Create(info))
            {
                CanvasSize = new SKSize(w, h);
                OnPaintSurface(new SKPaintSurfaceEventArgs(surface, info));
            }
        }

        protected virtual void OnPaintSurface(SKPaintSurfaceEventArgs e)
        {
            PaintSurface?.Invoke(this, e);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            InvalidateSurface();
        }
    }

    public class SKPaintSurfaceEventArgs : EventArgs
    {
        public SKPaintSurfaceEventArgs(SKSurface surface, SKImageInfo info)
        {
            Surface = surface;
            Info = info;
        }

        public SKSurface Surface { get; }
        public SKImageInfo Info { get; }
    }
}
