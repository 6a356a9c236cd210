/*
 * Copies part of a window's on-screen image into a new managed Bitmap through GDI: the window's
 * device context is the source, and a memory DC holding a compatible bitmap is the destination.
 * BitBlt moves the pixels between the two DCs. Both overloads release the GDI objects they create,
 * and they return null when the compatible bitmap cannot be made.
 */
using System;
using System.Drawing;

namespace ImageProcess
{
    public class ImageCapture
    {
        /// <summary>
        /// x and y are source coordinates in the window's DC. The copy lands at (0,0) of a
        /// width-by-height bitmap, so Capture(h, 10, 20, 100, 50) yields a 100x50 image of that
        /// window area.
        /// </summary>
        public Bitmap Capture(IntPtr wndHWND, int x, int y, int width, int height)
        {
            IntPtr gethdc = ControlLibrary.USER32.GetDC(wndHWND);
            IntPtr hdc = ControlLibrary.GDI32.CreateCompatibleDC(gethdc);
            IntPtr hBitmap = ControlLibrary.GDI32.CreateCompatibleBitmap(gethdc, width, height);
            // Callers must handle null here: nothing was copied and only the two DCs are released.
            if (hBitmap == IntPtr.Zero)
            {
                ControlLibrary.USER32.ReleaseDC(wndHWND, gethdc);
                ControlLibrary.GDI32.DeleteDC(hdc);
                return null;
            }

            IntPtr hOldBmp = ControlLibrary.GDI32.SelectObject(hdc, hBitmap);
            ControlLibrary.GDI32.BitBlt(hdc, 0, 0, width, height, gethdc, x, y, 0x00CC0020);
            // The DC's original bitmap is selected back so that hdc no longer holds hBitmap before
            // it is converted and deleted.
            ControlLibrary.GDI32.SelectObject(hdc, hOldBmp);	
			
            Bitmap retbmp = Bitmap.FromHbitmap(hBitmap);

            ControlLibrary.USER32.ReleaseDC(wndHWND, gethdc);
            ControlLibrary.GDI32.DeleteDC(hdc);
            ControlLibrary.GDI32.DeleteObject(hBitmap);
            return retbmp;
        }


        /// <summary>
        /// Runs the same capture as the int overload, with the rectangle's X, Y, Width and Height
        /// used as those arguments.
        /// </summary>
        public Bitmap Capture(IntPtr wndHWND, Rectangle rect)
        {
            int x = rect.X;
            int y = rect.Y;
            int width = rect.Width;
            int height = rect.Height;

            IntPtr gethdc = ControlLibrary.USER32.GetDC(wndHWND);
            IntPtr hdc = ControlLibrary.GDI32.CreateCompatibleDC(gethdc);
            IntPtr hBitmap = ControlLibrary.GDI32.CreateCompatibleBitmap(gethdc, width, height);
            if (hBitmap == IntPtr.Zero)
            {
                ControlLibrary.USER32.ReleaseDC(wndHWND, gethdc);
                ControlLibrary.GDI32.DeleteDC(hdc);
                return null;
            }

            IntPtr hOldBmp = ControlLibrary.GDI32.SelectObject(hdc, hBitmap);
            ControlLibrary.GDI32.BitBlt(hdc, 0, 0, width, height, gethdc, x, y, 0x00CC0020);
            ControlLibrary.GDI32.SelectObject(hdc, hOldBmp);

            Bitmap retbmp = Bitmap.FromHbitmap(hBitmap);

            ControlLibrary.USER32.ReleaseDC(wndHWND, gethdc);
            ControlLibrary.GDI32.DeleteDC(hdc);
            ControlLibrary.GDI32.DeleteObject(hBitmap);
            return retbmp;	
        }
    }
}
