/*
 * Builds and annotates bitmaps for display, using state shared through static fields that set one
 * target for the whole program. A raw 32-bit BGRA byte buffer is placed in InData, or filled pixel
 * by pixel with setData. setImageForm or setImageControl then turns the buffer into a Bitmap. The
 * other helpers scale a bitmap, or return a copy with text, a labelled rectangle or a filled box
 * drawn on it. setDataPictureBoxForm and setDataPictureBoxControl hand a finished bitmap to
 * DataPictureBox and move the call to the UI thread when needed, so InForm or InControl must be
 * set first.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace RENLATIA {
    class BitmapDrowClass {
        /// <summary>
        /// Static, so only one picture box is the display target at a time for all callers.
        /// </summary>
        static PictureBox dataPictureBox = null;
        /// <summary>
        /// Pixel buffer in BGRA order, 4 bytes per pixel, rows packed with no padding; its length
        /// must equal 4 × width × height.
        /// </summary>
        static Byte[] inData = null;
 
        static UserControl inControl = null;
        static Form inForm = null;

        public static PictureBox DataPictureBox {
            get {
                return BitmapDrowClass.dataPictureBox;
            }
            set {
                BitmapDrowClass.dataPictureBox = value;
            }
        }
        public static UserControl InControl {
            get {
                return BitmapDrowClass.inControl;
            }
            set {
                BitmapDrowClass.inControl = value;
            }
        }
        public static Form InForm {
            get {
                return BitmapDrowClass.inForm;
            }
            set {
                BitmapDrowClass.inForm = value;
            }
        }
        public static Byte[] InData {
            get {
                return BitmapDrowClass.inData;
            }
            set {
                BitmapDrowClass.inData = value;
            }
        }

        /// <summary>
        /// Delegate type for re-posting the image setters onto the UI thread.
        /// </summary>
        private delegate void SetImageCallback(Bitmap inBmp);
        /// <summary>
        /// When called from a worker thread, this queues itself through InControl.Invoke. The
        /// repeated call then runs on the UI thread, where InvokeRequired is false, so it assigns
        /// the image. DataPictureBox and InControl must both be set, and any exception is
        /// swallowed, so the caller gets no error signal.
        /// </summary>
        public static void setDataPictureBoxControl(Bitmap inBmp) {
            try {
                if (dataPictureBox.InvokeRequired) {
                    SetImageCallback d = new SetImageCallback(setDataPictureBoxControl);
                    inControl.Invoke(d, new object[] { inBmp });
                }
                else {
                    dataPictureBox.Image = inBmp;
                }
            }
            catch {
            }
        }
        /// <summary>
        /// Same thread hand-off as setDataPictureBoxControl, but it marshals through InForm. Use
        /// this variant when the picture box sits directly on a form.
        /// </summary>
        public static void setDataPictureBoxForm(Bitmap inBmp) {
            try {
                if (dataPictureBox.InvokeRequired) {
                    SetImageCallback d = new SetImageCallback(setDataPictureBoxForm);
                    inForm.Invoke(d, new object[] { inBmp });
                }
                else {
                    dataPictureBox.Image = inBmp;
                }
            }
            catch {
            }
        }
        /// <summary>
        /// 画像データをBitmapにして返す
        /// </summary>
        public static Bitmap setImageForm(int xsize, int ysize) {
            // A Bitmap made from a width and height defaults to 32bpp ARGB, which matches the
            // 4-byte BGRA layout of InData.
            Bitmap outBmp = new Bitmap(xsize, ysize);

            //画像として、データを表示
            Rectangle rect = new Rectangle(0, 0, outBmp.Width, outBmp.Height);
            BitmapData pic1 = outBmp.LockBits(rect, ImageLockMode.WriteOnly, outBmp.PixelFormat);
            IntPtr ptr = pic1.Scan0;
            // With 32bpp the stride is 4 × width; for 80 × 60 that is 320 × 60 = 19200 bytes, so
            // InData must hold exactly 19200 bytes or the method returns null.
            int byteCount = pic1.Stride * outBmp.Height;
            if (byteCount != inData.Length) {
                // The bits are unlocked before the early return so the bitmap is not left locked.
                outBmp.UnlockBits(pic1);
                return null;
            }
            Marshal.Copy(inData, 0, ptr, byteCount);
            outBmp.UnlockBits(pic1);
            return outBmp;
        }
        /// <summary>
        /// 画像データをBitmapにして返す
        /// </summary>
        public static Bitmap setImageControl(int xsize, int ysize) {
            // Same conversion as setImageForm: InData is copied into a new 32bpp bitmap, or null
            // comes back when its length does not match stride × height.
            Bitmap outBmp = new Bitmap(xsize, ysize);

            //画像として、データを表示
            Rectangle rect = new Rectangle(0, 0, outBmp.Width, outBmp.Height);
            BitmapData pic1 = outBmp.LockBits(rect, ImageLockMode.WriteOnly, outBmp.PixelFormat);
            IntPtr ptr = pic1.Scan0;
            int byteCount = pic1.Stride * outBmp.Height;
            if (byteCount != inData.Length) {
                outBmp.UnlockBits(pic1);
                return null;
            }
            Marshal.Copy(inData, 0, ptr, byteCount);
            outBmp.UnlockBits(pic1);
            return outBmp;
        }


        public static void addImage(Int32[] inAddImage,int startX,int startY) {
            
        }
        /// <summary>
        /// Copies each pixel of addBmp whose red channel is nonzero onto originalBmp, offset by
        /// startX/startY. A pixel with red 0 is skipped whatever its green and blue are. The loop
        /// runs over addBmp's own size, and a target coordinate outside originalBmp makes SetPixel
        /// throw.
        /// </summary>
        public static void addImage(Bitmap originalBmp, Bitmap addBmp,
            int startX, int startY, int width, int height) {

            for (int y = 0; y < addBmp.Height; y++) {
                for (int x = 0; x < addBmp.Width; x++) {
                    if (addBmp.GetPixel(x, y).R != 0) {
                        originalBmp.SetPixel(startX + x, startY + y, addBmp.GetPixel(x, y));
                    }
                }
            }
        }

        /// <summary>
        /// Writes one pixel into InData at byte offset 4·inX + 4·width·inY, in B, G, R, A order.
        /// With width 80, pixel (2,1) lands at bytes 328–331. InData must already be allocated for
        /// that width.
        /// </summary>
        public static void setData(int inX,int inY,Byte inR,Byte inG,Byte inB,Byte inA, int width, int height) {
            int stride = 4 * width;
            inData[4 * inX + stride * inY] = inB;
            inData[4 * inX + 1 + stride * inY] = inG;
            inData[4 * inX + 2 + stride * inY] = inR;
            inData[4 * inX + 3 + stride * inY] = inA;
        }
        /// <summary>
        /// サブルーチン名称:expandBmp
        /// 機能概要    　:Bitmapオブジェクトを作る。なのでNewされている。
        /// 注意        　:なし
        /// </summary>
        public static Bitmap expandBmp(Bitmap inBmp, int factor) {
            // The result is factor times larger on each side; 80 × 60 with factor 3 gives 240 ×
            // 180. DrawImage stretches the source to fill it, and the caller owns the new bitmap.
            Bitmap expandBmp = new Bitmap(inBmp.Width * factor, inBmp.Height * factor);
            Graphics graph1 = Graphics.FromImage(expandBmp);
            graph1.DrawImage(inBmp, 0, 0, inBmp.Width * factor, inBmp.Height * factor);
            graph1.Dispose();
            return expandBmp;
        }
        /// <summary>
        /// サブルーチン名称:areaRectBmp
        /// 機能概要    　:Bitmapにエリアを描画
        /// 注意        　:なし
        /// </summary>
        public static Bitmap areaRectBmp(Bitmap inBmp, Color inColor, Rectangle inRect,
            string inStr, int inFontSize, int inPenSize) {
            // Works on a clone, so the input bitmap is left untouched and the caller owns the
            // returned copy.
            Bitmap outBmp = (Bitmap)inBmp.Clone();

            //Graphics作る
            Graphics graph2 = Graphics.FromImage(outBmp);

            //brushを設定
            Pen pen1 = null;
            SolidBrush strBrush = new SolidBrush(inColor);
            Font drawFont = new Font(StringClass.langStr, inFontSize, FontStyle.Bold);
            pen1 = new Pen(inColor, inPenSize);
            //描画
            graph2.DrawRectangle(pen1, inRect);

            int Xstart = 0;
            int Ystart = 0;
            // The label width is estimated as character count × font size. With "AREA1" at size 12
            // that is 60 px, so on a 320 px bitmap a rectangle whose Left is past 260 gets its
            // label right-aligned to the rectangle's right edge; otherwise the label starts 5 px
            // left of the rectangle.
            if (inRect.Left > (outBmp.Width - inStr.Length * (int)drawFont.Size)) {
                Xstart = inRect.Right - inStr.Length * (int)drawFont.Size;
            }
            else {
                Xstart = inRect.X - 5;
            }
            // The label goes two font-sizes above the rectangle when that stays below the top
            // edge; otherwise it goes 5 px under the rectangle's bottom.
            if ((inRect.Y - (int)drawFont.Size * 2) > 0) {
                Ystart = inRect.Y - (int)drawFont.Size * 2;
            }
            else {
                Ystart = inRect.Bottom + 5;
            }
            graph2.DrawString(inStr, drawFont, strBrush, Xstart, Ystart);

            graph2.Dispose();
            pen1.Dispose();
            strBrush.Dispose();
            drawFont.Dispose();

            return outBmp;
        }
        /// <summary>
        /// サブルーチン名称:addStringBmp
        /// 機能概要    　:Bitmapオブジェクトを作る。なのでNewされている。
        /// 注意        　:なし
        /// </summary>
        public static Bitmap addStringBmp(Bitmap inBmp, Color inColor,
            int inX, int inY, string inStr) {

            // Clones the input and draws the text at 12 pt bold in the font family named by
            // StringClass.langStr, with its top-left corner at (inX, inY).
            Bitmap outBmp = (Bitmap)inBmp.Clone();

            //Graphics作る
            Graphics graph2 = Graphics.FromImage(outBmp);

            //brushを設定
            Pen pen1 = new Pen(inColor, 4);
            SolidBrush strBrush = new SolidBrush(inColor);
            Font drawFont = new Font(StringClass.langStr, 12, FontStyle.Bold);

            //描画
            graph2.DrawString(inStr, drawFont, strBrush, inX, inY);


            graph2.Dispose();
            pen1.Dispose();
            strBrush.Dispose();
            drawFont.Dispose();

            return outBmp;
        }
        public static Bitmap addStringBmp(Bitmap inBmp, Color inColor,
           int inX, int inY, string inStr, int inFontSize) {

            // Like the 12 pt overload, but it takes the size from the caller and uses a fixed font
            // family.
            Bitmap outBmp = (Bitmap)inBmp.Clone();

            //Graphics作る
            Graphics graph2 = Graphics.FromImage(outBmp);

            //brushを設定
            Pen pen1 = new Pen(inColor, 4);
            SolidBrush strBrush = new SolidBrush(inColor);
            Font drawFont = new Font("MS UI Gothic", inFontSize, FontStyle.Bold);
            //描画
            graph2.DrawString(inStr, drawFont, strBrush, inX, inY);


            graph2.Dispose();
            pen1.Dispose();
            strBrush.Dispose();
            drawFont.Dispose();

            return outBmp;
        }
        public static Bitmap addStringBmp(Bitmap inBmp, Color inColor,
            int inX, int inY, string inStr, int inFontSize,
            int inSqX, int inSqY, int inSqWidth, int inSqHeight,Color inSqColor) {


            // Returns a copy with a rectangle filled in inSqColor and then the text drawn in
            // inColor at (inX, inY).
            Bitmap outBmp = (Bitmap)inBmp.Clone();

            //Graphics作る
            Graphics graph2 = Graphics.FromImage(outBmp);

            //brushを設定
            Pen pen1 = new Pen(inColor, 4);
            SolidBrush strBrush = new SolidBrush(inColor);
            Font drawFont = new Font("MS UI Gothic", inFontSize, FontStyle.Bold);
            // The rectangle is filled before the text so the text stays visible on top of it.
            strBrush.Dispose();
            // The brush is replaced rather than recoloured, so each SolidBrush is disposed as soon
            // as it is done with.
            strBrush = new SolidBrush(inSqColor);
            graph2.FillRectangle(strBrush,inSqX,inSqY,inSqWidth,inSqHeight);
            strBrush.Dispose();
            strBrush = new SolidBrush(inColor);
            //描画
            graph2.DrawString(inStr, drawFont, strBrush, inX, inY);


            graph2.Dispose();
            pen1.Dispose();
            strBrush.Dispose();
            drawFont.Dispose();

            return outBmp;
        }
    }
}
