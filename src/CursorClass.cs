/*
 * Draws cursor markers with text labels onto bitmaps. setCursor picks one of four cursor images by
 * the quadrant of the point, writes the label into that image and copies its visible pixels onto
 * the caller's bitmap in place. The two setTriangleCursor overloads work on a clone of the input
 * and return it with an up or down triangle, and the first also draws a Max or Min label.
 * crossDrow draws a cross straight onto the bitmap it receives. setCursor replaces the shared
 * static font on every call, so the font size of the last call stays in the field afterwards.
 */
using System.Windows.Forms;
using System.Drawing;

namespace RENLATIA
{
    public class CursorClass
    {
        /// <summary>
        /// Shared font for setCursor; it is disposed and rebuilt at the start of each setCursor
        /// call with the requested size.
        /// </summary>
        static private Font drawFont = new Font(StringClass.langStr, 11F, FontStyle.Bold);
        /// <summary>
        /// White brush shared by every setCursor call and never disposed here.
        /// </summary>
        static private SolidBrush drawBrush= new SolidBrush(Color.White);

        /**
         * カーソルの部分にカーソルの位置を示す文字列を組み込む
         */
        public static void setCursor(string inStr, int inX, int inY, Bitmap inBmp,int inFontSize)
        {
            Bitmap b = null;
            Graphics g = null;
            int x = 0;
            int y = 0;

            //フォントを設定
            drawFont.Dispose();
            // The font is replaced before the argument check, so even a call that returns early
            // changes the stored font size.
            drawFont = new Font(StringClass.langStr, inFontSize, FontStyle.Bold);

            //引数がおかしい場合は，なにもせず返す
            if (inBmp.Width < inX || inBmp.Height < inY)
            {
                // Only coordinates past the far edge are rejected; inX equal to Width or negative
                // values pass and fall into a quadrant branch.
                return;
            }


            // Integer halving picks the quadrant, e.g. with Width 101 the half is 50, so inX 50
            // takes the right-side branch. The four conditions cover every combination, so b and g
            // are always set before the disposal at the end.
            if ((inX < inBmp.Width / 2) && (inY < inBmp.Height / 2))
            {
                //Cursorデータを格納
                b = RENLATIA.Properties.Resources.cursorA;

                //文字列を加える
                g = Graphics.FromImage(b);
                // The label goes to the right of the arrow at x 32, since in this top-left
                // quadrant the image extends right and down from the point.
                g.DrawString(inStr, drawFont, drawBrush, 32, 8);

                //カーソルなしの部分は，背景画像を表示
                for (int yy = 0; yy < b.Height; yy++)
                {
                    for (int xx = 0; xx < b.Width; xx++)
                    {
                        Color sc = b.GetPixel(xx, yy);
                        // Pixels with a zero red channel count as transparent and are skipped, so
                        // the background shows through there.
                        if (sc.R != 0)
                        {
                            // Image pixel (8,8) lands on (inX,inY), so the arrow tip sits on the
                            // point and the image extends right and down.
                            x = inX - 8 + xx;
                            y = inY - 8 + yy;
                            //範囲チェック
                            if (x < inBmp.Width && 0 <= x && y < inBmp.Height && 0 <= y)
                            {
                                // Pixels that fall outside the target bitmap are dropped rather
                                // than clipped with an error.
                                inBmp.SetPixel(x, y, b.GetPixel(xx, yy));
                            }
                        }
                    }
                }

            }

            else if ((inX>= inBmp.Width / 2) && (inY < inBmp.Height / 2))
            {
                //Cursorデータを格納
                b =RENLATIA.Properties.Resources.cursorB;

                //文字列を加える
                g = Graphics.FromImage(b);
                // In the right half the label starts at x 0, so it sits on the left side, toward
                // the centre of the target.
                g.DrawString(inStr, drawFont, drawBrush, 0, 8);

                //カーソルなしの部分は，背景画像を表示
                for (int yy = 0; yy < b.Height; yy++)
                {
                    for (int xx = 0; xx < b.Width; xx++)
                    {
                        Color sc = b.GetPixel(xx, yy);
                        if (sc.R != 0)
                        {
                            // Image pixel (b.Width-8) lands on inX, so the image extends left;
                            // e.g. Width 100 and inX 500 map xx 0 to 408 and xx 92 to 500.
                            x = inX + 8-b.Width + xx;
                            y = inY - 8 + yy;
                            //範囲チェック
                            if (x < inBmp.Width && 0 <= x && y < inBmp.Height && 0 <= y)
                            {
                                inBmp.SetPixel(x, y, b.GetPixel(xx, yy));
                            }
                        }
                    }
                }

            }

            else if ((inX < inBmp.Width / 2) && (inY>= inBmp.Height / 2))
            {
                //Cursorデータを格納
                b = RENLATIA.Properties.Resources.cursorC;

                //文字列を加える
                g = Graphics.FromImage(b);
                g.DrawString(inStr, drawFont, drawBrush, 32, 8);

                //カーソルなしの部分は，背景画像を表示
                for (int yy = 0; yy < b.Height; yy++)
                {
                    for (int xx = 0; xx < b.Width; xx++)
                    {
                        Color sc = b.GetPixel(xx, yy);
                        if (sc.R != 0)
                        {
                            x = inX - 8 + xx;
                            // Image pixel (b.Height-8) lands on inY, so in the lower half the
                            // image extends upward from the point.
                            y = inY+8-b.Height + yy;
                            //範囲チェック
                            if (x < inBmp.Width && 0 <= x && y < inBmp.Height && 0 <= y)
                            {
                                inBmp.SetPixel(x, y, b.GetPixel(xx, yy));
                            }
                        }
                    }
                }

            }
            else if ((inX >= inBmp.Width / 2) && (inY >= inBmp.Height / 2))
            {
                //Cursorデータを格納
                b = RENLATIA.Properties.Resources.cursorD;

                //文字列を加える
                g = Graphics.FromImage(b);
                g.DrawString(inStr, drawFont, drawBrush, 0, 8);

                //カーソルなしの部分は，背景画像を表示
                for (int yy = 0; yy < b.Height; yy++)
                {
                    for (int xx = 0; xx < b.Width; xx++)
                    {
                        Color sc = b.GetPixel(xx, yy);
                        if (sc.R != 0)
                        {
                            // Both offsets are mirrored here, so the image extends up and left
                            // from the point.
                            x = inX + 8-b.Width + xx;
                            y = inY + 8-b.Height +yy;
                            //範囲チェック
                            if (x < inBmp.Width && 0 <= x && y < inBmp.Height && 0 <= y)
                            {
                                inBmp.SetPixel(x, y, b.GetPixel(xx, yy));
                            }
                        }
                    }
                }

            }

            // The target bitmap keeps the copied pixels after b and its Graphics are released.
            b.Dispose();
            g.Dispose();

        }


        /// <summary>
        /// Returns a new bitmap and leaves inBmp unchanged. The label is always drawn at the
        /// top-left corner, not next to the triangle.
        /// </summary>
        public static Bitmap setTriangleCursor(string inStr,int inX,int inY,Bitmap inBmp,int inFontSize,bool upDownFlag, bool doubleFlag)
        {
            Bitmap outBmp = (Bitmap)inBmp.Clone();
            Graphics g = Graphics.FromImage(outBmp);
            // This local font hides the static field and is disposed before the method returns.
            Font drawFont = new Font(StringClass.langStr, inFontSize, FontStyle.Bold);
            SolidBrush drawBrush = new SolidBrush(Color.White);
            Point[] p = new Point[3];

            string cursorString = null;
            float ft = 0;

            if (doubleFlag)
            {
                // Moves the Min line below the Max line when both are drawn on the same image,
                // e.g. font size 10 gives an offset of 15.
                ft = drawFont.Size * 1.5f;
            }
            else
            {
                ft = 0;
            }

            if (upDownFlag)
            {
                // Triangle points up with its apex 7 above the point and its base 8 below it.
                p[0].X = inX;
                p[0].Y = inY - 7;
                p[1].X = inX + 8;
                p[1].Y = inY + 8;
                p[2].X = inX - 7;
                p[2].Y = inY + 8;

                cursorString="Max";
                g.DrawString(cursorString, drawFont, drawBrush, 0, 0);

                cursorString = " : ";
                // Columns are multiples of the font size, e.g. size 10 puts the label at 0, the
                // colon at 30 and the value at 50.
                g.DrawString(cursorString, drawFont, drawBrush, drawFont.Size*3, 0);


                cursorString = inStr + StringClass.RANGEUNIT;
                g.DrawString(cursorString, drawFont, drawBrush, drawFont.Size * 5, 0);

            }
            else
            {
                // Mirror of the Max triangle: it points down with its apex 7 below the point.
                p[0].X = inX;
                p[0].Y = inY + 7;
                p[1].X = inX + 8;
                p[1].Y = inY - 8;
                p[2].X = inX - 7;
                p[2].Y = inY - 8;

                cursorString = "Min";
                g.DrawString(cursorString, drawFont, drawBrush,0, ft);

                cursorString = " : ";
                g.DrawString(cursorString, drawFont, drawBrush, drawFont.Size * 3, ft);


                cursorString = inStr + StringClass.RANGEUNIT;
                g.DrawString(cursorString, drawFont, drawBrush, drawFont.Size * 5, ft);

            }


            // The triangle is filled after the text, so it paints over the label wherever the two
            // overlap.
            g.FillPolygon(drawBrush, p);
            g.Dispose();
            drawBrush.Dispose();
            drawFont.Dispose();

            return outBmp;
        }



        /// <summary>
        /// Draws a white triangle and then a smaller one in inPolygonColor inside it, so the marker
        /// shows a white border around the coloured fill.
        /// </summary>
        public static Bitmap setTriangleCursor(string inStr, int inX, int inY, Bitmap inBmp, int inFontSize, int inStrX, int inStrY, int inGraphNo, Color inPolygonColor, bool maxminFlag)
        {
            Bitmap outBmp = (Bitmap) inBmp.Clone();
            Graphics g = Graphics.FromImage(outBmp);
            Font drawFont = new Font("MS UI Gothic", inFontSize, FontStyle.Bold);
            SolidBrush drawBrush = new SolidBrush(Color.White);
            Point[] p = new Point[3];

            if (maxminFlag)
            {
                p[0].X = inX;
                p[0].Y = inY - 7;
                p[1].X = inX + 8;
                p[1].Y = inY + 8;
                p[2].X = inX - 7;
                p[2].Y = inY + 8;

            }
            else
            {
                p[0].X = inX;
                p[0].Y = inY + 7;
                p[1].X = inX + 8;
                p[1].Y = inY - 8;
                p[2].X = inX - 7;
                p[2].Y = inY - 8;

            }

            g.FillPolygon(drawBrush, p);


            drawBrush.Dispose();
            // The brush is swapped after the white fill so the inner triangle uses the caller's
            // colour.
            drawBrush = new SolidBrush(inPolygonColor);
            if (maxminFlag)
            {
                // The inner triangle has apex 3 above and base 6 below with half-width 4, so it
                // stays inside the outer one (7 above, 8 below).
                p[0].X = inX;
                p[0].Y = inY - 3;
                p[1].X = inX + 4;
                p[1].Y = inY + 6;
                p[2].X = inX - 4;
                p[2].Y = inY + 6;

                
               
            }
            else 
            {
                p[0].X = inX;
                p[0].Y = inY + 3;
                p[1].X = inX + 4;
                p[1].Y = inY - 6;
                p[2].X = inX - 4;
                p[2].Y = inY - 6;

                
            }

            g.FillPolygon(drawBrush, p);


            g.Dispose();
            drawBrush.Dispose();
            drawFont.Dispose();

            return outBmp;
        }

        /**
         * カーソルを作成する．
         */
        public static Bitmap crossDrow(Bitmap inBmp,int inX,int inY)
        {
            // No copy is made, so the lines are drawn onto the caller's bitmap and the same object
            // is returned.
            Bitmap outBmp = inBmp;

            // Each arm reaches 12 pixels from the centre, which makes a 24-pixel cross drawn with
            // a 4-pixel white pen.
            Point p1 = new Point(inX, inY-12);
            Point p2 = new Point(inX, inY+12);
            Point p3 = new Point(inX-12, inY);
            Point p4 = new Point(inX+12, inY);

            Pen pen = new Pen(Color.White, 4);
            
            Graphics g = Graphics.FromImage(outBmp);

            g.DrawLine(pen, p1, p2);
            g.DrawLine(pen, p3, p4);

            g.Dispose();
            pen.Dispose();

            return outBmp;
        }

    }
}
