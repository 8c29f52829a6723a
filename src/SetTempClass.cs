using System;
using System.Drawing;

namespace RENLATIA {
    public class SetTempClass {
        /// <summary>
        /// Indexed [x, y]: the first dimension is the column across a line and the second is the
        /// line.
        /// </summary>
        private double[,] sensorTemp;
        private double[] blackData;

        private int sensorXsize;
        private int sensorYsize;
        private Bitmap sensorBmp;
        private double rangeMin;
        /// <summary>
        /// The default range is 0 to 40, since rangeMin starts at zero.
        /// </summary>
        private double rangeMax = 40;

        /// <summary>
        /// The max/min coordinates are only stored and returned here; nothing in this class
        /// computes them.
        /// </summary>
        private int maxX;
        private int maxY;
        private int minX;
        private int minY;
        private int rotNo;

        private int colorNo = (int)EnumClass.colorNoList.Iron;

        private int currentTempScaleType;


        public double[,] SensorTemp {
            get {
                return this.sensorTemp;
            }
        }
        public System.Drawing.Bitmap SensorBmp {
            get {
                return this.sensorBmp;
            }
            set {
                this.sensorBmp = value;
            }
        }
        public double RangeMax {
            get {
                return this.rangeMax;
            }
            set {
                this.rangeMax = value;
            }
        }
        public double RangeMin {
            get {
                return this.rangeMin;
            }
            set {
                this.rangeMin = value;
            }
        }
        public int MaxX {
            get {
                return this.maxX;
            }
            set {
                this.maxX = value;
            }
        }

        public int MaxY {
            get {
                return this.maxY;
            }
            set {
                this.maxY = value;
            }
        }

        public int MinX {
            get {
                return this.minX;
            }
            set {
                this.minX = value;
            }
        }

        public int MinY {
            get {
                return this.minY;
            }
            set {
                this.minY = value;
            }
        }
        /// <summary>
        /// 0:Normal
        /// 1:上下反転
        /// 2:左右反転
        /// 3:上下左右反転
        /// </summary>
        public int RotNo {
            get {
                return this.rotNo;
            }
            set {
                this.rotNo = value;
            }
        }
        /// <summary>
        /// No 0: GRAY
        /// No 1: IRON
        /// No 2: RAINBOW
        /// No 3: GRADATION
        /// </summary>
        public int ColorNo {
            get {
                return this.colorNo;
            }
            set {
                this.colorNo = value;
            }
        }
        /// <summary>
        /// 0: 摂氏、℃
        /// 1: 華氏、°F
        /// 2: 絶対温度、K
        /// </summary>
        public int CurrentTempScaleType {
            get {
                return this.currentTempScaleType;
            }
            set {
                this.currentTempScaleType = value;
            }
        }
        /// <summary>
        /// Allocates the grid and the line-0 array; both stay this size for the life of the object.
        /// </summary>
        public SetTempClass(int xsize, int ysize) {
            this.sensorTemp = new double[xsize, ysize];
            this.blackData = new double[xsize];
            this.sensorXsize = xsize;
            this.sensorYsize = ysize;
        }

        /// <summary>
        /// サブルーチン名称:setBmp
        /// 機能概要    　:Bitmapオブジェクトを作る。なのでNewされている。
        /// 注意        　:なし
        /// </summary>
        public void setBmp() {
            double work = 0;

            Byte[] imageArray = new Byte[(sensorTemp.GetLength(0) * 4) * sensorTemp.GetLength(1)];
            //読み込んだ生データを変換して、画像用の配列に格納
            int araySizeX = 0;
            int araySizeY = 0;
            araySizeX = sensorTemp.GetLength(0);
            araySizeY = sensorTemp.GetLength(1);

            for (int y = 0; y < araySizeY; y++) {
                for (int x = 0; x < araySizeX; x++) {

                    // The value is scaled linearly into 256 steps and clamped to 0–255. With the
                    // range 0–40, a value of 25 gives 25/40 × 256 = 160, and a value of 40 gives
                    // 256, which clamps to 255.
                    work = (sensorTemp[x, y] - this.rangeMin) / (rangeMax - rangeMin) * 256;
                    work = System.Math.Round(work, 0);

                    if (work > 255) {
                        work = 255;
                    }
                    if (work < 0) {
                        work = 0;
                    }

                    // Bytes go in B, G, R order with alpha fixed at 255. This is the memory layout
                    // of a 32bpp ARGB bitmap.
                    imageArray[4 * (x + y * araySizeX)] = (byte)ColorClass.readColorB(this.colorNo,(int)work);
                    imageArray[4 * (x + y * araySizeX) + 1] = (byte)ColorClass.readColorG(this.colorNo, (int)work);
                    imageArray[4 * (x + y * araySizeX) + 2] = (byte)ColorClass.readColorR(this.colorNo, (int)work);
                    imageArray[4 * (x + y * araySizeX) + 3] = 255;
                }
            }

            fastBitmap(imageArray, araySizeX, araySizeY);

        }

        /// <summary>
        /// 注意        　:なし
        /// </summary>
        public void fastBitmap(byte[] inRgb, int width, int height) {
            // Replaces SensorBmp with a new 32bpp bitmap on each call.
            sensorBmp = new Bitmap(width, height);
            //カラーデータを画像にマッピング
            System.Drawing.Imaging.BitmapData rawImageData;
            Rectangle oRect = new Rectangle(0, 0, width, height);
            rawImageData = sensorBmp.LockBits(oRect, System.Drawing.Imaging.ImageLockMode.ReadWrite, sensorBmp.PixelFormat);
            IntPtr pRawData = rawImageData.Scan0;
            // The stride is 4 × width here, so inRgb must hold at least 4 × width × height bytes,
            // the size setBmp builds.
            int size = rawImageData.Stride * height;
            System.Runtime.InteropServices.Marshal.Copy(inRgb, 0, pRawData, size);
            sensorBmp.UnlockBits(rawImageData);

        }

        /// <summary>
        /// 注意                    ：0：黒体情報、1～24：LineNo
        /// </summary>
        public void setSensorTempData(int inLineNo, int[] inData, bool inAdFlag) {
            double temp = 0;

            //line番号0は黒体情報

            if (inLineNo != 0) {
                // The first and last elements of inData are skipped; element i goes to column i−1.
                // A line for an 80-column grid therefore carries 82 values, and more than xsize+2
                // values would index past the grid.
                for (int i = 1; i < inData.Length - 1; i++) {
                    //黒体補正を行わない場合
                    if (inAdFlag == false) {
                        // The integer is divided by 10, so 253 becomes 25.3. CalculateTemp then
                        // treats that number as Celsius.
                        temp = (double)inData[i] / 10;

                        switch (this.rotNo) {
                            case (int)EnumClass.rotEnum.Normal:
                                this.sensorTemp[i - 1, (inLineNo - 1)] = CalculateTemp(temp);
                                break;
                            case (int)EnumClass.rotEnum.upsideDown:
                                this.sensorTemp[i - 1, this.sensorTemp.GetLength(1) - 1 - (inLineNo - 1)] = CalculateTemp(temp);
                                break;
                            case (int)EnumClass.rotEnum.mirror:
                                // Mirrored horizontally: column i−1 goes to xsize−1−(i−1), so the
                                // first reading fills the rightmost column.
                                this.sensorTemp[this.sensorTemp.GetLength(0) - 1 -(i - 1), (inLineNo - 1)] = CalculateTemp(temp);
                                break;
                            case (int)EnumClass.rotEnum.upsideDownMirror:
                                this.sensorTemp[this.sensorTemp.GetLength(0) - 1 - (i - 1), this.sensorTemp.GetLength(1) - 1 - (inLineNo - 1)] = CalculateTemp(temp);
                                break;
                            default:
                                this.sensorTemp[i - 1, (inLineNo - 1)] = CalculateTemp(temp);
                                break;
                        }

                    }
                    //黒体補正を行う場合
                    else if (inAdFlag == true) {
                        // In this branch the raw integer is stored without the divide by 10 or any
                        // scale conversion; only the orientation mapping still applies.
                        temp = inData[i];
                        switch (this.rotNo) {
                            case (int)EnumClass.rotEnum.Normal:
                                this.sensorTemp[i - 1, (inLineNo - 1)] = temp;
                                break;
                            case (int)EnumClass.rotEnum.upsideDown:
                                this.sensorTemp[i - 1, this.sensorTemp.GetLength(1) - 1 - (inLineNo - 1)] = temp;
                                break;
                            case (int)EnumClass.rotEnum.mirror:
                                this.sensorTemp[this.sensorTemp.GetLength(0) - 1 - (i - 1), (inLineNo - 1)] = temp;
                                break;
                            case (int)EnumClass.rotEnum.upsideDownMirror:
                                this.sensorTemp[this.sensorTemp.GetLength(0) - 1 - (i - 1), this.sensorTemp.GetLength(1) - 1 - (inLineNo - 1)] = temp;
                                break;
                            default:
                                this.sensorTemp[i - 1, (inLineNo - 1)] = temp;
                                break;
                        }
                    }
                }
            }
            else {
                for (int i = 1; i < inData.Length - 1; i++) {
                    this.blackData[i - 1] = inData[i];
                }
            }
        }
        /// <summary>
        /// 設定されている温度基準で温度をかえす
        /// </summary>
        /// <param name="inTemp"></param>
        /// <returns></returns>
        private double CalculateTemp(double inTemp) {
            // Treats its input as Celsius: 25 gives 77 in Fahrenheit and 298.15 in Kelvin. Any
            // unknown scale value returns the input unchanged.
            double temp = 0;
            switch (this.currentTempScaleType) {
                case (int)EnumClass.TempScaleType.Celsius:
                    temp = inTemp;
                    break;
                case (int)EnumClass.TempScaleType.Fahrenheit:
                    //Cから°Fを求める式  　°F= (℃ × 1.8) ＋ 32  
                    temp = ((1.8 * inTemp) + 32);
                    break;
                case (int)EnumClass.TempScaleType.Kelvin:
                    //絶対温度にもどす
                    temp = (inTemp + 273.15);
                    break;

                default:
                    temp = inTemp;
                    break;
            }
            return temp;
        }
    }


    /// <summary>
    /// Carries either a text payload or a byte payload. Each constructor sets only its own field,
    /// so the other one stays null.
    /// </summary>
    public class ReceiveEventArgs : EventArgs {
        public String eventData;
        public Byte[] eventByteData;
        public ReceiveEventArgs(String inData) {
            this.eventData = inData;

        }
        public ReceiveEventArgs(Byte[] inData) {
            this.eventByteData = inData;

        }
    }
}
