/*
 * Dialog that edits one temperature sensor's alarm settings: a monitoring rectangle drawn on the
 * live sensor image, an optional mask rectangle kept inside it, two thresholds with their output
 * conditions, the output style and image saving. A 250 ms System.Timers.Timer repaints the image
 * and two lamps, and a static interlock drops paints that overlap. Mouse drags and four
 * NumericUpDown boxes write shared corner fields, and AreaRadioButton decides whether they go to
 * the alarm or the mask rectangle. Buttons build commands on CommandClass.Instance, converting to
 * the sensor's rotated, 1-based cells and to Celsius; public reply methods load the results, and
 * an "OK" after apply or read triggers one mask command.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Drawing.Imaging;
using System.Timers;
using System.Threading;
using RENLATIA.Properties;

namespace RENLATIA
{
    /// <summary>
    /// 警報設定フォームクラス
    /// </summary>
    /// <remarks>
    /// 警報機能の動作を設定を行う。
    /// </remarks>
    public class AlarmSetForm : Form
    {
        /// <summary>
        /// センサリストのコレクション
        /// </summary>
        private ArrayList sensorArrayList = null;
                
        /// <summary>
        /// センサリストのコレクションを設定をする
        /// </summary>
        /// <value>value</value>
        /// <remarks>
        /// センサ情報のコレクション
        /// </remarks>
        public ArrayList SensorArrayList
        {
            // There is only a setter. Load, the timer and every button handler index this list by
            // sensorComboBox.SelectedIndex, so it must be assigned before the form is shown and
            // must hold at least one SensorDataClass entry. A null list fails at Count in Load,
            // and an empty one fails when SelectedIndex is set to 0.
            set { this.sensorArrayList = value; }
        }

        /// <summary>
        /// マウスONフラグ
        /// </summary>
        private bool mouseONFlag = false;
            
        /// <summary>
        /// マウスOFFフラグ
        /// </summary>
        private bool mouseOFFFlag = false;

        /// <summary>
        /// 警報領域始点X
        /// </summary>
        private int alarmAreaStartX = 0;
            
        /// <summary>
        /// 警報領域始点Y
        /// </summary>
        private int alarmAreaStartY = 0;

        /// <summary>
        /// 警報領域終点X
        /// </summary>
        private int alarmAreaEndX = 0;
            
        /// <summary>
        /// 警報領域終点Y
        /// </summary>
        private int alarmAreaEndY = 0;

        /// <summary>
        /// 警報領域始点X(マスクエリア用)
        /// </summary>
        private int exAreaStartX = 0;

        /// <summary>
        /// 警報領域始点Y(マスクエリア用)
        /// </summary>
        private int exAreaStartY = 0;

        /// <summary>
        /// 警報領域終点X(マスクエリア用)
        /// </summary>
        private int exAreaEndX = 0;

        /// <summary>
        /// 警報領域終点Y(マスクエリア用)
        /// </summary>
        private int exAreaEndY = 0;

        /// <summary>
        /// 送信用マスクエリア始点X
        /// </summary>
        private byte exStartX = 0;

        /// <summary>
        /// 送信用マスクエリア終点X
        /// </summary>
        private byte exEndX = 0;

        /// <summary>
        /// 送信用マスクエリア始点Y
        /// </summary>
        private byte exStartY = 0;

        /// <summary>
        /// 送信用マスクエリア終点Y
        /// </summary>
        private byte exEndY = 0;

        /// <summary>
        /// マスクエリアのデータ送信フラグ
        /// </summary>
        private bool exSendFlag = false;

        /// <summary>画像表示用のイメージリスト</summary>
        private ImageList alarmImageList = null;

        /// <summary>アラーム色リスト</summary>
        public ImageList AlarmImageList
        {
            // The timer's lamp switch reads entries 0, 4 and 6 of this list, so it has to hold at
            // least seven images before the form loads. The getter returns the same ImageList
            // instance that was set.
            get
            {
                return this.alarmImageList;
            }
            set
            {
                this.alarmImageList = value;
            }
        }

        /// <summary>
        /// Static gate for imagePaint: 0 means idle and 1 means a paint is running. Because it is
        /// static, every AlarmSetForm instance shares it, so a paint in one form also makes
        /// concurrent calls in another form skip.
        /// </summary>
        private static int syncPoint = 0;
        /// <summary>
        /// Load creates it with a 250 ms interval and FormClosing stops it. Its Elapsed handler
        /// runs on a thread-pool thread because no SynchronizingObject is set.
        /// </summary>
        private System.Timers.Timer paintTimer;

        /// <summary>
        /// The apply button sets this flag. The read, reset, erase and image-check buttons and a
        /// send error clear it. When an "OK" reply arrives while it is set, alarmMessage sends the
        /// mask command in write mode.
        /// </summary>
        private Boolean alarmStartFlag = false;
        /// <summary>
        /// Read-side counterpart of alarmStartFlag: the read button sets it, so the next "OK" reply
        /// makes alarmMessage request the mask settings with mode 0.
        /// </summary>
        private Boolean checkStarFlag = false;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>コンストラクタ
        /// 警報設定フォームを初期化する。
        /// </remarks>
        public AlarmSetForm()
        {
            // InitializeComponent has to run first, because alarmSetFormInitialize and
            // stringSetMethod index into combo box items and set NumericUpDown values that the
            // designer code creates.
            InitializeComponent();

            alarmSetFormInitialize();
        }

        /// <summary>
        /// 警報設定フォーム初期化
        /// </summary>
        /// <remarks>コンストラクタ内の処理の初期化メソッド
        /// コンストラクタ内の処理
        /// </remarks>
        private void alarmSetFormInitialize()
        {
            // These indices pick the first condition entry, the fourth output style entry and the
            // first image-save entry. alarmSetButton_Click turns the indices into protocol values,
            // so reordering the items changes what is sent.
            alarmConditionComboBox.SelectedIndex = 0;
            alarmOutStyleBox.SelectedIndex = 3;
            alarmImageSaveBox.SelectedIndex = 0;

            // With tpuFlag 1 or 2 the thresholds take one decimal place, step by 0.5 and start at
            // 38. This matches the tenth-of-a-degree encoding that alarmSetButton_Click uses for
            // the same flag values. Other flags keep the designer's whole-number boxes, which
            // start at 300.
            if ((Settings.Default.tpuFlag == 1) || (Settings.Default.tpuFlag == 2))
            {
                this.alarm1UpDown.DecimalPlaces = 1;
                this.alarm1UpDown.Increment = 0.5M;
                this.alarm1UpDown.Value = 38;

                this.alarm2UpDown.DecimalPlaces = 1;
                this.alarm2UpDown.Increment = 0.5M;
                this.alarm2UpDown.Value = 38;
            }

            stringSetMethod();
        }

        /// <summary>
        /// stringクラスの数値を転送
        /// </summary>
        /// <remarks>
        /// stringクラスで設定した言語の値の表示に変更。
        /// </remarks>
        public void stringSetMethod()
        {
            // Overwrites captions and existing combo entries with the localized texts from
            // StringClass. It assigns by index, so the combos must already hold 2, 4 and 3 items,
            // as the designer creates them. Running it again replaces the same entries without
            // adding any.
            this.Text = StringClass.ALARMFORM;
            sensorImageLabel.Text = StringClass.SENSORIMAGELABEL;
            setGroupBox.Text = StringClass.SETGROUPBOX;
            alarmResetButton.Text = StringClass.ALARMRESETBUTTON;
            alarmReadButton.Text = StringClass.ALARMREADBUTTON;
            alarmAreaGroupBox.Text = StringClass.ALARMAREAGROUP;
            startLabel.Text = StringClass.STARTLABEL;
            endLabel.Text = StringClass.ENDLABEL;
            alarmValueGroupBox.Text = StringClass.ALARMVALUEGROUP;
            alarm1GroupBox.Text = StringClass.ALARM1GROUP;
            alarm2GroupBox.Text = StringClass.ALARM2GROUP;
            value1Label.Text = StringClass.VALUE1LABEL;
            value2Label.Text = StringClass.VALUE2LABEL;
            alarm1NoOutButton.Text = StringClass.ALARM1NOOUTBUTTON;
            alarm2NoOutButton.Text = StringClass.ALARM2NOOUTBUTTON;
            alarm1OverButton.Text = StringClass.ALARM1OVERBUTTON;
            alarm2OverButton.Text = StringClass.ALARM2OVERBUTTON;
            alarm1BelowButton.Text = StringClass.ALARM1BELOWBUTTON;
            alarm2BelowButton.Text = StringClass.ALARM2BELOWBUTTON;
            alarmOutGroupBox.Text = StringClass.ALARMOUTGROUP;
            alarmConditionComboBox.Items[0] = StringClass.ALARMCONDITIONCOMBO1;
            alarmConditionComboBox.Items[1] = StringClass.ALARMCONDITIONCOMBO2;
            alarmOutStyleBox.Items[0] = StringClass.ALARMOUTSTYLE1;
            alarmOutStyleBox.Items[1] = StringClass.ALARMOUTSTYLE2;
            alarmOutStyleBox.Items[2] = StringClass.ALARMOUTSTYLE3;
            alarmOutStyleBox.Items[3] = StringClass.ALARMOUTSTYLE4;
            alarmImageGroupBox.Text = StringClass.ALARMIMAGEGROUP;
            alarmImageSaveBox.Items[0] = StringClass.ALARMIMAGESAVECOMBO1;
            alarmImageSaveBox.Items[1] = StringClass.ALARMIMAGESAVECOMBO2;
            alarmImageSaveBox.Items[2] = StringClass.ALARMIMAGESAVECOMBO3;
            alarmImageCheckButton.Text = StringClass.ALARMIMAGECHECKBUTTON;
            alarmImageEraseButton.Text = StringClass.ALARMIMAGEERASEBUTTON;
            alarmSetButton.Text = StringClass.ALARMSETBUTTON;
            alarmCancelButton.Text = StringClass.ALARMCANCELBUTTON;
            alarm1ErrorButton.Text = StringClass.SELFDIAGNOSTICALARM;
            alarm2ErrorButton.Text = StringClass.SELFDIAGNOSTICALARM;
            exclusionMenuItem.Text = StringClass.MASKSWITCH;
            AreaRadioButton.Text = StringClass.ALARMAREABUTTON;
            exAreaRadioButton.Text = StringClass.MASKAREABUTTON;
        }

        /// <summary>
        /// 警報設定フォームのロードイベント
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void AlarmSetForm_Load(object sender, EventArgs e)
        {
            // tpuFlag 2 ties most controls to mainForm.limitRelease_flg and presets alarm 1 to
            // upper limit and the area to cells 15,10 to 32,36. Checking alarm1OverButton unchecks
            // the designer-checked alarm1NoOutButton. That button's handler then enables the area,
            // output and image-save controls, which is why alarmOutGroupBox is set again
            // afterwards, so the flag decides its final state.
            if (Settings.Default.tpuFlag == 2)
            {
                alarmConditionComboBox.Enabled = mainForm.limitRelease_flg;
                alarmOutStyleBox.Enabled = mainForm.limitRelease_flg;
                alarm1NoOutButton.Enabled = mainForm.limitRelease_flg;
                alarm1OverButton.Checked = true;
                alarm1OverButton.Enabled = mainForm.limitRelease_flg;
                alarm1BelowButton.Enabled = mainForm.limitRelease_flg;
                alarm2GroupBox.Enabled = mainForm.limitRelease_flg;

                alarmImageGroupBox.Enabled = mainForm.limitRelease_flg;

                // These writes come after the area group box was enabled by the radio change
                // above, so its EnabledChanged copy does not overwrite them. They reach the alarm
                // fields through the ValueChanged handlers, because AreaRadioButton starts
                // checked.
                alarmAreaStartXUpDown.Value = 15;
                alarmAreaStartYUpDown.Value = 10;
                alarmAreaEndXUpDown.Value = 32;
                alarmAreaEndYUpDown.Value = 36;

                alarmOutGroupBox.Enabled = mainForm.limitRelease_flg;
                lamp2Box.Visible = mainForm.limitRelease_flg;

                alarm1ErrorButton.Enabled = mainForm.limitRelease_flg;
                alarm2ErrorButton.Enabled = mainForm.limitRelease_flg;
            }

            // Threshold limits follow the display unit but cover the same span in each. -20 to 300
            // °C equals -4 to 572 °F (-20 × 1.8 + 32 = -4, 300 × 1.8 + 32 = 572). In Kelvin it is
            // 253.15 to 573.15, widened to the whole numbers 253 and 574. NumericUpDown raises a
            // value that falls below the new minimum, so 38 becomes 253 for Kelvin. An unknown
            // unit falls back to Celsius limits.
            switch (Settings.Default.softUnit)		// 単位切替
            {
                case (int)EnumClass.TempScaleType.Celsius:	//℃
                    alarm1UpDown.Maximum = 300;
                    alarm1UpDown.Minimum = -20;
                    alarm2UpDown.Maximum = 300;
                    alarm2UpDown.Minimum = -20;
                    break;
                case (int)EnumClass.TempScaleType.Fahrenheit:	//℉
                    alarm1UpDown.Maximum = 572;
                    alarm1UpDown.Minimum = -4;
                    alarm2UpDown.Maximum = 572;
                    alarm2UpDown.Minimum = -4;
                    break;
                case (int)EnumClass.TempScaleType.Kelvin:	//K
                    alarm1UpDown.Maximum = 574;
                    alarm1UpDown.Minimum = 253;
                    alarm2UpDown.Maximum = 574;
                    alarm2UpDown.Minimum = 253;
                    break;
                default:	//℃	
                    alarm1UpDown.Maximum = 300;
                    alarm1UpDown.Minimum = -20;
                    alarm2UpDown.Maximum = 300;
                    alarm2UpDown.Minimum = -20;
                    break;
            }

            // Each entry shows SensorNo + 1, so sensor 0 is listed as 1. Entry i corresponds to
            // sensorArrayList[i], and every handler relies on that index match. Setting
            // SelectedIndex to 0 needs at least one sensor in the list.
            sensorComboBox.Items.Clear();
            for (int i = 0; i < this.sensorArrayList.Count; i++)
            {
                sensorComboBox.Items.Add(StringClass.SENSOR + (((SensorDataClass)this.sensorArrayList[i]).SensorNo + 1).ToString());
            }
            sensorComboBox.SelectedIndex = 0;
            alarmMessageTextBox.Text = "";
            
            // センサ画像とランプ描画用のタイマー
            paintTimer = new System.Timers.Timer(250);
            // Every 250 ms, up to four times a second, paintTimer_Elapsed repaints the image and
            // the lamps. Elapsed keeps firing while an earlier call is still running; imagePaint's
            // syncPoint gate drops such overlaps instead of queuing them.
            paintTimer.Elapsed += new ElapsedEventHandler(paintTimer_Elapsed);
            paintTimer.Start();

        }

        /// <summary>センサ画像とランプ画像の描画メソッド呼び出し用のタイマーイベント</summary>
        private void paintTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Runs on a thread-pool thread. It repaints the sensor image, then reads the selected
            // sensor's AlarmStatus through ControlUtilClass.SafelyOperated, because SelectedIndex
            // belongs to a control. It then sets both lamp images from that status.
            int workStatus = 0;

            // センサ画像描写
            this.imagePaint(this, EventArgs.Empty);

            ControlUtilClass.SafelyOperated(this, new MethodInvoker(delegate()
            {
                //警報ステータスを取得
                workStatus = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).AlarmStatus;
            }));

            // ランプ状況の切り替えを実施
            switch (workStatus)
            {
                // Each lamp shows image 6 when its part of the status name has A, image 4 when it
                // has E, and image 0 otherwise. For example, A1E2 gives 6 on lamp 1 and 4 on lamp
                // 2, and E1A2 gives 4 and 6. A status outside the listed values shows image 0 on
                // both lamps.
                case (int)EnumClass.alarmStatusEnum.N:
                    ControlUtilClass.SafelyOperated(this, new MethodInvoker(delegate()
                    {
                        this.lamp1Box.Image = this.alarmImageList.Images[0];
                        this.lamp2Box.Image = this.alarmImageList.Images[0];
                    }));
                    break;
                case (int)EnumClass.alarmStatusEnum.A1:
                    ControlUtilClass.SafelyOperated(this, new MethodInvoker(delegate()
                    {
                        this.lamp1Box.Image = this.alarmImageList.Images[6];
                        this.lamp2Box.Image = this.alarmImageList.Images[0];
                    }));
                    break;
                case (int)EnumClass.alarmStatusEnum.A2:
                    ControlUtilClass.SafelyOperated(this, new MethodInvoker(delegate()
                    {
                        this.lamp1Box.Image = this.alarmImageList.Images[0];
                        this.lamp2Box.Image = this.alarmImageList.Images[6];
                    }));
                    break;
                case (int)EnumClass.alarmStatusEnum.A12:
                    ControlUtilClass.SafelyOperated(this, new MethodInvoker(delegate()
                    {
                        this.lamp1Box.Image = this.alarmImageList.Images[6];
                        this.lamp2Box.Image = this.alarmImageList.Images[6];
                    }));
                    break;
                case (int)EnumClass.alarmStatusEnum.E1:
                    ControlUtilClass.SafelyOperated(this, new MethodInvoker(delegate()
                    {
                        this.lamp1Box.Image = this.alarmImageList.Images[4];
                        this.lamp2Box.Image = this.alarmImageList.Images[0];
                    }));
                    break;
                case (int)EnumClass.alarmStatusEnum.E1A2:
                    ControlUtilClass.SafelyOperated(this, new MethodInvoker(delegate()
                    {
                        this.lamp1Box.Image = this.alarmImageList.Images[4];
                        this.lamp2Box.Image = this.alarmImageList.Images[6];
                    }));
                    break;
                case (int)EnumClass.alarmStatusEnum.E2:
                    ControlUtilClass.SafelyOperated(this, new MethodInvoker(delegate()
                    {
                        this.lamp1Box.Image = this.alarmImageList.Images[0];
                        this.lamp2Box.Image = this.alarmImageList.Images[4];
                    }));
                    break;
                case (int)EnumClass.alarmStatusEnum.A1E2:
                    ControlUtilClass.SafelyOperated(this, new MethodInvoker(delegate()
                    {
                        this.lamp1Box.Image = this.alarmImageList.Images[6];
                        this.lamp2Box.Image = this.alarmImageList.Images[4];
                    }));
                    break;
                case (int)EnumClass.alarmStatusEnum.E12:
                    ControlUtilClass.SafelyOperated(this, new MethodInvoker(delegate()
                    {
                        this.lamp1Box.Image = this.alarmImageList.Images[4];
                        this.lamp2Box.Image = this.alarmImageList.Images[4];
                    }));
                    break;
                default:
                    ControlUtilClass.SafelyOperated(this, new MethodInvoker(delegate()
                    {
                        this.lamp1Box.Image = this.alarmImageList.Images[0];
                        this.lamp2Box.Image = this.alarmImageList.Images[0];
                    }));
                    break;
            }

            
        }

        /// <summary>
        /// 警報出力1なしの変更イベント
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void alarm1NoOutButton_CheckedChanged(object sender, EventArgs e)
        {
            // Runs when alarm 1's "no output" choice changes. If both alarms are set to no output,
            // the drawing surface and the area, output, image-save and threshold controls are
            // disabled and the drag flags cleared, so imagePaint draws no rectangle. Disabling
            // alarmAreaGroupBox also resets the area to full range through its EnabledChanged
            // handler. Otherwise everything is enabled, and mouseOFFFlag makes imagePaint use the
            // red pens.
            if (alarm1NoOutButton.Checked && alarm2NoOutButton.Checked)
            {
                this.mouseONFlag = false;
                this.mouseOFFFlag = false;
                this.alarmImageBox.Enabled = false;
                this.alarmAreaGroupBox.Enabled = false;
                this.alarmOutGroupBox.Enabled = false;
                this.alarmImageSaveBox.Enabled = false;
                this.alarm1UpDown.Enabled = false;
                this.alarm2UpDown.Enabled = false;
            }
            else
            {
                this.mouseOFFFlag = true;
                this.alarmImageBox.Enabled = true;
                this.alarmAreaGroupBox.Enabled = true;
                this.alarmOutGroupBox.Enabled = true;
                this.alarmImageSaveBox.Enabled = true;
                this.alarm1UpDown.Enabled = true;
                this.alarm2UpDown.Enabled = true;
            }
            
        }

        /// <summary>
        /// 警報出力2なしの変更イベント
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void alarm2NoOutButton_CheckedChanged(object sender, EventArgs e)
        {
            // Same body as the alarm 1 handler. The combined state of both buttons decides the
            // result, not which one changed, so the two bodies have to stay in step.
            if (alarm1NoOutButton.Checked && alarm2NoOutButton.Checked)
            {
                this.mouseONFlag = false;
                this.mouseOFFFlag = false;
                this.alarmImageBox.Enabled = false;
                this.alarmAreaGroupBox.Enabled = false;
                this.alarmOutGroupBox.Enabled = false;
                this.alarmImageSaveBox.Enabled = false;
                this.alarm1UpDown.Enabled = false;
                this.alarm2UpDown.Enabled = false;
            }
            else
            {
                this.mouseOFFFlag = true;
                this.alarmImageBox.Enabled = true;
                this.alarmAreaGroupBox.Enabled = true;
                this.alarmOutGroupBox.Enabled = true;
                this.alarmImageSaveBox.Enabled = true;
                this.alarm1UpDown.Enabled = true;
                this.alarm2UpDown.Enabled = true;
            }
            
        }

        /// <summary>
        /// 警報画像のマウスダウン時のイベント
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void alarmImageBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Shifting right by 2 divides by 4 and turns picture box pixels into sensor cells. The
            // 192 × 188 box gives cells 0–47 by 0–46, matching the NumericUpDown maxima; e.X 101
            // gives cell 25. The press sets both corners of the selected rectangle to that cell,
            // so a click without dragging yields a one-cell area.
            int inX = (e.X >> 2);
            int inY = (e.Y >> 2);

            if( AreaRadioButton.Checked )
            {
                this.alarmAreaStartX = inX;
                this.alarmAreaStartY = inY;
                this.alarmAreaEndX = this.alarmAreaStartX;
                this.alarmAreaEndY = this.alarmAreaStartY;
            }
            else
            {
                this.exAreaStartX = inX;
                this.exAreaStartY = inY;
                this.exAreaEndX = this.exAreaStartX;
                this.exAreaEndY = this.exAreaStartY;
            }
            // mouseONFlag makes MouseMove track the drag, and makes imagePaint use the blue pens
            // until MouseUp.
            this.mouseONFlag = true;
            this.mouseOFFFlag = false;
            this.imagePaint(this, EventArgs.Empty);
        }

        /// <summary>
        /// 警報画像のマウスムーブ時のイベント
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void alarmImageBox_MouseMove(object sender, MouseEventArgs e)
        {
            // Acts only while a drag started by MouseDown is active. The control keeps the mouse
            // captured during a drag, so e.X and e.Y can fall outside the box, and each axis is
            // clamped. -5 gives 0; any X at or past the width gives (192 - 1) >> 2 = 47, and any Y
            // past the height gives (188 - 1) >> 2 = 46.
            if (this.mouseONFlag)
            {
                int inX;
                int inY;
                //ソフト側の座標とセンサの座標の値の差を防ぐ処理
                if (e.X < 0)
                {
                    inX = 0;
                }
                else if (alarmImageBox.Width <= e.X)
                {
                    inX = ((alarmImageBox.Width - 1) >> 2);
                }
                else
                {
                    inX = (e.X >> 2);
                }
                if (e.Y < 0)
                {
                    inY=0;
                }
                else if (alarmImageBox.Height<=e.Y)
                {
                    inY=((alarmImageBox.Height -1)>> 2);
                }
                else
                {
                    inY = (e.Y >> 2);
                }
                // The cell under the pointer is shown as "x,y" while dragging; MouseUp clears the
                // text again.
                this.alarmMessageTextBox.Text = inX.ToString() + "," + inY.ToString();
                if( AreaRadioButton.Checked )
                {
                    this.alarmAreaEndX = inX;
                    this.alarmAreaEndY = inY;
                }
                else
                {
                    this.exAreaEndX = inX;
                    this.exAreaEndY = inY;
                }
                this.imagePaint(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 警報画像のマウスアップ時のイベント
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void alarmImageBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag; mouseOFFFlag switches imagePaint to the red pens.
            this.mouseONFlag = false;
            this.mouseOFFFlag = true;
            this.alarmMessageTextBox.Text = null;

            // With masking on, each mask coordinate is clamped into the alarm area's range on its
            // axis, whichever alarm corner is larger. For alarm X from 20 to 5, a mask start of 2
            // becomes 5 and a mask end of 30 becomes 20. The same block is repeated in the box
            // handlers, the menu click and the radio handler.
            if (exclusionMenuItem.Checked)
            {
                if (exAreaStartX < Math.Min(alarmAreaStartX, alarmAreaEndX))
                {
                    exAreaStartX = Math.Min(alarmAreaStartX, alarmAreaEndX);
                }
                else if (exAreaStartX > Math.Max(alarmAreaStartX, alarmAreaEndX))
                {
                    exAreaStartX = Math.Max(alarmAreaStartX, alarmAreaEndX);
                }

                if (exAreaEndX < Math.Min(alarmAreaStartX, alarmAreaEndX))
                {
                    exAreaEndX = Math.Min(alarmAreaStartX, alarmAreaEndX);
                }
                else if (exAreaEndX > Math.Max(alarmAreaStartX, alarmAreaEndX))
                {
                    exAreaEndX = Math.Max(alarmAreaStartX, alarmAreaEndX);
                }

                if (exAreaStartY < Math.Min(alarmAreaStartY, alarmAreaEndY))
                {
                    exAreaStartY = Math.Min(alarmAreaStartY, alarmAreaEndY);
                }
                else if (exAreaStartY > Math.Max(alarmAreaStartY, alarmAreaEndY))
                {
                    exAreaStartY = Math.Max(alarmAreaStartY, alarmAreaEndY);
                }

                if (exAreaEndY < Math.Min(alarmAreaStartY, alarmAreaEndY))
                {
                    exAreaEndY = Math.Min(alarmAreaStartY, alarmAreaEndY);
                }
                else if (exAreaEndY > Math.Max(alarmAreaStartY, alarmAreaEndY))
                {
                    exAreaEndY = Math.Max(alarmAreaStartY, alarmAreaEndY);
                }
            }

            // Writing the four boxes fires their ValueChanged handlers, which store the values
            // back into the rectangle the radio selects and clamp the mask again. A value outside
            // a box's range would make the assignment throw ArgumentOutOfRangeException.
            if( AreaRadioButton.Checked )
            {
                this.alarmAreaStartXUpDown.Value = alarmAreaStartX;
                this.alarmAreaStartYUpDown.Value = alarmAreaStartY;
                this.alarmAreaEndXUpDown.Value = alarmAreaEndX;
                this.alarmAreaEndYUpDown.Value = alarmAreaEndY;
            }
            else
            {
                this.alarmAreaStartXUpDown.Value = exAreaStartX;
                this.alarmAreaStartYUpDown.Value = exAreaStartY;
                this.alarmAreaEndXUpDown.Value = exAreaEndX;
                this.alarmAreaEndYUpDown.Value = exAreaEndY;
            }
            this.imagePaint(this, EventArgs.Empty);            
        }

        /// <summary>
        /// センサ画像描画
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void imagePaint(object sender, EventArgs e)
        {
            // Draws the selected sensor's current frame with the alarm rectangle, plus the mask
            // rectangle when masking is on, and puts the result in alarmImageBox. It is called
            // from the timer thread and from UI handlers, so the SelectedIndex read and the image
            // swap go through ControlUtilClass.SafelyOperated.
            Bitmap tmp = null;
            float MinPointX = 0;
            float MinPointY = 0;
            float width = 0;
            float height = 0;

            float exMinPointX = 0;
            float exMinPointY = 0;
            float exwidth = 0;
            float exheight = 0;

            // CompareExchange sets syncPoint to 1 only if it was 0 and returns the old value, so
            // one caller at a time gets through. A call that finds 1 returns at once without
            // drawing, and a later timer tick paints instead. Each exit below puts syncPoint back
            // to 0.
            if (Interlocked.CompareExchange(ref syncPoint, 1, 0) == 0)
            {
                // While the form is being disposed, the call releases the gate and returns without
                // touching any control.
                if (this.Disposing)
                {
                    syncPoint = 0;
                    return;
                }

                int workIndex = 0;
                ControlUtilClass.SafelyOperated(this, new MethodInvoker(delegate
                {
                    workIndex = this.sensorComboBox.SelectedIndex;
                }));

                // The sensor's bitmap is cloned so the rectangles are drawn on a copy and
                // SensorBmp stays unmarked. With no bitmap yet there is nothing to show, so the
                // gate is released and the call returns.
                if (((SensorDataClass)sensorArrayList[workIndex]).SensorBmp != null)
                {
                    tmp = (Bitmap)((SensorDataClass)sensorArrayList[workIndex]).SensorBmp.Clone();
                }
                else
                {
                    syncPoint = 0;
                    return;
                }

                // Rectangles are drawn only while the area group box is enabled. The "no output"
                // handlers turn it off when both alarms are disabled, and then the bare frame is
                // shown.
                if (this.alarmAreaGroupBox.Enabled )
                {
                    Graphics g = Graphics.FromImage(tmp);
                    Pen tmpPen = new Pen(Color.Black, 1);
                    Pen exPen = new Pen(Color.Black, 1);

                    // Pens start black. They turn blue (alarm) and sky blue (mask) while dragging,
                    // and red and salmon after a release. The second test runs last, so if both
                    // flags were set the red pair would win. Each replaced pen is disposed before
                    // a new one is made.
                    if (this.mouseONFlag)
                    {
                        tmpPen.Dispose();
                        exPen.Dispose();
                        tmpPen = new Pen(Color.Blue, 1);
                        exPen = new Pen(Color.SkyBlue, 1);
                    }

                    if (this.mouseOFFFlag)
                    {
                        tmpPen.Dispose();
                        exPen.Dispose();
                        tmpPen = new Pen(Color.Red, 1);
                        exPen = new Pen(Color.Salmon, 1);
                    }
                                        

                    // Start and end can come in either order, because a drag can run up or left.
                    // The smaller value becomes the corner, and the larger is held in width or
                    // height until the subtraction below. For example, start X 20 and end X 5 give
                    // corner 5 and a held value of 20.
                    if (this.alarmAreaStartX > this.alarmAreaEndX)
                    {
                        MinPointX = this.alarmAreaEndX;
                        width = this.alarmAreaStartX;
                    }
                    else
                    {
                        MinPointX = this.alarmAreaStartX;
                        width = this.alarmAreaEndX;
                    }
                    
                    if (this.alarmAreaStartY > this.alarmAreaEndY)
                    {
                        MinPointY = this.alarmAreaEndY;
                        height = this.alarmAreaStartY;
                    }
                    else
                    {
                        MinPointY = this.alarmAreaStartY;
                        height = this.alarmAreaEndY;
                    }

                    if (this.exclusionMenuItem.Checked)
                    {
                        if (this.exAreaStartX > this.exAreaEndX)
                        {
                            exMinPointX = this.exAreaEndX;
                            exwidth = this.exAreaStartX;
                        }
                        else
                        {
                            exMinPointX = this.exAreaStartX;
                            exwidth = this.exAreaEndX;
                        }

                        if (this.exAreaStartY > this.exAreaEndY)
                        {
                            exMinPointY = this.exAreaEndY;
                            exheight = this.exAreaStartY;
                        }
                        else
                        {
                            exMinPointY = this.exAreaStartY;
                            exheight = this.exAreaEndY;
                        }

                        // Width and height become the distance between the corners: 20 - 5 = 15. A
                        // zero distance, from a one-cell rectangle or a click, is raised to 1 so
                        // an outline is still drawn.
                        exwidth = Math.Abs(exwidth - exMinPointX);
                        exheight = Math.Abs(exheight - exMinPointY);

                        if (exwidth <= 0)
                        {
                            exwidth = 1;
                        }

                        if (exheight <= 0)
                        {
                            exheight = 1;
                        }
                    }

                    // Same conversion for the alarm rectangle. DrawRectangle from X 5 with width
                    // 15 outlines pixels 5 through 20, so both stored corners lie on the border.
                    width = Math.Abs(width - MinPointX);
                    height = Math.Abs(height - MinPointY);

                    if (width <= 0)
                    {
                        width = 1;
                    }

                    if (height <= 0)
                    {
                        height = 1;
                    }
                    g.DrawRectangle(tmpPen, MinPointX, MinPointY, width, height);

                    // The mask is drawn after the alarm area, so it shows on top where the two
                    // overlap.
                    if (this.exclusionMenuItem.Checked)
                    {
                        g.DrawRectangle(exPen, exMinPointX, exMinPointY, exwidth, exheight);
                    }
                    g.Dispose();
                    tmpPen.Dispose();
                    exPen.Dispose();
                }
                // The box is set on the UI thread, which disposes the clone it replaces.
                ControlUtilClass.SafelyOperated(this, new MethodInvoker(delegate
                {
                    Image oldImage = this.alarmImageBox.Image;
                    this.alarmImageBox.Image = tmp;
                    if (oldImage != null) oldImage.Dispose();
                }));
                // The gate is released only after the swap is handed over, so a timer tick
                // arriving in between is skipped rather than painting alongside it.
                syncPoint = 0;
            }
        }

        /// <summary>
        /// 警報設定ボタンのクリックイベント
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void alarmSetButton_Click(object sender, EventArgs e)
        {
            // Sends the edited settings to the selected sensor in two steps. This method sends the
            // area, thresholds and output choices with mode 1, and alarmMessage follows with the
            // mask once an "OK" comes back. The byte locals named alarmArea… shadow the int fields
            // of the same names, so the fields are reached only through this.
            byte alarmModeFlag = 0;
            byte sensorID = 0;
            bool boardConfFlag = false;
            byte alarmAreaStartX = 0;
            byte alarmAreaStartY = 0;
            byte alarmAreaEndX = 0;
            byte alarmAreaEndY = 0;
            int alarmBorderValue1 = 0;
            int alarmBorderValue2 = 0;
            bool alarmJrdgFlag = false;
            byte alarmCondition = 0;
            byte alarmOutStyle = 0;
            byte alarmImageSaveFlag = 0;
            byte alarm1Condition = 0;
            byte alarm2Condition = 0;

            // Working copies of the screen-cell corners. The fields stay in screen orientation for
            // drawing, while these copies are flipped and reordered for the sensor.
            int inStartX = this.alarmAreaStartX;
            int inStartY = this.alarmAreaStartY;
            int inEndX = this.alarmAreaEndX;
            int inEndY = this.alarmAreaEndY;
            int exInStartX = this.exAreaStartX;
            int exInStartY = this.exAreaStartY;
            int exInEndX = this.exAreaEndX;
            int exInEndY = this.exAreaEndY;

            // Arms the follow-up. exSendFlag false lets alarmMessage send the mask once,
            // alarmStartFlag selects write mode, and clearing checkStarFlag stops a pending read
            // request from being resumed.
            this.exSendFlag = false;
            this.alarmStartFlag = true;
            this.checkStarFlag = false;

            // Switching back to the alarm area makes the boxes show the alarm rectangle again,
            // through AreaRadioButton_CheckedChanged. The values sent come from the copies taken
            // above.
            if (exclusionMenuItem.Checked)
            {
                AreaRadioButton.Checked = true;
            }

            //警報出力条件
            switch (alarmOutStyleBox.SelectedIndex)
            {
                // Combo indices 0–3 map to the four AlarmOutStyleEnum values in item order. If
                // nothing is selected, alarmOutStyle stays 0.
                case 0:
                    alarmOutStyle = (byte)EnumClass.AlarmOutStyleEnum.AL1A_AL2A;
                    break;
                case 1:
                    alarmOutStyle = (byte)EnumClass.AlarmOutStyleEnum.AL1B_AL2A;
                    break;
                case 2:
                    alarmOutStyle = (byte)EnumClass.AlarmOutStyleEnum.AL1A_AL2B;
                    break;
                case 3:
                    alarmOutStyle = (byte)EnumClass.AlarmOutStyleEnum.AL1B_AL2B;
                    break;
                case 4:
                    alarmOutStyle = 12;
                    break;
            }

            // Mode 1 writes settings; the read button sends mode 0 with every value zeroed.
            // sensorID is the sensor's 0-based SensorNo, not the 1-based number shown in the
            // combo.
            alarmModeFlag = 1;
            sensorID = (byte)((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorNo;
            boardConfFlag = false;

            ///// 角度設定時の設定/////
            int roateNo;
            byte rowNum;
            byte culNum;

            // rowNum and culNum are the last valid indices of the sensor's temperature array. The
            // first dimension is used for X and the second for Y. For example, a 48 × 47 array
            // gives 47 and 46, the same limits as the boxes.
            rowNum = (byte)(((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorTemp.GetLength(0) - 1);
            culNum = (byte)(((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorTemp.GetLength(1) - 1);
            
            // The sensor's orientation decides which axes are mirrored, so the sent area refers to
            // the sensor's own cells rather than the displayed image. With rowNum 47, mirror turns
            // X 10 into 37, and upsideDown turns Y 0 into culNum. Any other RotNo sends the
            // coordinates unchanged. alarmGetData and maskDataSet apply the same flips to replies,
            // since each flip is its own inverse.
            switch (((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).RotNo)
            {
                case (int)EnumClass.rotEnum.upsideDown:
                    inStartY = (byte)(culNum - inStartY);
                    inEndY = (byte)(culNum - inEndY);
                    exInStartY = (byte)(culNum - exInStartY);
                    exInEndY = (byte)(culNum - exInEndY);
                    break;
                case (int)EnumClass.rotEnum.mirror:
                    inStartX = (byte)(rowNum - inStartX);
                    inEndX = (byte)(rowNum - inEndX);
                    exInStartX = (byte)(rowNum - exInStartX);
                    exInEndX = (byte)(rowNum - exInEndX);
                    break;
                case (int)EnumClass.rotEnum.upsideDownMirror:
                    inStartX = (byte)(rowNum - inStartX);
                    inStartY = (byte)(culNum - inStartY);
                    inEndX = (byte)(rowNum - inEndX);
                    inEndY = (byte)(culNum - inEndY);
                    exInStartX = (byte)(rowNum - exInStartX);
                    exInStartY = (byte)(culNum - exInStartY);
                    exInEndX = (byte)(rowNum - exInEndX);
                    exInEndY = (byte)(culNum - exInEndY);
                    break;
            }

            // After flipping, start can exceed end, so each pair is swapped to make start the
            // smaller: X 37 and 30 become 30 and 37. roateNo only serves as the temporary here.
            if (inStartX > inEndX)
            {
                roateNo = inEndX;
                inEndX = inStartX;
                inStartX = roateNo;
            }

            if (inStartY > inEndY)
            {
                roateNo = inEndY;
                inEndY = inStartY;
                inStartY = roateNo;
            }

            if (exInStartX > exInEndX)
            {
                roateNo = exInEndX;
                exInEndX = exInStartX;
                exInStartX = roateNo;
            }

            if (exInStartY > exInEndY)
            {
                roateNo = exInEndY;
                exInEndY = exInStartY;
                exInStartY = roateNo;
            }


            // The sensor counts cells from 1, so every coordinate is shifted up by one; cells
            // 30–37 are sent as 31–38. alarmGetData and maskDataSet subtract the one again.
            alarmAreaStartX = (byte)(inStartX + 1);
            alarmAreaStartY = (byte)(inStartY + 1);
            alarmAreaEndX = (byte)(inEndX + 1);
            alarmAreaEndY = (byte)(inEndY + 1);
            
            // The mask corners go into fields rather than locals, because alarmMessage sends them
            // later, after the first reply. They are computed even with masking off, in which case
            // alarmMessage sends zeros instead.
            exStartX = (byte)(exInStartX + 1);
            exStartY = (byte)(exInStartY + 1);
            exEndX = (byte)(exInEndX + 1);
            exEndY = (byte)(exInEndY + 1);

            // With tpuFlag 1 or 2, thresholds go out in tenths of a degree Celsius; otherwise they
            // go out in whole degrees Celsius. The input unit comes from the sensor's
            // CurrentTempScaleType. Examples: 38.5 °C gives 385; 100 °F gives (100 - 32) x 5/9 x
            // 10 = 377.8, sent as 378; 310 K gives (310 - 273.15) x 10, a hair above 368.5 in
            // binary, sent as 369. Math.Round without a mode rounds halves to even. An unlisted
            // scale type leaves both values at 0.
            if ((Settings.Default.tpuFlag == 1) || (Settings.Default.tpuFlag == 2))
            {
                switch (((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).CurrentTempScaleType)
                {
                    case (int)EnumClass.TempScaleType.Celsius://℃
                        alarmBorderValue1 = (int)(this.alarm1UpDown.Value * 10);
                        alarmBorderValue2 = (int)(this.alarm2UpDown.Value * 10);
                        break;
                    case (int)EnumClass.TempScaleType.Fahrenheit://℉
                        alarmBorderValue1 = (int)Math.Round(((double)this.alarm1UpDown.Value - 32) * (5.0 / 9) * 10, 0);
                        alarmBorderValue2 = (int)Math.Round(((double)this.alarm2UpDown.Value - 32) * (5.0 / 9) * 10, 0);
                        break;
                    case (int)EnumClass.TempScaleType.Kelvin://K
                        alarmBorderValue1 = (int)Math.Round(((double)this.alarm1UpDown.Value - 273.15) * 10, 0);
                        alarmBorderValue2 = (int)Math.Round(((double)this.alarm2UpDown.Value - 273.15) * 10, 0);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // Whole-degree path: 100 °F gives 37.8, sent as 38; 300 K gives 26.85, sent as 27.
                switch (((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).CurrentTempScaleType)
                {
                    case (int)EnumClass.TempScaleType.Celsius://℃
                        alarmBorderValue1 = (int)this.alarm1UpDown.Value;
                        alarmBorderValue2 = (int)this.alarm2UpDown.Value;
                        break;
                    case (int)EnumClass.TempScaleType.Fahrenheit://℉
                        alarmBorderValue1 = (int)Math.Round(((double)this.alarm1UpDown.Value - 32) * (5.0 / 9), 0);
                        alarmBorderValue2 = (int)Math.Round(((double)this.alarm2UpDown.Value - 32) * (5.0 / 9), 0);
                        break;
                    case (int)EnumClass.TempScaleType.Kelvin://K
                        alarmBorderValue1 = (int)Math.Round((double)this.alarm1UpDown.Value - 273.15, 0);
                        alarmBorderValue2 = (int)Math.Round((double)this.alarm2UpDown.Value - 273.15, 0);
                        break;
                    default:
                        break;
                }
            }

            // The condition index is sent plus one, so 0 becomes 1 and 1 becomes 2. The image-save
            // index is sent as it is, 0 to 2.
            alarmCondition = (byte)(alarmConditionComboBox.SelectedIndex + 1);
            alarmImageSaveFlag = (byte)alarmImageSaveBox.SelectedIndex;

            // Each alarm's four choices are radio buttons in one group box, so at most one of
            // these tests passes. If none is checked, the condition is sent as 0.
            if (alarm1NoOutButton.Checked)
            {
                alarm1Condition = (byte)EnumClass.AlarmStatus.NO_AL;
            }

            if (alarm1ErrorButton.Checked)
            {
                alarm1Condition = (byte)EnumClass.AlarmStatus.ERROR;
            }

            if (alarm1BelowButton.Checked)
            {
                alarm1Condition = (byte)EnumClass.AlarmStatus.AL_LOW;
            }

            if (alarm1OverButton.Checked)
            {
                alarm1Condition = (byte)EnumClass.AlarmStatus.AL_HIGH;
            }

            if (alarm2NoOutButton.Checked)
            {
                alarm2Condition = (byte)EnumClass.AlarmStatus.NO_AL;
            }

            if (alarm2ErrorButton.Checked)
            {
                alarm2Condition = (byte)EnumClass.AlarmStatus.ERROR;
            }

            if (alarm2BelowButton.Checked)
            {
                alarm2Condition = (byte)EnumClass.AlarmStatus.AL_LOW;
            }

            if (alarm2OverButton.Checked)
            {
                alarm2Condition = (byte)EnumClass.AlarmStatus.AL_HIGH;
            }

            // 1も2も出力しないはチェックしない
            if ((alarm1NoOutButton.Checked) && (alarm2NoOutButton.Checked))
            {
                // alarmJrdgFlag is false only when both alarms are set to no output; every other
                // combination sends true.
                alarmJrdgFlag = false;
            }
            else
            {
                alarmJrdgFlag = true;
            }

            /////ここから通信する
            this.setButtunBool(false);
            // The action buttons and the window's control box are disabled while the exchange
            // runs. Nothing in this form passes true, so they stay off until setButtunBool(true)
            // is called on it.
            this.alarmMessageTextBox.Text = StringClass.SENDSETDATAMESSAGE;
            // Every handler here fetches CommandClass.Instance and sets SendIPAddress to the
            // selected sensor's IP right before building its command.
            CommandClass workCommand = CommandClass.Instance;
            workCommand.SendIPAddress = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorIP;

            // The final argument is true exactly when the thresholds above were encoded in tenths
            // of a degree, that is, for tpuFlag 1 or 2.
            if ((Settings.Default.tpuFlag == 1) || (Settings.Default.tpuFlag == 2))
            {
                workCommand.setGetALARMInformationCommand(alarmModeFlag, sensorID, boardConfFlag, alarmAreaStartX, alarmAreaEndX, alarmAreaStartY, alarmAreaEndY, alarmBorderValue1, alarmBorderValue2, alarmJrdgFlag, alarmCondition, alarmOutStyle, alarmImageSaveFlag, alarm1Condition, alarm2Condition, true);
            }
            else
            {
                workCommand.setGetALARMInformationCommand(alarmModeFlag, sensorID, boardConfFlag, alarmAreaStartX, alarmAreaEndX, alarmAreaStartY, alarmAreaEndY, alarmBorderValue1, alarmBorderValue2, alarmJrdgFlag, alarmCondition, alarmOutStyle, alarmImageSaveFlag, alarm1Condition, alarm2Condition, false);
            }
            workCommand.alarmSendMethod();
        }

        /// <summary>
        /// 警報キャンセルボタンのクリックイベント
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void alarmCancelButton_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which stops the paint timer.
            this.Close();
        }

        /// <summary>
        /// 画面クロージングイベント
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        /// <remarks>画面クロージングイベント（処理用の画面終了前の処理）
        /// </remarks>
        private void AlarmSetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the paint timer before the form goes away. syncPoint is reset too; the gate is
            // static, so a flag left at 1 would keep imagePaint from drawing in any later form.
            if (this.paintTimer.Enabled)
            {
                this.paintTimer.Enabled = false;
                syncPoint = 0;
                this.paintTimer.Close();
            }
        }

        /// <summary>
        /// 警報領域設定のイベント
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void alarmAreaGroupBox_EnabledChanged(object sender, EventArgs e)
        {
            // Enabling copies the four boxes into the alarm fields. Disabling, as when both alarms
            // are set to no output, widens the boxes to their full range, 0,0 to 47,46 with the
            // designer limits. It then copies that into the alarm fields, turns the mask off,
            // hides its radio buttons and zeroes the mask corners. The explicit copies are needed
            // because the ValueChanged handlers route writes by radio state, which may still point
            // at the mask.
            if (alarmAreaGroupBox.Enabled)
            {
                this.alarmAreaStartX = (int)this.alarmAreaStartXUpDown.Value;
                this.alarmAreaStartY = (int)this.alarmAreaStartYUpDown.Value;
                this.alarmAreaEndX = (int)this.alarmAreaEndXUpDown.Value;
                this.alarmAreaEndY = (int)this.alarmAreaEndYUpDown.Value;
            }
            else
            {
                this.alarmAreaStartXUpDown.Value = this.alarmAreaStartXUpDown.Minimum;
                this.alarmAreaStartYUpDown.Value = this.alarmAreaStartYUpDown.Minimum;
                this.alarmAreaEndXUpDown.Value = this.alarmAreaEndXUpDown.Maximum;
                this.alarmAreaEndYUpDown.Value = this.alarmAreaEndYUpDown.Maximum;

                this.alarmAreaStartX = (int)this.alarmAreaStartXUpDown.Value;
                this.alarmAreaStartY = (int)this.alarmAreaStartYUpDown.Value;
                this.alarmAreaEndX = (int)this.alarmAreaEndXUpDown.Value;
                this.alarmAreaEndY = (int)this.alarmAreaEndYUpDown.Value;

                exclusionMenuItem.Checked = false;
                AreaRadioButton.Visible = false;
                AreaRadioButton.Enabled = false;
                AreaRadioButton.Checked = true;
                exAreaRadioButton.Visible = false;
                exAreaRadioButton.Enabled = false;
                exAreaStartX = 0;
                exAreaStartY = 0;
                exAreaEndX = 0;
                exAreaEndY = 0;
            }
        }

        /// <summary>
        /// 警報設定読み込みボタンのクリックイベント
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void alarmReadButton_Click(object sender, EventArgs e)
        {
            // Asks the sensor for its current settings: mode 0 with every value zeroed.
            // checkStarFlag is set so the "OK" reply makes alarmMessage request the mask settings
            // too. alarmGetData and maskDataSet are the methods here that load AlarmGetDataArgs
            // into the form.
            byte alarmModeFlag = 0;
            byte sensorID = 0;
            bool boardConfFlag = false;
            byte alarmAreaStartX = 0;
            byte alarmAreaStartY = 0;
            byte alarmAreaEndX = 0;
            byte alarmAreaEndY = 0;
            int alarmBorderValue1 = 0;
            int alarmBorderValue2 = 0;
            bool alarmJrdgFlag = false;
            byte alarmCondition = 0;
            byte alarmOutStyle = 0;
            byte alarmImageSaveFlag = 0;
            byte alarm1Condition = 0;
            byte alarm2Condition = 0;

            this.exSendFlag = false;
            this.alarmStartFlag = false;
            this.checkStarFlag = true;

            if (exclusionMenuItem.Checked)
            {
                AreaRadioButton.Checked = true;
            }

            // The sensor number and IP are the only real inputs; the area, thresholds and choices
            // are sent as zeros.
            alarmModeFlag = 0;
            sensorID = (byte)((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorNo;
            boardConfFlag = false;
            alarmAreaStartX = 0;
            alarmAreaStartY = 0;
            alarmAreaEndX = 0;
            alarmAreaEndY = 0;
            alarmBorderValue1 = 0;
            alarmBorderValue2 = 0;
            alarmJrdgFlag = false;
            alarmCondition = 0;
            alarmOutStyle = 0;
            alarmImageSaveFlag = 0;
            alarm1Condition = 0;
            alarm2Condition = 0;

            /////ここから通信する
            this.setButtunBool(false);
            CommandClass workCommand = CommandClass.Instance;
            workCommand.SendIPAddress = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorIP;
            workCommand.setGetALARMInformationCommand(alarmModeFlag, sensorID, boardConfFlag, alarmAreaStartX, alarmAreaEndX, alarmAreaStartY, alarmAreaEndY, alarmBorderValue1, alarmBorderValue2, alarmJrdgFlag, alarmCondition, alarmOutStyle, alarmImageSaveFlag, alarm1Condition, alarm2Condition, false);
            workCommand.alarmSendMethod();
        }

        /// <summary>
        /// 警報リセットボタンのクリックイベント
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データ</param>
        private void alarmResetButton_Click(object sender, EventArgs e)
        {
            // Sends alarmResetCommand to the selected sensor with mode 1 and flag byte 128. Both
            // follow-up flags are cleared, so an "OK" reply to this command triggers no mask
            // command. The erase button sends the same command with boardConfFlag true instead of
            // false.
            byte alarmModeFlag = 0;
            byte sensorID = 0;
            bool boardConfFlag = false;
            byte alarmImageFlagData = 0;

            this.alarmStartFlag = false;
            this.checkStarFlag = false;

            alarmModeFlag = 1;
            sensorID = (byte)((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorNo;
            boardConfFlag = false;
            alarmImageFlagData = 128;
            /////ここから通信する
            this.setButtunBool(false);
            CommandClass workCommand = CommandClass.Instance;
            workCommand.SendIPAddress = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorIP;
            workCommand.alarmResetCommand(alarmModeFlag, sensorID, boardConfFlag, alarmImageFlagData);
            workCommand.alarmSendMethod();
        }

        /// <summary>
        /// Handles status text from the command layer. It shows the text, recovers after a send
        /// error, and on "OK" sends at most one follow-up mask command after an apply or read. It
        /// returns early while the form is disposing; the rest runs through
        /// ControlUtilClass.SafelyOperated.
        /// </summary>
        public void alarmMessage(object sender, ReceiveEventArgs e)
        {
            if (this.Disposing)
            {
                return;
            }
            ControlUtilClass.SafelyOperated(this, new MethodInvoker(delegate
            {
                this.alarmMessageTextBox.Text = e.eventData;

                // On SENDERROR the progress bar resets, and the frame stream paused by the
                // image-check button is resumed. Over serial, |= turns the timer back on only if
                // it was running when paused, and never turns an enabled timer off. Otherwise an
                // enable request is sent three times, matching the three disable requests.
                if (e.eventData == StringClass.SENDERROR)
                {
                    CommandClass workCommand = CommandClass.Instance;

                    alarmProgressBar.Value = 0;
                    if (workCommand.SerialFlag)
                    {
                        ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).FrameDataRequestTimer.Enabled |= ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).FrameDataRequestTimerStatus;
                    }
                    else
                    {
                        workCommand.SendIPAddress = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorIP;
                        workCommand.dataRequestEnableDisableCommand(true, (byte)((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorNo);
                        workCommand.dataRequestSendMethod();
                        workCommand.dataRequestSendMethod();
                        workCommand.dataRequestSendMethod();
                    }

                    // Both flags are cleared so an "OK" arriving after the error does not start a
                    // mask command.
                    this.alarmStartFlag = false;
                    this.checkStarFlag = false;
                }
                else if (e.eventData == "OK" && this.exclusionAreaMenuStrip.Enabled)
                {
                    // Reached only for "OK" while exclusionAreaMenuStrip is enabled; the designer
                    // leaves it disabled. After an apply, the first "OK" sets exSendFlag and sends
                    // the mask in mode 1. It uses the 1-based corners stored by
                    // alarmSetButton_Click when masking is on, and false with zero corners
                    // otherwise. Later "OK" replies, including the one for this command, find
                    // exSendFlag set and send nothing.
                    if (alarmStartFlag)
                    {
                        if (!this.exSendFlag)
                        {
                            this.exSendFlag = true;

                            // Waits 500 ms before disabling the buttons and sending the mask
                            // command; the wait runs inside the SafelyOperated delegate.
                            Thread.Sleep(500);
                            this.setButtunBool(false);
                            CommandClass workCommand = CommandClass.Instance;
                            workCommand.SendIPAddress = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorIP;

                            if (exclusionMenuItem.Checked)
                            {
                                workCommand.setGetALARMextensionCommand(1, (byte)((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorNo, true, exStartX, exEndX, exStartY, exEndY);
                            }
                            else
                            {
                                workCommand.setGetALARMextensionCommand(1, (byte)((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorNo, false, 0, 0, 0, 0);
                            }
                            workCommand.alarmSendMethod();
                        }
                    }
                    else if (checkStarFlag)
                    {
                        // After a read, the first "OK" requests the mask settings with mode 0 and
                        // zeros, and exSendFlag stops a repeat in the same way.
                        if (!this.exSendFlag)
                        {
                            this.exSendFlag = true;
                            Thread.Sleep(500);
                            this.setButtunBool(false);
                            CommandClass workCommand = CommandClass.Instance;
                            workCommand.SendIPAddress = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorIP;

                            workCommand.setGetALARMextensionCommand(0, (byte)((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorNo, false, 0, 0, 0, 0);
                            workCommand.alarmSendMethod();
                        }
                    }
                }
            }));
        }

        private void alarmImageEraseButton_Click(object sender, EventArgs e)
        {
            // Differs from the reset button only in boardConfFlag, which is true here. It also
            // clears both follow-up flags, so its "OK" starts no mask command.
            byte alarmModeFlag = 0;
            byte sensorID = 0;
            bool boardConfFlag = false;
            byte alarmImageFlagData = 0;

            this.alarmStartFlag = false;
            this.checkStarFlag = false;

            alarmModeFlag = 1;
            sensorID = (byte)((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorNo;
            boardConfFlag = true;
            alarmImageFlagData = 128;
            /////ここから通信する
            this.setButtunBool(false);
            CommandClass workCommand = CommandClass.Instance;
            workCommand.SendIPAddress = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorIP;
            workCommand.alarmResetCommand(alarmModeFlag, sensorID, boardConfFlag, alarmImageFlagData);
            workCommand.alarmSendMethod();
        }

        /// <summary>
        /// Loads settings received from the sensor into the form, reversing alarmSetButton_Click.
        /// Coordinates lose the 1-based offset, get the same rotation flip and are reordered.
        /// Thresholds are converted from Celsius into the displayed unit, and each code is mapped
        /// back to its combo index or radio button.
        /// </summary>
        public void alarmGetData(object sender, AlarmGetDataArgs e)
        {
            if (this.Disposing)
            {
                return;
            }
            ControlUtilClass.SafelyOperated(this, new MethodInvoker(delegate
            {
                int roateNo;
                int startX = 0;
                int startY = 0;
                int endX = 0;
                int endY = 0;
                int rowNum;
                int culNum;

                rowNum = (((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorTemp.GetLength(0) - 1);
                culNum = (((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorTemp.GetLength(1) - 1);

                // Sensor cells count from 1, so a received start X of 31 becomes cell 30. With
                // mirror and rowNum 47, that cell then becomes 17.
                startX = e.AlarmStartX-1;
                startY = e.AlarmStartY-1;
                endX = e.AlarmEndX-1;
                endY = e.AlarmEndY-1;

                roateNo = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).RotNo;

                switch (roateNo)
                {
                    case (int)EnumClass.rotEnum.upsideDown:
                        startY = (byte)(culNum - startY);
                        endY = (byte)(culNum - endY);
                        break;
                    case (int)EnumClass.rotEnum.mirror:
                        startX = (byte)(rowNum - startX);
                        endX = (byte)(rowNum - endX);
                        break;
                    case (int)EnumClass.rotEnum.upsideDownMirror:
                        startX = (byte)(rowNum - startX);
                        startY = (byte)(culNum - startY);
                        endX = (byte)(rowNum - endX);
                        endY = (byte)(culNum - endY);
                        break;
                }

                // Flipping can reverse the order, so each pair is swapped to keep start the
                // smaller.
                if (startX > endX)
                {
                    roateNo = endX;
                    endX = startX;
                    startX = roateNo;
                }

                if (startY > endY)
                {
                    roateNo = endY;
                    endY = startY;
                    startY = roateNo;
                }

                // Each write fires the box's ValueChanged handler, which stores the value into the
                // alarm or mask field according to the radio state. The alarm fields are copied
                // again from the boxes after this delegate. A value outside a box's range makes
                // the assignment throw.
                this.alarmAreaStartXUpDown.Value = startX;
                this.alarmAreaStartYUpDown.Value = startY;
                this.alarmAreaEndXUpDown.Value = endX;
                this.alarmAreaEndYUpDown.Value = endY;
                // X10Flag marks thresholds sent in tenths of a degree Celsius. For 385, Celsius
                // shows 38.5. Fahrenheit computes 38.5 × 1.8 + 32 = 101.3 and shows 101. Kelvin
                // computes 38.5 + 273.15 = 311.65 and shows 312. The unit comes from
                // StringClass.selectedTemperatureScale, and an unknown unit is treated as Celsius.
                if (e.X10Flag)
                {
                    switch (StringClass.selectedTemperatureScale)
                    {
                        case (int)EnumClass.TempScaleType.Celsius:	//℃
                            this.alarm1UpDown.Value = (decimal)e.Alarm1Set / 10;
                            this.alarm2UpDown.Value = (decimal)e.Alarm2Set / 10;
                            break;
                        case (int)EnumClass.TempScaleType.Fahrenheit:	//℉
                            this.alarm1UpDown.Value = (decimal)Math.Round(((e.Alarm1Set / 10.0) * 1.8) + 32, 0);
                            this.alarm2UpDown.Value = (decimal)Math.Round(((e.Alarm2Set / 10.0) * 1.8) + 32, 0);
                            break;
                        case (int)EnumClass.TempScaleType.Kelvin:	//K
                            this.alarm1UpDown.Value = (decimal)Math.Round(e.Alarm1Set / 10.0 + 273.15, 0);
                            this.alarm2UpDown.Value = (decimal)Math.Round(e.Alarm2Set / 10.0 + 273.15, 0);
                            break;
                        default:	//℃
                            this.alarm1UpDown.Value = (decimal)e.Alarm1Set / 10;
                            this.alarm2UpDown.Value = (decimal)e.Alarm2Set / 10;
                            break;
                    }
                }
                else
                {
                    // Whole-degree values: 38 shows as 38 °C. Fahrenheit computes 38 × 1.8 + 32 =
                    // 100.4 and shows 100. Kelvin computes 38 + 273.15 = 311.15 and shows 311.
                    switch (StringClass.selectedTemperatureScale)
                    {
                        case (int)EnumClass.TempScaleType.Celsius:	//℃
                            this.alarm1UpDown.Value = e.Alarm1Set;
                            this.alarm2UpDown.Value = e.Alarm2Set;
                            break;
                        case (int)EnumClass.TempScaleType.Fahrenheit:	//℉
                            this.alarm1UpDown.Value = (decimal)Math.Round(((e.Alarm1Set) * 1.8) + 32, 0);
                            this.alarm2UpDown.Value = (decimal)Math.Round(((e.Alarm2Set) * 1.8) + 32, 0);
                            break;
                        case (int)EnumClass.TempScaleType.Kelvin:	//K
                            this.alarm1UpDown.Value = (decimal)Math.Round(e.Alarm1Set + 273.15, 0);
                            this.alarm2UpDown.Value = (decimal)Math.Round(e.Alarm2Set + 273.15, 0);
                            break;
                        default:	//℃
                            this.alarm1UpDown.Value = e.Alarm1Set;
                            this.alarm2UpDown.Value = e.Alarm2Set;
                            break;
                    }
                }

                // A condition code outside the two listed values selects the first entry.
                switch (e.AlarmCondition)
                {
                    case (byte)EnumClass.AlarmCondition.AUTO_RESET:
                        this.alarmConditionComboBox.SelectedIndex = 0;
                        break;
                    case (byte)EnumClass.AlarmCondition.MANUAL_RESSET:
                        this.alarmConditionComboBox.SelectedIndex = 1;
                        break;
                    default:
                        this.alarmConditionComboBox.SelectedIndex = 0;
                        break;
                }

                // An output style outside the four listed values leaves the combo at its current
                // selection.
                switch (e.AlarmOutStyle)
                {
                    case (byte)EnumClass.AlarmOutStyleEnum.AL1A_AL2A:
                        this.alarmOutStyleBox.SelectedIndex = 0;
                        break;
                    case (byte)EnumClass.AlarmOutStyleEnum.AL1B_AL2A:
                        this.alarmOutStyleBox.SelectedIndex = 1;
                        break;
                    case (byte)EnumClass.AlarmOutStyleEnum.AL1A_AL2B:
                        this.alarmOutStyleBox.SelectedIndex = 2;
                        break;
                    case (byte)EnumClass.AlarmOutStyleEnum.AL1B_AL2B:
                        this.alarmOutStyleBox.SelectedIndex = 3;
                        break;
                }

                // An image-save code outside the three listed values selects index 0.
                switch (e.AlarmImageSaveFlag)
                {
                    case (byte)EnumClass.AlarmImageSaveEnum.NO_SAVE:
                        this.alarmImageSaveBox.SelectedIndex = 0;
                        break;
                    case (byte)EnumClass.AlarmImageSaveEnum.AL1_SAVE:
                        this.alarmImageSaveBox.SelectedIndex = 1;
                        break;
                    case (byte)EnumClass.AlarmImageSaveEnum.AL2_SAVE:
                        this.alarmImageSaveBox.SelectedIndex = 2;
                        break;
                    default:
                        this.alarmImageSaveBox.SelectedIndex = 0;
                        break;
                }

                // Checking a radio button unchecks its siblings. For the no-output buttons this
                // fires their CheckedChanged handlers, which enable or disable the editing
                // controls to match. An unknown code selects no output.
                switch (e.Alarm1Condition)
                {
                    case (byte)EnumClass.AlarmStatus.NO_AL:
                        this.alarm1NoOutButton.Checked = true;
                        break;
                    case (byte)EnumClass.AlarmStatus.ERROR:
                        this.alarm1ErrorButton.Checked = true;
                        break;
                    case (byte)EnumClass.AlarmStatus.AL_LOW:
                        this.alarm1BelowButton.Checked = true;
                        break;
                    case (byte)EnumClass.AlarmStatus.AL_HIGH:
                        this.alarm1OverButton.Checked = true;
                        break;
                    default:
                        this.alarm1NoOutButton.Checked = true;
                        break;
                }

                // Same mapping for alarm 2, with no output as the fallback.
                switch (e.Alarm2Condition)
                {
                    case (byte)EnumClass.AlarmStatus.NO_AL:
                        this.alarm2NoOutButton.Checked = true;
                        break;
                    case (byte)EnumClass.AlarmStatus.ERROR:
                        this.alarm2ErrorButton.Checked = true;
                        break;
                    case (byte)EnumClass.AlarmStatus.AL_LOW:
                        this.alarm2BelowButton.Checked = true;
                        break;
                    case (byte)EnumClass.AlarmStatus.AL_HIGH:
                        this.alarm2OverButton.Checked = true;
                        break;
                    default:
                        this.alarm2NoOutButton.Checked = true;
                        break;
                }
            }));
            // After the delegate, the alarm fields are refreshed from the boxes and the received
            // rectangle is repainted. These lines run outside the SafelyOperated delegate.
            this.alarmAreaStartX = (int)this.alarmAreaStartXUpDown.Value;
            this.alarmAreaStartY = (int)this.alarmAreaStartYUpDown.Value;
            this.alarmAreaEndX = (int)this.alarmAreaEndXUpDown.Value;
            this.alarmAreaEndY = (int)this.alarmAreaEndYUpDown.Value;
            this.imagePaint(this, EventArgs.Empty);
        }

        /// <summary>
        /// Loads a received mask setting. EraseFlag turns masking on with both radio buttons shown
        /// and the alarm area selected, or turns it off with them hidden. The corners go through
        /// the same -1 offset, rotation flip and reordering as in alarmGetData, land in the mask
        /// fields, and are repainted.
        /// </summary>
        public void maskDataSet(object sender, AlarmGetDataArgs e)
        {
            if (this.Disposing)
            {
                return;
            }
            ControlUtilClass.SafelyOperated(this, new MethodInvoker(delegate
            {
                int roateNo;
                int startX = 0;
                int startY = 0;
                int endX = 0;
                int endY = 0;
                int rowNum;
                int culNum;

                rowNum = (((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorTemp.GetLength(0) - 1);
                culNum = (((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorTemp.GetLength(1) - 1);

                startX = e.AlarmStartX - 1;
                startY = e.AlarmStartY - 1;
                endX = e.AlarmEndX - 1;
                endY = e.AlarmEndY - 1;

                // AreaRadioButton is checked in both branches, so the boxes keep showing the alarm
                // area while the mask fields are written below.
                if (e.EraseFlag)
                {
                    exclusionMenuItem.Checked = true;
                    AreaRadioButton.Visible = true;
                    AreaRadioButton.Enabled = true;
                    AreaRadioButton.Checked = true;
                    exAreaRadioButton.Visible = true;
                    exAreaRadioButton.Enabled = true;
                }
                else
                {
                    exclusionMenuItem.Checked = false;
                    AreaRadioButton.Visible = false;
                    AreaRadioButton.Enabled = false;
                    AreaRadioButton.Checked = true;
                    exAreaRadioButton.Visible = false;
                    exAreaRadioButton.Enabled = false;
                }

                roateNo = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).RotNo;

                switch (roateNo)
                {
                    case (int)EnumClass.rotEnum.upsideDown:
                        startY = (byte)(culNum - startY);
                        endY = (byte)(culNum - endY);
                        break;
                    case (int)EnumClass.rotEnum.mirror:
                        startX = (byte)(rowNum - startX);
                        endX = (byte)(rowNum - endX);
                        break;
                    case (int)EnumClass.rotEnum.upsideDownMirror:
                        startX = (byte)(rowNum - startX);
                        startY = (byte)(culNum - startY);
                        endX = (byte)(rowNum - endX);
                        endY = (byte)(culNum - endY);
                        break;
                }

                if (startX > endX)
                {
                    roateNo = endX;
                    endX = startX;
                    startX = roateNo;
                }

                if (startY > endY)
                {
                    roateNo = endY;
                    endY = startY;
                    startY = roateNo;
                }

                // The mask fields take the converted corners even when masking is off; imagePaint
                // then does not draw them.
                exAreaStartX = startX;
                exAreaStartY = startY;
                exAreaEndX = endX;
                exAreaEndY = endY;

                this.imagePaint(this, EventArgs.Empty);
            }));
        }

        private void alarmImageCheckButton_Click(object sender, EventArgs e)
        {
            // Asks the sensor for stored alarm images, pausing the live frame stream first. Over
            // serial, the frame timer's state is saved in FrameDataRequestTimerStatus and the
            // timer is stopped; otherwise a disable request is sent three times. In this form, the
            // SENDERROR branch of alarmMessage is what resumes the stream.
            CommandClass workCommand = CommandClass.Instance;
            workCommand.SendIPAddress = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorIP;

            byte sensorID = (byte)((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorNo;

            this.alarmStartFlag = false;
            this.checkStarFlag = false;

            if (workCommand.SerialFlag)
            {
                ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).FrameDataRequestTimerStatus = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).FrameDataRequestTimer.Enabled;
                ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).FrameDataRequestTimer.Enabled = false;
            }
            else
            {
                workCommand.dataRequestEnableDisableCommand(false, sensorID);
                workCommand.dataRequestSendMethod();
                workCommand.dataRequestSendMethod();
                workCommand.dataRequestSendMethod();
            }

            this.setButtunBool(false);
            // Capture request for the selected sensor with arguments 0 and false. The flags were
            // cleared above, so its "OK" starts no mask command.
            workCommand.getCaptureVDataRequestCommand(sensorID, 0, false);
            workCommand.alarmSendMethod();
        }

        public void setButtunBool(bool inBool)
        {
            // Enables or disables the six action buttons and the window's control box together,
            // inside one ControlUtilClass.SafelyOperated call.
            ControlUtilClass.SafelyOperated(this, new MethodInvoker(delegate
            {
                this.alarmImageCheckButton.Enabled = inBool;
                this.alarmImageEraseButton.Enabled = inBool;
                this.alarmSetButton.Enabled = inBool;
                this.alarmCancelButton.Enabled = inBool;
                this.alarmReadButton.Enabled = inBool;
                this.alarmResetButton.Enabled = inBool;
                this.ControlBox = inBool;
            }));
        }

        public void setProgressBar(int inData)
        {
            // Does nothing while disposing. The designer sets no range, so the bar keeps its
            // default 0–100, and a value outside it makes the assignment throw.
            if (this.Disposing)
            {
                return;
            }
            ControlUtilClass.SafelyOperated(this, new MethodInvoker(delegate
            {
                this.alarmProgressBar.Value = inData;
            }));
        }

        private void alarmAreaStartXUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Stores the start X box into the alarm or mask field according to the radio state,
            // then clamps every mask coordinate into the alarm area's range on its axis. With
            // alarm X from 5 to 20, a mask start of 3 becomes 5.
            if (AreaRadioButton.Checked)
            {
                this.alarmAreaStartX = (int)this.alarmAreaStartXUpDown.Value;
            }
            else
            {
                this.exAreaStartX = (int)this.alarmAreaStartXUpDown.Value;
            }

            if (exAreaStartX < Math.Min(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaStartX = Math.Min(alarmAreaStartX, alarmAreaEndX);
            }
            else if (exAreaStartX > Math.Max(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaStartX = Math.Max(alarmAreaStartX, alarmAreaEndX);
            }

            if (exAreaEndX < Math.Min(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaEndX = Math.Min(alarmAreaStartX, alarmAreaEndX);
            }
            else if (exAreaEndX > Math.Max(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaEndX = Math.Max(alarmAreaStartX, alarmAreaEndX);
            }

            if (exAreaStartY < Math.Min(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaStartY = Math.Min(alarmAreaStartY, alarmAreaEndY);
            }
            else if (exAreaStartY > Math.Max(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaStartY = Math.Max(alarmAreaStartY, alarmAreaEndY);
            }

            if (exAreaEndY < Math.Min(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaEndY = Math.Min(alarmAreaStartY, alarmAreaEndY);
            }
            else if (exAreaEndY > Math.Max(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaEndY = Math.Max(alarmAreaStartY, alarmAreaEndY);
            }

            // In mask mode the clamped value is written back, so the box cannot show a point
            // outside the alarm area. The handler detaches itself around that write so the
            // assignment does not run it again; typing 3 in the example above shows 5.
            alarmAreaStartXUpDown.ValueChanged -= new EventHandler(this.alarmAreaStartXUpDown_ValueChanged);
            if( exAreaRadioButton.Checked )
            {
                this.alarmAreaStartXUpDown.Value = exAreaStartX;
            }
            alarmAreaStartXUpDown.ValueChanged += new EventHandler(this.alarmAreaStartXUpDown_ValueChanged);
        }

        private void alarmAreaStartYUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Start Y follows the same steps: store by radio state, clamp the whole mask, and in
            // mask mode write the clamped value back with the handler detached.
            if (AreaRadioButton.Checked)
            {
                this.alarmAreaStartY = (int)this.alarmAreaStartYUpDown.Value;
            }
            else
            {
                this.exAreaStartY = (int)this.alarmAreaStartYUpDown.Value;
            }

            if (exAreaStartX < Math.Min(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaStartX = Math.Min(alarmAreaStartX, alarmAreaEndX);
            }
            else if (exAreaStartX > Math.Max(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaStartX = Math.Max(alarmAreaStartX, alarmAreaEndX);
            }

            if (exAreaEndX < Math.Min(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaEndX = Math.Min(alarmAreaStartX, alarmAreaEndX);
            }
            else if (exAreaEndX > Math.Max(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaEndX = Math.Max(alarmAreaStartX, alarmAreaEndX);
            }

            if (exAreaStartY < Math.Min(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaStartY = Math.Min(alarmAreaStartY, alarmAreaEndY);
            }
            else if (exAreaStartY > Math.Max(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaStartY = Math.Max(alarmAreaStartY, alarmAreaEndY);
            }

            if (exAreaEndY < Math.Min(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaEndY = Math.Min(alarmAreaStartY, alarmAreaEndY);
            }
            else if (exAreaEndY > Math.Max(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaEndY = Math.Max(alarmAreaStartY, alarmAreaEndY);
            }

            alarmAreaStartYUpDown.ValueChanged -= new EventHandler(this.alarmAreaStartYUpDown_ValueChanged);
            if( exAreaRadioButton.Checked )
            {
                this.alarmAreaStartYUpDown.Value = exAreaStartY;
            }
            alarmAreaStartYUpDown.ValueChanged += new EventHandler(this.alarmAreaStartYUpDown_ValueChanged);
        }

        private void alarmAreaEndXUpDown_ValueChanged(object sender, EventArgs e)
        {
            // End X follows the same steps. Narrowing an alarm corner pulls the mask in with it,
            // since all four mask coordinates are clamped on every edit.
            if (AreaRadioButton.Checked)
            {
                this.alarmAreaEndX = (int)this.alarmAreaEndXUpDown.Value;
            }
            else
            {
                this.exAreaEndX = (int)this.alarmAreaEndXUpDown.Value;
            }

            if (exAreaStartX < Math.Min(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaStartX = Math.Min(alarmAreaStartX, alarmAreaEndX);
            }
            else if (exAreaStartX > Math.Max(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaStartX = Math.Max(alarmAreaStartX, alarmAreaEndX);
            }

            if (exAreaEndX < Math.Min(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaEndX = Math.Min(alarmAreaStartX, alarmAreaEndX);
            }
            else if (exAreaEndX > Math.Max(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaEndX = Math.Max(alarmAreaStartX, alarmAreaEndX);
            }

            if (exAreaStartY < Math.Min(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaStartY = Math.Min(alarmAreaStartY, alarmAreaEndY);
            }
            else if (exAreaStartY > Math.Max(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaStartY = Math.Max(alarmAreaStartY, alarmAreaEndY);
            }

            if (exAreaEndY < Math.Min(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaEndY = Math.Min(alarmAreaStartY, alarmAreaEndY);
            }
            else if (exAreaEndY > Math.Max(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaEndY = Math.Max(alarmAreaStartY, alarmAreaEndY);
            }

            alarmAreaEndXUpDown.ValueChanged -= new EventHandler(this.alarmAreaEndXUpDown_ValueChanged);
            if( exAreaRadioButton.Checked )
            {
                this.alarmAreaEndXUpDown.Value = exAreaEndX;
            }
            alarmAreaEndXUpDown.ValueChanged += new EventHandler(this.alarmAreaEndXUpDown_ValueChanged);
        }

        private void alarmAreaEndYUpDown_ValueChanged(object sender, EventArgs e)
        {
            // End Y follows the same steps. While the alarm area is being edited, the clamped mask
            // fields change but the boxes keep showing the alarm area until the radio switches to
            // the mask.
            if (AreaRadioButton.Checked)
            {
                this.alarmAreaEndY = (int)this.alarmAreaEndYUpDown.Value;
            }
            else
            {
                this.exAreaEndY = (int)this.alarmAreaEndYUpDown.Value;
            }

            if (exAreaStartX < Math.Min(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaStartX = Math.Min(alarmAreaStartX, alarmAreaEndX);
            }
            else if (exAreaStartX > Math.Max(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaStartX = Math.Max(alarmAreaStartX, alarmAreaEndX);
            }

            if (exAreaEndX < Math.Min(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaEndX = Math.Min(alarmAreaStartX, alarmAreaEndX);
            }
            else if (exAreaEndX > Math.Max(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaEndX = Math.Max(alarmAreaStartX, alarmAreaEndX);
            }

            if (exAreaStartY < Math.Min(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaStartY = Math.Min(alarmAreaStartY, alarmAreaEndY);
            }
            else if (exAreaStartY > Math.Max(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaStartY = Math.Max(alarmAreaStartY, alarmAreaEndY);
            }

            if (exAreaEndY < Math.Min(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaEndY = Math.Min(alarmAreaStartY, alarmAreaEndY);
            }
            else if (exAreaEndY > Math.Max(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaEndY = Math.Max(alarmAreaStartY, alarmAreaEndY);
            }

            alarmAreaEndYUpDown.ValueChanged -= new EventHandler(this.alarmAreaEndYUpDown_ValueChanged);
            if( exAreaRadioButton.Checked )
            {
                this.alarmAreaEndYUpDown.Value = exAreaEndY;
            }
            alarmAreaEndYUpDown.ValueChanged += new EventHandler(this.alarmAreaEndYUpDown_ValueChanged);
        }


        private void exclusionMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item's check is toggled here in code. Turning masking on shows the two
            // radio buttons and pulls the mask inside the alarm area. Turning it off hides them
            // and checks AreaRadioButton; if the mask was selected, AreaRadioButton's
            // CheckedChanged handler then reloads the boxes with the alarm area.
            if (!exclusionMenuItem.Checked)
            {
                exclusionMenuItem.Checked = true;
                AreaRadioButton.Visible = true;
                AreaRadioButton.Enabled = true;
                exAreaRadioButton.Visible = true;
                exAreaRadioButton.Enabled = true;

                if (exAreaStartX < Math.Min(alarmAreaStartX, alarmAreaEndX))
                {
                    exAreaStartX = Math.Min(alarmAreaStartX, alarmAreaEndX);
                }
                else if (exAreaStartX > Math.Max(alarmAreaStartX, alarmAreaEndX))
                {
                    exAreaStartX = Math.Max(alarmAreaStartX, alarmAreaEndX);
                }

                if (exAreaEndX < Math.Min(alarmAreaStartX, alarmAreaEndX))
                {
                    exAreaEndX = Math.Min(alarmAreaStartX, alarmAreaEndX);
                }
                else if (exAreaEndX > Math.Max(alarmAreaStartX, alarmAreaEndX))
                {
                    exAreaEndX = Math.Max(alarmAreaStartX, alarmAreaEndX);
                }

                if (exAreaStartY < Math.Min(alarmAreaStartY, alarmAreaEndY))
                {
                    exAreaStartY = Math.Min(alarmAreaStartY, alarmAreaEndY);
                }
                else if (exAreaStartY > Math.Max(alarmAreaStartY, alarmAreaEndY))
                {
                    exAreaStartY = Math.Max(alarmAreaStartY, alarmAreaEndY);
                }

                if (exAreaEndY < Math.Min(alarmAreaStartY, alarmAreaEndY))
                {
                    exAreaEndY = Math.Min(alarmAreaStartY, alarmAreaEndY);
                }
                else if (exAreaEndY > Math.Max(alarmAreaStartY, alarmAreaEndY))
                {
                    exAreaEndY = Math.Max(alarmAreaStartY, alarmAreaEndY);
                }
            }
            else
            {
                exclusionMenuItem.Checked = false;
                AreaRadioButton.Visible = false;
                AreaRadioButton.Enabled = false;
                AreaRadioButton.Checked = true;
                exAreaRadioButton.Visible = false;
                exAreaRadioButton.Enabled = false;
            }
        }

        private void AreaRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Runs whenever the area radio is checked or unchecked, that is, on every switch
            // between alarm and mask editing. The mask is clamped first, then the boxes are loaded
            // from the rectangle now selected, and their ValueChanged handlers store the same
            // values back.
            if (exAreaStartX < Math.Min(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaStartX = Math.Min(alarmAreaStartX, alarmAreaEndX);
            }
            else if (exAreaStartX > Math.Max(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaStartX = Math.Max(alarmAreaStartX, alarmAreaEndX);
            }

            if (exAreaEndX < Math.Min(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaEndX = Math.Min(alarmAreaStartX, alarmAreaEndX);
            }
            else if (exAreaEndX > Math.Max(alarmAreaStartX, alarmAreaEndX))
            {
                exAreaEndX = Math.Max(alarmAreaStartX, alarmAreaEndX);
            }

            if (exAreaStartY < Math.Min(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaStartY = Math.Min(alarmAreaStartY, alarmAreaEndY);
            }
            else if (exAreaStartY > Math.Max(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaStartY = Math.Max(alarmAreaStartY, alarmAreaEndY);
            }

            if (exAreaEndY < Math.Min(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaEndY = Math.Min(alarmAreaStartY, alarmAreaEndY);
            }
            else if (exAreaEndY > Math.Max(alarmAreaStartY, alarmAreaEndY))
            {
                exAreaEndY = Math.Max(alarmAreaStartY, alarmAreaEndY);
            }

            if (AreaRadioButton.Checked)
            {
                this.alarmAreaStartXUpDown.Value = alarmAreaStartX;
                this.alarmAreaStartYUpDown.Value = alarmAreaStartY;
                this.alarmAreaEndXUpDown.Value = alarmAreaEndX;
                this.alarmAreaEndYUpDown.Value = alarmAreaEndY;
            }
            else
            {
                this.alarmAreaStartXUpDown.Value = exAreaStartX;
                this.alarmAreaStartYUpDown.Value = exAreaStartY;
                this.alarmAreaEndXUpDown.Value = exAreaEndX;
                this.alarmAreaEndYUpDown.Value = exAreaEndY;
            }
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components; the paint timer is stopped in FormClosing instead.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmSetForm));
            this.setGroupBox = new System.Windows.Forms.GroupBox();
            this.sensorComboBox = new System.Windows.Forms.ComboBox();
            this.alarmResetButton = new System.Windows.Forms.Button();
            this.alarmReadButton = new System.Windows.Forms.Button();
            this.alarmAreaGroupBox = new System.Windows.Forms.GroupBox();
            this.exclusionAreaMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exclusionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exAreaRadioButton = new System.Windows.Forms.RadioButton();
            this.AreaRadioButton = new System.Windows.Forms.RadioButton();
            this.alarmAreaEndYUpDown = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.alarmAreaEndXUpDown = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.endLabel = new System.Windows.Forms.Label();
            this.alarmAreaStartYUpDown = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.alarmAreaStartXUpDown = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.startLabel = new System.Windows.Forms.Label();
            this.alarmValueGroupBox = new System.Windows.Forms.GroupBox();
            this.alarm2GroupBox = new System.Windows.Forms.GroupBox();
            this.lamp2Box = new System.Windows.Forms.PictureBox();
            this.alarm2ErrorButton = new System.Windows.Forms.RadioButton();
            this.alarm2BelowButton = new System.Windows.Forms.RadioButton();
            this.alarm2OverButton = new System.Windows.Forms.RadioButton();
            this.alarm2NoOutButton = new System.Windows.Forms.RadioButton();
            this.value2Label = new System.Windows.Forms.Label();
            this.alarm2UpDown = new System.Windows.Forms.NumericUpDown();
            this.alarm1GroupBox = new System.Windows.Forms.GroupBox();
            this.lamp1Box = new System.Windows.Forms.PictureBox();
            this.alarm1ErrorButton = new System.Windows.Forms.RadioButton();
            this.alarm1BelowButton = new System.Windows.Forms.RadioButton();
            this.alarm1OverButton = new System.Windows.Forms.RadioButton();
            this.alarm1NoOutButton = new System.Windows.Forms.RadioButton();
            this.value1Label = new System.Windows.Forms.Label();
            this.alarm1UpDown = new System.Windows.Forms.NumericUpDown();
            this.alarmOutGroupBox = new System.Windows.Forms.GroupBox();
            this.alarmOutStyleBox = new System.Windows.Forms.ComboBox();
            this.alarmConditionComboBox = new System.Windows.Forms.ComboBox();
            this.sensorImageLabel = new System.Windows.Forms.Label();
            this.alarmMessageTextBox = new System.Windows.Forms.TextBox();
            this.alarmSetButton = new System.Windows.Forms.Button();
            this.alarmCancelButton = new System.Windows.Forms.Button();
            this.alarmImageGroupBox = new System.Windows.Forms.GroupBox();
            this.alarmImageSaveBox = new System.Windows.Forms.ComboBox();
            this.alarmImageEraseButton = new System.Windows.Forms.Button();
            this.alarmImageCheckButton = new System.Windows.Forms.Button();
            this.alarmProgressBar = new System.Windows.Forms.ProgressBar();
            this.alarmImageBox = new System.Windows.Forms.PictureBox();
            this.setGroupBox.SuspendLayout();
            this.alarmAreaGroupBox.SuspendLayout();
            this.exclusionAreaMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaEndYUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaEndXUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaStartYUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaStartXUpDown)).BeginInit();
            this.alarmValueGroupBox.SuspendLayout();
            this.alarm2GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lamp2Box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm2UpDown)).BeginInit();
            this.alarm1GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lamp1Box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm1UpDown)).BeginInit();
            this.alarmOutGroupBox.SuspendLayout();
            this.alarmImageGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alarmImageBox)).BeginInit();
            this.SuspendLayout();
            // 
            // setGroupBox
            // 
            this.setGroupBox.Controls.Add(this.sensorComboBox);
            this.setGroupBox.Controls.Add(this.alarmResetButton);
            this.setGroupBox.Controls.Add(this.alarmReadButton);
            this.setGroupBox.Location = new System.Drawing.Point(227, 6);
            this.setGroupBox.Name = "setGroupBox";
            this.setGroupBox.Size = new System.Drawing.Size(306, 69);
            this.setGroupBox.TabIndex = 3;
            this.setGroupBox.TabStop = false;
            this.setGroupBox.Text = "設定センサ";
            // 
            // sensorComboBox
            // 
            this.sensorComboBox.FormattingEnabled = true;
            this.sensorComboBox.Location = new System.Drawing.Point(25, 25);
            this.sensorComboBox.Name = "sensorComboBox";
            this.sensorComboBox.Size = new System.Drawing.Size(113, 20);
            this.sensorComboBox.TabIndex = 8;
            // 
            // alarmResetButton
            // 
            this.alarmResetButton.Location = new System.Drawing.Point(177, 11);
            this.alarmResetButton.Name = "alarmResetButton";
            this.alarmResetButton.Size = new System.Drawing.Size(108, 23);
            this.alarmResetButton.TabIndex = 7;
            this.alarmResetButton.Text = "警報リセット";
            this.alarmResetButton.UseVisualStyleBackColor = true;
            this.alarmResetButton.Click += new System.EventHandler(this.alarmResetButton_Click);
            // 
            // alarmReadButton
            // 
            this.alarmReadButton.Location = new System.Drawing.Point(177, 40);
            this.alarmReadButton.Name = "alarmReadButton";
            this.alarmReadButton.Size = new System.Drawing.Size(108, 23);
            this.alarmReadButton.TabIndex = 6;
            this.alarmReadButton.Text = "現状設定読み込み";
            this.alarmReadButton.UseVisualStyleBackColor = true;
            this.alarmReadButton.Click += new System.EventHandler(this.alarmReadButton_Click);
            // 
            // alarmAreaGroupBox
            // 
            this.alarmAreaGroupBox.ContextMenuStrip = this.exclusionAreaMenuStrip;
            this.alarmAreaGroupBox.Controls.Add(this.exAreaRadioButton);
            this.alarmAreaGroupBox.Controls.Add(this.AreaRadioButton);
            this.alarmAreaGroupBox.Controls.Add(this.alarmAreaEndYUpDown);
            this.alarmAreaGroupBox.Controls.Add(this.label8);
            this.alarmAreaGroupBox.Controls.Add(this.alarmAreaEndXUpDown);
            this.alarmAreaGroupBox.Controls.Add(this.label9);
            this.alarmAreaGroupBox.Controls.Add(this.endLabel);
            this.alarmAreaGroupBox.Controls.Add(this.alarmAreaStartYUpDown);
            this.alarmAreaGroupBox.Controls.Add(this.label7);
            this.alarmAreaGroupBox.Controls.Add(this.alarmAreaStartXUpDown);
            this.alarmAreaGroupBox.Controls.Add(this.label6);
            this.alarmAreaGroupBox.Controls.Add(this.startLabel);
            this.alarmAreaGroupBox.Enabled = false;
            this.alarmAreaGroupBox.Location = new System.Drawing.Point(227, 214);
            this.alarmAreaGroupBox.Name = "alarmAreaGroupBox";
            this.alarmAreaGroupBox.Size = new System.Drawing.Size(306, 80);
            this.alarmAreaGroupBox.TabIndex = 4;
            this.alarmAreaGroupBox.TabStop = false;
            this.alarmAreaGroupBox.Text = "警報監視領域設定";
            this.alarmAreaGroupBox.EnabledChanged += new System.EventHandler(this.alarmAreaGroupBox_EnabledChanged);
            // 
            // exclusionAreaMenuStrip
            // 
            this.exclusionAreaMenuStrip.Enabled = false;
            this.exclusionAreaMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exclusionMenuItem});
            this.exclusionAreaMenuStrip.Name = "exclusionAreaMenuStrip";
            this.exclusionAreaMenuStrip.Size = new System.Drawing.Size(153, 48);
            // 
            // exclusionMenuItem
            // 
            this.exclusionMenuItem.Enabled = false;
            this.exclusionMenuItem.Name = "exclusionMenuItem";
            this.exclusionMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exclusionMenuItem.Text = "マスクエリア有無";
            this.exclusionMenuItem.Visible = false;
            this.exclusionMenuItem.Click += new System.EventHandler(this.exclusionMenuItem_Click);
            // 
            // exAreaRadioButton
            // 
            this.exAreaRadioButton.AutoSize = true;
            this.exAreaRadioButton.Enabled = false;
            this.exAreaRadioButton.Location = new System.Drawing.Point(132, 15);
            this.exAreaRadioButton.Name = "exAreaRadioButton";
            this.exAreaRadioButton.Size = new System.Drawing.Size(88, 16);
            this.exAreaRadioButton.TabIndex = 13;
            this.exAreaRadioButton.Text = "radioButton2";
            this.exAreaRadioButton.UseVisualStyleBackColor = true;
            this.exAreaRadioButton.Visible = false;
            // 
            // AreaRadioButton
            // 
            this.AreaRadioButton.AutoSize = true;
            this.AreaRadioButton.Checked = true;
            this.AreaRadioButton.Enabled = false;
            this.AreaRadioButton.Location = new System.Drawing.Point(28, 15);
            this.AreaRadioButton.Name = "AreaRadioButton";
            this.AreaRadioButton.Size = new System.Drawing.Size(88, 16);
            this.AreaRadioButton.TabIndex = 12;
            this.AreaRadioButton.TabStop = true;
            this.AreaRadioButton.Text = "radioButton1";
            this.AreaRadioButton.UseVisualStyleBackColor = true;
            this.AreaRadioButton.Visible = false;
            this.AreaRadioButton.CheckedChanged += new System.EventHandler(this.AreaRadioButton_CheckedChanged);
            // 
            // alarmAreaEndYUpDown
            // 
            this.alarmAreaEndYUpDown.Location = new System.Drawing.Point(196, 56);
            this.alarmAreaEndYUpDown.Maximum = new decimal(new int[] {
            46,
            0,
            0,
            0});
            this.alarmAreaEndYUpDown.Name = "alarmAreaEndYUpDown";
            this.alarmAreaEndYUpDown.Size = new System.Drawing.Size(40, 19);
            this.alarmAreaEndYUpDown.TabIndex = 11;
            this.alarmAreaEndYUpDown.Value = new decimal(new int[] {
            46,
            0,
            0,
            0});
            this.alarmAreaEndYUpDown.ValueChanged += new System.EventHandler(this.alarmAreaEndYUpDown_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(178, 60);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(12, 12);
            this.label8.TabIndex = 10;
            this.label8.Text = "Y";
            // 
            // alarmAreaEndXUpDown
            // 
            this.alarmAreaEndXUpDown.Location = new System.Drawing.Point(132, 56);
            this.alarmAreaEndXUpDown.Maximum = new decimal(new int[] {
            47,
            0,
            0,
            0});
            this.alarmAreaEndXUpDown.Name = "alarmAreaEndXUpDown";
            this.alarmAreaEndXUpDown.Size = new System.Drawing.Size(40, 19);
            this.alarmAreaEndXUpDown.TabIndex = 9;
            this.alarmAreaEndXUpDown.Value = new decimal(new int[] {
            47,
            0,
            0,
            0});
            this.alarmAreaEndXUpDown.ValueChanged += new System.EventHandler(this.alarmAreaEndXUpDown_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(114, 60);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(12, 12);
            this.label9.TabIndex = 8;
            this.label9.Text = "X";
            // 
            // endLabel
            // 
            this.endLabel.AutoSize = true;
            this.endLabel.Location = new System.Drawing.Point(26, 58);
            this.endLabel.Name = "endLabel";
            this.endLabel.Size = new System.Drawing.Size(29, 12);
            this.endLabel.TabIndex = 7;
            this.endLabel.Text = "終点";
            // 
            // alarmAreaStartYUpDown
            // 
            this.alarmAreaStartYUpDown.Location = new System.Drawing.Point(196, 33);
            this.alarmAreaStartYUpDown.Maximum = new decimal(new int[] {
            46,
            0,
            0,
            0});
            this.alarmAreaStartYUpDown.Name = "alarmAreaStartYUpDown";
            this.alarmAreaStartYUpDown.Size = new System.Drawing.Size(40, 19);
            this.alarmAreaStartYUpDown.TabIndex = 6;
            this.alarmAreaStartYUpDown.ValueChanged += new System.EventHandler(this.alarmAreaStartYUpDown_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(178, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(12, 12);
            this.label7.TabIndex = 5;
            this.label7.Text = "Y";
            // 
            // alarmAreaStartXUpDown
            // 
            this.alarmAreaStartXUpDown.Location = new System.Drawing.Point(132, 33);
            this.alarmAreaStartXUpDown.Maximum = new decimal(new int[] {
            47,
            0,
            0,
            0});
            this.alarmAreaStartXUpDown.Name = "alarmAreaStartXUpDown";
            this.alarmAreaStartXUpDown.Size = new System.Drawing.Size(40, 19);
            this.alarmAreaStartXUpDown.TabIndex = 4;
            this.alarmAreaStartXUpDown.ValueChanged += new System.EventHandler(this.alarmAreaStartXUpDown_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(114, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(12, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "X";
            // 
            // startLabel
            // 
            this.startLabel.AutoSize = true;
            this.startLabel.Location = new System.Drawing.Point(26, 35);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(29, 12);
            this.startLabel.TabIndex = 2;
            this.startLabel.Text = "始点";
            // 
            // alarmValueGroupBox
            // 
            this.alarmValueGroupBox.Controls.Add(this.alarm2GroupBox);
            this.alarmValueGroupBox.Controls.Add(this.alarm1GroupBox);
            this.alarmValueGroupBox.Location = new System.Drawing.Point(227, 81);
            this.alarmValueGroupBox.Name = "alarmValueGroupBox";
            this.alarmValueGroupBox.Size = new System.Drawing.Size(306, 121);
            this.alarmValueGroupBox.TabIndex = 5;
            this.alarmValueGroupBox.TabStop = false;
            this.alarmValueGroupBox.Text = "警報値設定";
            // 
            // alarm2GroupBox
            // 
            this.alarm2GroupBox.Controls.Add(this.lamp2Box);
            this.alarm2GroupBox.Controls.Add(this.alarm2ErrorButton);
            this.alarm2GroupBox.Controls.Add(this.alarm2BelowButton);
            this.alarm2GroupBox.Controls.Add(this.alarm2OverButton);
            this.alarm2GroupBox.Controls.Add(this.alarm2NoOutButton);
            this.alarm2GroupBox.Controls.Add(this.value2Label);
            this.alarm2GroupBox.Controls.Add(this.alarm2UpDown);
            this.alarm2GroupBox.Location = new System.Drawing.Point(155, 18);
            this.alarm2GroupBox.Name = "alarm2GroupBox";
            this.alarm2GroupBox.Size = new System.Drawing.Size(140, 97);
            this.alarm2GroupBox.TabIndex = 5;
            this.alarm2GroupBox.TabStop = false;
            this.alarm2GroupBox.Text = "設定値2";
            // 
            // lamp2Box
            // 
            this.lamp2Box.Location = new System.Drawing.Point(109, 44);
            this.lamp2Box.Name = "lamp2Box";
            this.lamp2Box.Size = new System.Drawing.Size(25, 27);
            this.lamp2Box.TabIndex = 11;
            this.lamp2Box.TabStop = false;
            // 
            // alarm2ErrorButton
            // 
            this.alarm2ErrorButton.AutoSize = true;
            this.alarm2ErrorButton.Location = new System.Drawing.Point(6, 75);
            this.alarm2ErrorButton.Name = "alarm2ErrorButton";
            this.alarm2ErrorButton.Size = new System.Drawing.Size(71, 16);
            this.alarm2ErrorButton.TabIndex = 9;
            this.alarm2ErrorButton.Text = "機器異常";
            this.alarm2ErrorButton.UseVisualStyleBackColor = true;
            // 
            // alarm2BelowButton
            // 
            this.alarm2BelowButton.AutoSize = true;
            this.alarm2BelowButton.Location = new System.Drawing.Point(56, 57);
            this.alarm2BelowButton.Name = "alarm2BelowButton";
            this.alarm2BelowButton.Size = new System.Drawing.Size(47, 16);
            this.alarm2BelowButton.TabIndex = 7;
            this.alarm2BelowButton.Text = "下限";
            this.alarm2BelowButton.UseVisualStyleBackColor = true;
            // 
            // alarm2OverButton
            // 
            this.alarm2OverButton.AutoSize = true;
            this.alarm2OverButton.Location = new System.Drawing.Point(6, 57);
            this.alarm2OverButton.Name = "alarm2OverButton";
            this.alarm2OverButton.Size = new System.Drawing.Size(47, 16);
            this.alarm2OverButton.TabIndex = 6;
            this.alarm2OverButton.Text = "上限";
            this.alarm2OverButton.UseVisualStyleBackColor = true;
            // 
            // alarm2NoOutButton
            // 
            this.alarm2NoOutButton.AutoSize = true;
            this.alarm2NoOutButton.Checked = true;
            this.alarm2NoOutButton.Location = new System.Drawing.Point(6, 40);
            this.alarm2NoOutButton.Name = "alarm2NoOutButton";
            this.alarm2NoOutButton.Size = new System.Drawing.Size(90, 16);
            this.alarm2NoOutButton.TabIndex = 5;
            this.alarm2NoOutButton.TabStop = true;
            this.alarm2NoOutButton.Text = "接点出力なし";
            this.alarm2NoOutButton.UseVisualStyleBackColor = true;
            this.alarm2NoOutButton.CheckedChanged += new System.EventHandler(this.alarm2NoOutButton_CheckedChanged);
            // 
            // value2Label
            // 
            this.value2Label.AutoSize = true;
            this.value2Label.Location = new System.Drawing.Point(3, 20);
            this.value2Label.Name = "value2Label";
            this.value2Label.Size = new System.Drawing.Size(37, 12);
            this.value2Label.TabIndex = 4;
            this.value2Label.Text = "値[℃]";
            // 
            // alarm2UpDown
            // 
            this.alarm2UpDown.Enabled = false;
            this.alarm2UpDown.Location = new System.Drawing.Point(62, 18);
            this.alarm2UpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.alarm2UpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.alarm2UpDown.Name = "alarm2UpDown";
            this.alarm2UpDown.Size = new System.Drawing.Size(52, 19);
            this.alarm2UpDown.TabIndex = 2;
            this.alarm2UpDown.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // alarm1GroupBox
            // 
            this.alarm1GroupBox.Controls.Add(this.lamp1Box);
            this.alarm1GroupBox.Controls.Add(this.alarm1ErrorButton);
            this.alarm1GroupBox.Controls.Add(this.alarm1BelowButton);
            this.alarm1GroupBox.Controls.Add(this.alarm1OverButton);
            this.alarm1GroupBox.Controls.Add(this.alarm1NoOutButton);
            this.alarm1GroupBox.Controls.Add(this.value1Label);
            this.alarm1GroupBox.Controls.Add(this.alarm1UpDown);
            this.alarm1GroupBox.Location = new System.Drawing.Point(7, 18);
            this.alarm1GroupBox.Name = "alarm1GroupBox";
            this.alarm1GroupBox.Size = new System.Drawing.Size(140, 97);
            this.alarm1GroupBox.TabIndex = 4;
            this.alarm1GroupBox.TabStop = false;
            this.alarm1GroupBox.Text = "設定値1";
            // 
            // lamp1Box
            // 
            this.lamp1Box.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lamp1Box.Location = new System.Drawing.Point(109, 44);
            this.lamp1Box.Name = "lamp1Box";
            this.lamp1Box.Size = new System.Drawing.Size(25, 27);
            this.lamp1Box.TabIndex = 10;
            this.lamp1Box.TabStop = false;
            // 
            // alarm1ErrorButton
            // 
            this.alarm1ErrorButton.AutoSize = true;
            this.alarm1ErrorButton.Location = new System.Drawing.Point(6, 75);
            this.alarm1ErrorButton.Name = "alarm1ErrorButton";
            this.alarm1ErrorButton.Size = new System.Drawing.Size(71, 16);
            this.alarm1ErrorButton.TabIndex = 9;
            this.alarm1ErrorButton.Text = "機器異常";
            this.alarm1ErrorButton.UseVisualStyleBackColor = true;
            // 
            // alarm1BelowButton
            // 
            this.alarm1BelowButton.AutoSize = true;
            this.alarm1BelowButton.Location = new System.Drawing.Point(56, 57);
            this.alarm1BelowButton.Name = "alarm1BelowButton";
            this.alarm1BelowButton.Size = new System.Drawing.Size(47, 16);
            this.alarm1BelowButton.TabIndex = 7;
            this.alarm1BelowButton.Text = "下限";
            this.alarm1BelowButton.UseVisualStyleBackColor = true;
            // 
            // alarm1OverButton
            // 
            this.alarm1OverButton.AutoSize = true;
            this.alarm1OverButton.Location = new System.Drawing.Point(6, 57);
            this.alarm1OverButton.Name = "alarm1OverButton";
            this.alarm1OverButton.Size = new System.Drawing.Size(47, 16);
            this.alarm1OverButton.TabIndex = 6;
            this.alarm1OverButton.Text = "上限";
            this.alarm1OverButton.UseVisualStyleBackColor = true;
            // 
            // alarm1NoOutButton
            // 
            this.alarm1NoOutButton.AutoSize = true;
            this.alarm1NoOutButton.Checked = true;
            this.alarm1NoOutButton.Location = new System.Drawing.Point(6, 40);
            this.alarm1NoOutButton.Name = "alarm1NoOutButton";
            this.alarm1NoOutButton.Size = new System.Drawing.Size(90, 16);
            this.alarm1NoOutButton.TabIndex = 5;
            this.alarm1NoOutButton.TabStop = true;
            this.alarm1NoOutButton.Text = "接点出力なし";
            this.alarm1NoOutButton.UseVisualStyleBackColor = true;
            this.alarm1NoOutButton.CheckedChanged += new System.EventHandler(this.alarm1NoOutButton_CheckedChanged);
            // 
            // value1Label
            // 
            this.value1Label.AutoSize = true;
            this.value1Label.Location = new System.Drawing.Point(3, 20);
            this.value1Label.Name = "value1Label";
            this.value1Label.Size = new System.Drawing.Size(37, 12);
            this.value1Label.TabIndex = 4;
            this.value1Label.Text = "値[℃]";
            // 
            // alarm1UpDown
            // 
            this.alarm1UpDown.Enabled = false;
            this.alarm1UpDown.Location = new System.Drawing.Point(62, 18);
            this.alarm1UpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.alarm1UpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.alarm1UpDown.Name = "alarm1UpDown";
            this.alarm1UpDown.Size = new System.Drawing.Size(52, 19);
            this.alarm1UpDown.TabIndex = 2;
            this.alarm1UpDown.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // alarmOutGroupBox
            // 
            this.alarmOutGroupBox.Controls.Add(this.alarmOutStyleBox);
            this.alarmOutGroupBox.Controls.Add(this.alarmConditionComboBox);
            this.alarmOutGroupBox.Enabled = false;
            this.alarmOutGroupBox.Location = new System.Drawing.Point(539, 6);
            this.alarmOutGroupBox.Name = "alarmOutGroupBox";
            this.alarmOutGroupBox.Size = new System.Drawing.Size(168, 91);
            this.alarmOutGroupBox.TabIndex = 6;
            this.alarmOutGroupBox.TabStop = false;
            this.alarmOutGroupBox.Text = "発報設定";
            // 
            // alarmOutStyleBox
            // 
            this.alarmOutStyleBox.FormattingEnabled = true;
            this.alarmOutStyleBox.Items.AddRange(new object[] {
            "警報1 A接 警報2 A接",
            "警報1 B接 警報2 A接",
            "警報1 A接 警報2 B接",
            "警報1 B接 警報2 B接"});
            this.alarmOutStyleBox.Location = new System.Drawing.Point(5, 61);
            this.alarmOutStyleBox.Name = "alarmOutStyleBox";
            this.alarmOutStyleBox.Size = new System.Drawing.Size(156, 20);
            this.alarmOutStyleBox.TabIndex = 1;
            // 
            // alarmConditionComboBox
            // 
            this.alarmConditionComboBox.DisplayMember = "0";
            this.alarmConditionComboBox.FormattingEnabled = true;
            this.alarmConditionComboBox.Items.AddRange(new object[] {
            "検知時発報",
            "初回検知時発報（ラッチ）"});
            this.alarmConditionComboBox.Location = new System.Drawing.Point(5, 19);
            this.alarmConditionComboBox.Name = "alarmConditionComboBox";
            this.alarmConditionComboBox.Size = new System.Drawing.Size(156, 20);
            this.alarmConditionComboBox.TabIndex = 0;
            // 
            // sensorImageLabel
            // 
            this.sensorImageLabel.AutoSize = true;
            this.sensorImageLabel.Location = new System.Drawing.Point(12, 13);
            this.sensorImageLabel.Name = "sensorImageLabel";
            this.sensorImageLabel.Size = new System.Drawing.Size(58, 12);
            this.sensorImageLabel.TabIndex = 8;
            this.sensorImageLabel.Text = "センサ画像";
            // 
            // alarmMessageTextBox
            // 
            this.alarmMessageTextBox.Location = new System.Drawing.Point(12, 242);
            this.alarmMessageTextBox.Name = "alarmMessageTextBox";
            this.alarmMessageTextBox.Size = new System.Drawing.Size(192, 19);
            this.alarmMessageTextBox.TabIndex = 9;
            // 
            // alarmSetButton
            // 
            this.alarmSetButton.Location = new System.Drawing.Point(539, 255);
            this.alarmSetButton.Name = "alarmSetButton";
            this.alarmSetButton.Size = new System.Drawing.Size(84, 29);
            this.alarmSetButton.TabIndex = 10;
            this.alarmSetButton.Text = "適用";
            this.alarmSetButton.UseVisualStyleBackColor = true;
            this.alarmSetButton.Click += new System.EventHandler(this.alarmSetButton_Click);
            // 
            // alarmCancelButton
            // 
            this.alarmCancelButton.Location = new System.Drawing.Point(624, 255);
            this.alarmCancelButton.Name = "alarmCancelButton";
            this.alarmCancelButton.Size = new System.Drawing.Size(84, 29);
            this.alarmCancelButton.TabIndex = 12;
            this.alarmCancelButton.Text = "キャンセル";
            this.alarmCancelButton.UseVisualStyleBackColor = true;
            this.alarmCancelButton.Click += new System.EventHandler(this.alarmCancelButton_Click);
            // 
            // alarmImageGroupBox
            // 
            this.alarmImageGroupBox.Controls.Add(this.alarmImageSaveBox);
            this.alarmImageGroupBox.Controls.Add(this.alarmImageEraseButton);
            this.alarmImageGroupBox.Controls.Add(this.alarmImageCheckButton);
            this.alarmImageGroupBox.Location = new System.Drawing.Point(539, 115);
            this.alarmImageGroupBox.Name = "alarmImageGroupBox";
            this.alarmImageGroupBox.Size = new System.Drawing.Size(169, 127);
            this.alarmImageGroupBox.TabIndex = 14;
            this.alarmImageGroupBox.TabStop = false;
            this.alarmImageGroupBox.Text = "警報出力時の画像保存";
            // 
            // alarmImageSaveBox
            // 
            this.alarmImageSaveBox.DisplayMember = "0";
            this.alarmImageSaveBox.Enabled = false;
            this.alarmImageSaveBox.FormattingEnabled = true;
            this.alarmImageSaveBox.Items.AddRange(new object[] {
            "保存しない",
            "設定１の発報時保存",
            "設定２の発報時保存"});
            this.alarmImageSaveBox.Location = new System.Drawing.Point(5, 21);
            this.alarmImageSaveBox.Name = "alarmImageSaveBox";
            this.alarmImageSaveBox.Size = new System.Drawing.Size(156, 20);
            this.alarmImageSaveBox.TabIndex = 4;
            // 
            // alarmImageEraseButton
            // 
            this.alarmImageEraseButton.Location = new System.Drawing.Point(5, 90);
            this.alarmImageEraseButton.Name = "alarmImageEraseButton";
            this.alarmImageEraseButton.Size = new System.Drawing.Size(156, 31);
            this.alarmImageEraseButton.TabIndex = 3;
            this.alarmImageEraseButton.Text = "保存画像消去";
            this.alarmImageEraseButton.UseVisualStyleBackColor = true;
            this.alarmImageEraseButton.Click += new System.EventHandler(this.alarmImageEraseButton_Click);
            // 
            // alarmImageCheckButton
            // 
            this.alarmImageCheckButton.Location = new System.Drawing.Point(5, 50);
            this.alarmImageCheckButton.Name = "alarmImageCheckButton";
            this.alarmImageCheckButton.Size = new System.Drawing.Size(156, 31);
            this.alarmImageCheckButton.TabIndex = 2;
            this.alarmImageCheckButton.Text = "保存画像確認";
            this.alarmImageCheckButton.UseVisualStyleBackColor = true;
            this.alarmImageCheckButton.Click += new System.EventHandler(this.alarmImageCheckButton_Click);
            // 
            // alarmProgressBar
            // 
            this.alarmProgressBar.Location = new System.Drawing.Point(12, 270);
            this.alarmProgressBar.Name = "alarmProgressBar";
            this.alarmProgressBar.Size = new System.Drawing.Size(192, 21);
            this.alarmProgressBar.TabIndex = 15;
            // 
            // alarmImageBox
            // 
            this.alarmImageBox.Enabled = false;
            this.alarmImageBox.Location = new System.Drawing.Point(12, 36);
            this.alarmImageBox.Margin = new System.Windows.Forms.Padding(0);
            this.alarmImageBox.Name = "alarmImageBox";
            this.alarmImageBox.Size = new System.Drawing.Size(192, 188);
            this.alarmImageBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.alarmImageBox.TabIndex = 1;
            this.alarmImageBox.TabStop = false;
            this.alarmImageBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.alarmImageBox_MouseMove);
            this.alarmImageBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.alarmImageBox_MouseDown);
            this.alarmImageBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.alarmImageBox_MouseUp);
            // 
            // AlarmSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(718, 303);
            this.Controls.Add(this.alarmImageGroupBox);
            this.Controls.Add(this.alarmProgressBar);
            this.Controls.Add(this.alarmCancelButton);
            this.Controls.Add(this.alarmSetButton);
            this.Controls.Add(this.alarmMessageTextBox);
            this.Controls.Add(this.sensorImageLabel);
            this.Controls.Add(this.alarmOutGroupBox);
            this.Controls.Add(this.alarmValueGroupBox);
            this.Controls.Add(this.alarmAreaGroupBox);
            this.Controls.Add(this.setGroupBox);
            this.Controls.Add(this.alarmImageBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(726, 350);
            this.Name = "AlarmSetForm";
            this.Text = "警報設定";
            this.Load += new System.EventHandler(this.AlarmSetForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlarmSetForm_FormClosing);
            this.setGroupBox.ResumeLayout(false);
            this.alarmAreaGroupBox.ResumeLayout(false);
            this.alarmAreaGroupBox.PerformLayout();
            this.exclusionAreaMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaEndYUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaEndXUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaStartYUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmAreaStartXUpDown)).EndInit();
            this.alarmValueGroupBox.ResumeLayout(false);
            this.alarm2GroupBox.ResumeLayout(false);
            this.alarm2GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lamp2Box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm2UpDown)).EndInit();
            this.alarm1GroupBox.ResumeLayout(false);
            this.alarm1GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lamp1Box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarm1UpDown)).EndInit();
            this.alarmOutGroupBox.ResumeLayout(false);
            this.alarmImageGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alarmImageBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox setGroupBox;
        private System.Windows.Forms.GroupBox alarmAreaGroupBox;
        private System.Windows.Forms.GroupBox alarmValueGroupBox;
        private System.Windows.Forms.GroupBox alarmOutGroupBox;
        /// <summary>
        /// Its range and decimal places change at run time. Load sets the limits per display unit,
        /// and alarmSetFormInitialize sets one decimal place for tpuFlag 1 or 2.
        /// </summary>
        private System.Windows.Forms.NumericUpDown alarm1UpDown;
        private System.Windows.Forms.Label sensorImageLabel;
        private System.Windows.Forms.Button alarmSetButton;
        private System.Windows.Forms.Button alarmCancelButton;
        private System.Windows.Forms.GroupBox alarmImageGroupBox;
        private System.Windows.Forms.Button alarmReadButton;
        private System.Windows.Forms.Button alarmImageCheckButton;
        /// <summary>
        /// The four area boxes edit whichever rectangle AreaRadioButton selects; X runs 0–47 and Y
        /// 0–46 under the designer limits.
        /// </summary>
        private System.Windows.Forms.NumericUpDown alarmAreaEndYUpDown;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown alarmAreaEndXUpDown;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label endLabel;
        private System.Windows.Forms.NumericUpDown alarmAreaStartYUpDown;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown alarmAreaStartXUpDown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label startLabel;
        private System.Windows.Forms.ProgressBar alarmProgressBar;
        private System.Windows.Forms.GroupBox alarm1GroupBox;
        private System.Windows.Forms.RadioButton alarm1BelowButton;
        private System.Windows.Forms.RadioButton alarm1OverButton;
        private System.Windows.Forms.RadioButton alarm1NoOutButton;
        private System.Windows.Forms.Label value1Label;
        private System.Windows.Forms.Button alarmImageEraseButton;
        private System.Windows.Forms.Button alarmResetButton;
        private System.Windows.Forms.ComboBox alarmConditionComboBox;
        /// <summary>
        /// 192 × 188 pixels with StretchImage. Mouse positions on it are divided by 4 to get sensor
        /// cells.
        /// </summary>
        private System.Windows.Forms.PictureBox alarmImageBox;
        private System.Windows.Forms.ComboBox alarmOutStyleBox;
        private System.Windows.Forms.TextBox alarmMessageTextBox;
        private System.Windows.Forms.ComboBox alarmImageSaveBox;
        /// <summary>
        /// Its index selects the sensorArrayList entry that every handler and the timer work on.
        /// </summary>
        private System.Windows.Forms.ComboBox sensorComboBox;
        private System.Windows.Forms.GroupBox alarm2GroupBox;
        private System.Windows.Forms.RadioButton alarm2ErrorButton;
        private System.Windows.Forms.RadioButton alarm2BelowButton;
        private System.Windows.Forms.RadioButton alarm2OverButton;
        private System.Windows.Forms.RadioButton alarm2NoOutButton;
        private System.Windows.Forms.Label value2Label;
        private System.Windows.Forms.NumericUpDown alarm2UpDown;
        private System.Windows.Forms.RadioButton alarm1ErrorButton;
        private System.Windows.Forms.PictureBox lamp2Box;
        private System.Windows.Forms.PictureBox lamp1Box;
        private System.Windows.Forms.RadioButton exAreaRadioButton;
        private System.Windows.Forms.RadioButton AreaRadioButton;
        /// <summary>
        /// Context menu of the area group box. Its Enabled state also gates the follow-up mask
        /// command in alarmMessage.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip exclusionAreaMenuStrip;
        /// <summary>
        /// Its Checked state is the mask on/off switch that imagePaint, the mouse and box handlers,
        /// and the apply and reply code read.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem exclusionMenuItem;
    }
}
