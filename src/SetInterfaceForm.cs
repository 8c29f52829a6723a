/*
 * Lets the user pick how the program talks to the device (USB serial scan, a manually chosen
 * serial port, or LAN), along with display language, temperature unit and decimal separator, and
 * saves these choices to the application settings. The caller is expected to fill the combo boxes
 * with setComboBoxAdd before stringSetMethod or Load select entries in them, and to read
 * CommunicationInterfaceC after the form closes. On Apply, settings are written first, then the
 * chosen interface is opened: serial and LAN open at once, while the USB scan runs on a
 * BackgroundWorker that probes each port through commandWait and finishes in RunWorkerCompleted on
 * the UI thread. The probe relies on comExistFlag, which the serial DataReceived handler sets and
 * the worker thread polls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using System.Globalization;
using RENLATIA.Properties;

namespace RENLATIA
{
    public partial class SetInterfaceForm : Form
    {
        /// <summary>
        /// Shared CommandClass singleton; its SerialFlag is set to match whichever interface is
        /// being opened.
        /// </summary>
        private CommandClass cc;
        /// <summary>
        /// The opened interface handed back to the caller; a failed open resets it to null, and
        /// Cancel leaves it as it was.
        /// </summary>
        private CommunicationInterfaceClass communicationInterfaceC;

        /// <summary>
        /// Set from the serial port's event thread when any data arrives and polled and cleared by
        /// commandWait on the worker thread; the reply's content is never read.
        /// </summary>
        private bool comExistFlag;

        /// <summary>
        /// Port name chosen either by the USB scan or by the manual combo box; it is also stored in
        /// the comport setting before open().
        /// </summary>
        private string selectComName = null;
        /// <summary>
        /// Set by the worker when a port answers and read in RunWorkerCompleted, which clears it
        /// again if opening that port fails.
        /// </summary>
        private bool serialSetFlag;
        /// <summary>
        /// True when Apply changed the temperature unit from the stored one, so the caller can tell
        /// whether unit-dependent values need refreshing.
        /// </summary>
        private bool tempUnitFlag;

        public CommunicationInterfaceClass CommunicationInterfaceC
        {
            get { return communicationInterfaceC; }
            set { communicationInterfaceC = value; }
        }

        public bool TempUnitFlag
        {
            get { return tempUnitFlag; }
            set { tempUnitFlag = value; }
        }

        /// <summary>
        /// The serial choices and the port list are hidden, so the interface group shows only the
        /// LAN option.
        /// </summary>
        public SetInterfaceForm(bool serialFlag)
        {
            InitializeComponent();

            setInterfaceFormInitialize();
            
            serialUsbButton.Visible = false;
            serialManualButton.Visible = false;
            portComboBox.Visible = false;

            // Puts the lone LAN button at the vertical middle of the group: with the designer
            // height of 164 it lands at y = 82.
            lanButton.Location = new Point(15, setInterfaceGroupBox.Size.Height / 2);
            // Checking LAN means Apply takes the LAN branch unless a serial button is checked from
            // code.
            lanButton.Checked = true;
        }

        /**********************************************/
        /** フォーム初期化処理       **/
        /**********************************************/
        private void setInterfaceFormInitialize() {
            // Only the command singleton is fetched here; the combo box contents come later from
            // setComboBoxAdd.
            cc = CommandClass.Instance;
        }
        /**********************************************/
        /** 文字列セット用メソッド         **/
        /**********************************************/
        public void stringSetMethod()
        {
            // Selecting index 0 in the unit and separator lists requires their items to be added
            // first, because setting SelectedIndex on an empty ComboBox throws
            // ArgumentOutOfRangeException.
            this.Text = StringClass.INTERFACEFORM;
            setInterfaceGroupBox.Text = StringClass.INTERFACE;
            serialUsbButton.Text = StringClass.SERIAL_USB_BUTTON;
            serialManualButton.Text = StringClass.SERIAL_MANUAL_BUTTON;
            lanButton.Text = StringClass.LANBUTTON;

            langGroupBox.Text = StringClass.LANGGROUPBOX;
            tempUnitGroupBox.Text = StringClass.TEMPERATURE_UNIT;

            // Resets the unit to the first entry; SetInterfaceForm_Load later replaces it with the
            // saved softUnit.
            tempUnitComboBox.SelectedIndex = 0;

            pointGroupBox.Text = StringClass.POINTGROUPBOX;

            pointComboBox.SelectedIndex = 0 ;

            applyButton.Text = StringClass.INTERFACEAPPLY;
            cancelButton.Text = StringClass.INTERFACECANCEL;
        }
        /**********************************************/
        /** コンボボックスのアイテムを設定するメソッド **/
        /**********************************************/
        public void setComboBoxAdd()
        {

            // The order of these seven cultures sets the indexes 0 to 6 that applyButton_Click
            // stores as langSelect and that SetInterfaceForm_Load restores from it.
            langComboBox.Items.Clear();
            langComboBox.Items.Add(System.Globalization.CultureInfo.GetCultureInfo(1041).DisplayName);
            langComboBox.Items.Add(System.Globalization.CultureInfo.GetCultureInfo(2057).DisplayName);
            langComboBox.Items.Add(System.Globalization.CultureInfo.GetCultureInfo(1033).DisplayName);
            langComboBox.Items.Add(System.Globalization.CultureInfo.GetCultureInfo(1031).DisplayName);
            langComboBox.Items.Add(System.Globalization.CultureInfo.GetCultureInfo(1040).DisplayName);
            langComboBox.Items.Add(System.Globalization.CultureInfo.GetCultureInfo(1042).DisplayName);
            langComboBox.Items.Add(System.Globalization.CultureInfo.GetCultureInfo(2052).DisplayName);
            
            // Index 0 is Celsius and index 1 Fahrenheit, matching the softUnit values 0 and 1
            // written on Apply.
            tempUnitComboBox.Items.Add(StringClass.CELSIUS_C);
            tempUnitComboBox.Items.Add(StringClass.FAHRENHEIT_F);
            
            // Index 0 is the period and index 1 the comma, matching softDecimal 0 and 1.
            pointComboBox.Items.Add(StringClass.PERIODBUTTON);
            pointComboBox.Items.Add(StringClass.COMMABUTTON);
        }
        /**********************************************/
        /** コンボボックスの文字列をセットし直す処理    **/
        /**********************************************/
        public void setLangComboBox(int inLangNo)
        {
            if (langComboBox.Items != null)
            {
                // Out-of-range numbers fall back to the first language: with seven items, inLangNo
                // 9 selects index 0, while -1 passes the check and clears the selection.
                if (inLangNo < langComboBox.Items.Count)
                {
                    langComboBox.SelectedIndex = inLangNo;
                }
                else
                {
                    langComboBox.SelectedIndex = 0;
                }
            }
        }
        /***********************************************/
        /***   シリアルポートを開く操作処理  　      ***/
        /***********************************************/
        public void applyButton_Click(object sender, EventArgs e)
        {

            // Each test compares the selected index with the index FindString returns for that
            // culture's display name, so entry i of the list yields setStringClass(i) and
            // langSelect i; FindString matches by prefix and returns -1 when nothing matches.
            if (langComboBox.SelectedIndex == langComboBox.FindString(System.Globalization.CultureInfo.GetCultureInfo(1041).DisplayName))  // 日本語
            {
                StringClass.setStringClass(0);
                StringClass.timeCi = System.Globalization.CultureInfo.GetCultureInfo(1041);
                Properties.Settings.Default.langSelect = 0;
            }
            else if (langComboBox.SelectedIndex == langComboBox.FindString(System.Globalization.CultureInfo.GetCultureInfo(2057).DisplayName))  //英語（英国）
            {
                StringClass.setStringClass(1);
                StringClass.timeCi = System.Globalization.CultureInfo.GetCultureInfo(2057);
                Properties.Settings.Default.langSelect = 1;
            }
            else if (langComboBox.SelectedIndex == langComboBox.FindString(System.Globalization.CultureInfo.GetCultureInfo(1033).DisplayName))  //英語（米国）
            {
                StringClass.setStringClass(2);
                StringClass.timeCi = System.Globalization.CultureInfo.GetCultureInfo(1033);
                Properties.Settings.Default.langSelect = 2;
            }
            else if (langComboBox.SelectedIndex == langComboBox.FindString(System.Globalization.CultureInfo.GetCultureInfo(1031).DisplayName))  // ドイツ語　
            {
                StringClass.setStringClass(3);
                StringClass.timeCi = System.Globalization.CultureInfo.GetCultureInfo(1031);
                Properties.Settings.Default.langSelect = 3;
            }
            else if (langComboBox.SelectedIndex == langComboBox.FindString(System.Globalization.CultureInfo.GetCultureInfo(1040).DisplayName))  //イタリア語
            {
                StringClass.setStringClass(4);
                StringClass.timeCi = System.Globalization.CultureInfo.GetCultureInfo(1040);
                Properties.Settings.Default.langSelect = 4;
            }
            else if (langComboBox.SelectedIndex == langComboBox.FindString(System.Globalization.CultureInfo.GetCultureInfo(1042).DisplayName))  //韓国語
            {
                StringClass.setStringClass(5);
                StringClass.timeCi = System.Globalization.CultureInfo.GetCultureInfo(1042);
                Properties.Settings.Default.langSelect = 5;
            }
            else if (langComboBox.SelectedIndex == langComboBox.FindString(System.Globalization.CultureInfo.GetCultureInfo(2052).DisplayName))  //簡体中国語
            {
                StringClass.setStringClass(6);
                StringClass.timeCi = System.Globalization.CultureInfo.GetCultureInfo(2052);
                Properties.Settings.Default.langSelect = 6; 
            }
            else
            {
                // With no selection (-1) or any unmatched index, the UK English strings and
                // langSelect 1 are used.
                StringClass.setStringClass(1);
                StringClass.timeCi = System.Globalization.CultureInfo.GetCultureInfo(2057);
                Properties.Settings.Default.langSelect = 1;
            }
            Properties.Settings.Default.Save();

            // The comparison must come before softUnit is overwritten below: stored 0 (Celsius)
            // with Fahrenheit selected gives index 1, so the flag becomes true and softUnit is
            // then saved as 1.
            if (tempUnitComboBox.SelectedIndex != Properties.Settings.Default.softUnit)
            {
                tempUnitFlag = true;
            }
            else
            {
                tempUnitFlag = false;
            }

            if (tempUnitComboBox.SelectedIndex == 0)
            {
                StringClass.selectedTemperatureScale = 0;
                Properties.Settings.Default.softUnit = 0;

                // Recomputes the temperature range after selectedTemperatureScale changes, so it
                // follows the new scale.
                StringClass.setTempRange();
            }
            else
            {
                StringClass.selectedTemperatureScale = 1;
                Properties.Settings.Default.softUnit = 1;
                StringClass.setTempRange();
            }
            Properties.Settings.Default.Save();

            if (pointComboBox.SelectedIndex == 0)
            {
                // The separator is applied by swapping the number culture: index 0 uses the
                // Japanese culture, which writes a period, and index 1 the Italian one, which
                // writes a comma.
                Properties.Settings.Default.softDecimal = 0;
                StringClass.ci = System.Globalization.CultureInfo.GetCultureInfo(1041);
            }
            else
            {
                Properties.Settings.Default.softDecimal = 1;
                StringClass.ci = System.Globalization.CultureInfo.GetCultureInfo(1040);
            }
            Properties.Settings.Default.Save();

            if (serialUsbButton.Checked == true)
            {

                // The interface choices and both buttons stay disabled until RunWorkerCompleted
                // re-enables them or closes the form.
                this.setButton(false );

                serialBackgroundWorker.RunWorkerAsync();

            }
            else if (serialManualButton.Checked == true)
            {
                // Manual serial opens the port chosen in the combo box at 115200 baud with no
                // probe of the device.
                cc.SerialFlag = true;

                SerialClass mSerialCommunicationClass = SerialClass.Instance;
                mSerialCommunicationClass.Baudrate = 115200;
                // SetInterfaceForm_Load selects the first port whenever any exist, and with none
                // it disables this button, so an item is selected when this branch runs from the
                // form.
                selectComName = portComboBox.SelectedItem.ToString();
                if (selectComName != null)
                {
                    mSerialCommunicationClass.Portname = selectComName;
                }
                else
                {
                    messageTextBox.Text = "Port Open Error!";
                }
                communicationInterfaceC = mSerialCommunicationClass;
                communicationInterfaceC.SerialFlag = true ;
                try
                {
                    // The port name is saved before open(). If open() throws, the form stays open
                    // with the name already stored, and hands on no interface.
                    Properties.Settings.Default.comport = selectComName;
                    Properties.Settings.Default.Save();
                    communicationInterfaceC.open();

                    this.Close();
                }
                catch
                {
                    communicationInterfaceC = null;
                    messageTextBox.Text = "Port Open Error!";
                }
            }
            else
            {
                LanClass mLanClass = LanClass.Instance;
                // LAN uses the LanClass singleton with a fixed port number and clears SerialFlag
                // on both the command singleton and the interface.
                mLanClass.PortNo = 50828;
                CommandClass cc = CommandClass.Instance;
                cc.SerialFlag = false;
                communicationInterfaceC = mLanClass;
                communicationInterfaceC.SerialFlag = false;
                try
                {
                    // Unlike the serial branches, nothing is written to the settings here.
                    communicationInterfaceC.open();
                    this.Close();
                }
                catch
                {
                    // The port is taken: the form stays open and hands on no interface.
                    communicationInterfaceC = null;
                    messageTextBox.Text = "Port Open Error!";
                }
            }
        }

        /// <summary>
        /// Any incoming data on a probed port counts as a reply; the handler stays attached to
        /// every port the scan creates.
        /// </summary>
        private void workSerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            comExistFlag = true;
        }

        /// <summary>
        /// Only the interface group and the two buttons are toggled; the language, unit and
        /// separator lists stay usable during a scan.
        /// </summary>
        private void setButton(bool inBool)
        {
            setInterfaceGroupBox.Enabled = inBool;
       
            applyButton.Enabled = inBool;
            cancelButton.Enabled = inBool;
        }

        /// <summary>
        /// Runs on a worker thread, so every control update goes through
        /// ControlUtilClass.SafelyOperated with a delegate.
        /// </summary>
        private void serialBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            MethodInvoker mmd ;
            double progressBarCount = 0.0;

            CommandClass cc = CommandClass.Instance;
            cc.SerialFlag = true;
            //ファーム
            cc.getFairmwareRevision(0);

            // Probes the ports in GetPortNames order and stops at the first one that answers.
            for (int i = 0; i < SerialPort.GetPortNames().Length; i++)
            {
                SerialPort workSerialPort = new SerialPort(SerialPort.GetPortNames()[i]);
                workSerialPort.BaudRate = 115200;
                workSerialPort.Parity = Parity.Odd;
                workSerialPort.DataReceived += new SerialDataReceivedEventHandler(workSerialPort_DataReceived);

                // A port that fails to open is still probed; its write then throws, that is
                // swallowed, and the wait times out.
                try
                {
                    workSerialPort.Open();
                }
                catch
                { 
                    
                }

                // Progress is the share of ports started so far: with 4 ports, i = 0, 1, 2, 3 give
                // 0, 25, 50 and 75.
                progressBarCount = (((double)i) / (double)SerialPort.GetPortNames().Length) * 100;

                mmd = delegate
                {
                    messageTextBox.Text = SerialPort.GetPortNames()[i] + " : Serial Port Serch....";
                };
                ControlUtilClass.SafelyOperated(this, mmd);

                // A port that answers leaves progress at its own start value; RunWorkerCompleted
                // sets 100 once the port is opened.
                if (!commandWait("SET OK", (int)progressBarCount, 0, workSerialPort))
                {

                    mmd = delegate
                    {
                        messageTextBox.Text = "Port" + i.ToString()  + " NotConnect";
                    };
                    ControlUtilClass.SafelyOperated(this, mmd);

                    if (workSerialPort.IsOpen)
                    {
                        workSerialPort.Close();
                    }

                }
                else
                {
                    // The probe port is closed before reporting success, because
                    // RunWorkerCompleted reopens the same name through SerialClass.
                    if (workSerialPort.IsOpen)
                    {
                        workSerialPort.Close();
                    }

                    selectComName = SerialPort.GetPortNames()[i];

                    serialSetFlag = true;

                    break;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread once DoWork returns, whether or not a port answered.
        /// </summary>
        private void serialBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            MethodInvoker mmd;
            // On success the port name is saved to comport and opened, and the form closes once
            // open() has succeeded. On failure the controls are re-enabled so the user can try
            // again or pick another interface.
            if (serialSetFlag == true)
            {
                mmd = delegate
                {
                    // The same opening steps as the manual serial branch, here using the name the
                    // scan found.
                    waitProgressBar.Value = 100;

                    cc.SerialFlag = true;

                    SerialClass mSerialCommunicationClass = SerialClass.Instance;
                    mSerialCommunicationClass.Baudrate = 115200;

                    if (selectComName != null)
                    {
                        mSerialCommunicationClass.Portname = selectComName;
                    }
                    else
                    {
                        messageTextBox.Text = "Port Open Error!";
                    }
                    communicationInterfaceC = mSerialCommunicationClass;
                    communicationInterfaceC.SerialFlag = true;
                    try
                    {
                        Properties.Settings.Default.comport = selectComName;
                        Properties.Settings.Default.Save();

                        communicationInterfaceC.open();
                    }
                    catch
                    {
                        communicationInterfaceC = null;
                        serialSetFlag = false;
                        waitProgressBar.Value = 0;
                        messageTextBox.Text = "Port Open Error!";
                    }

                };

                ControlUtilClass.SafelyOperated(this, mmd);

                // A port that failed to open has cleared serialSetFlag.
                if (serialSetFlag)
                {
                    // The form closes only after open() succeeded, so CommunicationInterfaceC then
                    // holds the opened serial interface.
                    serialBackgroundWorker.Dispose();
                    this.Close();
                }
                else
                {
                    this.setButton(true);
                }
            }
            else
            {
                // Reached when no port answered, including when there were no ports at all.
                mmd = delegate
                {
                    waitProgressBar.Value = 0;
                    messageTextBox.Text = "No Port!";
                };

                ControlUtilClass.SafelyOperated(this, mmd);

                this.setButton(true);
            }
        }
        /***********************************/
        /**   コマンド送信・コマンド受信待ち   **/
        /***********************************/
        private bool commandWait(string finishStr, int inProgressBarValue, int sendIndex, SerialPort inSerialC)
        {
            CommandClass cc = CommandClass.Instance;
            int waitCount = 0;
            MethodInvoker mmd;
            bool receiveFlag = false;
            int retryCount = 0;

            while (true)
            {
                try
                {
                    // Write errors are swallowed, so a closed or failing port simply ends in the
                    // timeout below.
                    inSerialC.Write((byte[])cc.ByteDataArrayList[sendIndex], 0, ((byte[])cc.ByteDataArrayList[sendIndex]).Length);
                }
                catch
                { 
                    
                }

                while (true)
                {

                    // The flag is cleared as soon as it is seen, so a reply is consumed once.
                    if (comExistFlag == true)
                    {
                        comExistFlag = false;
                        waitCount = 0;
                        mmd = delegate
                        {
                            // finishStr is only displayed as the success message; the incoming
                            // data is never compared with it.
                            waitProgressBar.Value = inProgressBarValue;
                            messageTextBox.Text = finishStr;
                        };
                        ControlUtilClass.SafelyOperated(this, mmd);

                        receiveFlag = true;

                        break;
                    }

                    // The check runs before each 100 ms sleep and waitCount grows after it, so the
                    // timeout fires on the twelfth check, about 1.1 seconds after sending.
                    if (waitCount > 10)
                    {
                        mmd = delegate
                        {
                            messageTextBox.Text = "TimeOut Error!";
                        };
                        ControlUtilClass.SafelyOperated(this, mmd);

                        receiveFlag = false;
                        waitCount = 0;
                        break;
                    }

                    Thread.Sleep(100);
                    waitCount++;
                }

                if (receiveFlag == true)
                {
                    receiveFlag = false;
                    retryCount = 0;
                    break;
                }
                else
                {
                    if (retryCount >= 0)
                    {
                        mmd = delegate
                        {
                            messageTextBox.Text = "Retry Error!";

                            waitProgressBar.Value = 0;
                        };
                        ControlUtilClass.SafelyOperated(this, mmd);

                        return false;
                    }
                    else
                    {
                        mmd = delegate
                        {
                            messageTextBox.Text = "Retry.." + retryCount.ToString();
                        };
                        ControlUtilClass.SafelyOperated(this, mmd);

                        retryCount++;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Closing here leaves CommunicationInterfaceC and the settings as they were before the
        /// form opened.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SetInterfaceForm_Load(object sender, EventArgs e)
        {

            // 0xff marks a language that was never saved; the list then keeps whatever
            // stringSetMethod or setLangComboBox selected.
            if (Properties.Settings.Default.langSelect != 0xff)
            {
                // Each saved number selects the list entry of the same index, the reverse of the
                // mapping in applyButton_Click.
                switch (Properties.Settings.Default.langSelect)
                {
                    case 0:
                        langComboBox.SelectedIndex = 0;
                        break;
                    case 1:
                        langComboBox.SelectedIndex = 1;
                        break;
                    case 2:
                        langComboBox.SelectedIndex = 2;
                        break;
                    case 3:
                        langComboBox.SelectedIndex = 3;
                        break;
                    case 4:
                        langComboBox.SelectedIndex = 4;
                        break;
                    case 5:
                        langComboBox.SelectedIndex = 5;
                        break;
                    case 6:
                        langComboBox.SelectedIndex = 6;
                        break;
                    case 7:
                        langComboBox.SelectedIndex = 7;
                        break;
                    case 8:
                        langComboBox.SelectedIndex = 8;
                        break;
                    default:
                        break;
                }
            }


            // Saved units 0 and 1 select the matching entry; unknown values select Fahrenheit.
            if (Properties.Settings.Default.softUnit == 0)
            {
                tempUnitComboBox.SelectedIndex = 0;
            }
            else if (Properties.Settings.Default.softUnit == 1)
            {
                tempUnitComboBox.SelectedIndex = 1;
            }
            else if (Properties.Settings.Default.softUnit == 2)
            {
                tempUnitComboBox.SelectedIndex = 2;
            }
            else
            {
                tempUnitComboBox.SelectedIndex = 1;
            }


            // Any saved separator other than 1 selects the period.
            if (Properties.Settings.Default.softDecimal == 0)
            {
                pointComboBox.SelectedIndex = 0;
            }
            else if (Properties.Settings.Default.softDecimal == 1)
            {
                pointComboBox.SelectedIndex = 1;
                
            }
            else
            {
                pointComboBox.SelectedIndex = 0;
            }

            // With no serial ports, both serial options and the port list are disabled, so only
            // LAN can be applied.
            if (SerialPort.GetPortNames().Length > 0)
            {
                //portComboBoxAdd
                portComboBox.Items.AddRange(SerialPort.GetPortNames());
                portComboBox.SelectedIndex = 0;
            }
            else
            {
                serialUsbButton.Enabled = false;
                serialManualButton.Enabled = false;
                portComboBox.Enabled = false;
            }    
        }

        /// <summary>
        /// The port list is usable only while manual serial is checked.
        /// </summary>
        private void serialManualButton_CheckedChanged(object sender, EventArgs e)
        {
            if (serialManualButton.Checked == true)
            {
                portComboBox.Enabled = true;
            }
            else
            {
                portComboBox.Enabled = false;
            }
        }
    }
}
