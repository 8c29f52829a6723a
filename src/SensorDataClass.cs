/*
 * Keeps the live state of one thermal sensor and turns its incoming data into a coloured image
 * with alarm overlays. Lines and black data are stored by setSensorTempData into slot 0 of a
 * ten-frame history, with rotation and scale conversion. setThermistorTempData then completes the
 * frame: it filters and corrects the pixels, publishes them to sensorTemp, applies auto-range,
 * blinks the tab icon, renders through setBmp, fires the TP_L_AL save on a rising alarm and shifts
 * the history. Rendering also updates the debounce state of every alarm region in the shared
 * GraphDataClass list and drives the static beep timer. Three timers run beside this: a 2 s serial
 * frame request, a 15 s connection check that arms a 500 ms blinking error text, and the static 1
 * s alarm sound. Measurement is started and stopped by controlButtonClickMethod, either through
 * the request timer over serial or with enable and disable commands sent to sensorIP.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Timers;
using System.Drawing;
using System.Collections;
using System.Threading;

using System.Net;
using System.Windows.Forms;
using System.Media;

namespace RENLATIA
{
    /// <summary>
    /// One instance per sensor. The constructor takes only the column count, row count and alarm
    /// list; SensorNo, SensorIP, SensorTabPage and FourSensorC are set only through properties, and
    /// the timers and renderers read them.
    /// </summary>
    public class SensorDataClass
    {
        /// <summary>
        /// Static, so one lock object serves every sensor instance; here it guards only the swap of
        /// sensorTemp in setThermistorTempData. A fresh clone is assigned each frame, so a reader
        /// holding the old array keeps a complete earlier frame.
        /// </summary>
        private static readonly Object sensorLockobj = new Object();

        //サウンド
        private static SoundPlayer xSP =
            new SoundPlayer(Properties.Resources.alarm);
        //アラームタイマー
        private static System.Timers.Timer alarmTimer = new System.Timers.Timer(1000);

        //定数値
        private const int MAX_TEMPDATA_COUNT = 10;

        //メンバー変数
        //自身のセンサ番号
        private int sensorNo=0;
        //センサに設けたユーザ設定による固有名
        private string sensorName;
        //自身につながるタブコントロールの番号
        private int tabNo;
        //自身のIPアドレス
        private IPAddress sensorIP;
        //受信したそれぞれのラインのセンサデータを格納する
        //[列の個数、行の個数、記録する時間データ数]
        private double[,,] sensorTempData;
        //ユーザ会社補正されたセンサデータを保存しておくオブジェクト
        private double[,] sensorTemp;
        //画像処理中のセンサデータを格納する作業用オブジェクト
        private double[,] workSensorTemp;
      
        //リニアリティと色校正処理されたセンサデータの安定度を格納しておく
        //[行の個数]
        private double[] stability_L;
        /// <summary>
        /// Per-row edge values taken from the first and last element of each received line. They
        /// follow the upside-down row flip, and the two mirror settings swap which end goes to L
        /// and which to R.
        /// </summary>
        private double[] stability_R;
        //黒体コントローラのときの安定度格納オブジェクト
        private double[] blackData;
        private double stabilityBlack_L;
        private double stabilityBlack_R;

        //ユーザ会社補正された温度を画像化しておくオブジェクト
        private Bitmap sensorBmp;
        //変換したそれぞれのセンサ温度を格納しておくオブジェクト
        private double thermistorA;
        private double thermistorB;
        private double thermistorC;

        /// <summary>
        /// When true, thermistorTextEvent is raised once per completed frame after the three
        /// thermistor values are updated; when false it is never raised.
        /// </summary>
        private bool thermistorFlag;
        /// <summary>
        /// Private backing delegate for thermistorTextEvent; the public event only forwards add and
        /// remove to it.
        /// </summary>
        private event EventHandler dg;
        //温度が変更されたときのイベント
        public event EventHandler thermistorTextEvent
        {
            add { dg += value; }
            remove { dg -= value; }
        }
        //温度が変更されたときのイベントハンドラ
        private void OnThermistorTextEvent(object sender, EventArgs e)
        {
            // The null check covers a frame with no subscriber. The sender handed on is always
            // this instance, whatever sender was passed in.
            if (dg != null)
            {
                dg(this, e);
            }
        }

        //アラーム状態を格納しておくオブジェクト
        private int alarmStatus;
        private ArrayList sensorAlarmList = new ArrayList();
        //温度の最大値とそのときのX座標Y座標
        private double maxTemp;
        /// <summary>
        /// Column and row of the hottest pixel found by ImageProcessClass.maxfanc; the max marker
        /// is drawn at these times 8. minX and minY play the same part for the coldest pixel.
        /// </summary>
        private int maxX;
        private int maxY;
        //温度の最小値とそのときのX座標Y座標
        private double minTemp;
        private int minX;
        private int minY;
        //回転オプションの値
        private int rotNo;
        //動作するオプション処理についてのフラグ
        private bool smoothFlag;
        /// <summary>
        /// These option flags are read on every frame by setThermistorTempData and by the
        /// renderers, so a change made through the properties applies from the next frame on.
        /// </summary>
        private bool medianFlag;
        private bool frameAveFlag;
        private bool maxFlag;
        private bool minFlag;
        private bool autoRangeFlag;
        private bool pixelEqFlag;
        //平均化処理に用いる平均化の回数
        private int averageCount = 2;
        //画像の色の設定を格納するオブジェクト
        private int colorNo=1;
        //画像処理のときに現在の温度の単位を格納しておくオブジェクト
        private int currentTempScaleType;
        //センサデータを撮影するか停止するかの状態を格納しておくオブジェクト
        private bool stopFlag;
        //csvで保存するか否かのフラグ
        private bool saveFlag;
        //アラームログに記録するか否かのフラグ
        private bool inCsvFlag=true;
        //アラームログに画像データを記録するか否かのフラグ
        private bool inBmpFlag=true;
        //テキスト出力のフラグ
        private bool inTxtFlag;
        //タブコントロールとフォームを格納しておくオブジェクト
        private TabPage sensorTabPage;
        /// <summary>
        /// Single-sensor view. The constructor wires its picture click, colour, range and
        /// run-button events to this object's handlers, and the renderers and handlers write
        /// images, range values and text boxes back to it.
        /// </summary>
        private ImageControlInterface sensorControl = new ThermoImageControlV1_00();

        //一定時間ごとにセンサにデータ取得要求をするためのタイマーとそのタイマーが動いているか
        //どうかのフラグ
        private System.Timers.Timer frameDataRequestTimer;
        private bool frameDataRequestTimerStatus;
        //はじめセンサがつながっているか確かめるタイマー
        private System.Timers.Timer checkTimer = new System.Timers.Timer(15000);
        /// <summary>
        /// Liveness marker. setThermistorTempData clears it on every frame and checkTimer_Elapsed
        /// sets it back to true after testing it, so a tick that still finds true means no frame
        /// arrived during the whole 15 s period.
        /// </summary>
        private bool checkBool;
        //何らかの不具合でセンサがつながっていないと判断するタイマー
        private System.Timers.Timer errorTimer = new System.Timers.Timer(500);
        //現在のカラーバー
        private Bitmap currentColorBar;
        //現在の温度の最大値と最小値
        private double rangeMin;
        /// <summary>
        /// The colour range starts at 0 to 40 in the current scale until the user or auto-range
        /// changes it; its width is the divisor of the colour mapping.
        /// </summary>
        private double rangeMax=40;
        //現在のマウスのカーソルの位置
        private int currentX;
        /// <summary>
        /// currentX and currentY are the selected sensor pixel; currentMouseX and currentMouseY
        /// hold the raw click position inside the picture box.
        /// </summary>
        private int currentY;
        private int currentMouseX;
        private int currentMouseY;
        //測定に関するボタンのフラグ
        private bool runButtonFlag;
        //複数タブに対応したかどうかのフラグ
        private bool fourTabFlag;
        /// <summary>
        /// Used in the four-view layout: images, text and button captions are sent to it together
        /// with this sensor's number.
        /// </summary>
        private FourSensorControl fourSensorC;
        //alarmListとバインドしてある
        private ArrayList alarmList;
        //カメラが動作しなくなった時に表示するビットマップ
        private Bitmap finalImage;


        //画素補正のデータを格納するオブジェクト
        private double[,] pixelEqData;

        /// <summary>
        /// Both are shared singletons, so SendIPAddress is shared state as well; every send in this
        /// class writes this sensor's address into it first.
        /// </summary>
        CommandClass commandC = CommandClass.Instance;
        GraphControlClass graphControlC = GraphControlClass.Instance;
        
        /// <summary>
        /// Flipped on each error-blink tick so the warning text alternates between yellow and red.
        /// </summary>
        private bool checkColorFlag;
        //アラーム音再生のフラグ
        private bool beepFlag;

        //ケーブルが切断されたか否かのフラグ
        private bool serialErrorFlag;

        //温度範囲の上限と下限
        private double tempMaximum = 65535;
        /// <summary>
        /// Bounds for auto-range. They start at plus and minus 65535 and are set to the scale's
        /// limits each time a converted (non-AD) frame arrives; AD frames leave them unchanged.
        /// </summary>
        private double tempMinimum = -65535;

        //それぞれのアラームの出力状態の情報を格納しておくオブジェクト
        private bool[] t0GraphFlag = new bool[GraphControlClass.GRAPHMAX];
        /// <summary>
        /// t0GraphFlag and t1GraphFlag hold the previous and current run state of each alarm,
        /// indexed by its position in alarmList, so a save fires only on the frame where an alarm
        /// turns on. alarmList can therefore hold at most GraphControlClass.GRAPHMAX entries for
        /// these indexes to stay in range.
        /// </summary>
        private bool[] t1GraphFlag = new bool[GraphControlClass.GRAPHMAX];

        /// <summary>
        /// The same previous/current pair for the sensor-level alarmStatus; it gives the rising
        /// edge that triggers the TP_L_AL save.
        /// </summary>
        private bool t0Flag;
        private bool t1Flag;

        //アラーム状態でアラームログに保存するか否かのフラグ
        private bool alarmSaveStartFlag;

        //アラームログに保存する場合のファイル保存設定の保存・デフォルトのデリゲートの宣言
        public delegate void SaveDel(int inSensorNo, bool saveCsvFlag, bool saveBitmapFlag, bool saveTxtFlag, string inSaveStr);
        /// <summary>
        /// Called on a rising alarm edge while alarmSaveStartFlag is set. It receives the sensor
        /// number, the CSV, bitmap and text flags and a name suffix, so it must be assigned before
        /// alarmSaveStartFlag is turned on.
        /// </summary>
        public SaveDel alarmSaveDel;

        /// <summary>
        /// This value, lastsendTime and firmwareversion are only stored and returned through their
        /// properties in this class.
        /// </summary>
        private int selfresetTimer_interval;
        private DateTime lastsendTime;

        private double firmwareversion;
        /// <summary>
        /// Set only by colorTrans. When true, stdSetBmp makes every pixel mapped to colour index 0
        /// fully transparent.
        /// </summary>
        private bool alphaFlag;
        /// <summary>
        /// Sizes every buffer from the column and row counts, and all later indexing relies on
        /// these sizes. It also wires the control's events and the timers' Elapsed handlers, but it
        /// starts no timer.
        /// </summary>
        public SensorDataClass(int xsize,int ysize,ArrayList inAlarmList)
        {
            // The third dimension is the frame history: slot 0 receives the incoming frame and
            // slots 1 to 9 keep older ones. blackData has one entry per column, and the stability
            // arrays have one entry per row.
            sensorTempData = new double[xsize, ysize, MAX_TEMPDATA_COUNT];
            sensorTemp = new double[xsize, ysize];
            workSensorTemp = new double[xsize, ysize];
            blackData = new double[xsize];
            stability_L = new double[ysize];
            stability_R = new double[ysize];
            pixelEqData = new double[xsize, ysize];

            //タブコントロールとフォームを格納
            sensorControl.setPictureBoxClickEvent(new EventHandler(pictureBoxClickMethod));
            sensorControl.setColorButtonClickEvent(new EventHandler(colorButtonClickMethod));
            sensorControl.setMaxRangeChangeEvent(new EventHandler(maxRangeChangeMethod));
            sensorControl.setMinRangeChangeEvent(new EventHandler(minRangeChangeMethod));
            sensorControl.setControlButtonClickEvent(new EventHandler(controlButtonClickMethod));


            //接続確認タイマーのイベントハンドラの追加とタイマーの動作間隔の設定
            checkTimer.Elapsed += new ElapsedEventHandler(checkTimer_Elapsed);
            //エラー表示用タイマーのイベントハンドラの追加とタイマーの動作間隔の設定
            errorTimer.Elapsed += new ElapsedEventHandler(errorTimer_Elapsed);
            // Kept as a reference, not copied. Regions the caller adds or edits show up on the
            // next render, and the per-alarm state the renderers write ends up in the caller's
            // objects.
            alarmList = inAlarmList;
            //データ取得要求のタイマーのイベントハンドラの追加とタイマーの動作間隔の設定
            frameDataRequestTimer = new System.Timers.Timer(2000.0);
            // Fires every 2 s once started; in this class only the serial branch of
            // controlButtonClickMethod starts it.
            frameDataRequestTimer.Elapsed += new ElapsedEventHandler(frameDataRequestTimer_Elapsed);
        }
        // xSP and alarmTimer are shared by every sensor: the sound is loaded and the beep handler
        // attached once, however many sensors are made, so that no two plays of xSP overlap.
        static SensorDataClass()
        {
            //xSPの初期化
            xSP.Load();
            alarmTimer.Elapsed += new ElapsedEventHandler(alarmTimer_Elapsed);
        }
        //アラーム時にビープ音を鳴らす
        private static void alarmTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Play returns at once and plays in the background. With the 1 s interval the sound
            // repeats every second for as long as alarmTimer stays enabled.
            xSP.Play();
        }

        //エラー文字を点滅させる
        private void errorTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Blinks only while data is still missing and the sensor is meant to run. Once a frame
            // clears checkBool or the user stops, the next tick switches this timer off.
            if (checkBool && runButtonFlag)
            {
                // Elapsed fires on a thread-pool thread, so all drawing and control updates are
                // packed into this delegate and handed, with the form, to
                // ControlUtilClass.SafelyOperated.
                MethodInvoker mi = delegate()
                    {

                        // finalImage normally holds the last rendered frame without the cross
                        // cursor. If no frame has been drawn yet, a blank bitmap the size of the
                        // picture box is made to carry the text.
                        if (finalImage == null)
                        {
                            finalImage = new Bitmap(sensorControl.getPictureBoxWidth(), sensorControl.getPictureBoxHeight());
                        }
                        // The text is drawn onto finalImage itself, so each tick paints over the
                        // same spot in the other colour until the next rendered frame replaces
                        // finalImage.
                        Graphics gl = Graphics.FromImage(finalImage);
                        // The font height is one twelfth of the image width, using integer
                        // division: a 640-pixel image gives 53.
                        Font f = new Font(StringClass.langStr, finalImage.Width / 12, FontStyle.Bold);
                        SolidBrush sb;
                        if (checkColorFlag)
                        {
                            sb = new SolidBrush(Color.Yellow);
                        }
                        else
                        {
                            sb = new SolidBrush(Color.Red);
                        }
                        checkColorFlag = !checkColorFlag;
                        int x=0;
                        // Centres the message horizontally. The text width is estimated as font
                        // size times character count times a factor chosen by langSelect (1, 0.4
                        // or 1.4), and setting 3 starts at the left edge. For a 640-wide image,
                        // size 53, a 10-character message and factor 1: (640 - 530) / 2 = 55.
                        switch (Properties.Settings.Default.langSelect)
                        {
                            case 0:
                                x = (finalImage.Width - (int)(f.Size * (StringClass.CONNECTERROR.Length))) / 2;
                                break;
                            case 1:
                                x = (finalImage.Width - (int)(0.4 * f.Size * (StringClass.CONNECTERROR.Length))) / 2;
                                break;
                            case 2:
                                x = (finalImage.Width - (int)(0.4 * f.Size * (StringClass.CONNECTERROR.Length))) / 2;
                                break;
                            case 3:
                                x = 0;
                                break;
                            case 4:
                                x = (finalImage.Width - (int)(0.4 * f.Size * (StringClass.CONNECTERROR.Length))) / 2;
                                break;
                            case 7:
                                x = (finalImage.Width - (int)(f.Size * (StringClass.CONNECTERROR.Length))) / 2;
                                break;
                            case 8:
                                x = (finalImage.Width - (int)(f.Size * (StringClass.CONNECTERROR.Length))) / 2;
                                break;
                            case 5:
                                x = (finalImage.Width - (int)(1.4 * f.Size * (StringClass.CONNECTERROR.Length))) / 2;
                                break;
                            case 6:
                                x = (finalImage.Width - (int)(1.4 * f.Size * (StringClass.CONNECTERROR.Length))) / 2;
                                break;
                            default:
                                x = (finalImage.Width - (int)(f.Size * (StringClass.CONNECTERROR.Length))) / 2;
                                break;
                        }
                        // The vertical position is half the image height minus half the font size,
                        // which puts the line around the middle.
                        gl.DrawString(StringClass.CONNECTERROR, f, sb, x, finalImage.Height / 2 - f.Size / 2);
                        sensorControl.setImage(finalImage);
                        // The four-view panel receives the same bitmap whenever it exists,
                        // whatever fourTabFlag says.
                        if (fourSensorC != null)
                        {
                            fourSensorC.setControls(sensorNo, (int)EnumClass.controlFlag.thermoImageBox, finalImage);
                        }
                        // The Graphics, Font and brush are made for this tick only and released
                        // here; finalImage itself is kept for the next tick.
                        gl.Dispose();
                        f.Dispose();
                        sb.Dispose();


                    };
                ControlUtilClass.SafelyOperated(sensorControl.getForm(), mi);
            }
            else
            {
                errorTimer.Enabled = false;
            }
        }

        //ケーブルが繋がっているかのフラグを立てる
        private void checkTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Runs every 15 s once started. It arms the error blink only when checkBool is still
            // true from the previous tick, meaning setThermistorTempData was not called in
            // between; otherwise it stops the blink.
            if (checkBool && runButtonFlag)
            {
                if (!errorTimer.Enabled)
                {
                    errorTimer.Enabled = true;
                }
            }
            else
            {
                errorTimer.Stop();
            }
            // Re-arms the marker for the next period, so the blink appears only after one full
            // period without any frame.
            checkBool = true;
        }
        //データ取得要求
        // [説明] データ取得要求のタイマーの動作イベントです。
        private void frameDataRequestTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            bool returnBool = false;
            // The shared CommandClass needs this order: target address first, then the request for
            // this sensor number, then the send, because the send uses whatever address and
            // command were set last.
            commandC.SendIPAddress = sensorIP;
            commandC.getFrameDataRequestCommand((byte)sensorNo);
            returnBool = commandC.frameDataRequestSendMethod();
            //エラー時にお知らせメッセージを発行する
            if (returnBool == false)
            {
                // A failed send stops the periodic requests, shows the run button as stopped and
                // closes the serial port. serialErrorFlag makes the next start reopen the port
                // before requesting again. The message box blocks this timer thread until it is
                // closed.
                frameDataRequestTimer.Enabled = false;
                RunButtonFlag = false;
                serialErrorFlag = true;
                SerialClass scl = SerialClass.Instance;
                scl.close();
                MessageBox.Show(StringClass.CABLEERROR,
                    "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //現在選択されている点の温度を返す
        public double getCurrentTemp()
        {
            // Reads the latest published frame at the selected pixel; pictureBoxClickMethod clamps
            // currentX and currentY at the upper end of the array.
            return sensorTemp[currentX, currentY];
        }
        //画像を保存する
        private void setBmp()
        {
            // Chooses the renderer from the tpuFlag setting: 1 and 2 both use EtSetBmp, and any
            // other value uses stdSetBmp. Frame completion, the colour button and the click path
            // all come through here.
            if (Properties.Settings.Default.tpuFlag == 2)
            {
                EtSetBmp();
                return;
            }
            else if (Properties.Settings.Default.tpuFlag == 1)
            {
                EtSetBmp();
                return;
            }
            else
            {
                stdSetBmp();
                return;
            }
        }
        /// <summary>
        /// Standard renderer. It colour-maps sensorTemp into sensorBmp and scales it by 8. It
        /// evaluates and draws this sensor's alarm regions, controls the shared beep and draws the
        /// max and min markers. It then stores finalImage, adds the cross, shows the image, updates
        /// the text, fires rising-edge alarm saves and starts the graph timer.
        /// </summary>
        private void stdSetBmp()
        {
            Bitmap outerBitmap;
            double tempRGB = 0;
            byte[] tempBitmap = new byte[sensorTemp.GetLength(0) * 4 * sensorTemp.GetLength(1)];
            int width = 0;
            int height = 0;
            Rectangle outRect = new Rectangle();
            //カメラが動作していないとき動作させる
            if (!this.runButtonFlag)
            {
                // In network mode, a frame that arrives while the sensor is not running switches
                // it back to running and starts the connection check. The exception is when
                // stopFlag records that the user pressed stop.
                if (!commandC.SerialFlag)
                {
                    if (!stopFlag)
                    {
                        if (fourTabFlag)
                        {
                            fourSensorC.setControls(sensorNo, (int)EnumClass.controlFlag.controlButton, StringClass.CAMERABUTTON_STOP);
                        }
                        RunButtonFlag = true;
                        if (!checkTimer.Enabled)
                        {
                            checkTimer.Enabled = true;
                        }
                    }
                }
            }

            // Width is the column count and height the row count, matching the [column, row]
            // layout of sensorTemp.
            width = sensorTemp.GetLength(0);
            height = sensorTemp.GetLength(1);
            for (int i = 0; i < height; i++)
            {
                for (int j = 0; j < width; j++)
                {
                    // Maps each temperature linearly onto colour indexes over RangeMin..RangeMax,
                    // then rounds (halves go to even) and clamps to 0..255. With a range of 0 to
                    // 40: 20.0 gives 128, 40.0 gives 256 and is clamped to 255, and anything below
                    // 0 gives 0.
                    tempRGB = (sensorTemp[j, i] - RangeMin) / (RangeMax - RangeMin) * 256;
                    tempRGB = Math.Round(tempRGB, 0);
                    if (tempRGB > 255)
                    {
                        tempRGB = 255;
                    }
                    if (tempRGB < 0)
                    {
                        tempRGB = 0;
                    }
                    // Each pixel takes four bytes in blue, green, red, alpha order at offset 4 *
                    // (column + row * width), the byte order of a 32-bit ARGB bitmap that
                    // fastBitmap copies into.
                    tempBitmap[4 * (j + i * width)] = (byte)ColorClass.readColorB(colorNo, (int)tempRGB);
                    tempBitmap[4 * (j + i * width) + 1] = (byte)ColorClass.readColorG(colorNo, (int)tempRGB);
                    tempBitmap[4 * (j + i * width) + 2] = (byte)ColorClass.readColorR(colorNo, (int)tempRGB);
                    // With transparency on, a pixel whose rounded index is 0 gets alpha 0 and
                    // every other pixel 255; with it off, every pixel is opaque.
                    if (alphaFlag)
                    {
                        if (tempRGB <= 0)
                        {
                            tempBitmap[4 * (j + i * width) + 3] = 0;
                        }
                        else
                        {
                            tempBitmap[4 * (j + i * width) + 3] = 255;
                        }
                    }
                    else
                    {
                        tempBitmap[4 * (j + i * width) + 3] = 255;
                    }

                }
            }

            // fastBitmap replaces sensorBmp with a new image at one pixel per sensor element. The
            // clone is scaled by 8, so every overlay coordinate below is a sensor coordinate times
            // 8.
            this.fastBitmap(tempBitmap, width, height);
            outerBitmap = BitmapDrowClass.expandBmp((Bitmap)sensorBmp.Clone(), 8);
            // Walks the whole shared list but acts only on entries whose SensorNo is this
            // sensor's. alarmCount stays the list index, which also gives the label number and the
            // t0/t1 index.
            for (int alarmCount = 0; alarmCount < alarmList.Count; alarmCount++)
            {
                if (sensorNo == ((GraphDataClass)alarmList[alarmCount]).SensorNo)
                {
                    double calcData = 0;
                    int inSensor = sensorNo;
                    int startX = ((GraphDataClass)alarmList[alarmCount]).GraphRect.Left;
                    int startY = ((GraphDataClass)alarmList[alarmCount]).GraphRect.Top;
                    int endX = ((GraphDataClass)alarmList[alarmCount]).GraphRect.Right;
                    int endY = ((GraphDataClass)alarmList[alarmCount]).GraphRect.Bottom;
                    // Reduces the region to one value with the GraphControlClass helper for its
                    // function; a spot passes only the top-left corner, and the others pass all
                    // four edges. TIMEDELTA and unknown functions give 0, and TIMEDELTA is also
                    // kept out of the alarm update below.
                    switch (((GraphDataClass)alarmList[alarmCount]).SelectFunction)
                    {
                        case (int)EnumClass.graphFunction.SPOT:
                            calcData = graphControlC.graphSpot(inSensor, startX, startY);
                            break;
                        case (int)EnumClass.graphFunction.AVERAGE:
                            calcData = graphControlC.graphAve(inSensor, startX, startY, endX, endY);
                            break;
                        case (int)EnumClass.graphFunction.MAX:
                            calcData = graphControlC.graphMax(inSensor, startX, startY, endX, endY);
                            break;
                        case (int)EnumClass.graphFunction.MIN:
                            calcData = graphControlC.graphMin(inSensor, startX, startY, endX, endY);
                            break;
                        case (int)EnumClass.graphFunction.AREADELTA:
                            calcData = graphControlC.graphAreaDelta(inSensor, startX, startY, endX, endY, ((GraphDataClass)alarmList[alarmCount]).SubSelectFunction, ((GraphDataClass)alarmList[alarmCount]).AreaDeltaData);
                            break;
                        case (int)EnumClass.graphFunction.TIMEDELTA:
                            calcData = 0;
                            break;
                        default:
                            calcData = 0;
                            break;
                    }
                    // Debounce. Each frame writes whether the value is beyond AlarmValue into the
                    // current slot of the AlarmCountBool ring. The run flag is set only when all
                    // slots are true and cleared only when none are; mixed slots leave it as it
                    // was. With 3 slots, one frame beyond the limit does not raise the alarm, and
                    // one frame back inside does not clear it.
                    if (((GraphDataClass)alarmList[alarmCount]).SelectFunction != (int)EnumClass.graphFunction.TIMEDELTA)
                    {
                        //アラーム制御
                        if (((GraphDataClass)alarmList[alarmCount]).AlarmFlag)
                        {
                            bool outerBool = true;
                            // outerAlarmCountBool is the list item's own AlarmCountBool array, so
                            // every write below lands in the GraphDataClass history itself and
                            // persists between frames.
                            bool[] outerAlarmCountBool = ((GraphDataClass)alarmList[alarmCount]).AlarmCountBool;
                            if (((GraphDataClass)alarmList[alarmCount]).HighLowFlag)
                            {
                                // With HighLowFlag true the alarm condition is at or above
                                // AlarmValue; with false, the other branch uses at or below.
                                // Equality counts as beyond the limit both ways.
                                if (((GraphDataClass)alarmList[alarmCount]).AlarmValue <= calcData)
                                {
                                    outerAlarmCountBool[((GraphDataClass)alarmList[alarmCount]).AlarmCount] = true;
                                }
                                else
                                {
                                    outerAlarmCountBool[((GraphDataClass)alarmList[alarmCount]).AlarmCount] = false;
                                }
                                for (int i = 0; i < ((GraphDataClass)alarmList[alarmCount]).AlarmCountBool.Length; i++)
                                {
                                    outerBool &= outerAlarmCountBool[i];
                                }
                                // All slots true: the limit has held for as many consecutive
                                // frames as the ring is long.
                                if (outerBool == true)
                                {
                                    ((GraphDataClass)alarmList[alarmCount]).AlarmRunFlag = true;
                                }
                                else
                                {
                                    // Reuses outerBool for the OR scan; the flag is cleared only
                                    // when no slot in the ring is true.
                                    outerBool = false;
                                    for (int i = 0; i < outerAlarmCountBool.Length; i++)
                                    {
                                        outerBool |= outerAlarmCountBool[i];
                                    }
                                    if (outerBool == false)
                                    {
                                        ((GraphDataClass)alarmList[alarmCount]).AlarmRunFlag = false;
                                    }
                                }
                                ((GraphDataClass)alarmList[alarmCount]).AlarmCount++;
                                // Advances the ring index and wraps at the ring length, so the
                                // next frame overwrites the oldest entry; with length 3 the index
                                // runs 0, 1, 2, 0.
                                if (((GraphDataClass)alarmList[alarmCount]).AlarmCount >= outerAlarmCountBool.Length)
                                {
                                    ((GraphDataClass)alarmList[alarmCount]).AlarmCount = 0;
                                }
                            }
                            else
                            {
                                // Low-limit counterpart of the branch above: the slot is true when
                                // the value is at or below AlarmValue.
                                if (((GraphDataClass)alarmList[alarmCount]).AlarmValue >= calcData)
                                {
                                    outerAlarmCountBool[((GraphDataClass)alarmList[alarmCount]).AlarmCount] = true;
                                }
                                else
                                {
                                    outerAlarmCountBool[((GraphDataClass)alarmList[alarmCount]).AlarmCount] = false;
                                }
                                for (int i = 0; i < outerAlarmCountBool.Length; i++)
                                {
                                    outerBool &= outerAlarmCountBool[i];
                                }
                                if (outerBool == true)
                                {
                                    ((GraphDataClass)alarmList[alarmCount]).AlarmRunFlag = true;
                                }
                                else
                                {
                                    outerBool = false;
                                    for (int i = 0; i < outerAlarmCountBool.Length; i++)
                                    {
                                        outerBool |= outerAlarmCountBool[i];
                                    }
                                    if (outerBool == false)
                                    {
                                        ((GraphDataClass)alarmList[alarmCount]).AlarmRunFlag = false;
                                    }
                                }
                                ((GraphDataClass)alarmList[alarmCount]).AlarmCount++;
                                if (((GraphDataClass)alarmList[alarmCount]).AlarmCount >= outerAlarmCountBool.Length)
                                {
                                    ((GraphDataClass)alarmList[alarmCount]).AlarmCount = 0;
                                }
                            }
                        }
                        else
                        {
                            ((GraphDataClass)alarmList[alarmCount]).AlarmRunFlag = false;
                            // With the alarm disabled, the run flag, the whole ring and the index
                            // are reset, so enabling it again starts from a clean history.
                            for (int i = 0; i < ((GraphDataClass)alarmList[alarmCount]).AlarmCountBool.Length; i++)
                            {
                                ((GraphDataClass)alarmList[alarmCount]).AlarmCountBool[i] = false;
                            }
                            ((GraphDataClass)alarmList[alarmCount]).AlarmCount = 0;
                        }
                    }
                    // Overlay rectangle in the 8-times image. A zero width or height, as a spot
                    // region can have, becomes 1 so a frame is still drawn.
                    outRect.X = ((GraphDataClass)alarmList[alarmCount]).GraphRect.X * 8;
                    outRect.Y = ((GraphDataClass)alarmList[alarmCount]).GraphRect.Y * 8;
                    outRect.Width = ((GraphDataClass)alarmList[alarmCount]).GraphRect.Width * 8;
                    if (outRect.Width == 0)
                    {
                        outRect.Width = 1;
                    }
                    outRect.Height = ((GraphDataClass)alarmList[alarmCount]).GraphRect.Height * 8;
                    if (outRect.Height == 0)
                    {
                        outRect.Height = 1;
                    }
                    int size = 12;
                    int dif = 4;
                    if (fourTabFlag)
                    {
                        size = 12;
                        dif = 4;
                    }
                    //アラーム表示
                    if (((GraphDataClass)alarmList[alarmCount]).AlarmRunFlag)
                    {
                        // A running alarm switches between yellow and red on each render by
                        // flipping AlarmRunColorFlag, which makes the frame blink; an idle region
                        // is drawn in its own GraphColor.
                        if (((GraphDataClass)alarmList[alarmCount]).AlarmRunColorFlag)
                        {
                            outerBitmap = BitmapDrowClass.areaRectBmp(outerBitmap, Color.Yellow, outRect, (StringClass.ALARMNO + (alarmCount + 1).ToString()), size, dif);
                            ((GraphDataClass)alarmList[alarmCount]).AlarmRunColorFlag = false;
                        }
                        else
                        {
                            outerBitmap = BitmapDrowClass.areaRectBmp(outerBitmap, Color.Red, outRect, (StringClass.ALARMNO + (alarmCount + 1).ToString()), size, dif);
                            ((GraphDataClass)alarmList[alarmCount]).AlarmRunColorFlag = true;
                        }
                    }
                    else
                    {
                        outerBitmap = BitmapDrowClass.areaRectBmp(outerBitmap, ((GraphDataClass)alarmList[alarmCount]).GraphColor, outRect, (StringClass.NoLabel + (alarmCount + 1).ToString()), size, dif);
                    }
                }
            }
            //アラーム音制御
            if (beepFlag)
            {
                // The beep depends on every alarm in the list, whichever sensor it belongs to.
                // alarmTimer is static, so its on/off state is common to all instances.
                bool innerBeepFlag=false;
                for (int j = 0; j < alarmList.Count; j++)
                {
                    innerBeepFlag |= ((GraphDataClass)alarmList[j]).AlarmRunFlag;
                }
                if (innerBeepFlag)
                {
                    if (!alarmTimer.Enabled)
                    {
                        alarmTimer.Enabled = true;
                    }

                }
                else
                {
                    alarmTimer.Enabled = false;
                }
            }
            else
            {
                alarmTimer.Enabled = false;
            }
            // Offset passed with the max and min markers: 12 in the single view and 14 in the
            // four-view layout.
            int maxOffset = 12;
            if (fourTabFlag)
            {
                maxOffset = 14;
            }
            // maxTemp, minTemp and their coordinates are filled by setThermistorTempData when the
            // matching flag or auto-range is on. The last argument tells the cursor code whether
            // both markers are shown together.
            if (maxFlag)
            {
                outerBitmap = CursorClass.setTriangleCursor(maxTemp.ToString("0.0", StringClass.ci),
                                        maxX * 8, maxY * 8, outerBitmap, maxOffset, true, maxFlag & minFlag);
            }
            if (minFlag)
            {
                outerBitmap = CursorClass.setTriangleCursor(minTemp.ToString("0.0", StringClass.ci),
                                        minX * 8, minY * 8, outerBitmap, maxOffset, false, maxFlag & minFlag);
            }
            
            // finalImage keeps the frame without the cross. A click can then move the cross
            // without re-rendering, and the error blink can write over the last frame.
            finalImage = (Bitmap)outerBitmap.Clone();
            // The cross is drawn on a clone, leaving finalImage untouched.
            outerBitmap = CursorClass.crossDrow((Bitmap)outerBitmap.Clone(), currentX * 8, currentY * 8);
            if (fourTabFlag)
            {
                fourSensorC.setControls(sensorNo, (int)EnumClass.controlFlag.thermoImageBox, outerBitmap);
            }
            else
            {
                sensorControl.setImage(outerBitmap);
            }
            // Refreshes the coordinate and temperature text for the selected pixel from the new
            // frame.
            currentStateSet();
            // Rising-edge save per alarm: t0 takes the last state and t1 the current one.
            // alarmSaveDel therefore runs once when an alarm of this sensor turns on, and not
            // again until it has gone off in between. The name ends in the one-based alarm number,
            // e.g. No2_AL for list index 1.
            for (int graphAlarmCount = 0; graphAlarmCount < alarmList.Count; graphAlarmCount++)
            {
                if (sensorNo == ((GraphDataClass)alarmList[graphAlarmCount]).SensorNo)
                {
                    if (((GraphDataClass)alarmList[graphAlarmCount]).AlarmRunFlag)
                    {
                        t0GraphFlag[graphAlarmCount] = t1GraphFlag[graphAlarmCount];
                        t1GraphFlag[graphAlarmCount] = true;
                        if ((!t0GraphFlag[graphAlarmCount]) && t1GraphFlag[graphAlarmCount] && alarmSaveStartFlag)
                        {
                            alarmSaveDel(sensorNo, inCsvFlag, inBmpFlag,inTxtFlag,"No" + (graphAlarmCount + 1).ToString()+"_AL");
                        }
                    }
                    else
                    {
                        t0GraphFlag[graphAlarmCount] = t1GraphFlag[graphAlarmCount];
                        t1GraphFlag[graphAlarmCount] = false;
                    }
                }
            }
            // Starts the shared graph timer after a frame when it exists, is stopped and GraphList
            // has entries; this class never stops it.
            if (graphControlC.GraphTimer != null)
            {
                if (!graphControlC.GraphTimer.Enabled)
                {
                    if (graphControlC.GraphList.Count != 0)
                    {
                        graphControlC.GraphTimer.Enabled = true;
                    }
                }
            }
        }
        //アラームを除いた可変情報を保存する、アラームログ記録以外
        private void tpuSetBmp()
        {
            Bitmap outerBitmap;
            double tempRGB = 0;
            byte[] tempBitmap = new byte[sensorTemp.GetLength(0) * 4 * sensorTemp.GetLength(1)];
            int width = 0;
            int height = 0;
            Rectangle outRect = new Rectangle();
            //カメラが動作していないとき動作させる
            if (!this.runButtonFlag)
            {
                if (!commandC.SerialFlag)
                {
                    if (!stopFlag)
                    {
                        if (fourTabFlag)
                        {
                            fourSensorC.setControls(sensorNo, (int)EnumClass.controlFlag.controlButton, StringClass.CAMERABUTTON_STOP);
                        }
                        RunButtonFlag = true;
                        if (!checkTimer.Enabled)
                        {
                            checkTimer.Enabled = true;
                        }
                    }
                }
            }

            width = sensorTemp.GetLength(0);
            height = sensorTemp.GetLength(1);
            for (int i = 0; i < height; i++)
            {
                for (int j = 0; j < width; j++)
                {
                    tempRGB = (sensorTemp[j, i] - RangeMin) / (RangeMax - RangeMin) * 256;
                    tempRGB = Math.Round(tempRGB, 0);
                    if (tempRGB > 255)
                    {
                        tempRGB = 255;
                    }
                    if (tempRGB < 0)
                    {
                        tempRGB = 0;
                    }
                    tempBitmap[4 * (j + i * width)] = (byte)ColorClass.readColorB(colorNo, (int)tempRGB);
                    tempBitmap[4 * (j + i * width) + 1] = (byte)ColorClass.readColorG(colorNo, (int)tempRGB);
                    tempBitmap[4 * (j + i * width) + 2] = (byte)ColorClass.readColorR(colorNo, (int)tempRGB);
                    if (alphaFlag)
                    {
                        if (tempRGB <= 0)
                        {
                            tempBitmap[4 * (j + i * width) + 3] = 0;
                        }
                        else
                        {
                            tempBitmap[4 * (j + i * width) + 3] = 255;
                        }
                    }
                    else
                    {
                        tempBitmap[4 * (j + i * width) + 3] = 255;
                    }

                }
            }

            this.fastBitmap(tempBitmap, width, height);
            outerBitmap = BitmapDrowClass.expandBmp((Bitmap)sensorBmp.Clone(), 8);
            for (int alarmCount = 0; alarmCount < alarmList.Count; alarmCount++)
            {
                if (sensorNo == ((GraphDataClass)alarmList[alarmCount]).SensorNo)
                {
                    double calcData = 0;
                    int inSensor = sensorNo;
                    int startX = ((GraphDataClass)alarmList[alarmCount]).GraphRect.Left;
                    int startY = ((GraphDataClass)alarmList[alarmCount]).GraphRect.Top;
                    int endX = ((GraphDataClass)alarmList[alarmCount]).GraphRect.Right;
                    int endY = ((GraphDataClass)alarmList[alarmCount]).GraphRect.Bottom;
                    int alarmX = 0;
                    int alarmY = 0;
                    switch (((GraphDataClass)alarmList[alarmCount]).SelectFunction)
                    {
                        case (int)EnumClass.graphFunction.SPOT:
                            calcData = graphControlC.graphSpot(inSensor, startX, startY);
                            break;
                        case (int)EnumClass.graphFunction.AVERAGE:
                            calcData = graphControlC.graphAve(inSensor, startX, startY, endX, endY);
                            break;
                        case (int)EnumClass.graphFunction.MAX:
                            calcData = graphControlC.graphMax(inSensor, startX, startY, endX, endY, out alarmX, out alarmY);
                            ((GraphDataClass)alarmList[alarmCount]).GraphAlarmX = alarmX;
                            ((GraphDataClass)alarmList[alarmCount]).GraphAlarmY = alarmY;
                            break;
                        case (int)EnumClass.graphFunction.MIN:
                            calcData = graphControlC.graphMin(inSensor, startX, startY, endX, endY, out alarmX, out alarmY);
                            ((GraphDataClass)alarmList[alarmCount]).GraphAlarmX = alarmX;
                            ((GraphDataClass)alarmList[alarmCount]).GraphAlarmY = alarmY;
                            break;
                        case (int)EnumClass.graphFunction.AREADELTA:
                            calcData = graphControlC.graphAreaDelta(inSensor, startX, startY, endX, endY, ((GraphDataClass)alarmList[alarmCount]).SubSelectFunction, ((GraphDataClass)alarmList[alarmCount]).AreaDeltaData);
                            break;
                        case (int)EnumClass.graphFunction.TIMEDELTA:
                            calcData = 0;
                            break;
                        default:
                            calcData = 0;
                            break;
                    }
                    ((GraphDataClass)alarmList[alarmCount]).CalcData = calcData;
                    if (((GraphDataClass)alarmList[alarmCount]).SelectFunction != (int)EnumClass.graphFunction.TIMEDELTA)
                    {
                        //アラーム制御
                        if (((GraphDataClass)alarmList[alarmCount]).AlarmFlag)
                        {
                            bool outerBool = true;
                            bool[] outerAlarmCountBool = ((GraphDataClass)alarmList[alarmCount]).AlarmCountBool;
                            if (((GraphDataClass)alarmList[alarmCount]).HighLowFlag)
                            {
                                if (((GraphDataClass)alarmList[alarmCount]).AlarmValue <= calcData)
                                {
                                    outerAlarmCountBool[((GraphDataClass)alarmList[alarmCount]).AlarmCount] = true;
                                }
                                else
                                {
                                    outerAlarmCountBool[((GraphDataClass)alarmList[alarmCount]).AlarmCount] = false;
                                }
                                for (int i = 0; i < ((GraphDataClass)alarmList[alarmCount]).AlarmCountBool.Length; i++)
                                {
                                    outerBool &= outerAlarmCountBool[i];
                                }
                                if (outerBool == true)
                                {
                                    ((GraphDataClass)alarmList[alarmCount]).AlarmRunFlag = true;
                                }
                                else
                                {
                                    outerBool = false;
                                    for (int i = 0; i < outerAlarmCountBool.Length; i++)
                                    {
                                        outerBool |= outerAlarmCountBool[i];
                                    }
                                    if (outerBool == false)
                                    {
                                        ((GraphDataClass)alarmList[alarmCount]).AlarmRunFlag = false;
                                    }
                                }
                                ((GraphDataClass)alarmList[alarmCount]).AlarmCount++;
                                if (((GraphDataClass)alarmList[alarmCount]).AlarmCount >= outerAlarmCountBool.Length)
                                {
                                    ((GraphDataClass)alarmList[alarmCount]).AlarmCount = 0;
                                }
                            }
                            else
                            {
                                if (((GraphDataClass)alarmList[alarmCount]).AlarmValue >= calcData)
                                {
                                    outerAlarmCountBool[((GraphDataClass)alarmList[alarmCount]).AlarmCount] = true;
                                }
                                else
                                {
                                    outerAlarmCountBool[((GraphDataClass)alarmList[alarmCount]).AlarmCount] = false;
                                }
                                for (int i = 0; i < outerAlarmCountBool.Length; i++)
                                {
                                    outerBool &= outerAlarmCountBool[i];
                                }
                                if (outerBool == true)
                                {
                                    ((GraphDataClass)alarmList[alarmCount]).AlarmRunFlag = true;
                                }
                                else
                                {
                                    outerBool = false;
                                    for (int i = 0; i < outerAlarmCountBool.Length; i++)
                                    {
                                        outerBool |= outerAlarmCountBool[i];
                                    }
                                    if (outerBool == false)
                                    {
                                        ((GraphDataClass)alarmList[alarmCount]).AlarmRunFlag = false;
                                    }
                                }
                                ((GraphDataClass)alarmList[alarmCount]).AlarmCount++;
                                if (((GraphDataClass)alarmList[alarmCount]).AlarmCount >= outerAlarmCountBool.Length)
                                {
                                    ((GraphDataClass)alarmList[alarmCount]).AlarmCount = 0;
                                }
                            }
                        }
                        else
                        {
                            ((GraphDataClass)alarmList[alarmCount]).AlarmRunFlag = false;
                            for (int i = 0; i < ((GraphDataClass)alarmList[alarmCount]).AlarmCountBool.Length; i++)
                            {
                                ((GraphDataClass)alarmList[alarmCount]).AlarmCountBool[i] = false;
                            }
                            ((GraphDataClass)alarmList[alarmCount]).AlarmCount = 0;
                        }
                    }
                    outRect.X = ((GraphDataClass)alarmList[alarmCount]).GraphRect.X * 8;
                    outRect.Y = ((GraphDataClass)alarmList[alarmCount]).GraphRect.Y * 8;
                    outRect.Width = ((GraphDataClass)alarmList[alarmCount]).GraphRect.Width * 8;
                    if (outRect.Width == 0)
                    {
                        outRect.Width = 1;
                    }
                    outRect.Height = ((GraphDataClass)alarmList[alarmCount]).GraphRect.Height * 8;
                    if (outRect.Height == 0)
                    {
                        outRect.Height = 1;
                    }
                    int size = 12;
                    int dif = 4;
                    if (this.fourTabFlag)
                    {
                        size = 12;
                        dif = 4;
                    }
                    //アラーム表示
                    if (((GraphDataClass)alarmList[alarmCount]).AlarmRunFlag)
                    {
                        if (((GraphDataClass)alarmList[alarmCount]).AlarmRunColorFlag)
                        {
                            if (alarmCount == 0)
                            {
                                outerBitmap = BitmapDrowClass.areaRectBmp(outerBitmap, Color.Yellow, outRect, StringClass.ALARMNO + (alarmCount + 1).ToString() + "  " + StringClass.SETVALUE + ((GraphDataClass)alarmList[alarmCount]).AlarmValue.ToString("0.0") + StringClass.RANGEUNIT, size, dif);
                                outerBitmap = BitmapDrowClass.addStringBmp(outerBitmap, Color.Yellow, 0, outerBitmap.Height - 50, Properties.Settings.Default.noStr, 16);
                            }
                            else
                            {
                                outerBitmap = BitmapDrowClass.areaRectBmp(outerBitmap, Color.Yellow, outRect, StringClass.ALARMNO + (alarmCount + 1).ToString(), size, dif);
                            }
                            ((GraphDataClass)alarmList[alarmCount]).AlarmRunColorFlag = false;
                        }
                        else
                        {
                            if (alarmCount == 0)
                            {
                                outerBitmap = BitmapDrowClass.areaRectBmp(outerBitmap, Color.Red, outRect, StringClass.ALARMNO + (alarmCount + 1).ToString() + "  " + StringClass.SETVALUE + ((GraphDataClass)alarmList[alarmCount]).AlarmValue.ToString("0.0") + StringClass.RANGEUNIT, size, dif);
                                outerBitmap = BitmapDrowClass.addStringBmp(outerBitmap, Color.Red, 0, outerBitmap.Height - 50, Properties.Settings.Default.noStr, 16);
                            }
                            else
                            {
                                outerBitmap = BitmapDrowClass.areaRectBmp(outerBitmap, Color.Red, outRect, StringClass.ALARMNO + (alarmCount + 1).ToString(), size, dif);
                            }
                            ((GraphDataClass)alarmList[alarmCount]).AlarmRunColorFlag = true;
                        }
                        if (((GraphDataClass)alarmList[alarmCount]).SelectFunction == (int)EnumClass.graphFunction.MAX)
                        {
                            outerBitmap = CursorClass.setTriangleCursor(calcData.ToString("0.0"),
                                                              ((GraphDataClass)alarmList[alarmCount]).GraphAlarmX * 8, ((GraphDataClass)alarmList[alarmCount]).GraphAlarmY * 8, outerBitmap, size,
                                                              outRect.X, outRect.Y+outRect.Height-20, alarmCount + 1,((GraphDataClass)alarmList[alarmCount]).GraphColor,
                                                              true);
                            outerBitmap = BitmapDrowClass.addStringBmp(outerBitmap, Color.White, 0, 0, "Max", 20);
                            outerBitmap = BitmapDrowClass.addStringBmp(outerBitmap, Color.White, 60, 0, " : ", 20);
                            outerBitmap = BitmapDrowClass.addStringBmp(outerBitmap, Color.White, 100, 0, calcData.ToString("0.0")+StringClass.RANGEUNIT, 20);
                        }
                        else if (((GraphDataClass)alarmList[alarmCount]).SelectFunction == (int)EnumClass.graphFunction.MIN)
                        {
                            outerBitmap = CursorClass.setTriangleCursor(calcData.ToString("0.0"),
                                                              ((GraphDataClass)alarmList[alarmCount]).GraphAlarmX * 8, ((GraphDataClass)alarmList[alarmCount]).GraphAlarmY * 8, outerBitmap, size,
                                                              outRect.X, outRect.Y + outRect.Height-20, alarmCount + 1, ((GraphDataClass)alarmList[alarmCount]).GraphColor,
                                                              false);
                            outerBitmap = BitmapDrowClass.addStringBmp(outerBitmap, Color.White, 0, 0, "Min", 20);
                            outerBitmap = BitmapDrowClass.addStringBmp(outerBitmap, Color.White, 60, 0, " : ", 20);
                            outerBitmap = BitmapDrowClass.addStringBmp(outerBitmap, Color.White, 100, 0, calcData.ToString("0.0") + StringClass.RANGEUNIT, 20);
                        }
                    }
                    else
                    {
                        if(alarmCount==0){
                            if (((GraphDataClass)alarmList[alarmCount]).AlarmFlag)
                            {
                                outerBitmap = BitmapDrowClass.areaRectBmp(outerBitmap, ((GraphDataClass)alarmList[alarmCount]).GraphColor, outRect, "No" + (alarmCount + 1).ToString() + "  " + StringClass.SETVALUE + ((GraphDataClass)alarmList[alarmCount]).AlarmValue.ToString("0.0") + StringClass.RANGEUNIT, size,dif);
                            }
                            else
                            {
                                outerBitmap = BitmapDrowClass.areaRectBmp(outerBitmap, ((GraphDataClass)alarmList[alarmCount]).GraphColor, outRect, "No" + (alarmCount + 1).ToString(), size, dif);
                            }
                            outerBitmap = BitmapDrowClass.addStringBmp(outerBitmap, Color.White, 0, outerBitmap.Height - 50, Properties.Settings.Default.okStr, 16);
                        }
                        else
                        {
                            outerBitmap = BitmapDrowClass.areaRectBmp(outerBitmap, ((GraphDataClass)alarmList[alarmCount]).GraphColor, outRect, "No" + (alarmCount + 1).ToString(), size, dif);
                        }


                        if (((GraphDataClass)alarmList[alarmCount]).SelectFunction == (int)EnumClass.graphFunction.MAX)
                        {
                            outerBitmap = CursorClass.setTriangleCursor(calcData.ToString("0.0"),
                                                              ((GraphDataClass)alarmList[alarmCount]).GraphAlarmX * 8, ((GraphDataClass)alarmList[alarmCount]).GraphAlarmY * 8, outerBitmap, size,
                                                              outRect.X, outRect.Y + outRect.Height-20, alarmCount + 1, ((GraphDataClass)alarmList[alarmCount]).GraphColor,
                                                              true);
                            outerBitmap = BitmapDrowClass.addStringBmp(outerBitmap, Color.White, 0, 0, "Max", 20);
                            outerBitmap = BitmapDrowClass.addStringBmp(outerBitmap, Color.White, 60, 0, " : ", 20);
                            outerBitmap = BitmapDrowClass.addStringBmp(outerBitmap, Color.White, 100, 0, calcData.ToString("0.0") + StringClass.RANGEUNIT, 20);
                        }
                        else if (((GraphDataClass)alarmList[alarmCount]).SelectFunction == (int)EnumClass.graphFunction.MIN)
                        {
                            outerBitmap = CursorClass.setTriangleCursor(calcData.ToString("0.0"),
                                                              ((GraphDataClass)alarmList[alarmCount]).GraphAlarmX * 8, ((GraphDataClass)alarmList[alarmCount]).GraphAlarmY * 8, outerBitmap, size,
                                                              outRect.X, outRect.Y + outRect.Height-20, alarmCount + 1, ((GraphDataClass)alarmList[alarmCount]).GraphColor,
                                                              false);
                            outerBitmap = BitmapDrowClass.addStringBmp(outerBitmap, Color.White, 0, 0, "Min", 20);
                            outerBitmap = BitmapDrowClass.addStringBmp(outerBitmap, Color.White, 60, 0, " : ", 20);
                            outerBitmap = BitmapDrowClass.addStringBmp(outerBitmap, Color.White, 100, 0, calcData.ToString("0.0") + StringClass.RANGEUNIT, 20);
                        }
                    }
                }
            }
            //アラーム音制御
            if (beepFlag)
            {
                bool innerBeepFlag = false;
                for (int j = 0; j < alarmList.Count; j++)
                {
                    innerBeepFlag |= ((GraphDataClass)alarmList[j]).AlarmRunFlag;
                }
                if (innerBeepFlag)
                {
                    if (!alarmTimer.Enabled)
                    {
                        alarmTimer.Enabled = true;
                    }

                }
                else
                {
                    alarmTimer.Enabled = false;
                }
            }
            else
            {
                alarmTimer.Enabled = false;
            }


            finalImage = (Bitmap)outerBitmap.Clone();
            outerBitmap = CursorClass.crossDrow((Bitmap)outerBitmap.Clone(), currentX * 8, currentY * 8);
            if (fourTabFlag)
            {
                fourSensorC.setControls(sensorNo, (int)EnumClass.controlFlag.thermoImageBox, outerBitmap);
            }
            else
            {
                sensorControl.setImage(outerBitmap);
            }
            currentStateSet();
            for (int graphAlarmCount = 0; graphAlarmCount < alarmList.Count; graphAlarmCount++)
            {
                if (sensorNo == ((GraphDataClass)alarmList[graphAlarmCount]).SensorNo)
                {
                    if (((GraphDataClass)alarmList[graphAlarmCount]).AlarmRunFlag)
                    {
                        t0GraphFlag[graphAlarmCount] = t1GraphFlag[graphAlarmCount];
                        t1GraphFlag[graphAlarmCount] = true;
                        if ((!t0GraphFlag[graphAlarmCount]) && t1GraphFlag[graphAlarmCount] && alarmSaveStartFlag)
                        {
                            alarmSaveDel(sensorNo, inCsvFlag, inBmpFlag, inTxtFlag, "No" + (graphAlarmCount + 1).ToString() + "_AL");
                        }
                    }
                    else
                    {
                        t0GraphFlag[graphAlarmCount] = t1GraphFlag[graphAlarmCount];
                        t1GraphFlag[graphAlarmCount] = false;
                    }
                }
            }
            if (graphControlC.GraphTimer != null)
            {
                if (!graphControlC.GraphTimer.Enabled)
                {
                    if (graphControlC.GraphList.Count != 0)
                    {
                        graphControlC.GraphTimer.Enabled = true;
                    }
                }
            }
        }
        //アラームを除いた可変情報を保存する、アラームログ記録以外
        private void EtSetBmp()
        {
            // Renderer for tpuFlag 1 and 2. It follows stdSetBmp step by step, with these
            // differences: alpha is always 255, and alarm list index 0 also shows its set value
            // and an ok or no text near the bottom. The max/min offset is 20 in the single view,
            // and there is no per-alarm rising-edge save.
            Bitmap outerBitmap;
            double tempRGB = 0;
            byte[] tempBitmap = new byte[sensorTemp.GetLength(0) * 4 * sensorTemp.GetLength(1)];
            int width = 0;
            int height = 0;
            Rectangle outRect = new Rectangle();
            //カメラが動作していないとき動作させる
            if (!this.runButtonFlag)
            {
                if (!commandC.SerialFlag)
                {
                    if (!stopFlag)
                    {
                        if (fourTabFlag)
                        {
                            fourSensorC.setControls(sensorNo, (int)EnumClass.controlFlag.controlButton, StringClass.CAMERABUTTON_STOP);
                        }
                        RunButtonFlag = true;
                        if (!checkTimer.Enabled)
                        {
                            checkTimer.Enabled = true;
                        }
                    }
                }
            }

            width = sensorTemp.GetLength(0);
            height = sensorTemp.GetLength(1);
            for (int i = 0; i < height; i++)
            {
                for (int j = 0; j < width; j++)
                {
                    tempRGB = (sensorTemp[j, i] - RangeMin) / (RangeMax - RangeMin) * 256;
                    tempRGB = Math.Round(tempRGB, 0);
                    if (tempRGB > 255)
                    {
                        tempRGB = 255;
                    }
                    if (tempRGB < 0)
                    {
                        tempRGB = 0;
                    }
                    tempBitmap[4 * (j + i * width)] = (byte)ColorClass.readColorB(colorNo, (int)tempRGB);
                    tempBitmap[4 * (j + i * width) + 1] = (byte)ColorClass.readColorG(colorNo, (int)tempRGB);
                    tempBitmap[4 * (j + i * width) + 2] = (byte)ColorClass.readColorR(colorNo, (int)tempRGB);
                    // Always opaque, whatever colorTrans has set.
                    tempBitmap[4 * (j + i * width) + 3] = 255;

                }
            }

            this.fastBitmap(tempBitmap, width, height);
            outerBitmap = BitmapDrowClass.expandBmp((Bitmap)sensorBmp.Clone(), 8);
            for (int alarmCount = 0; alarmCount < alarmList.Count; alarmCount++)
            {
                if (sensorNo == ((GraphDataClass)alarmList[alarmCount]).SensorNo)
                {
                    double calcData = 0;
                    int inSensor = sensorNo;
                    int startX = ((GraphDataClass)alarmList[alarmCount]).GraphRect.Left;
                    int startY = ((GraphDataClass)alarmList[alarmCount]).GraphRect.Top;
                    int endX = ((GraphDataClass)alarmList[alarmCount]).GraphRect.Right;
                    int endY = ((GraphDataClass)alarmList[alarmCount]).GraphRect.Bottom;
                    switch (((GraphDataClass)alarmList[alarmCount]).SelectFunction)
                    {
                        case (int)EnumClass.graphFunction.SPOT:
                            calcData = graphControlC.graphSpot(inSensor, startX, startY);
                            break;
                        case (int)EnumClass.graphFunction.AVERAGE:
                            calcData = graphControlC.graphAve(inSensor, startX, startY, endX, endY);
                            break;
                        case (int)EnumClass.graphFunction.MAX:
                            calcData = graphControlC.graphMax(inSensor, startX, startY, endX, endY);
                            break;
                        case (int)EnumClass.graphFunction.MIN:
                            calcData = graphControlC.graphMin(inSensor, startX, startY, endX, endY);
                            break;
                        case (int)EnumClass.graphFunction.AREADELTA:
                            calcData = graphControlC.graphAreaDelta(inSensor, startX, startY, endX, endY, ((GraphDataClass)alarmList[alarmCount]).SubSelectFunction, ((GraphDataClass)alarmList[alarmCount]).AreaDeltaData);
                            break;
                        case (int)EnumClass.graphFunction.TIMEDELTA:
                            calcData = 0;
                            break;
                        default:
                            calcData = 0;
                            break;
                    }
                    if (((GraphDataClass)alarmList[alarmCount]).SelectFunction != (int)EnumClass.graphFunction.TIMEDELTA)
                    {
                        //アラーム制御
                        if (((GraphDataClass)alarmList[alarmCount]).AlarmFlag)
                        {
                            bool outerBool = true;
                            bool[] outerAlarmCountBool = ((GraphDataClass)alarmList[alarmCount]).AlarmCountBool;
                            if (((GraphDataClass)alarmList[alarmCount]).HighLowFlag)
                            {
                                if (((GraphDataClass)alarmList[alarmCount]).AlarmValue <= calcData)
                                {
                                    outerAlarmCountBool[((GraphDataClass)alarmList[alarmCount]).AlarmCount] = true;
                                }
                                else
                                {
                                    outerAlarmCountBool[((GraphDataClass)alarmList[alarmCount]).AlarmCount] = false;
                                }
                                for (int i = 0; i < ((GraphDataClass)alarmList[alarmCount]).AlarmCountBool.Length; i++)
                                {
                                    outerBool &= outerAlarmCountBool[i];
                                }
                                if (outerBool == true)
                                {
                                    ((GraphDataClass)alarmList[alarmCount]).AlarmRunFlag = true;
                                }
                                else
                                {
                                    outerBool = false;
                                    for (int i = 0; i < outerAlarmCountBool.Length; i++)
                                    {
                                        outerBool |= outerAlarmCountBool[i];
                                    }
                                    if (outerBool == false)
                                    {
                                        ((GraphDataClass)alarmList[alarmCount]).AlarmRunFlag = false;
                                    }
                                }
                                ((GraphDataClass)alarmList[alarmCount]).AlarmCount++;
                                if (((GraphDataClass)alarmList[alarmCount]).AlarmCount >= outerAlarmCountBool.Length)
                                {
                                    ((GraphDataClass)alarmList[alarmCount]).AlarmCount = 0;
                                }
                            }
                            else
                            {
                                if (((GraphDataClass)alarmList[alarmCount]).AlarmValue >= calcData)
                                {
                                    outerAlarmCountBool[((GraphDataClass)alarmList[alarmCount]).AlarmCount] = true;
                                }
                                else
                                {
                                    outerAlarmCountBool[((GraphDataClass)alarmList[alarmCount]).AlarmCount] = false;
                                }
                                for (int i = 0; i < outerAlarmCountBool.Length; i++)
                                {
                                    outerBool &= outerAlarmCountBool[i];
                                }
                                if (outerBool == true)
                                {
                                    ((GraphDataClass)alarmList[alarmCount]).AlarmRunFlag = true;
                                }
                                else
                                {
                                    outerBool = false;
                                    for (int i = 0; i < outerAlarmCountBool.Length; i++)
                                    {
                                        outerBool |= outerAlarmCountBool[i];
                                    }
                                    if (outerBool == false)
                                    {
                                        ((GraphDataClass)alarmList[alarmCount]).AlarmRunFlag = false;
                                    }
                                }
                                ((GraphDataClass)alarmList[alarmCount]).AlarmCount++;
                                if (((GraphDataClass)alarmList[alarmCount]).AlarmCount >= outerAlarmCountBool.Length)
                                {
                                    ((GraphDataClass)alarmList[alarmCount]).AlarmCount = 0;
                                }
                            }
                        }
                        else
                        {
                            ((GraphDataClass)alarmList[alarmCount]).AlarmRunFlag = false;
                            for (int i = 0; i < ((GraphDataClass)alarmList[alarmCount]).AlarmCountBool.Length; i++)
                            {
                                ((GraphDataClass)alarmList[alarmCount]).AlarmCountBool[i] = false;
                            }
                            ((GraphDataClass)alarmList[alarmCount]).AlarmCount = 0;
                        }
                    }
                    outRect.X = ((GraphDataClass)alarmList[alarmCount]).GraphRect.X * 8;
                    outRect.Y = ((GraphDataClass)alarmList[alarmCount]).GraphRect.Y * 8;
                    outRect.Width = ((GraphDataClass)alarmList[alarmCount]).GraphRect.Width * 8;
                    if (outRect.Width == 0)
                    {
                        outRect.Width = 1;
                    }
                    outRect.Height = ((GraphDataClass)alarmList[alarmCount]).GraphRect.Height * 8;
                    if (outRect.Height == 0)
                    {
                        outRect.Height = 1;
                    }
                    int size = 12;
                    int dif = 4;
                    if (fourTabFlag)
                    {
                        size = 12;
                        dif = 4;
                    }
                    //アラーム表示
                    if (((GraphDataClass)alarmList[alarmCount]).AlarmRunFlag)
                    {
                        if (((GraphDataClass)alarmList[alarmCount]).AlarmRunColorFlag)
                        {
                            // Only list index 0 carries the extended label with AlarmValue and the
                            // unit. It also gets Properties.Settings.Default.noStr drawn 50 pixels
                            // above the bottom edge in the same blink colour.
                            if (alarmCount == 0)
                            {
                                outerBitmap = BitmapDrowClass.areaRectBmp(outerBitmap, Color.Yellow, outRect, StringClass.ALARMNO + (alarmCount + 1).ToString() + "  " + StringClass.SETVALUE + ((GraphDataClass)alarmList[alarmCount]).AlarmValue.ToString("0.0") + StringClass.RANGEUNIT, size, dif);
                                outerBitmap = BitmapDrowClass.addStringBmp(outerBitmap, Color.Yellow, 0, outerBitmap.Height - 50, Properties.Settings.Default.noStr, 16);
                            }
                            else
                            {
                                outerBitmap = BitmapDrowClass.areaRectBmp(outerBitmap, Color.Yellow, outRect, StringClass.ALARMNO + (alarmCount + 1).ToString(), size, dif);
                            }
                            ((GraphDataClass)alarmList[alarmCount]).AlarmRunColorFlag = false;
                        }
                        else
                        {
                            if (alarmCount == 0)
                            {
                                outerBitmap = BitmapDrowClass.areaRectBmp(outerBitmap, Color.Red, outRect, StringClass.ALARMNO + (alarmCount + 1).ToString() + "  " + StringClass.SETVALUE + ((GraphDataClass)alarmList[alarmCount]).AlarmValue.ToString("0.0") + StringClass.RANGEUNIT, size, dif);
                                outerBitmap = BitmapDrowClass.addStringBmp(outerBitmap, Color.Red, 0, outerBitmap.Height - 50, Properties.Settings.Default.noStr, 16);
                            }
                            else
                            {
                                outerBitmap = BitmapDrowClass.areaRectBmp(outerBitmap, Color.Red, outRect, StringClass.ALARMNO + (alarmCount + 1).ToString(), size, dif);
                            }
                            ((GraphDataClass)alarmList[alarmCount]).AlarmRunColorFlag = true;
                        }
                    }
                    else
                    {
                        // Idle alarm at list index 0: the set value is shown only when its alarm
                        // is enabled, and okStr is drawn in white where noStr appears during an
                        // alarm.
                        if (alarmCount == 0)
                        {
                            if (((GraphDataClass)alarmList[alarmCount]).AlarmFlag)
                            {
                                outerBitmap = BitmapDrowClass.areaRectBmp(outerBitmap, ((GraphDataClass)alarmList[alarmCount]).GraphColor, outRect, "No" + (alarmCount + 1).ToString() + "  " + StringClass.SETVALUE + ((GraphDataClass)alarmList[alarmCount]).AlarmValue.ToString("0.0") + StringClass.RANGEUNIT, size, dif);
                            }
                            else
                            {
                                outerBitmap = BitmapDrowClass.areaRectBmp(outerBitmap, ((GraphDataClass)alarmList[alarmCount]).GraphColor, outRect, "No" + (alarmCount + 1).ToString(), size, dif);
                            }
                            outerBitmap = BitmapDrowClass.addStringBmp(outerBitmap, Color.White, 0, outerBitmap.Height - 50, Properties.Settings.Default.okStr, 16);
                        }
                        else
                        {
                            outerBitmap = BitmapDrowClass.areaRectBmp(outerBitmap, ((GraphDataClass)alarmList[alarmCount]).GraphColor, outRect, "No" + (alarmCount + 1).ToString(), size, dif);
                        }
                    }
                }
            }
            //アラーム音制御
            if (beepFlag)
            {
                bool innerBeepFlag = false;
                for (int j = 0; j < alarmList.Count; j++)
                {
                    innerBeepFlag |= ((GraphDataClass)alarmList[j]).AlarmRunFlag;
                }
                if (innerBeepFlag)
                {
                    if (!alarmTimer.Enabled)
                    {
                        alarmTimer.Enabled = true;
                    }

                }
                else
                {
                    alarmTimer.Enabled = false;
                }
            }
            else
            {
                alarmTimer.Enabled = false;
            }
            // 20 in the single view here against 12 in stdSetBmp; both renderers use 14 in the
            // four-view layout.
            int maxOffset = 20;
            if (fourTabFlag)
            {
                maxOffset = 14;
            }
            if (maxFlag)
            {
                outerBitmap = CursorClass.setTriangleCursor(maxTemp.ToString("0.0"),
                                        maxX * 8, maxY * 8, outerBitmap, maxOffset, true, maxFlag & minFlag);
            }
            if (minFlag)
            {
                outerBitmap = CursorClass.setTriangleCursor(minTemp.ToString("0.0"),
                                        minX * 8, minY * 8, outerBitmap, maxOffset, false, maxFlag & minFlag);
            }

            finalImage = (Bitmap)outerBitmap.Clone();
            outerBitmap = CursorClass.crossDrow((Bitmap)outerBitmap.Clone(), currentX * 8, currentY * 8);
            if (fourTabFlag)
            {
                fourSensorC.setControls(sensorNo, (int)EnumClass.controlFlag.thermoImageBox, outerBitmap);
            }
            else
            {
                sensorControl.setImage(outerBitmap);
            }
            currentStateSet();
            if (graphControlC.GraphTimer != null)
            {
                if (!graphControlC.GraphTimer.Enabled)
                {
                    if (graphControlC.GraphList.Count != 0)
                    {
                        graphControlC.GraphTimer.Enabled = true;
                    }
                }
            }
        }
        //取得したデータをBitmapデータにして格納完了
        // [pera] inRgb     : ピクセル元データ
        //        width     : 画像の横幅
        //        height    : 画像の高さ
        public void fastBitmap(byte[] inRgb, int width, int height)
        {
            // Builds a new bitmap on every call, so sensorBmp is replaced rather than updated; the
            // Bitmap(width, height) constructor gives 32-bit ARGB pixels.
            sensorBmp = new Bitmap(width, height);
            System.Drawing.Imaging.BitmapData data = sensorBmp.LockBits(new Rectangle(0, 0, width, height),
                System.Drawing.Imaging.ImageLockMode.ReadWrite, sensorBmp.PixelFormat);
            IntPtr scan0 = data.Scan0;
            // At 32 bits per pixel the stride is width * 4, so stride * height equals the length
            // of the array built by the renderers (columns * 4 * rows). A shorter array would make
            // the copy fail.
            int sizeImage = data.Stride * height;
            // Copies the bytes in their B, G, R, A order straight into the locked pixel memory;
            // UnlockBits has to follow before the bitmap is drawn or cloned.
            System.Runtime.InteropServices.Marshal.Copy(inRgb, 0, scan0, sizeImage);
            sensorBmp.UnlockBits(data);
        }

        //受信したセンサデータを格納する
        // [pera] inLineNo  : ラインNO
        //        inData    : 格納する配列
        //        inAdFlag  : AD値のまま格納するか否か
        public void setSensorTempData(int inLineNo, int[] inData, bool inAdFlag)
        {
            double innerTemp = 0;
            double stabilityRight = 0;
            //ブラックデータを格納する
            if (inLineNo == 0)
            {
                // Interior element i goes to blackData[i - 1], reversed by the two mirror
                // settings: with 32 columns, element 1 lands in entry 31 and element 32 in entry
                // 0. Values are kept raw.
                for (int i = 1; i < inData.Length - 1; i++)
                {
                    switch (rotNo)
                    {
                        case (int)EnumClass.rotEnum.Normal:
                            blackData[i - 1] = inData[i];
                            break;
                        case (int)EnumClass.rotEnum.upsideDown:
                            blackData[i - 1] = inData[i];
                            break;
                        case (int)EnumClass.rotEnum.mirror:
                            blackData[blackData.GetLength(0) - 1 - (i - 1)] = inData[i];
                            break;
                        case (int)EnumClass.rotEnum.upsideDownMirror:
                            blackData[blackData.GetLength(0) - 1 - (i - 1)] = inData[i];
                            break;
                        default:
                            blackData[i - 1] = inData[i];
                            break;
                    }
                }
                switch (rotNo)
                {
                    case (int)EnumClass.rotEnum.Normal:
                        stabilityBlack_L = inData[0];
                        stabilityBlack_R = inData[inData.Length - 1];
                        break;
                    case (int)EnumClass.rotEnum.upsideDown:
                        stabilityBlack_L = inData[0];
                        stabilityBlack_R = inData[inData.Length - 1];
                        break;
                    case (int)EnumClass.rotEnum.mirror:
                        stabilityBlack_L = inData[inData.Length - 1];
                        stabilityBlack_R = inData[0];
                        break;
                    case (int)EnumClass.rotEnum.upsideDownMirror:
                        stabilityBlack_L = inData[inData.Length - 1];
                        stabilityBlack_R = inData[0];
                        break;
                    default:
                        stabilityBlack_L = inData[0];
                        stabilityBlack_R = inData[inData.Length - 1];
                        break;
                }
            }
            else
            {
                //画素補正、会社補正等をしないセンサデータを格納する
                //配列の最大要素が温度のデータ--測定温度が格納されているため配列を返さず格納のみ
                //ただし、先頭要素と２個目は送られてこないため格納しない
                if (!inAdFlag)
                {
                    // Converted mode: each value is divided by 10 and then passed to
                    // CalculateTemp, which treats it as Celsius. 253 becomes 25.3, or 77.54 in
                    // Fahrenheit.
                    for (int i = 1; i < inData.Length - 1; i++)
                    {
                        innerTemp = inData[i] / 10.0;
                        switch (rotNo)
                        {
                            case (int)EnumClass.rotEnum.Normal:
                                sensorTempData[i - 1, inLineNo - 1, 0] = CalculateTemp(innerTemp);
                                break;
                            case (int)EnumClass.rotEnum.upsideDown:
                                sensorTempData[i - 1, sensorTempData.GetLength(1) - 1 - (inLineNo - 1), 0] = CalculateTemp(innerTemp);
                                break;
                            case (int)EnumClass.rotEnum.mirror:
                                sensorTempData[sensorTempData.GetLength(0) - 1 - (i - 1), inLineNo - 1, 0] = CalculateTemp(innerTemp);
                                break;
                            case (int)EnumClass.rotEnum.upsideDownMirror:
                                sensorTempData[sensorTempData.GetLength(0) - 1 - (i - 1), sensorTempData.GetLength(1) - 1 - (inLineNo - 1), 0] = CalculateTemp(innerTemp);
                                break;
                            default:
                                sensorTempData[i - 1, inLineNo - 1, 0] = CalculateTemp(innerTemp);
                                break;
                        }
                    }
                    // innerTemp now holds the first element (left stability) and stabilityRight
                    // holds the last element (right stability). A column mirror swaps which one
                    // goes to L and R.
                    innerTemp = inData[0] / 10.0;
                    stabilityRight = inData[inData.Length - 1] / 10.0;
                    switch (rotNo)
                    {
                        case (int)EnumClass.rotEnum.Normal:
                            stability_L[inLineNo - 1] = CalculateTemp(innerTemp);
                            stability_R[inLineNo - 1] = CalculateTemp(stabilityRight);
                            break;
                        case (int)EnumClass.rotEnum.upsideDown:
                            stability_L[stability_L.GetLength(0) - 1 - (inLineNo - 1)] = CalculateTemp(innerTemp);
                            stability_R[stability_R.GetLength(0) - 1 - (inLineNo - 1)] = CalculateTemp(stabilityRight);
                            break;
                        case (int)EnumClass.rotEnum.mirror:
                            stability_L[inLineNo - 1] = CalculateTemp(stabilityRight);
                            stability_R[inLineNo - 1] = CalculateTemp(innerTemp);
                            break;
                        case (int)EnumClass.rotEnum.upsideDownMirror:
                            stability_L[stability_L.GetLength(0) - 1 - (inLineNo - 1)] = CalculateTemp(stabilityRight);
                            stability_R[stability_R.GetLength(0) - 1 - (inLineNo - 1)] = CalculateTemp(innerTemp);
                            break;
                        default:
                            stability_L[inLineNo - 1] = CalculateTemp(innerTemp);
                            stability_R[inLineNo - 1] = CalculateTemp(stabilityRight);
                            break;
                    }
                }
                else
                {
                    // AD mode stores the raw integers in slot 0 unchanged, with no division and no
                    // scale conversion, so colour range and auto-range then work in raw units.
                    for (int i = 1; i < inData.Length - 1; i++)
                    {
                        innerTemp = inData[i];
                        switch (rotNo)
                        {
                            case (int)EnumClass.rotEnum.Normal:
                                sensorTempData[i - 1, inLineNo - 1, 0] = innerTemp;
                                break;
                            case (int)EnumClass.rotEnum.upsideDown:
                                sensorTempData[i - 1, sensorTempData.GetLength(1) - 1 - (inLineNo - 1), 0] = innerTemp;
                                break;
                            case (int)EnumClass.rotEnum.mirror:
                                sensorTempData[sensorTempData.GetLength(0) - 1 - (i - 1), inLineNo - 1, 0] = innerTemp;
                                break;
                            case (int)EnumClass.rotEnum.upsideDownMirror:
                                sensorTempData[sensorTempData.GetLength(0) - 1 - (i - 1), sensorTempData.GetLength(1) - 1 - (inLineNo - 1), 0] = innerTemp;
                                break;
                            default:
                                sensorTempData[i - 1, inLineNo - 1, 0] = innerTemp;
                                break;
                        }
                    }
                    innerTemp = inData[0];
                    stabilityRight = inData[inData.Length - 1];
                    switch (rotNo)
                    {
                        case (int)EnumClass.rotEnum.Normal:
                            stability_L[inLineNo - 1] = CalculateTemp(innerTemp);
                            stability_R[inLineNo - 1] = CalculateTemp(stabilityRight);
                            break;
                        case (int)EnumClass.rotEnum.upsideDown:
                            stability_L[stability_L.GetLength(0) - 1 - (inLineNo - 1)] = CalculateTemp(innerTemp);
                            stability_R[stability_R.GetLength(0) - 1 - (inLineNo - 1)] = CalculateTemp(stabilityRight);
                            break;
                        case (int)EnumClass.rotEnum.mirror:
                            stability_L[inLineNo - 1] = CalculateTemp(stabilityRight);
                            stability_R[inLineNo - 1] = CalculateTemp(innerTemp);
                            break;
                        case (int)EnumClass.rotEnum.upsideDownMirror:
                            stability_L[stability_L.GetLength(0) - 1 - (inLineNo - 1)] = CalculateTemp(stabilityRight);
                            stability_R[stability_R.GetLength(0) - 1 - (inLineNo - 1)] = CalculateTemp(innerTemp);
                            break;
                        default:
                            stability_L[inLineNo - 1] = CalculateTemp(innerTemp);
                            stability_R[inLineNo - 1] = CalculateTemp(stabilityRight);
                            break;
                    }
                }
            }
        }

        //受信したサーミスタデータを担当するもの
        // [pera] inThermistorA : サーミスタAの値
        //        inThermistorB : サーミスタBの値
        //        inThermistorC : サーミスタCの値
        //        inAdFlag      : AD値のまま格納するか否か
        public void setThermistorTempData(int inThermistorA, int inThermistorB, int inThermistorC, bool inAdFlag)
        {
            // Completes one frame. It takes the three thermistor readings and then processes the
            // pixels already stored in slot 0, in fixed order: thermistors and range limits,
            // event, averaging or copy, pixel correction, median, smoothing, publish, max/min,
            // auto-range, alarm edge, tab icon, render, save, history shift.
            double innerTemp = 0;
            // Clearing checkBool records that data arrived, which keeps checkTimer from starting
            // the connection error blink.
            checkBool = false;
            //取得したセンサデータをセットする
            //A:センサ先頭温度
            //B:2列目先頭温度
            //C:センサコネクタ内部温度
            if (!inAdFlag)
            {
                // Thermistor readings use the same tenths encoding as the pixels: 312 becomes 31.2
                // before scale conversion.
                innerTemp = inThermistorA / 10.0;
                thermistorA = CalculateTemp(innerTemp);
                innerTemp = inThermistorB / 10.0;
                thermistorB = CalculateTemp(innerTemp);
                innerTemp = inThermistorC / 10.0;
                thermistorC = CalculateTemp(innerTemp);
                // Sets the bounds for auto-range and the range controls in the current scale. The
                // Fahrenheit pair 572 and -4 is the Celsius pair 300 and -20 run through 1.8 * t +
                // 32.
                switch (currentTempScaleType)
                {
                    case (int)EnumClass.TempScaleType.Celsius:
                        tempMaximum = 300;
                        tempMinimum = -20;
                        sensorControl.setMaxRangeStatus(300, -20);
                        sensorControl.setMinRangeStatus(300, -20);
                        break;
                    case (int)EnumClass.TempScaleType.Fahrenheit:
                        tempMaximum = 572;
                        tempMinimum = -4;
                        sensorControl.setMaxRangeStatus(572, -4);
                        sensorControl.setMinRangeStatus(572, -4);
                        break;
                    case (int)EnumClass.TempScaleType.Kelvin:
                        tempMaximum = 574;
                        tempMinimum = 253;
                        sensorControl.setMaxRangeStatus(574, 253);
                        sensorControl.setMinRangeStatus(574, 253);
                        break;
                    default:
                        tempMaximum = 300;
                        tempMinimum = -20;
                        sensorControl.setMaxRangeStatus(300, -20);
                        sensorControl.setMinRangeStatus(300, -20);
                        break;
                }
            }
            else
            {
                // Raw readings are stored as they are, and the range controls accept 0 to 65535,
                // while tempMaximum and tempMinimum keep their earlier values.
                thermistorA = inThermistorA;
                thermistorB = inThermistorB;
                thermistorC = inThermistorC;
                sensorControl.setMaxRangeStatus(65535, 0);
                sensorControl.setMinRangeStatus(65535, 0);
            }
            // Raised before the pixel processing, so handlers see the new thermistor values while
            // SensorTemp still holds the previous frame.
            if (thermistorFlag)
            {
                OnThermistorTextEvent(this, EventArgs.Empty);
            }
            //画像処理を行う
            if (frameAveFlag)
            {
                // ImageProcessClass.averageFpaData receives averageCount (2 by default), the
                // history buffer and workSensorTemp as output; without averaging, slot 0 is copied
                // as is.
                ImageProcessClass.averageFpaData(averageCount, sensorTempData, workSensorTemp);
            }
            else
            {
                for (int i = 0; i < workSensorTemp.GetLength(1); i++)
                {
                    for (int j = 0; j < workSensorTemp.GetLength(0); j++)
                    {
                        workSensorTemp[j, i] = sensorTempData[j,i,0];
                    }
                }
            }
            //画素補正も行う
            if (pixelEqFlag)
            {
                // Adds the per-pixel offsets made by setPixelEq: a pixel that read 0.4 below the
                // centre average at calibration gets 0.4 added.
                for (int i = 0; i < workSensorTemp.GetLength(1); i++)
                {
                    for (int j = 0; j < workSensorTemp.GetLength(0); j++)
                    {
                        workSensorTemp[j, i] = workSensorTemp[j, i] + pixelEqData[j, i];
                    }
                }
            }
            // Median filtering comes before smoothing, and both work in place on workSensorTemp.
            if (medianFlag)
            {
                ImageProcessClass.median(workSensorTemp);
            }
            if (smoothFlag)
            {
                ImageProcessClass.smooth(workSensorTemp);
            }
            // Publishes a copy, so the renderers, getCurrentTemp and the SensorTemp property see a
            // finished frame while workSensorTemp is reused on the next frame.
            lock (sensorLockobj)
            {
                sensorTemp = (double[,])workSensorTemp.Clone();
            }
            //最高温度が設定されているなら最高温度とそのときのX,Y座標を探す
            if (maxFlag)
            {
                // Max and min are searched on the published frame; their coordinates are used by
                // the markers at 8 times scale.
                ImageProcessClass.maxfanc(sensorTemp, out maxTemp, out maxX, out maxY);
            }
            //最低温度が設定されているなら最低温度とそのときのX,Y座標を探す
            if (minFlag)
            {
                ImageProcessClass.minfanc(sensorTemp, out minTemp, out minX, out minY);
            }
            //温度の最高温度と最低温度の範囲が自動調整するなら調整する
            if (autoRangeFlag)
            {
                // Auto-range needs both extremes, so it computes whichever one the marker flags
                // have not already found.
                if (!maxFlag)
                {
                    ImageProcessClass.maxfanc(sensorTemp, out maxTemp, out maxX, out maxY);
                }
                if (!minFlag)
                {
                    ImageProcessClass.minfanc(sensorTemp, out minTemp, out minX, out minY);
                }
                double tempRange = 0;
                // Each end is rounded to a whole degree and clamped to tempMinimum..tempMaximum.
                // Max 36.4 and min 21.6 in Celsius give RangeMax 36 and RangeMin 22. Max 25.3 and
                // min 24.8 give 25 and 25, so RangeMin becomes 24. RangeMax is set first, so that
                // check uses the new value, and both setters update the control.
                tempRange = Math.Round(maxTemp, 0);

                if (maxTemp > tempMaximum)
                {
                    tempRange = Math.Round(tempMaximum, 0);
                }
                if (maxTemp < tempMinimum)
                {
                    tempRange = Math.Round(tempMinimum, 0);
                }
                RangeMax = tempRange;

                tempRange = Math.Round(minTemp, 0);
                if (minTemp > tempMaximum)
                {
                    tempRange = Math.Round(tempMaximum, 0);
                }
                if (minTemp < tempMinimum)
                {
                    tempRange = Math.Round(tempMinimum, 0);
                }
                // A scene within one whole degree keeps a range of 1, so the colour mapping never
                // divides by zero.
                if (tempRange >= RangeMax)
                {
                    tempRange = RangeMax - 1;
                }
                RangeMin = tempRange;
            }
            // alarmStatus is set only through AlarmStatus. Any state other than N counts as alarm
            // for the rising edge that triggers the TP_L_AL save after rendering.
            if (alarmStatus != (int)EnumClass.alarmStatusEnum.N)
            {
                t0Flag = t1Flag;
                t1Flag = true;
            }
            else
            {
                t0Flag = t1Flag;
                t1Flag = false;
            }
            //アラームに応じた表示をする
            MethodInvoker mi;
            // Each state sets the tab icon. Alarm and error states alternate between their own
            // image index and 5 on every frame, which makes the tab blink: A1 uses 1, A2 uses 2,
            // A12 uses 3 and every E state uses 4.
            switch (alarmStatus)
            {
                case (int)EnumClass.alarmStatusEnum.N:
                    mi = delegate()
                    {
                        SensorTabPage.ImageIndex = 0;
                    };
                    break;
                case (int)EnumClass.alarmStatusEnum.A1:
                    mi = delegate()
                    {
                        if (SensorTabPage.ImageIndex == 1)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 1;
                        }
                    };

                    break;
                case (int)EnumClass.alarmStatusEnum.A2:
                    mi = delegate()
                    {
                        if (SensorTabPage.ImageIndex == 2)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 2;
                        }
                    };
                    break;
                case (int)EnumClass.alarmStatusEnum.A12:
                    mi = delegate()
                    {
                        if (SensorTabPage.ImageIndex == 3)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 3;
                        }
                    };
                    break;
                case (int)EnumClass.alarmStatusEnum.E1:
                    mi = delegate()
                    {
                        if (SensorTabPage.ImageIndex == 4)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                case (int)EnumClass.alarmStatusEnum.E1A2:
                    mi = delegate()
                    {
                        if (SensorTabPage.ImageIndex == 4)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                case (int)EnumClass.alarmStatusEnum.E2:
                    mi = delegate()
                    {
                        if (SensorTabPage.ImageIndex == 4)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                case (int)EnumClass.alarmStatusEnum.A1E2:
                    mi = delegate()
                    {
                        if (SensorTabPage.ImageIndex == 4)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                case (int)EnumClass.alarmStatusEnum.E12:
                    mi = delegate()
                    {
                        if (SensorTabPage.ImageIndex == 4)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                default:
                    mi = delegate()
                    {
                        SensorTabPage.ImageIndex = 0;
                    };
                    break;
            }
            // The chosen delegate changes the TabPage, so it goes with the form through
            // ControlUtilClass.SafelyOperated like the other UI updates here.
            ControlUtilClass.SafelyOperated(sensorControl.getForm(), mi);
            // Rendering comes after the new range and max/min values are set and before the alarm
            // save.
            setBmp();
            // Fires once per transition from N into an alarm state, not on every frame the alarm
            // lasts.
            if ((!t0Flag) && t1Flag && alarmSaveStartFlag)
            {
                alarmSaveDel(sensorNo, inCsvFlag, inBmpFlag, inTxtFlag, "TP_L_AL");
            }
            //過去のセンサデータを1フレームずつずらす
            for (int i = 0; i < sensorTempData.GetLength(1); i++)
            {
                for (int j = 0; j < sensorTempData.GetLength(0); j++)
                {
                    // Walks from the oldest history slot down to slot 1, so each slot is copied
                    // before it is overwritten.
                    // After this loop slot 0 still holds a copy of the frame just processed, until
                    // the next lines from setSensorTempData overwrite it.
                    for (int k = MAX_TEMPDATA_COUNT - 1; k > 0; k--)
                    {
                        sensorTempData[j, i, k] = sensorTempData[j, i, k - 1];
                    }
                }
            }
        }
        //現在の温度単位に従って温度を加工する
        // [pera] inTemp    : 元の温度
        // [return]   加工後の温度
        private double CalculateTemp(double inTemp)
        {
            // Treats the input as Celsius and converts it to currentTempScaleType: 25.3 stays
            // 25.3, becomes 77.54 in Fahrenheit and 298.45 in Kelvin. An unknown scale value
            // leaves it as Celsius.
            double returnTemp = 0;
            //温度単位に従って加工する
            switch (currentTempScaleType)
            {
                case (int)EnumClass.TempScaleType.Celsius:
                    returnTemp = inTemp;
                    break;
                case (int)EnumClass.TempScaleType.Fahrenheit:
                    returnTemp = 1.8 * inTemp + 32;
                    break;
                case (int)EnumClass.TempScaleType.Kelvin:
                    returnTemp = inTemp + 273.15;
                    break;
                default:
                    returnTemp = inTemp;
                    break;
            }
            return returnTemp;
        }

        //現在マウスなどで選択しているX、Y座標と温度情報をボックスに表示する
        public void currentStateSet()
        {
            // Both forms use StringClass.ci and append the unit text. The four-view panel gets one
            // line such as X:3,Y:5 25.3 plus the unit, while the single view fills three separate
            // boxes.
            if (fourTabFlag)
            {
                String outerStr = "X:" + currentX.ToString() + ",Y:" + currentY.ToString() + " " + sensorTemp[currentX, currentY].ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT;
                fourSensorC.setControls(sensorNo, (int)EnumClass.controlFlag.messsageTextBox, outerStr);
            }
            else
            {
                //ボックスに値設定
                //X   現在のX座標
                //Y  　現在のY座標
                //温度　現在のマウスで選択している点の温度
                sensorControl.setXBox("X:" + currentX.ToString());
                sensorControl.setYBox("Y:" + currentY.ToString());
                sensorControl.setTempBox(sensorTemp[currentX, currentY].ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT);
            }
        }
        //センサ画像エリアにマウスでクリックしたときの処理
        //選択する色も連動して変更する
        public void pictureBoxClickMethod(object sender, EventArgs e)
        {
            // Converts the click position to a sensor pixel by proportion and rounding. With a
            // 256-wide box and 32 columns, x 200 gives 25, and x 254 gives 31.75, rounded to 32
            // and clamped to 31.
            double innerTemp = 0;
            currentMouseX = sensorControl.MouseX;
            currentMouseY = sensorControl.MouseY;
            innerTemp = (double)currentMouseX / (double)sensorControl.getPictureBoxWidth() * sensorTemp.GetLength(0);
            innerTemp = Math.Round(innerTemp, 0);
            if (innerTemp >= sensorTemp.GetLength(0))
            {
                currentX = sensorTemp.GetLength(0) - 1;
            }
            else
            {
                currentX = (int)innerTemp;
            }
            innerTemp = (double)currentMouseY / (double)sensorControl.getPictureBoxHeight() * sensorTemp.GetLength(1);
            innerTemp = Math.Round(innerTemp, 0);
            if (innerTemp >= sensorTemp.GetLength(1))
            {
                currentY = sensorTemp.GetLength(1) - 1;
            }
            else
            {
                currentY = (int)innerTemp;
            }
            // Moves only the cross, drawn on a copy of finalImage, so the click shows at once;
            // before the first frame nothing is redrawn.
            if (finalImage != null)
            {
                Bitmap outerBmp = (Bitmap)finalImage.Clone();
                outerBmp = CursorClass.crossDrow((Bitmap)outerBmp.Clone(), currentX * 8, currentY * 8);
                if (fourTabFlag)
                {
                    fourSensorC.setControls(sensorNo, (int)EnumClass.controlFlag.thermoImageBox, outerBmp);
                }
                else
                {
                    sensorControl.setImage(outerBmp);
                }
            }
            currentStateSet();
        }

        //色設定が変更したときに呼び出されるイベントハンドラ
        public void colorButtonClickMethod(object sender, EventArgs e)
        {
            // Cycles Gray, Iron, Rainbow, Gradation and back to Gray, and an unknown value goes to
            // Iron. Assigning through ColorNo also swaps the button image and currentColorBar.
            switch (colorNo)
            {
                case (int)EnumClass.colorNoList.Gray:
                    ColorNo = (int)EnumClass.colorNoList.Iron;
                    break;
                case (int)EnumClass.colorNoList.Iron:
                    ColorNo = (int)EnumClass.colorNoList.Rainbow;
                    break;
                case (int)EnumClass.colorNoList.Rainbow:
                    ColorNo = (int)EnumClass.colorNoList.Gradation;
                    break;
                case (int)EnumClass.colorNoList.Gradation:
                    ColorNo = (int)EnumClass.colorNoList.Gray;
                    break;
                default:
                    ColorNo = (int)EnumClass.colorNoList.Iron;
                    break;
            }
            // Re-renders at once so the new palette appears without waiting for the next frame.
            setBmp();
        }
        //温度の最高温度が変更したときに表示動作を行う
        //表示温度の--ラベルで表示されているものを最高温度に合わせて変更する
        public void maxRangeChangeMethod(object sender, EventArgs e)
        {
            // Reads both ends back from the control and writes the fields directly rather than
            // through RangeMax and RangeMin, so the control is not set again from inside its own
            // change event.
            double sepData;
            double changeData;
            rangeMax = sensorControl.getMaxRange();
            rangeMin = sensorControl.getMinRange();
            // The three labels sit at the quarter points of the range: 0 to 40 gives 10.0, 20.0
            // and 30.0.
            sepData = (rangeMax - rangeMin) / 4;
            changeData = 1 * sepData + rangeMin;
            sensorControl.rangeLabel1Text(Math.Round(changeData, 1).ToString("0.0", StringClass.ci));
            changeData = 2 * sepData + rangeMin;
            sensorControl.rangeLabel2Text(Math.Round(changeData, 1).ToString("0.0", StringClass.ci));
            changeData = 3 * sepData + rangeMin;
            sensorControl.rangeLabel3Text(Math.Round(changeData, 1).ToString("0.0", StringClass.ci));
            if (fourTabFlag)
            {
                fourSensorC.setControls(sensorNo, (int)EnumClass.controlFlag.maxRange, null);
            }
        }
        //温度の最低測定範囲が変更したときに表示動作を行う
        public void minRangeChangeMethod(object sender, EventArgs e)
        {
            // Same computation as maxRangeChangeMethod; only the flag passed to the four-view
            // panel differs.
            double sepData;
            double changeData;
            rangeMax = sensorControl.getMaxRange();
            rangeMin = sensorControl.getMinRange();
            sepData = (rangeMax - rangeMin) / 4;
            changeData = 1 * sepData + rangeMin;
            sensorControl.rangeLabel1Text(Math.Round(changeData, 1).ToString("0.0", StringClass.ci));
            changeData = 2 * sepData + rangeMin;
            sensorControl.rangeLabel2Text(Math.Round(changeData, 1).ToString("0.0", StringClass.ci));
            changeData = 3 * sepData + rangeMin;
            sensorControl.rangeLabel3Text(Math.Round(changeData, 1).ToString("0.0", StringClass.ci));
            if (fourTabFlag)
            {
                fourSensorC.setControls(sensorNo, (int)EnumClass.controlFlag.minRange, null);
            }
        }

        //取得要求の有効・無効したときに呼び出されるイベントハンドラ
        public void controlButtonClickMethod(object sender, EventArgs e)
        {
            // Toggles measurement. Starting clears stopFlag; in serial mode it starts the 2 s
            // request timer, reopening the port first if a failed send closed it. In network mode
            // it sends the enable command and starts checkTimer. Stopping sets stopFlag, which
            // keeps later frames from restarting the sensor, and reverses each step.
            if (!runButtonFlag)
            {
                stopFlag = false;
                if (commandC.SerialFlag)
                {
                    if (!serialErrorFlag)
                    {
                        //データ取得要求の送信を開始する
                        frameDataRequestTimer.Start();
                    }
                    else
                    {
                        SerialClass sc = SerialClass.Instance;
                        serialErrorFlag = false;
                        sc.open();
                        frameDataRequestTimer.Start();
                    }
                }
                else
                {
                    
                    //IPアドレスに対しイネーブル要求を送信する
                    commandC.SendIPAddress = sensorIP;
                    // The command is built once and sent three times, 100 ms apart; Thread.Sleep
                    // blocks the calling thread for about 200 ms in total.
                    commandC.dataRequestEnableDisableCommand(true, (byte)sensorNo);
                    commandC.dataRequestSendMethod();
                    Thread.Sleep(100);
                    commandC.dataRequestSendMethod();
                    Thread.Sleep(100);
                    commandC.dataRequestSendMethod();
                    
                    //接続確認タイマーを開始する
                    checkTimer.Start();
                }
                RunButtonFlag = true;
            }
            else
            {
                stopFlag = true;
                if (commandC.SerialFlag)
                {
                    //データ取得要求の送信を停止する
                    frameDataRequestTimer.Stop();
                }
                else
                {
                    //IPアドレスに対しディセーブル要求を送信する
                    commandC.SendIPAddress = sensorIP;
                    commandC.dataRequestEnableDisableCommand(false, (byte)sensorNo);
                    commandC.dataRequestSendMethod();
                    Thread.Sleep(100);
                    commandC.dataRequestSendMethod();
                    Thread.Sleep(100);
                    commandC.dataRequestSendMethod();

                    //接続確認タイマーを停止する
                    checkTimer.Stop();
                }
                //測定の有効・無効フラグに無効状態を入れる
                RunButtonFlag = false;

            }
        }
        //画素補正ファイルを読み込んだ際の処理を行うメソッド
        public void setPixelEq()
        {
            // Derives per-pixel offsets from workSensorTemp as last built, after averaging,
            // correction, median and smoothing. Each offset is the average of a 10 by 10 centre
            // block minus that pixel, so a pixel at 24.6 with a centre average of 25.0 gets +0.4.
            // Both dimensions must be at least 10 for the block to stay inside the array.
            double sumTemp = 0;
            double aveTemp = 0;
            double pixelCount = 0;
            // The block runs from half size minus 5 to half size plus 4: with 32 by 24 that is
            // columns 11 to 20 and rows 7 to 16, 100 pixels in all.
            for (int i = pixelEqData.GetLength(1) / 2 - 5; i < pixelEqData.GetLength(1) / 2 + 5; i++)
            {
                for (int j = pixelEqData.GetLength(0) / 2 - 5; j < pixelEqData.GetLength(0) / 2 + 5; j++)
                {
                    sumTemp += workSensorTemp[j, i];
                    pixelCount++;
                }
            }
            aveTemp = sumTemp / pixelCount;
            for (int i = 0; i < pixelEqData.GetLength(1); i++)
            {
                for (int j = 0; j < pixelEqData.GetLength(0); j++)
                {
                    pixelEqData[j, i] = aveTemp - workSensorTemp[j, i];
                }
            }
        }
        //背景画像と画像表示エリアの背景を透過させる
        public void colorTrans()
        {
            // Enables the transparent index-0 pixels in stdSetBmp and makes the tab page
            // background fully transparent, through the same form-bound delegate path as the other
            // UI updates.
            alphaFlag = true;
            MethodInvoker mi = delegate()
            {
                SensorTabPage.BackColor = Color.FromArgb(0, 0, 0, 0);
            };
            ControlUtilClass.SafelyOperated(sensorControl.getForm(), mi);
        }

        #region property families
        public string SensorName
        {
            get
            {
                return sensorName;
            }
            set
            {
                sensorName = value;
            }
        }
        public int TabNo
        {
            get
            {
                return tabNo;
            }
            set
            {
                tabNo = value;
            }
        }
        public IPAddress SensorIP
        {
            get
            {
                return sensorIP;
            }
            set
            {
                sensorIP = value;
            }
        }
        /// <summary>
        /// Exposes the live history buffer itself, with slot 0 as the incoming frame. A replacement
        /// array needs the same column, row and ten-slot shape the rest of the class indexes with.
        /// </summary>
        public double[, ,] SensorTempData
        {
            get
            {
                return sensorTempData;
            }
            set
            {
                sensorTempData = value;
            }
        }
        /// <summary>
        /// Returns the array published at the end of the latest frame. Each frame assigns a new
        /// array, so a reference kept by a caller keeps showing the older frame.
        /// </summary>
        public double[,] SensorTemp
        {
            get
            {
                return sensorTemp;
            }
        }

        public double[] Stability_L
        {
            get
            {
                return stability_L;
            }
            set
            {
                stability_L = value;
            }
        }
        public double[] Stability_R
        {
            get
            {
                return stability_R;
            }
            set
            {
                stability_R = value;
            }
        }

        public double StabilityBlack_L
        {
            get
            {
                return stabilityBlack_L;
            }
            set
            {
                stabilityBlack_L = value;
            }
        }
        public double StabilityBlack_R
        {
            get
            {
                return stabilityBlack_R;
            }
            set
            {
                stabilityBlack_R = value;
            }
        }
        public double[] BlackData
        {
            get
            {
                return blackData;
            }
        }
        /// <summary>
        /// Replaced by fastBitmap on every render, at sensor resolution rather than the 8-times
        /// overlay size.
        /// </summary>
        public Bitmap SensorBmp
        {
            get
            {
                return sensorBmp;
            }
            set
            {
                sensorBmp = value;
            }
        }

        /// <summary>
        /// The thermistor values are in the current scale unless the frame came in AD mode, when
        /// they hold the raw integers.
        /// </summary>
        public double ThermistorA
        {
            get
            {
                return thermistorA;
            }
        }
        public double ThermistorB
        {
            get
            {
                return thermistorB;
            }
        }
        public double ThermistorC
        {
            get
            {
                return thermistorC;
            }
        }
        public bool ThermistorFlag
        {
            get
            {
                return thermistorFlag;
            }
            set
            {
                thermistorFlag = value;
            }
        }
        /// <summary>
        /// Read on each frame by setThermistorTempData for the tab icon and for the TP_L_AL
        /// rising-edge save.
        /// </summary>
        public int AlarmStatus
        {
            get
            {
                return alarmStatus;
            }
            set
            {
                alarmStatus = value;
            }
        }
        /// <summary>
        /// Applies to lines received afterwards; lines already stored keep the orientation they
        /// arrived with.
        /// </summary>
        public int RotNo
        {
            get
            {
                return rotNo;
            }
            set
            {
                rotNo = value;
            }
        }
        public bool SmoothFlag
        {
            get
            {
                return smoothFlag;
            }
            set
            {
                smoothFlag = value;
            }
        }
        public bool MedianFlag
        {
            get
            {
                return medianFlag;
            }
            set
            {
                medianFlag = value;
            }
        }
        /// <summary>
        /// Applies from the next frame; when true, averaging over the history replaces the plain
        /// copy of slot 0.
        /// </summary>
        public bool FrameAveFlag
        {
            get
            {
                return frameAveFlag;
            }
            set
            {
                frameAveFlag = value;
            }
        }
        /// <summary>
        /// Number of history frames handed to the averaging step while FrameAveFlag is on; the
        /// history holds at most 10.
        /// </summary>
        public int AverageCount
        {
            get
            {
                return averageCount;
            }
            set
            {
                averageCount = value;
            }
        }
        public bool MaxFlag
        {
            get
            {
                return maxFlag;
            }
            set
            {
                maxFlag = value;
            }
        }
        public bool MinFlag
        {
            get
            {
                return minFlag;
            }
            set
            {
                minFlag = value;
            }
        }
        public bool AutoRangeFlag
        {
            get
            {
                return autoRangeFlag;
            }
            set
            {
                autoRangeFlag = value;
            }
        }
        /// <summary>
        /// Applies from the next frame; the offsets added are whatever setPixelEq last computed.
        /// </summary>
        public bool PixelEqFlag
        {
            get
            {
                return pixelEqFlag;
            }
            set
            {
                pixelEqFlag = value;
            }
        }
        /// <summary>
        /// Affects only lines and thermistor readings converted later; data already stored and the
        /// current colour range are not converted.
        /// </summary>
        public int CurrentTempScaleType
        {
            get
            {
                return currentTempScaleType;
            }
            set
            {
                currentTempScaleType = value;
            }
        }
        public int SensorNo
        {
            get
            {
                return sensorNo;
            }
            set
            {
                sensorNo = value;
            }
        }
        public bool SaveFlag
        {
            get
            {
                return saveFlag;
            }
            set
            {
                saveFlag = value;
            }
        }
        public TabPage SensorTabPage
        {
            get
            {
                return sensorTabPage;
            }
            set
            {
                sensorTabPage = value;
            }
        }

        /// <summary>
        /// The palette button image and currentColorBar follow the colour number only through this
        /// setter; assigning the field directly skips them.
        /// </summary>
        public int ColorNo
        {
            get
            {
                return colorNo;
            }
            set
            {
                colorNo = value;
                switch (colorNo)
                {
                    case (int)EnumClass.colorNoList.Gray:
                        sensorControl.colorButtonImageChange(ColorClass.GrayBitmap);
                        currentColorBar = ColorClass.GrayBitmap;
                        break;
                    case (int)EnumClass.colorNoList.Iron:
                        sensorControl.colorButtonImageChange(ColorClass.IronBitmap);
                        currentColorBar = ColorClass.IronBitmap;
                        break;
                    case (int)EnumClass.colorNoList.Rainbow:
                        sensorControl.colorButtonImageChange(ColorClass.RainbowBitmap);
                        currentColorBar = ColorClass.RainbowBitmap;
                        break;
                    case (int)EnumClass.colorNoList.Gradation:
                        sensorControl.colorButtonImageChange(ColorClass.GradationBitmap);
                        currentColorBar = ColorClass.GradationBitmap;
                        break;
                    default:
                        sensorControl.colorButtonImageChange(ColorClass.IronBitmap);
                        currentColorBar = ColorClass.IronBitmap;
                        break;
                }
            }
        }



        /// <summary>
        /// The Elapsed handler is attached only to the timer created in the constructor; a timer
        /// assigned here does not get it from this class.
        /// </summary>
        public System.Timers.Timer FrameDataRequestTimer
        {
            get
            {
                return frameDataRequestTimer;
            }
            set
            {
                frameDataRequestTimer = value;
            }
        }
        public bool FrameDataRequestTimerStatus
        {
            get
            {
                return frameDataRequestTimerStatus;
            }
            set
            {
                frameDataRequestTimerStatus = value;
            }
        }
        public ImageControlInterface SensorControl
        {
            get
            {
                return sensorControl;
            }
        }
        public Bitmap CurrentColorBar
        {
            get
            {
                return currentColorBar;
            }
            set
            {
                currentColorBar = value;
            }
        }
        /// <summary>
        /// Both range setters store the value and push it to the single view's range control.
        /// </summary>
        public double RangeMax
        {
            get
            {
                return rangeMax;
            }
            set
            {
                rangeMax = value;
                this.sensorControl.setMaxRange(rangeMax);
            }
        }
        public double RangeMin
        {
            get
            {
                return rangeMin;
            }
            set
            {
                rangeMin = value;
                this.sensorControl.setMinRange(rangeMin);
            }
        }
        /// <summary>
        /// Besides the flag, the setter shows the stop caption while running and the run caption
        /// otherwise, in the single view and, with fourTabFlag, in the four-view panel.
        /// </summary>
        public bool RunButtonFlag
        {
            get
            {
                return runButtonFlag;
            }
            set
            {
                runButtonFlag = value;
                if (runButtonFlag)
                {
                    if (fourTabFlag)
                    {
                        fourSensorC.setButtonControls(sensorNo, StringClass.CAMERABUTTON_STOP);
                    }
                    this.sensorControl.setButtonText(StringClass.CAMERABUTTON_STOP);
                }
                else
                {
                    if (fourTabFlag)
                    {
                        fourSensorC.setButtonControls(sensorNo, StringClass.CAMERABUTTON_RUN);
                    }
                    this.sensorControl.setButtonText(StringClass.CAMERABUTTON_RUN);
                }
            }
        }
        public bool FourTabFlag
        {
            get
            {
                return fourTabFlag;
            }
            set
            {
                fourTabFlag = value;
            }
        }
        public FourSensorControl FourSensorC
        {
            get
            {
                return fourSensorC;
            }
            set
            {
                fourSensorC = value;
            }
        }

        public bool BeepFlag
        {
            get
            {
                return beepFlag;
            }
            set
            {
                beepFlag = value;
            }
        }

        public bool AlarmSaveStartFlag
        {
            get
            {
                return alarmSaveStartFlag;
            }
            set
            {
                alarmSaveStartFlag = value;
            }
        }
        public bool InCsvFlag
        {
            get
            {
                return inCsvFlag;
            }
            set
            {
                inCsvFlag = value;
            }
        }
        public bool InTxtFlag
        {
            get
            {
                return inTxtFlag;
            }
            set
            {
                inTxtFlag = value;
            }
        }
        public bool InBmpFlag
        {
            get
            {
                return inBmpFlag;
            }
            set
            {
                inBmpFlag = value;
            }
        }
        /// <summary>
        /// True when no frame has arrived since the last connection-check tick.
        /// </summary>
        public bool ChekBool
        {
            get
            {
                return checkBool;
            }
        }
        public int SelfResetTimer_interval
        {
            get
            {
                return selfresetTimer_interval;
            }
            set
            {
                selfresetTimer_interval = value;
            }
        }
        public DateTime LastSendTime
        {
            get
            {
                return lastsendTime;
            }
            set
            {
                lastsendTime = value;
            }
        }
        public double FirmWareVersion
        {
            get
            {
                return firmwareversion;
            }
            set
            {
                firmwareversion = value;
            }
        }
        #endregion property families


    }
}
