/*
 * Builds the main window and connects it to the shared sensor list. The constructor applies the
 * saved language and number settings and makes the all-sensors view. It then gives sensorListC to
 * the setup, graph and command singletons, rebuilds the registered sensors from settings and makes
 * their tabs. When the window is first shown, the interface dialog picks the communication
 * interface, and its data reaches each sensor through CommandClass and dataReceiveMethod.
 * sensorTabSet must run again whenever the list changes, since tabs, tab numbers and the
 * all-sensors view all come from it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace RENLATIA
{
    /// <summary>
    /// The main window: a tab for each registered sensor after the all-sensors tab, and the menus
    /// that open the program's dialogs.
    /// </summary>
    public partial class mainForm : Form
    {
        /// <summary>
        /// Unlocks the restricted settings of the alarm dialog; nothing in this program sets it.
        /// </summary>
        public static bool limitRelease_flg = false;

        /// <summary>
        /// This form owns this one list. The command, graph and setup objects and every dialog are
        /// handed the same instance.
        /// </summary>
        private SensorListClass sensorListC = new SensorListClass();
        private CommandClass commandC = CommandClass.Instance;
        private GraphControlClass graphControlC = GraphControlClass.Instance;
        private FourSensorControl fourSensorC;
        /// <summary>
        /// Stays null until the interface dialog chooses one. It is replaced, with its receive
        /// event moved, each time a different interface is chosen.
        /// </summary>
        private CommunicationInterfaceClass communicationInterfaceC;

        public mainForm()
        {
            InitializeComponent();
            // 保存された言語・温度単位・小数点を反映する
            settingApply();
            this.Icon = Properties.Resources.IRIcon;
            // タブのアイコン 0:通常 1～4:警報 5:点滅
            for (int i = 0; i < 6; i++)
            {
                // The list must hold six entries so that indices 0 to 5 are valid; each entry
                // starts as a blank 16x16 bitmap.
                tabImageList.Images.Add(new Bitmap(16, 16));
            }
            // fourSensorC must exist before sensorRestore runs, because sensorTabSet gives it to
            // every sensor and calls its sensorListSet.
            fourSensorC = new FourSensorControl(sensorListC);
            fourSensorC.Dock = DockStyle.Fill;
            fourTabPage.Controls.Add(fourSensorC);

            SoftSetupClass.Instance.SensorListC = sensorListC;
            graphControlC.SensorListC = sensorListC;
            commandC.SetSensorList(ref sensorListC);
            commandC.SensorArrayList = sensorListC.SensorDataList;
            commandC.dataReceiveEvent += new CommandClass.DataReceiveEventHundler(dataReceiveMethod);

            stringSetMethod();
            sensorRestore();
        }

        /// <summary>
        /// Applies the saved settings to StringClass as SetInterfaceForm's Apply does; an unset
        /// language (0xff) falls back to 1.
        /// </summary>
        private void settingApply()
        {
            int lang = Properties.Settings.Default.langSelect;
            if (lang == 0xff)
            {
                lang = 1;
            }
            StringClass.setStringClass(lang);
            StringClass.selectedTemperatureScale = Properties.Settings.Default.softUnit;
            StringClass.setTempRange();
            if (Properties.Settings.Default.softDecimal == 1)
            {
                // Only softDecimal 1 picks this culture. Any other value, 0 included, picks the
                // other one.
                StringClass.ci = CultureInfo.GetCultureInfo(1040);
            }
            else
            {
                StringClass.ci = CultureInfo.GetCultureInfo(1041);
            }
        }

        /**********************************************/
        /** 文字列セット用メソッド         **/
        /**********************************************/
        public void stringSetMethod()
        {
            // This is public and can be rerun. interfaceFormShow calls it after its dialog closes,
            // so the captions follow a changed language.
            this.Text = StringClass.FORMNAME;
            fourTabPage.Text = StringClass.ALLCAMERATAB;

            fileMenu.Text = StringClass.MAINMENUFILE;
            saveSetMenuItem.Text = StringClass.SAVESETMENU;
            saveStartMenuItem.Text = StringClass.SAVESTARTMENU;
            saveStopMenuItem.Text = StringClass.SAVESTOPMENU;

            sensorSetMenu.Text = StringClass.SENSORSETMENU;
            ipSetMenuItem.Text = StringClass.IPSETMENU;
            sensorLanSetMenuItem.Text = StringClass.SENSORLANSETMENU;
            sensorAlarmSetMenuItem.Text = StringClass.SENSORALARMSETMENU;
            emissivitySetMenuItem.Text = StringClass.EMISSIVITYSETMENU;
            offsetMenuItem.Text = StringClass.OFFSETMENU;
            selfResetMenuItem.Text = StringClass.SELFRESETCAPTION;

            functionMenu.Text = StringClass.FUNCTIONMENU;
            rangeMenuItem.Text = StringClass.RANGEMENU;
            manualMenuItem.Text = StringClass.MANUALMENU;
            autoMenuItem.Text = StringClass.AUTOMENU;
            imageProcessMenuItem.Text = StringClass.IMAGEPROCESSMENU;
            maxMenuItem.Text = StringClass.MAXMENU;
            minMenuItem.Text = StringClass.MINMENU;
            graphMenuItem.Text = StringClass.GRAPHMENU;
            easyMenuItem.Text = StringClass.EASYMENU;
            beepMenuItem.Text = StringClass.BEEP;
            propertyMenuItem.Text = StringClass.PROPERTYMENU;

            helpMenu.Text = StringClass.HELPMENU;
            helpSubMenuItem.Text = StringClass.HELPSUBMENU;
            versionMenuItem.Text = StringClass.VERSIONMENU;
            // The engineering item's caption is the engineering form's own Text, so a form is
            // built and disposed only to read that text.
            using (EngineeringForm engineeringForm = new EngineeringForm())
            {
                engineeringMenuItem.Text = engineeringForm.Text;
            }
        }

        #region センサ登録とタブ
        /// <summary>
        /// Makes the sensors stored in the settings at the last registration, with the defaults
        /// softLANSetForm gives, and their tabs.
        /// </summary>
        private void sensorRestore()
        {
            ArrayList sensorListData = Properties.Settings.Default.sensorListData;
            if (sensorListData == null)
            {
                // Null means no sensors were saved. No sensor tabs are built, and the all-sensors
                // tab stays as the designer made it.
                return;
            }
            foreach (SensorIPClass sensorIP in sensorListData)
            {
                // Only the number, address and name come from settings. Every restored sensor gets
                // range 0 to 40, Iron colours, averaging 2 and a self-reset interval of 1.
                SensorDataClass sensorData = new SensorDataClass(ConstClass.XSIZE, ConstClass.YSIZE, graphControlC.GraphList);
                sensorData.SensorNo = sensorIP.SensorNo;
                sensorData.SensorIP = sensorIP.SensorIP;
                sensorData.SensorName = sensorIP.SensorStr;
                sensorData.RangeMax = 40;
                sensorData.RangeMin = 0;
                sensorData.ColorNo = (int)EnumClass.colorNoList.Iron;
                sensorData.AverageCount = 2;
                sensorData.SelfResetTimer_interval = 1;
                sensorListC.setSensorData(sensorData);
            }
            sensorTabSet();
        }

        /// <summary>
        /// Puts the all-sensors tab and a tab for each registered sensor, holding its image
        /// control, on the tab control.
        /// </summary>
        private void sensorTabSet()
        {
            // Clearing the pages and re-adding fourTabPage rebuilds every tab from the current
            // list, so this method can run again after registration changes.
            sensorTabControl.TabPages.Clear();
            sensorTabControl.TabPages.Add(fourTabPage);
            foreach (SensorDataClass sensorData in sensorListC.SensorDataList)
            {
                TabPage sensorTabPage = new TabPage();
                if (String.IsNullOrEmpty(sensorData.SensorName))
                {
                    // For example, a sensor with SensorNo 2 and no name is titled
                    // StringClass.SENSOR followed by "3".
                    sensorTabPage.Text = StringClass.SENSOR + (sensorData.SensorNo + 1).ToString();
                }
                else
                {
                    sensorTabPage.Text = sensorData.SensorName;
                }
                sensorTabPage.ImageIndex = 0;
                Control sensorControl = sensorData.SensorControl.getForm();
                sensorControl.Dock = DockStyle.Fill;
                sensorTabPage.Controls.Add(sensorControl);
                sensorData.SensorTabPage = sensorTabPage;
                sensorData.FourSensorC = fourSensorC;
                sensorData.CurrentTempScaleType = StringClass.selectedTemperatureScale;
                // TabNo is read before the page is added, so it equals the index the page will
                // get. The all-sensors tab sits at 0, so the first sensor gets 1 and the next gets
                // 2.
                sensorData.TabNo = sensorTabControl.TabPages.Count;
                alarmSaveSet(sensorData);
                sensorTabControl.TabPages.Add(sensorTabPage);
            }
            // The all-sensors view is rebuilt from the finished list. The selection handler is
            // then called directly, so every new sensor gets FourTabFlag for the tab now selected.
            fourSensorC.sensorListSet();
            sensorTabControl_SelectedIndexChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// While the all-sensors tab is selected the sensors draw on it instead of their own tab.
        /// </summary>
        private void sensorTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool fourTabFlag = (sensorTabControl.SelectedTab == fourTabPage);
            foreach (SensorDataClass sensorData in sensorListC.SensorDataList)
            {
                sensorData.FourTabFlag = fourTabFlag;
            }
        }

        private void ipSetMenuItem_Click(object sender, EventArgs e)
        {
            // Tabs are rebuilt only when the dialog returns OK.
            softLANSetForm lanSetForm = new softLANSetForm(sensorListC, graphControlC, sensorTabControl);
            if (lanSetForm.ShowDialog(this) == DialogResult.OK)
            {
                sensorTabSet();
            }
            lanSetForm.Dispose();
        }
        #endregion

        #region 通信
        /// <summary>
        /// Shows the interface dialog; the interface it chose is handed to CommandClass with its
        /// receive event, and its unit takes effect in the sensor views.
        /// </summary>
        private void interfaceFormShow()
        {
            SetInterfaceForm setInterfaceForm = new SetInterfaceForm(false);
            setInterfaceForm.setComboBoxAdd();
            setInterfaceForm.stringSetMethod();
            setInterfaceForm.ShowDialog(this);
            // Nothing changes when the dialog chose no interface or the one already in use, so the
            // same interface never gets the handler twice.
            if (setInterfaceForm.CommunicationInterfaceC != null && setInterfaceForm.CommunicationInterfaceC != communicationInterfaceC)
            {
                if (communicationInterfaceC != null)
                {
                    // A new delegate for the same instance and method compares equal to the one
                    // added earlier, so this removes that earlier subscription.
                    communicationInterfaceC.receiveEvent -= new CommandClass.CommandReceiveEventHandler(commandC.dataReflesh);
                }
                communicationInterfaceC = setInterfaceForm.CommunicationInterfaceC;
                commandC.CommunicationInterfaceC = communicationInterfaceC;
                communicationInterfaceC.receiveEvent += new CommandClass.CommandReceiveEventHandler(commandC.dataReflesh);
            }
            // Sensors keep the unit they got in sensorTabSet until the dialog reports a unit
            // change with this flag.
            if (setInterfaceForm.TempUnitFlag)
            {
                foreach (SensorDataClass sensorData in sensorListC.SensorDataList)
                {
                    sensorData.CurrentTempScaleType = StringClass.selectedTemperatureScale;
                }
            }
            setInterfaceForm.Dispose();
            // Captions and the all-sensors view are refreshed after every close, since the
            // dialog's Apply may have switched the language.
            stringSetMethod();
            fourSensorC.sensorListSet();
        }

        private void mainForm_Shown(object sender, EventArgs e)
        {
            // Running this from Shown lets the main window appear first; the modal interface
            // dialog then opens over it.
            interfaceFormShow();
        }

        private void propertyMenuItem_Click(object sender, EventArgs e)
        {
            interfaceFormShow();
        }

        /// <summary>
        /// Hands each line to the SensorDataClass of its sensor number; the thermistor packet sets
        /// the alarm status from its status byte and draws the frame.
        /// </summary>
        private void dataReceiveMethod(object sender, DataOutputEventArgs e)
        {
            foreach (SensorDataClass sensorData in sensorListC.SensorDataList.ToArray())
            {
                // Every sensor whose number matches the packet receives it. A LineNo below 0x30
                // goes to setSensorTempData, and anything at or above 0x30 is treated as the
                // thermistor packet.
                if (sensorData.SensorNo == e.SensorNo)
                {
                    if (e.LineNo < 0x30)
                    {
                        sensorData.setSensorTempData(e.LineNo, e.LineData, e.AdFlag);
                    }
                    else
                    {
                        sensorData.AlarmStatus = e.StatusCount;
                        sensorData.setThermistorTempData(e.ThermistorA, e.ThermistorB, e.ThermistorC, e.AdFlag);
                    }
                }
            }
        }

        private void mainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If no interface was ever chosen this field is still null, and there is nothing to
            // close.
            if (communicationInterfaceC != null)
            {
                communicationInterfaceC.close();
            }
        }
        #endregion
    }
}
