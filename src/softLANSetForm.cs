/*
 * Lets the user build a list of sensor entries, each a number, an IPv4 address and a name, and on
 * apply rebuilds the shared sensor list from that list. On load it copies every sensor already
 * held by sensorListC into sensorIPList and the list box, then presets the number box and the last
 * address box for the next entry. Entry and erase keep sensorIPList and the list box items in the
 * same order, index for index. Apply asks for confirmation, clears the graphs, the sensor data and
 * the tab pages, adds one new sensor per entry, and returns OK to the caller.
 */
using System;
using System.Collections;
using System.Net;
using System.Windows.Forms;

namespace RENLATIA
{
    public partial class softLANSetForm : Form
    {

        /// <summary>
        /// Only entryButton_Click checks this limit; Load copies every stored sensor whatever their
        /// count.
        /// </summary>
        const int SENSORMAX = 4;
        /// <summary>
        /// Holds SensorIPClass objects in the same order as sensorListBox items, which
        /// eraseButton_Click relies on when it removes by index.
        /// </summary>
        private ArrayList sensorIPList = new ArrayList();
        private SensorListClass sensorListC;
        private GraphControlClass graphControlC;
        private System.Windows.Forms.TabControl sensorTabControl;



        /// <summary>
        /// Keeps references to objects owned by the caller; apply changes them in place rather than
        /// returning new ones.
        /// </summary>
        public softLANSetForm(SensorListClass inSensorListC,
            GraphControlClass inGraphControlC,
            System.Windows.Forms.TabControl inSensorTabControl)
        {
            InitializeComponent();

            // Must follow InitializeComponent, because the labels and buttons it sets are created
            // there.
            stringSetMethod();

            sensorListC = inSensorListC;
            graphControlC = inGraphControlC;
            sensorTabControl = inSensorTabControl;

        }

        /// <summary>
        /// Replaces the placeholder texts set in the designer, such as "button1" and "label1", with
        /// texts from StringClass.
        /// </summary>
        public void stringSetMethod()
        {
            this.Text               = StringClass.IPSETFORM;
            setLanIPButton.Text     = StringClass.IPSETBUTTON;
            cancelButton.Text       = StringClass.IPCANCELBUTTON;
            sensorNoLabel.Text      = StringClass.SENSORNOLABEL;
            entryButton.Text        = StringClass.IPENTRYBUTTON;
            eraseButton.Text        = StringClass.IPERASEBUTTON;
            nameLabel.Text          = StringClass.SENSORNAME;
            ipLabel.Text            = StringClass.IPADDRESS;
            LanIRGroupBox.Text      = StringClass.LANIRGROUPBOX;
        }

        // キー割り込み
        private void sensorIpATextBox_KeyPress(object sender, KeyPressEventArgs e)
        {

            keyCheck(e);

        }

        // キー割り込み
        private void sensorIpBTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {

            keyCheck(e);

        }

        // キー割り込み
        private void sensorIpCTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {

            keyCheck(e);

        }

        // キー割り込み
        private void sensorIpDTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {

            keyCheck(e);

        }

        // キー判定
        private void keyCheck(KeyPressEventArgs e)
        {

            // Any character outside '0' to '9' is swallowed, so '.' or letters never reach the
            // box; backspace is below '0' and would be swallowed too, so the next check lets it
            // through again.
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
            {
                e.Handled = true;
            }

            // バックスペースはありとする
            if (e.KeyChar == (char)Keys.Back)
            {
                e.Handled = false;
            }

        }

        // IP値判定割り込み
        private void sensorIpATextBox_Leave(object sender, EventArgs e)
        {
            int ipAddress;

            try
            {

                // Empty text or a value beyond int range makes Convert.ToInt32 throw, which lands
                // in the catch with the same message and reset; a number such as "300" parses but
                // fails the 0 to 255 check and is reset to "192".
                ipAddress = Convert.ToInt32(sensorIpATextBox.Text);  
                
                if ((ipAddress < 0) || (ipAddress > 255))
                {
                    System.Windows.Forms.MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                    sensorIpATextBox.Text = "192";
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                sensorIpATextBox.Text = "192";
            }

        }

        // IP値判定割り込み
        private void sensorIpBTextBox_Leave(object sender, EventArgs e)
        {
            int ipAddress;

            try
            {

                ipAddress = Convert.ToInt32(sensorIpBTextBox.Text);

                if ((ipAddress < 0) || (ipAddress > 255))
                {
                    System.Windows.Forms.MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                    sensorIpBTextBox.Text = "168";
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                sensorIpBTextBox.Text = "168";
            }

        }

        // IP値判定割り込み
        private void sensorIpCTextBox_Leave(object sender, EventArgs e)
        {
            int ipAddress;

            try
            {

                ipAddress = Convert.ToInt32(sensorIpCTextBox.Text);

                if ((ipAddress < 0) || (ipAddress > 255))
                {
                    System.Windows.Forms.MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                    sensorIpCTextBox.Text = "1";
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                sensorIpCTextBox.Text = "1";
            }

        }

        // IP値判定割り込み
        private void sensorIpDTextBox_Leave(object sender, EventArgs e)
        {
            int ipAddress;

            try
            {
                ipAddress = Convert.ToInt32(sensorIpDTextBox.Text);

                if ((ipAddress < 0) || (ipAddress > 255))
                {
                    System.Windows.Forms.MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                    // The fallback depends on the sensor number, so number 1 gives 254, matching
                    // the designer default, and number 10 gives 245.
                    sensorIpDTextBox.Text = (255 - (int)sensorNoUpDown.Value).ToString();
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                sensorIpDTextBox.Text = (255 - (int)sensorNoUpDown.Value).ToString();
            }

        }

        // IP登録処理
        private void setLanIPButton_Click(object sender, EventArgs e)
        {

        SensorDataClass sensorData;

        SoftSetupClass setupC;

        setupC = SoftSetupClass.Instance;

            DialogResult dsResult;
            // Cancel returns before anything is cleared, leaving graphs, sensor data and tabs as
            // they were.
            dsResult = System.Windows.Forms.MessageBox.Show(StringClass.GRAPHLOSTMESSAGE,
                "",
                System.Windows.Forms.MessageBoxButtons.OKCancel,
                System.Windows.Forms.MessageBoxIcon.Exclamation);

            if (dsResult == DialogResult.Cancel)
            {
                return;
            }


            // Graphs, sensor data and tab pages are all cleared before the loop, so only sensors
            // in sensorIPList remain afterwards.
            graphControlC.graphClear();

            // センサデータを全て削除
            sensorListC.SensorDataList.Clear();

            sensorTabControl.TabPages.Clear();

            // グラフリストクリアはgraphControlの中でやっているのでOK
            for (int i = 0; i < sensorIPList.Count; i++)
            {

                // センサデータ作成
                sensorData = new SensorDataClass(
                    ConstClass.XSIZE,
                    ConstClass.YSIZE,
                    graphControlC.GraphList);

                // センサNo
                sensorData.SensorNo = ((SensorIPClass)sensorIPList[i]).SensorNo;

                // IPアドレス保存
                sensorData.SensorIP = ((SensorIPClass)sensorIPList[i]).SensorIP;

                // センサ名称保存
                // 表示されていない場合は""が入る
                sensorData.SensorName = ((SensorIPClass)sensorIPList[i]).SensorStr;

                // Every rebuilt sensor starts from the same fixed settings: manual range 0 to 40,
                // the Iron color, no rotation, and averaging, smoothing, median and saving all
                // off.
                sensorData.AutoRangeFlag    = false;
                sensorData.RangeMax         = 40;
                sensorData.RangeMin         = 0;

                sensorData.ColorNo = (int)EnumClass.colorNoList.Iron;
                sensorData.SaveFlag = false;

                sensorData.RotNo = 0;

                sensorData.FrameAveFlag = false;
                sensorData.AverageCount = 2;

                sensorData.SmoothFlag = false;

                sensorData.MedianFlag = false;

                // センサデータリストに追加
                sensorListC.setSensorData(sensorData);

                sensorData.SelfResetTimer_interval = 1;

            }

            // The saved sensor list in the settings is replaced by an empty ArrayList before
            // setupC.entrySensor() runs.
            Properties.Settings.Default.sensorListData = new ArrayList();

            setupC.entrySensor();

            // 親フォームに戻る
            this.DialogResult = DialogResult.OK;

        }

        // 閉じる
        private void cancelButton_Click(object sender, EventArgs e)
        {

            // Nothing in sensorIPList is written back on this path, so entries made or erased in
            // this dialog are dropped.
            this.DialogResult = DialogResult.Cancel;
            Close();

        }

        // エントリー
        private void entryButton_Click(object sender, EventArgs e)
        {
            bool overLapFlag = false;
            int upDownNo;

            SensorIPClass sensorIP = new SensorIPClass(
                (int)sensorNoUpDown.Value - 1,
                IPAddress.Parse(sensorIpATextBox.Text + "." + sensorIpBTextBox.Text + "."
                                + sensorIpCTextBox.Text + "." + sensorIpDTextBox.Text),
                sensorNameBox.Text);

            // With four entries already listed, a fifth is refused even if valid.
            if (sensorIPList.Count >= SENSORMAX)       // エントリー可能はセンサ4つまでとする
            {
                System.Windows.Forms.MessageBox.Show(StringClass.SETMAXOVER);
                return;
            }

            for (int i = 0; i < sensorIPList.Count; i++)
            {
                // An entry is a duplicate if either its address text or its number matches any
                // listed entry; both cases give the same message.
                if ((((SensorIPClass)sensorIPList[i]).SensorIP.ToString() == sensorIP.SensorIP.ToString()) ||
                    (((SensorIPClass)sensorIPList[i]).SensorNo == sensorIP.SensorNo))
                {
                    overLapFlag = true;
                }
            }

            if (overLapFlag)
            {
                System.Windows.Forms.MessageBox.Show(StringClass.IPDATAOVERLAPMESSAGE);
                return;
            }

            // Added to the list and the list box together so their indices stay aligned.
            sensorIPList.Add(sensorIP);

            sensorListBox.Items.Add(sensorIP.readSensorIPStr());

            // センサＮｏの値を上げていく
            // 254でストップ
            upDownNo = (int)sensorNoUpDown.Value + 1;
            // Caps the next number at 254, the up-down Maximum, since assigning a larger Value
            // would throw; from 253 the result is 254, and 254 stays 254.
            if (upDownNo + 1 > 254)
            {
                upDownNo = 254;
            }
            sensorNoUpDown.Value = upDownNo;

            // IP
            try
            {
                // Steps the last octet down by one for the next entry: "200" becomes "199",
                // unparsable text counts as 254 and gives 253, and "1" gives 0, which wraps to
                // 254.
                upDownNo = Convert.ToInt32(sensorIpDTextBox.Text);
            }
            catch
            {
                upDownNo = 254;
            }
            upDownNo -= 1;  
            if (upDownNo < 1 )
            {
                upDownNo = 254;
            }
            sensorIpDTextBox.Text = upDownNo.ToString();

        }

        // 前回状態読み込み処理
        private void softLANSetForm_Load(object sender, EventArgs e)
        {

            // Both lists are cleared first so each time the form loads it starts only from what
            // sensorListC holds.
            sensorIPList.Clear();
            sensorListBox.Items.Clear();

            if ((sensorListC != null) &&
                (sensorListC.getEntrySensorCount() != 0))
            {
                for (int i = 0; i < sensorListC.getEntrySensorCount(); i++)
                {
                    // sensorIPListに前回値を設定
                    int sensorNo = ((SensorDataClass)sensorListC.SensorDataList[i]).SensorNo;
                    IPAddress sensorIP = ((SensorDataClass)sensorListC.SensorDataList[i]).SensorIP;
                    string sensorName = ((SensorDataClass)sensorListC.SensorDataList[i]).SensorName;

                    // SensorNo is copied as stored, which is the zero-based value entry writes,
                    // not the number shown in the up-down box.
                    SensorIPClass sensorIPClass = new SensorIPClass(sensorNo, sensorIP, sensorName);

                    sensorIPList.Add(sensorIPClass);

                    // ListBoxに文字列を追加する
                    sensorListBox.Items.Add(sensorIPClass.readSensorIPStr());
                }

                // センサNoを一個上げておく。
                int maxCount = 0;

                for (int i = 0; i < sensorListC.getEntrySensorCount(); i++)
                {

                    // 中抜け、順番が飛んでもとりあえず考えない
                    maxCount = Math.Max(maxCount,((SensorDataClass)sensorListC.SensorDataList[i]).SensorNo);

                }

                // maxCount is the highest stored zero-based number; one +1 turns it into the shown
                // numbering and the other moves to the next number, so a stored maximum of 2,
                // shown as 3, presets 4, capped at 254.
                if (maxCount + 1 + 1 <= 254)
                {
                    sensorNoUpDown.Value = maxCount + 1 + 1;
                }
                else
                {
                    sensorNoUpDown.Value = 254;
                }

                // ラスト要素のIPを1個下げておく
                byte[] fb = ((SensorDataClass)sensorListC.SensorDataList[(sensorListC.getEntrySensorCount() - 1)]).SensorIP.GetAddressBytes();

                if ( fb[3] > 1)
                {
                    sensorIpDTextBox.Text = (fb[3] - 1).ToString();
                }
                else
                {
                    sensorIpDTextBox.Text = "1";
                }
            }
        }

        //消去ボタン処理
        private void eraseButton_Click(object sender, EventArgs e)
        {

            // Object型の配列を作成
            object[] listItem = new object[sensorListBox.SelectedItems.Count];

            // ListBoxから選択アイテムをコピー
            sensorListBox.SelectedItems.CopyTo(listItem, 0);

            // 選択インデックスとsensorIPListは同じなので別途削除処理を行う
            for (int i = sensorListBox.SelectedItems.Count - 1; i >= 0; i--)
            {
                // sensorIPListのインデックスを正しく指せるように後ろから削除処理する
                sensorIPList.RemoveAt(sensorListBox.SelectedIndices[i]);
            }

            // 選択アイテムの削除
            foreach (object sensorIP in listItem)
            {
                // The list box items are removed by value from the copy taken earlier, because
                // SelectedItems and SelectedIndices change as items go; sensorIPList was trimmed
                // first, from the highest selected index down, so each RemoveAt left the lower
                // indices still valid.
                sensorListBox.Items.Remove(sensorIP);
            }

        }

    }
}
