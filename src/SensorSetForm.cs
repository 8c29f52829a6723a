/*
 * Lets the user enter a sensor number, IP address, subnet mask and an optional default gateway,
 * and sends them to a sensor as a series of broadcast commands. Every octet box accepts only
 * digits and Backspace while typing, and is range-checked when focus leaves it. Pressing the set
 * button covers the settings area with a snapshot overlay and a spinning red-dot animation driven
 * by repaintTimer, then starts lanSetBackgroundWorker. The worker reads the controls on the UI
 * thread, then runs the steps in a fixed order: sensor number, IP, subnet, and the gateway only if
 * chosen. For each step commandWait resends on the shared CommandClass instance until a reply flag
 * appears, and updates the message box and progress bar. RunWorkerCompleted stops the timer,
 * removes the overlay and re-enables the controls, so the click, paint, timer and completion
 * handlers share screen, pctbox and animcount.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace RENLATIA
{
    /// <summary>
    /// センサLAN設定を行うフォーム
    /// </summary>
    public partial class SensorSetForm : Form
    {
        /// <summary>
        /// Holds the animation frame, 0 to 7 after each paint; each frame turns the dot pattern a
        /// further 45 degrees.
        /// </summary>
        int animcount = 0;                      //待機中アニメーションのカウンタ
        /// <summary>
        /// Snapshot of LanIRGroupBox taken on each set click and shown behind the overlay; it is
        /// disposed together with pctbox when the worker completes.
        /// </summary>
        Bitmap screen;　
        /// <summary>
        /// Overlay created on each set click; repaintTimer_Tick invalidates it, so the timer must
        /// not start before this field is assigned.
        /// </summary>
        PictureBox pctbox;

        /// <summary>
        /// SensorSetFormのコンストラクタ
        /// </summary>
        public SensorSetForm()
        {
            //ご使用上の注意メッセージを表示
            MessageBox.Show(StringClass.CAMERALANSETALARM, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            //フォーム初期化
            InitializeComponent();
            //文字列設定メソッド読み込み
            stringSetMethod();
        }

        /// <summary>
        /// 文字列設定メソッド
        /// </summary>
        private void stringSetMethod()
        {
            //センサLANSetFormのタイトル
            this.Text = StringClass.LANSETFORM;

            //センサLAN設定エリアの表題
            LanIRGroupBox.Text = StringClass.SENSORLANSETGROUP;

            //センサ番号
            sensorNoLabel.Text = StringClass.SENSORNO;

            //IPアドレス
            ipLabel.Text = StringClass.IPADDRESS;

            //サブネットマスク
            subnetLabel.Text = StringClass.SUBNETMASK;

            //ゲートウェイ
            gatewayLabel.Text = StringClass.DEFAULTGATEWAY;

            //設定する
            gatewaySetButton.Text = StringClass.SETTING;

            //設定しない
            gatewayNotSetButton.Text = StringClass.NOSETTING;

            //転送先IPアドレス
            destinationIPLabel.Text = StringClass.DESTINATIONIP;

            //設定する
            destinationIPSetButton.Text = StringClass.SETTING;

            //設定しない
            destinationIPNotSetButton.Text = StringClass.NOSETTING;

            //設定更新
            sensorLANSetButton.Text = StringClass.SENSORLANSETBUTTON;

            //デフォルトに戻す
            defaultButton.Text = StringClass.DEFAULTBUTTON;

            //キャンセル
            setCancelButton.Text = StringClass.SENSORLANCANCELBUTTON;
        }

        #region 設定フォーム ポートリーブメソッド

        #region IPアドレス設定
        /// <summary>
        /// IPアドレスキープレスメソッド
        /// </summary>
        /// <param name="sender">ポートリーブTextBoxイベント</param>
        /// <param name="e">キープレスイベント引数</param>
        private void ipATextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //キーチェック通常処理
            keyCheck(e);
        }

        /// <summary>
        /// IPアドレスキープレスメソッド
        /// </summary>
        /// <param name="sender">ポートリーブTextBoxイベント</param>
        /// <param name="e">キープレスイベント引数</param>
        private void ipBTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //キーチェック通常処理
            keyCheck(e);
        }

        /// <summary>
        /// IPアドレスキープレスメソッド
        /// </summary>
        /// <param name="sender">ポートリーブTextBoxイベント</param>
        /// <param name="e">キープレスイベント引数</param>
        private void ipCTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //キーチェック通常処理
            keyCheck(e);
        }

        /// <summary>
        /// IPアドレスキープレスメソッド
        /// </summary>
        /// <param name="sender">ポートリーブTextBoxイベント</param>
        /// <param name="e">キープレスイベント引数</param>
        private void ipDTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //キーチェック通常処理
            keyCheck(e);
        }
        #endregion

        #region サブネットマスク設定
        /// <summary>
        /// サブネットマスクキープレスメソッド
        /// </summary>
        /// <param name="sender">ポートリーブTextBoxイベント</param>
        /// <param name="e">キープレスイベント引数</param>
        private void subATextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //キーチェック通常処理
            keyCheck(e);
        }

        /// <summary>
        /// サブネットマスクキープレスメソッド
        /// </summary>
        /// <param name="sender">ポートリーブTextBoxイベント</param>
        /// <param name="e">キープレスイベント引数</param>
        private void subBTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //キーチェック通常処理
            keyCheck(e);
        }

        /// <summary>
        /// サブネットマスクキープレスメソッド
        /// </summary>
        /// <param name="sender">ポートリーブTextBoxイベント</param>
        /// <param name="e">キープレスイベント引数</param>
        private void subCTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //キーチェック通常処理
            keyCheck(e);
        }

        /// <summary>
        /// サブネットマスクキープレスメソッド
        /// </summary>
        /// <param name="sender">ポートリーブTextBoxイベント</param>
        /// <param name="e">キープレスイベント引数</param>
        private void subDTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //キーチェック通常処理
            keyCheck(e);
        }
        #endregion

        #region デフォルトゲートウェイ設定
        /// <summary>
        /// デフォルトゲートウェイキープレスメソッド
        /// </summary>
        /// <param name="sender">ポートリーブTextBoxイベント</param>
        /// <param name="e">キープレスイベント引数</param>
        private void gateATextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //キーチェック通常処理
            keyCheck(e);
        }

        /// <summary>
        /// デフォルトゲートウェイキープレスメソッド
        /// </summary>
        /// <param name="sender">ポートリーブTextBoxイベント</param>
        /// <param name="e">キープレスイベント引数</param>
        private void gateBTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //キーチェック通常処理
            keyCheck(e);
        }

        /// <summary>
        /// デフォルトゲートウェイキープレスメソッド
        /// </summary>
        /// <param name="sender">ポートリーブTextBoxイベント</param>
        /// <param name="e">キープレスイベント引数</param>
        private void gateCTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //キーチェック通常処理
            keyCheck(e);
        }

        /// <summary>
        /// デフォルトゲートウェイキープレスメソッド
        /// </summary>
        /// <param name="sender">ポートリーブTextBoxイベント</param>
        /// <param name="e">キープレスイベント引数</param>
        private void gateDTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //キーチェック通常処理
            keyCheck(e);
        }
        #endregion

        /// <summary>
        /// キープレスチェック
        /// </summary>
        /// <param name="e"></param>
        private void keyCheck(KeyPressEventArgs e)
        {
            //数値以外のキープレスイベント処理抑止
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                // Every character outside '0'..'9' is marked handled so the text box drops it,
                // which also catches Backspace because its code (8) is below '0'.
                e.Handled = true;
            }
            //バックスペースだけ有効
            if (e.KeyChar == (char)Keys.Back)
            {
                // Runs after the digit test and clears Handled again for Backspace only; if the
                // two tests were swapped, Backspace would stay blocked.
                e.Handled = false;
            }
        }

        #endregion

        #region IPアドレスエラーメッセージ設定

        #region IPアドレス設定エラーメッセージ
        /// <summary>
        /// 192ボックス離れ時の値チェックイベント
        /// </summary>
        /// <param name="sender">ボックスリーブイベント</param>
        /// <param name="e">ボックスリーブイベント引数</param>
        private void ipATextBox_Leave(object sender, EventArgs e)
        {
            //IPアドレスエラーメッセージメソッド読み込み
            ipAddressErrorMessageMethod(ipATextBox, "192");
        }

        /// <summary>
        /// 168ボックス離れ時の値チェックイベント
        /// </summary>
        /// <param name="sender">ボックスリーブイベント</param>
        /// <param name="e">ボックスリーブイベント引数</param>
        private void ipBTextBox_Leave(object sender, EventArgs e)
        {
            //IPアドレスエラーメッセージメソッド読み込み
            ipAddressErrorMessageMethod(ipBTextBox, "168");
        }

        /// <summary>
        /// 1ボックス離れ時の値チェックイベント
        /// </summary>
        /// <param name="sender">ボックスリーブイベント</param>
        /// <param name="e">ボックスリーブイベント引数</param>
        private void ipCTextBox_Leave(object sender, EventArgs e)
        {
            //IPアドレスエラーメッセージメソッド読み込み
            ipAddressErrorMessageMethod(ipCTextBox, "1");
        }

        /// <summary>
        /// 254ボックス離れ時の値チェックイベント
        /// </summary>
        /// <param name="sender">ボックスリーブイベント</param>
        /// <param name="e">ボックスリーブイベント引数</param>
        private void ipDTextBox_Leave(object sender, EventArgs e)
        {
            //IPアドレスエラーメッセージメソッド読み込み
            ipAddressErrorMessageMethod(ipDTextBox, "254");
        }
        #endregion

        #region サブネットマスク設定エラーメッセージ
        /// <summary>
        /// サブネットマスク ボックス離れ時の値チェックイベント
        /// </summary>
        /// <param name="sender">ボックスリーブイベント</param>
        /// <param name="e">ボックスリーブイベント引数</param>
        private void subATextBox_Leave(object sender, EventArgs e)
        {
            //IPアドレスエラーメッセージメソッド読み込み
            ipAddressErrorMessageMethod(subATextBox, "255");
        }

        /// <summary>
        /// サブネットマスク ボックス離れ時の値チェックイベント
        /// </summary>
        /// <param name="sender">ボックスリーブイベント</param>
        /// <param name="e">ボックスリーブイベント引数</param>
        private void subBTextBox_Leave(object sender, EventArgs e)
        {
            //IPアドレスエラーメッセージメソッド読み込み
            ipAddressErrorMessageMethod(subBTextBox, "255");
        }

        /// <summary>
        /// サブネットマスク ボックス離れ時の値チェックイベント
        /// </summary>
        /// <param name="sender">ボックスリーブイベント</param>
        /// <param name="e">ボックスリーブイベント引数</param>
        private void subCTextBox_Leave(object sender, EventArgs e)
        {
            //IPアドレスエラーメッセージメソッド読み込み
            ipAddressErrorMessageMethod(subCTextBox, "255");
        }

        /// <summary>
        /// サブネットマスク ボックス離れ時の値チェックイベント
        /// </summary>
        /// <param name="sender">ボックスリーブイベント</param>
        /// <param name="e">ボックスリーブイベント引数</param>
        private void subDTextBox_Leave(object sender, EventArgs e)
        {
            //IPアドレスエラーメッセージメソッド読み込み
            ipAddressErrorMessageMethod(subDTextBox, "0");
        }
        #endregion

        #region デフォルトゲートウェイエラーメッセージ
        /// <summary>
        /// デフォルトゲートウェイ ボックス離れ時の値チェックイベント
        /// </summary>
        /// <param name="sender">ボックスリーブイベント</param>
        /// <param name="e">ボックスリーブイベント引数</param>
        private void gateATextBox_Leave(object sender, EventArgs e)
        {
            //IPアドレスエラーメッセージメソッド読み込み
            ipAddressErrorMessageMethod(gateATextBox, "0");
        }

        /// <summary>
        /// デフォルトゲートウェイ ボックス離れ時の値チェックイベント
        /// </summary>
        /// <param name="sender">ボックスリーブイベント</param>
        /// <param name="e">ボックスリーブイベント引数</param>
        private void gateBTextBox_Leave(object sender, EventArgs e)
        {
            //IPアドレスエラーメッセージメソッド読み込み
            ipAddressErrorMessageMethod(gateBTextBox, "0");
        }

        /// <summary>
        /// デフォルトゲートウェイ ボックス離れ時の値チェックイベント
        /// </summary>
        /// <param name="sender">ボックスリーブイベント</param>
        /// <param name="e">ボックスリーブイベント引数</param>
        private void gateCTextBox_Leave(object sender, EventArgs e)
        {
            //IPアドレスエラーメッセージメソッド読み込み
            ipAddressErrorMessageMethod(gateCTextBox, "0");
        }

        /// <summary>
        /// デフォルトゲートウェイ ボックス離れ時の値チェックイベント
        /// </summary>
        /// <param name="sender">ボックスリーブイベント</param>
        /// <param name="e">ボックスリーブイベント引数</param>
        private void gateDTextBox_Leave(object sender, EventArgs e)
        {
            //IPアドレスエラーメッセージメソッド読み込み
            ipAddressErrorMessageMethod(gateDTextBox, "0");
        }
        #endregion

        #region IPアドレスエラーメソッド
        /// <summary>
        /// IP アドレス エラー メッセージ メソッド
        /// </summary>
        /// <param name="inTextBox">checkするTEXTBoX</param>
        /// <param name="inDefault">TextBoxに設定する初期値</param>
        private void ipAddressErrorMessageMethod(TextBox inTextBox, string inDefault)
        {
            // Two kinds of bad input end up here: text that does not parse, and text that parses
            // but lies outside 0..255. Both show the same message and put back the caller's
            // default.
            try
            {
                // Typing allows only digits, but the box can still be empty after Backspace, or
                // hold a long digit string; Convert.ToInt32 throws FormatException or
                // OverflowException for these and control goes to the catch.
                int ip = (Convert.ToInt32(inTextBox.Text));

                // A byte-sized octet must be 0..255. For example "300" parses, fails here, and on
                // ipATextBox becomes "192" again.
                if (ip < 0 || ip > 255)
                {
                    //エラーメッセージボックス
                    MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                    // The default passed in by each Leave handler matches the designer's initial
                    // text and the values written by defaultButton_Click.
                    inTextBox.Text = inDefault;
                }
            }
            catch
            {
                //エラーメッセージボックス
                MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                // For example, clearing subDTextBox and tabbing away gives "" → FormatException →
                // the box is reset to "0".
                inTextBox.Text = inDefault;
            }
        }
        #endregion
        #endregion

        #region ラジオボタン設定
        /// <summary>
        /// 設定するチェックボックスのチャックイベント
        /// </summary>
        /// <param name="sender">チェックイベント</param>
        /// <param name="e">チェックイベント引数</param>
        private void gatewaySetButton_CheckedChanged(object sender, EventArgs e)
        {
            //デフォルトゲートウェイ設定がチェックされている時
            if (gatewaySetButton.Checked == true)
            {
                //ゲートウェイAのテキストボックスが有効
                gateATextBox.Enabled = true;
                //ゲートウェイBのテキストボックスが有効
                gateBTextBox.Enabled = true;
                //ゲートウェイCのテキストボックスが有効
                gateCTextBox.Enabled = true;
                //ゲートウェイDのテックストボックスが有効
                gateDTextBox.Enabled = true;
            }
            else
            {
                //ゲートウェイAのテキストボックスが無効
                gateATextBox.Enabled = false;
                //ゲートウェイBのテキストボックスが無効
                gateBTextBox.Enabled = false;
                //ゲートウェイCのテキストボックスが無効
                gateCTextBox.Enabled = false;
                //ゲートウェイDのテックストボックスが無効
                gateDTextBox.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// デフォルトボタンイベント
        /// </summary>
        /// <param name="sender">クリックするボタン</param>
        /// <param name="e">デフォルトボタンのイベント</param>
        private void defaultButton_Click(object sender, EventArgs e)
        {   //センサ番号《TextBox》を１に設定。
            // The up-down allows 1..254, and the worker later sends Value − 1. Checking
            // gatewayNotSetButton unchecks gatewaySetButton, which fires
            // gatewaySetButton_CheckedChanged and disables the four gateway boxes, so their reset
            // values are shown greyed out.
            sensorNumberUpDown.Value = new decimal(1);
            //TextBoxIPアドレス１を192に設定
            ipATextBox.Text = "192";
            //TextBoxIPアドレス２を168に設定
            ipBTextBox.Text = "168";
            //TextBoxIPアドレス３を1に設定
            ipCTextBox.Text = "1";
            //TextBoxIPアドレス４を254に設定
            ipDTextBox.Text = "254";
            //TextBoxサブネットマスク１を255に設定
            subATextBox.Text = "255";
            //TextBoxサブネットマスク２を255に設定
            subBTextBox.Text = "255";
            //TextBoxサブネットマスク３を255に設定
            subCTextBox.Text = "255";
            //TextBoxサブネットマスク４を0に設定
            subDTextBox.Text = "0";
            //ゲートウェイ《RadioButton》を設定しないにチェックを入れる
            gatewayNotSetButton.Checked = true;
            //ゲートウェイのアドレス１を0に設定
            gateATextBox.Text = "0";
            //ゲートウェイのアドレス２を0に設定
            gateBTextBox.Text = "0";
            //ゲートウェイのアドレス３を0に設定
            gateCTextBox.Text = "0";
            //ゲートウェイのアドレス４を0に設定
            gateDTextBox.Text = "0";
        }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        /// <param name="sender">キャンセルボタン</param>
        /// <param name="e">キャンセルボタンのイベント</param>
        private void setCancelButton_Click(object sender, EventArgs e)
        {
            //閉じるメソッド設置
            Close();
        }

        #region LAN設定
        /// <summary>
        /// 設定<Buttonイベント
        /// </summary>
        /// <param name="sender">設定<Button</param>
        /// <param name="e">クリックイベントの引数</param>
        private void sensorLANSetButton_Click(object sender, EventArgs e)
        {
            #region 再描写
            //描写用ビットマップを作成
            screen = new Bitmap(LanIRGroupBox.Width, LanIRGroupBox.Height);
            //設定エリアを描画
            LanIRGroupBox.DrawToBitmap(screen, LanIRGroupBox.ClientRectangle);
            //ピクチャーボックスでアニメーション
            pctbox = new PictureBox();
            // The handler is attached before the box is added to the form, so the spinner appears
            // even on its first paint.
            pctbox.Paint += new PaintEventHandler(pctbox_Paint);
            // Placing the overlay exactly over the group box makes the snapshot line up with the
            // live controls beneath it.
            pctbox.Location = LanIRGroupBox.Location;
            pctbox.Size = LanIRGroupBox.Size;                            //大きさをグループボックスに合わせる
            // The background image is drawn before Paint runs, so pctbox_Paint only has to wash it
            // out and draw the dots on top.
            pctbox.BackgroundImage = screen;                             //背景に描写
            // The overlay is added to the form's top-level Controls, the same collection that
            // holds LanIRGroupBox, so BringToFront can lift it above the group box.
            Controls.Add(pctbox);                                        //フォームにコントロールを登録
            pctbox.BringToFront();                                       //再前面へ
            #endregion

            //設定中は操作不可
            LanIRGroupBox.Enabled = false;
            // With the set button disabled, RunWorkerAsync cannot be called again while the worker
            // is busy; BackgroundWorker throws InvalidOperationException in that case. The other
            // buttons are disabled so the fields cannot be reset, and the form cannot be closed
            // from Cancel, during the run.
            sensorLANSetButton.Enabled = false;
            setCancelButton.Enabled = false;
            defaultButton.Enabled = false;

            //再描写用タイマースタート
            repaintTimer.Start();

            //バックグラウンドワーカースタート
            lanSetBackgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// ピクチャーボックス ペイントメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pctbox_Paint(object sender, PaintEventArgs e)
        {
            //カウンタをインクリメント
            animcount++;

            //最大値をこえたらカウンタを初期化
            if (animcount == 8)
            {
                // The counter is incremented before this test, so it runs 0→1→…→7→8→0 and is
                // always 0..7 while the dots are drawn.
                animcount = 0;
            }

            // Antialiasing keeps the small circles round, since they are only a few pixels across.
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            //半透明の白で塗りつぶして文字を目立たなくする
            SolidBrush whitePaint = new SolidBrush(Color.FromArgb(128, Color.White));
            // Alpha 128 is half of 255, so the snapshot stays visible but faded, which shows that
            // the settings cannot be edited during the run.
            g.FillRectangle(whitePaint, pctbox.ClientRectangle);
            // The brush is disposed as soon as it is used, so a paint at every timer tick does not
            // pile up GDI handles.
            whitePaint.Dispose();

            SolidBrush mainPaint = new SolidBrush(Color.Red);  //描画色

            // These values centre a 32×32 spinner. For the 292-pixel-wide overlay, svX = (292 −
            // 32) / 2 = 130, and adding 16 below puts the centre at x = 146, half the width.
            float svX = (pctbox.Width - 32) / 2F;              //原点X
            float svY = (pctbox.Height - 32) / 2F;             //原点Y
            // Each of the 8 dots sits at a multiple of 45 degrees, so together they fill a full
            // circle.
            for (int i = 0; i < 8; i++)
            {
                // The radius grows with i, from 3 × 0.2 = 0.6 px for i = 0 up to 3 × (0.8 + 0.2) =
                // 3.0 px for i = 7. This gives the tapering tail.
                float r = 3.0f * (i * 0.1142857f + 0.200f);

                // With MatrixOrder.Append the steps apply in the order written: move 10 px out
                // along x, rotate about the origin, then move to the centre. The result is a point
                // on a 10 px circle around the spinner centre.
                Matrix mtx = new Matrix();
                mtx.Translate(10.0f, 0.0f, MatrixOrder.Append);       //半径
                // The angle is 45 × (i + animcount). When animcount goes from 0 to 1, dot 7 moves
                // from 315° to 360°, where dot 0 used to be, so the whole tail steps around one
                // slot per frame.
                mtx.Rotate(45 * (i + animcount), MatrixOrder.Append); //角度(±アニメ)
                mtx.Translate(16.0f + svX, 16.0f + svY, MatrixOrder.Append);

                // The ellipse below is drawn centred on (0,0) in local coordinates, so this
                // transform alone places each dot.
                g.Transform = mtx;

                //円を描画
                g.FillEllipse(mainPaint, -r, -r, r * 2, r * 2);
            }
            // Clears the last dot's transform so that any later drawing on this Graphics is not
            // moved or rotated.
            g.ResetTransform();

            // The red brush is shared by all 8 dots, so it is disposed only after the loop.
            mainPaint.Dispose();
        }

        /// <summary>
        /// ピクチャボックスを再描写
        /// </summary>
        /// <param name="sender">再描写用タイマー</param>
        /// <param name="e">再描写用タイマーのイベント</param>
        private void repaintTimer_Tick(object sender, EventArgs e)
        {
            //invalidate を設定するとペイントイベントが発生する。
            pctbox.Invalidate();
        }

        /// <summary>
        /// バックグラウンドワーカー完了メソッド
        /// </summary>
        /// <param name="sender">バックグラウンドワーカーLANSet</param>
        /// <param name="e">完了ワーカーイベント引数</param>
        private void lanSetBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //再描写用タイマーストップ
            repaintTimer.Stop();
            // The completion event runs on the UI thread, because the worker was started from the
            // UI thread. This block runs whether DoWork finished, returned early after a failed
            // step, or threw.
            LanIRGroupBox.Enabled = true;
            sensorLANSetButton.Enabled = true;
            setCancelButton.Enabled = true;
            defaultButton.Enabled = true;
            // pctbox is set by every set click before the worker starts, so this is normally true.
            // Disposing the overlay takes it off the form and shows the live group box again.
            if (pctbox != null)
            {
                pctbox.Dispose();
                // The snapshot is disposed after the overlay that used it as its background image.
                screen.Dispose();
            }
            // A step that threw, such as an address that does not parse, ends the sequence.
            if (e.Error != null)
            {
                // Only an exception reaches this line. A timeout or retry failure returns
                // normally, with e.Error null, and keeps the message commandWait wrote.
                LANSetMessageTextBox.Text = StringClass.SENDERROR;
            }
        }

        /// <summary>
        /// LANSetBackgroundWorkerメソッド
        /// </summary>
        /// <param name="sender">LANSetBackgroundWorker</param>
        /// <param name="e">ワーカーイベント引数</param>
        private void lanSetBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            //通信クラスをインスタンス化
            CommandClass cc = CommandClass.Instance;

            // These locals are filled inside Invoke, because the worker thread must not read
            // controls directly. Invoke waits for the delegate to finish, so the values are ready
            // before the first command is sent.
            byte sensorNoData = 0;
            IPAddress ipData = null, subData = null, gatewayData = null;
            bool gatewaySet = false;
            // The controls are read on the UI thread; a parse error comes back here and ends the
            // worker with e.Error.
            Invoke((MethodInvoker)delegate
            {
                //センサ番号
                sensorNoData = (byte)(sensorNumberUpDown.Value - 1);

                //IPアドレス作成
                ipData = IPAddress.Parse(ipATextBox.Text + "." + ipBTextBox.Text + "." + ipCTextBox.Text + "." + ipDTextBox.Text);

                //サブネットマスク作成
                subData = IPAddress.Parse(subATextBox.Text + "." + subBTextBox.Text + "." + subCTextBox.Text + "." + subDTextBox.Text);

                //デフォルトゲートウェイ
                gatewayData = IPAddress.Parse(gateATextBox.Text + "." + gateBTextBox.Text + "." + gateCTextBox.Text + "." + gateDTextBox.Text);
                // The gateway text is always parsed but is used only when this flag is true.
                // Up-down value 1 gives sensorNoData 0, and 254 gives 253.
                gatewaySet = gatewaySetButton.Checked;
            });

            //送信先はブロードキャスト
            cc.SendIPAddress = IPAddress.Broadcast;

            //送出データ５番センサ番号
            ControlUtilClass.SafelyOperated(this, (MethodInvoker)delegate
            {
                // The status text is posted before each command, so it shows which step is waiting
                // when a retry or timeout message replaces it.
                LANSetMessageTextBox.Text = "Sensor Number Comand....";
            });
            // Each step pairs one set…Command call with one reply code and one progress value
            // passed to commandWait: 0xa0/20, 0xc0/40, 0xd0/60, 0xe0/80.
            cc.setGetCAMERAInformationCommand(1, 0, sensorNoData);

            // The confirmation adds 1 back, so a sent 0 is shown as "Sensor Number SET OK!  1",
            // matching the up-down value.
            if (!commandWait(0xa0, "Sensor Number SET OK!  " + (sensorNoData + 1).ToString(), 20, 0))
            {
                // Returning ends DoWork without an error, so the later steps are skipped and only
                // the controls are re-enabled.
                return;
            }

            // The worker waits one second between steps before sending the next command.
            Thread.Sleep(1000);

            //送出データ８番IP設置
            ControlUtilClass.SafelyOperated(this, (MethodInvoker)delegate
            {
                LANSetMessageTextBox.Text = "IP Set Comand....";
            });
            // The IP command, like the subnet and gateway commands, is given the zero-based sensor
            // number as its second argument.
            cc.setGetIPAddressCommand(1, sensorNoData, ipData);

            // If this step succeeds, the progress bar moves from 20 to 40.
            if (!commandWait(0xc0, "IP SET OK!  " + ipData.ToString(), 40, 0))
            {
                return;
            }

            Thread.Sleep(1000);

            //送出データ９番サブネットマスク
            ControlUtilClass.SafelyOperated(this, (MethodInvoker)delegate
            {
                LANSetMessageTextBox.Text = "SUBNET Set Comand....";
            });
            // The subnet mask parsed on the UI thread is sent here.
            cc.setGetSUBNETMASKCommand(1, sensorNoData, subData);

            // If this step succeeds, the progress bar reaches 60.
            if (!commandWait(0xd0, "SUBNET SET OK!  " + subData.ToString(), 60, 0))
            {
                return;
            }

            Thread.Sleep(1000);

            //送出データ１０番デフォルトゲートウェイ
            if (gatewaySet)
            {
                // This step runs only when gatewaySetButton was checked at the time the controls
                // were read.
                ControlUtilClass.SafelyOperated(this, (MethodInvoker)delegate
                {
                    LANSetMessageTextBox.Text = "DEFAULT GATEWAY Set Comand....";
                });

                // This is the only place gatewayData is sent.
                cc.setGetGatewayAddressCommand(1, sensorNoData, gatewayData);

                // If this step succeeds, the progress bar reaches 80, the same value that the
                // branch without a gateway sets directly.
                if (!commandWait(0xe0, "DEFAULT GATWAY SET OK!  " + gatewayData.ToString(), 80, 0))
                {
                    // A gateway failure stops the worker before the final 100% and "ALL SET OK!"
                    // updates.
                    return;
                }
            }
            else
            {
                // Without the gateway step no command is sent, and the bar jumps from 60 to 80 so
                // that the following steps look the same either way.
                ControlUtilClass.SafelyOperated(this, (MethodInvoker)delegate
                {
                    //プログレスバー処理
                    setProgressBar.Value = 80;
                });
            }

            // Same one-second gap as between the other steps.
            Thread.Sleep(1000);

            //プログレスバー処理
            ControlUtilClass.SafelyOperated(this, (MethodInvoker)delegate
            {
                // 100 is reached only after every required step has confirmed.
                setProgressBar.Value = 100;
            });
            //直ぐに値を変更すると、プログレスバーが変更前の値から変更値に移動する動作をviewできないので1秒駐在
            Thread.Sleep(1000);
            // The bar is reset to 0 for the next run, and the final message replaces the last
            // step's confirmation.
            ControlUtilClass.SafelyOperated(this, (MethodInvoker)delegate
            {
                // Setting the value back to 0 happens one second after 100, so the full bar stays
                // on screen that long.
                setProgressBar.Value = 0;
                // This text stays after completion, because RunWorkerCompleted changes the message
                // only on an error.
                LANSetMessageTextBox.Text = "ALL SET OK!";
            });
        }
        #endregion

        #region コマンド通信メソッド
        /// <summary>
        /// コマンド通信メソッド
        /// </summary>
        /// <param name="commandNo">送受識別番号</param>
        /// <param name="finishStr">処理終了時に渡す文字列</param>
        /// <param name="inProgressBarValue">プログレスバーの値</param>
        /// <param name="sendIndex">送出方法</param>
        /// <returns></returns>
        private bool commandWait(byte commandNo, string finishStr, int inProgressBarValue, int sendIndex)
        {
            // This is the same singleton instance the worker used to set up the command, so the
            // send and the ReceiveFlag array refer to that shared state.
            CommandClass cc = CommandClass.Instance;

            //送信先はブロードキャスト
            cc.SendIPAddress = IPAddress.Broadcast;

            //応答待ちカウンタ
            int responseCount = 0;

            //受信フラグ
            bool receiveFlag = false;

            //リトライカウント用
            int retryCount = 0;

            // Each pass of the outer loop sends once and then polls for the reply. The loop ends
            // with true on a reply, or with false after too many retries.
            while (true)
            {
                // Every caller in this form passes 0 as sendIndex.
                cc.lanSetSendMethod(sendIndex);

                // The inner loop polls every 150 ms. It times out once responseCount exceeds 10,
                // that is after 11 sleeps, or about 1.65 s per attempt.
                while (true)
                {
                    //受信に成功→フラグを変更するまでwhileループ。タイムアウトチェック(whileループ)
                    if (cc.ReceiveFlag[commandNo])
                    {
                        // The flag is cleared so that a later wait on the same code needs a new
                        // reply; otherwise an old reply would be counted again.
                        cc.ReceiveFlag[commandNo] = false;

                        // Resets the poll counter so that the next attempt starts its timeout from
                        // zero.
                        responseCount = 0;

                        //受信成功プログレスバー処理
                        ControlUtilClass.SafelyOperated(this, (MethodInvoker)delegate
                        {
                            // The worker thread cannot set controls directly, so the bar and text
                            // are updated through SafelyOperated with this form.
                            setProgressBar.Value = inProgressBarValue;
                            LANSetMessageTextBox.Text = finishStr;
                        });
                        receiveFlag = true;
                        // receiveFlag tells the outer loop that this attempt got its reply.
                        break;
                    }

                    //無限ループ防止(実質タイムアウト処理)
                    if (responseCount > 10)
                    {
                        //初期化
                        ControlUtilClass.SafelyOperated(this, (MethodInvoker)delegate
                        {
                            //受信失敗時タイムアウトメッセージ
                            LANSetMessageTextBox.Text = "TimeOut Error!";
                        });
                        // The timeout message is shown, then replaced by "Retry..n" or "Retry
                        // Error!" in the outer loop.
                        receiveFlag = false;
                        responseCount = 0;
                        // Leaves the inner loop without a reply so the outer loop decides whether
                        // to resend.
                        break;
                    }

                    //通信を受け取るまでスリープ
                    Thread.Sleep(150);
                    responseCount++;
                }

                //送受信成功の時にbreak
                if (receiveFlag)
                {
                    // The counters and flag are locals, so resetting them before the break does
                    // not carry over to the next call.
                    retryCount = 0;
                    //初期化
                    receiveFlag = false;
                    // This break is the only way out of the loop that leads to true.
                    break;
                }

                //リトライ上限チェック
                if (retryCount >= 5)
                {
                    //リトライ失敗
                    ControlUtilClass.SafelyOperated(this, (MethodInvoker)delegate
                    {
                        //受信失敗時タイムアウトメッセージ
                        LANSetMessageTextBox.Text = "Retry Error!";
                        //初期化(再送上限）場合のみ
                        setProgressBar.Value = 0;
                    });
                    // The command is sent 6 times in all, while retryCount is 0..5, before giving
                    // up. The worst case is about 6 × 1.65 ≈ 10 s of polling.
                    return false;
                }

                //送信失敗時リトライ表示
                ControlUtilClass.SafelyOperated(this, (MethodInvoker)delegate
                {
                    // Shows the count before it is incremented, so the user sees "Retry..0"
                    // through "Retry..4" before the final error.
                    LANSetMessageTextBox.Text = "Retry.." + retryCount.ToString();
                });
                // The next pass of the outer loop resends the command.
                retryCount++;
            }
            // Only reached after the reply-flag break, so true always means the requested code was
            // received.
            return true;
        }
        #endregion

        /// <summary>
        /// SensorSetForm_FormClosing
        /// </summary>
        /// <param name="sender">SensorSetForm</param>
        /// <param name="e">クローシングの引数</param>
        private void SensorSetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // CancelAsync needs WorkerSupportsCancellation, which the designer sets to true;
            // without it the call would throw InvalidOperationException.
            lanSetBackgroundWorker.CancelAsync();
            // The worker component is disposed as the form closes.
            lanSetBackgroundWorker.Dispose();
        }
    }
}
