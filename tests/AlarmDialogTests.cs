/*
 * Tests for the alarm dialog and the sensor network dialog, driven by clicking items in the main
 * form's sensorSetMenu. FakeInterface records every datagram the program sends. It also builds the
 * sensor's replies and raises them as receive events, which the constructor routes to
 * CommandClass.Instance.dataReflesh. inDialog uses a WinForms timer to find the modal dialog the
 * click opens, runs the test step on it, closes it, and rethrows any failure once the click
 * returns. clickAndWait and waitFor poll the message loop until a command has gone out or a button
 * is enabled again. The tests change the CommandClass and SoftSetupClass singletons, so the
 * Collection attribute keeps them from running in parallel with other tests that share them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RENLATIA.Tests
{
    /// <summary>
    /// The alarm and sensor network dialogs opened from the main form's menu on sensor 1 at
    /// 127.0.0.2, with CommandClass joined to an interface that keeps what is sent; the sensor's
    /// replies are datagrams fed through CommandClass.dataReflesh.
    /// </summary>
    [Collection("CommandClass")]
    public class AlarmDialogTests : IDisposable
    {
        /// <summary>
        /// Becomes CommandClass's interface, so every command the dialogs send ends up in sent
        /// instead of on a network.
        /// </summary>
        private class FakeInterface : CommunicationInterfaceClass
        {
            /// <summary>
            /// Both send and lastSent lock this list, so reads and writes of it never overlap.
            /// </summary>
            public List<byte[]> sent = new List<byte[]>();
            /// <summary>answers each command at once</summary>
            public bool echo;

            public override void open() { }
            public override void close() { }
            public override bool send(byte[] sendData)
            {
                lock (sent)
                {
                    sent.Add(sendData);
                }
                // With echo set, the reply is raised inside send, before send returns to the
                // caller.
                if (echo)
                {
                    answer(sendData);
                }
                return true;
            }

            /// <summary>the sensor's answer to a command: its body with the code less one</summary>
            public void answer(byte[] command)
            {
                // The body starts at index 4, and its length is the byte at index 3. For example,
                // a 0x07 command is answered with the same body coded 0x06.
                byte[] body = command.Skip(4).Take(command[3]).ToArray();
                body[0]--;
                receive(body);
            }

            /// <summary>a datagram from the sensor: 0x7F 0x63, length, body, 0x80 and the XOR</summary>
            public void receive(params byte[] body)
            {
                // The datagram is six bytes longer than the body, and byte 2 stays 0. For example,
                // a 3-byte body gives 9 bytes, with 0x80 at index 7 and the XOR at index 8.
                byte[] data = new byte[body.Length + 6];
                data[0] = 0x7F;
                data[1] = 0x63;
                data[3] = (byte)body.Length;
                body.CopyTo(data, 4);
                data[body.Length + 4] = 0x80;
                // The array starts at zero, so XOR-ing every byte before the last one, including
                // the 0x80, leaves the checksum in the last byte.
                for (int i = 0; i < body.Length + 5; i++)
                {
                    data[body.Length + 5] ^= data[i];
                }
                OnReceiveEvent(this, new ReceiveEventArgs(data));
            }

            /// <summary>
            /// Byte 4 is the first body byte, the command code. The method returns the most recent
            /// datagram with that code, or null if none was sent.
            /// </summary>
            public byte[] lastSent(byte command)
            {
                lock (sent)
                {
                    return sent.LastOrDefault(d => d[4] == command);
                }
            }
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own interface, main
        /// form and sensor data.
        /// </summary>
        private FakeInterface sensor = new FakeInterface();
        private mainForm main = new mainForm();
        private SensorDataClass sensorData = new SensorDataClass(ConstClass.XSIZE, ConstClass.YSIZE, GraphControlClass.Instance.GraphList);

        public AlarmDialogTests()
        {
            sensorData.SensorIP = IPAddress.Parse("127.0.0.2");
            // Clearing the shared list leaves this sensor data as the only registered sensor,
            // sensor 1, whatever earlier tests registered.
            SoftSetupClass.Instance.SensorListC.SensorDataList.Clear();
            SoftSetupClass.Instance.SensorListC.setSensorData(sensorData);
            // CommandClass.Instance is shared by all tests, and this is why the class is in the
            // CommandClass collection.
            CommandClass.Instance.CommunicationInterfaceC = sensor;
            sensor.receiveEvent += new CommandClass.CommandReceiveEventHandler(CommandClass.Instance.dataReflesh);
        }

        public void Dispose()
        {
            // Only the main form is disposed. The interface and handler belong to this instance,
            // and the next test replaces them.
            main.Dispose();
        }

        private static T control<T>(Form form, string name) where T : Control
        {
            // Searches child controls at every depth. A name that matches nothing makes the [0]
            // index throw.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>keeps the message loop running until the condition holds (10 s at most)</summary>
        private static void waitFor(Func<bool> condition)
        {
            // The tests run on the UI thread, so DoEvents is what lets timers and posted updates
            // run while waiting. 1000 passes of 10 ms give the 10 s limit.
            for (int i = 0; i < 1000 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Checking once more turns a timeout into an assertion failure.
            Assert.True(condition());
        }

        /// <summary>
        /// Clicks the menu item and runs the step inside the dialog of type T it opens (a message
        /// box before it is answered), then closes it.
        /// </summary>
        private void inDialog<T>(string menuItemName, Action<T> step) where T : Form
        {
            // The dialog is modal, so the timer's Tick runs inside its message loop while the menu
            // click is still running. The step therefore runs from Tick.
            ExceptionDispatchInfo error = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // The most recently opened modal form is the one on top.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog == null)
                {
                    return;
                }
                // A modal form of another type is closed and the timer keeps ticking. The step
                // runs only once, because the timer stops before it.
                if (dialog is T)
                {
                    timer.Stop();
                    try
                    {
                        step((T)dialog);
                    }
                    catch (Exception e)
                    {
                        // An exception thrown from Tick would go into the message loop. Capturing
                        // it and calling Throw after the click returns fails the test with the
                        // original stack trace.
                        error = ExceptionDispatchInfo.Capture(e);
                    }
                }
                // Runs whether or not the step failed, so the click always returns.
                dialog.Close();
            };
            timer.Start();
            ((ToolStripMenuItem)main.MainMenuStrip.Items["sensorSetMenu"]).DropDownItems[menuItemName].PerformClick();
            timer.Dispose();
            if (error != null)
            {
                error.Throw();
            }
        }

        private void inAlarmDialog(Action<AlarmSetForm> step)
        {
            inDialog("sensorAlarmSetMenuItem", step);
        }

        /// <summary>
        /// Clicks the button; once the command of that code is sent, the sensor replies, and the
        /// exchange ends when the button comes back.
        /// </summary>
        private void clickAndWait(Form dialog, string buttonName, byte command, Action<byte[]> reply)
        {
            // lastSent also finds datagrams from earlier in the same test. So the command code
            // must not have been sent before the click, or the wait ends at once and reply gets
            // the older datagram.
            Button button = control<Button>(dialog, buttonName);
            button.PerformClick();
            waitFor(() => sensor.lastSent(command) != null);
            reply(sensor.lastSent(command));
            waitFor(() => button.Enabled);
        }

        /// <summary>
        /// 0xF0 as the sensor reports its alarm settings: area from 1, thresholds in whole degrees.
        /// </summary>
        private void alarmReply(byte subcode, byte startX, byte endX, byte startY, byte endY, int alarm1, int alarm2,
                                byte alarm1Condition, byte alarm2Condition)
        {
            // Body layout is 0xF0 at index 0, the subcode at 1, the area at 6 to 9, alarm1 and
            // alarm2 as high and low bytes at 10 to 13, and the two conditions at 18 and 19. For
            // example, alarm2 = 300 is sent as 1, 44.
            sensor.receive(0xF0, subcode, 0, 0, 0, 0, startX, endX, startY, endY,
                (byte)(alarm1 >> 8), (byte)alarm1, (byte)(alarm2 >> 8), (byte)alarm2, 1, 1, 10, 0,
                alarm1Condition, alarm2Condition);
        }

        /// <summary>
        /// Byte 5 of the sent command is the subcode, and reading uses 0. The reply's area 11, 31,
        /// 6, 21 must appear as 10, 30, 5, 20, because the dialog counts from 0. Condition 255 must
        /// select Over for alarm 1, and 128 must select Below for alarm 2.
        /// </summary>
        [Fact]
        public void readFillsTheDialogWithTheSensorsAlarmSettings()
        {
            inAlarmDialog(dialog =>
            {
                clickAndWait(dialog, "alarmReadButton", 0xF1, sent =>
                {
                    Assert.Equal(0, sent[5]);
                    alarmReply(0, 11, 31, 6, 21, 60, 80, 255, 128);
                });

                Assert.Equal(10, control<NumericUpDown>(dialog, "alarmAreaStartXUpDown").Value);
                Assert.Equal(30, control<NumericUpDown>(dialog, "alarmAreaEndXUpDown").Value);
                Assert.Equal(5, control<NumericUpDown>(dialog, "alarmAreaStartYUpDown").Value);
                Assert.Equal(20, control<NumericUpDown>(dialog, "alarmAreaEndYUpDown").Value);
                Assert.Equal(60, control<NumericUpDown>(dialog, "alarm1UpDown").Value);
                Assert.Equal(80, control<NumericUpDown>(dialog, "alarm2UpDown").Value);
                Assert.True(control<RadioButton>(dialog, "alarm1OverButton").Checked);
                Assert.True(control<RadioButton>(dialog, "alarm2BelowButton").Checked);
            });
        }

        /// <summary>
        /// Sent index is body index plus 4. So 10 to 13 hold the area plus one, 14 and 15 hold
        /// alarm1 = 45 as 0, 45, and 22 holds alarm1's condition, 255 for Over, matching how the
        /// read test maps 255.
        /// </summary>
        [Fact]
        public void applySendsTheAreaAndThresholdsTheDialogHolds()
        {
            inAlarmDialog(dialog =>
            {
                control<RadioButton>(dialog, "alarm1OverButton").Checked = true;
                control<NumericUpDown>(dialog, "alarmAreaStartXUpDown").Value = 10;
                control<NumericUpDown>(dialog, "alarmAreaEndXUpDown").Value = 30;
                control<NumericUpDown>(dialog, "alarmAreaStartYUpDown").Value = 5;
                control<NumericUpDown>(dialog, "alarmAreaEndYUpDown").Value = 20;
                control<NumericUpDown>(dialog, "alarm1UpDown").Value = 45;

                clickAndWait(dialog, "alarmSetButton", 0xF1, sent =>
                {
                    Assert.Equal(new byte[] { 1, 0 }, sent.Skip(5).Take(2));
                    Assert.Equal(new byte[] { 11, 31, 6, 21, 0, 45 }, sent.Skip(10).Take(6));
                    Assert.Equal(255, sent[22]);
                    alarmReply(1, 11, 31, 6, 21, 45, 300, 255, 0);
                });
            });
        }

        /// <summary>
        /// The command's bytes 10 and 12 must be 0 and 128. answer replies with code 0x06, and that
        /// reply ends the exchange.
        /// </summary>
        [Fact]
        public void resetSendsTheAlarmOutputReset()
        {
            inAlarmDialog(dialog =>
            {
                clickAndWait(dialog, "alarmResetButton", 0x07, sent =>
                {
                    Assert.Equal(0, sent[10]);
                    Assert.Equal(128, sent[12]);
                    sensor.answer(sent);
                });
            });
        }

        /// <summary>
        /// Relies on the dialog opening with both outputs set to none. Switching alarm 2 back to
        /// none disables the settings again because alarm 1 is still none.
        /// </summary>
        [Fact]
        public void bothOutputsNoneDisablesTheAreaThresholdsAndImageSaving()
        {
            inAlarmDialog(dialog =>
            {
                Control[] settings = { control<GroupBox>(dialog, "alarmAreaGroupBox"), control<NumericUpDown>(dialog, "alarm1UpDown"),
                                       control<NumericUpDown>(dialog, "alarm2UpDown"), control<ComboBox>(dialog, "alarmImageSaveBox") };
                Assert.All(settings, c => Assert.False(c.Enabled));

                control<RadioButton>(dialog, "alarm2OverButton").Checked = true;
                Assert.All(settings, c => Assert.True(c.Enabled));

                control<RadioButton>(dialog, "alarm2NoOutButton").Checked = true;
                Assert.All(settings, c => Assert.False(c.Enabled));
            });
        }

        /// <summary>
        /// Image 6 is replaced by a bitmap with one red pixel, so the lamp's image can be
        /// identified from its pixel at 0, 0.
        /// </summary>
        [Fact]
        public void lampTurnsToAlarmWithTheSensorsStatus()
        {
            inAlarmDialog(dialog =>
            {
                Bitmap alarmLamp = new Bitmap(16, 16);
                alarmLamp.SetPixel(0, 0, Color.Red);
                dialog.AlarmImageList.Images[6] = alarmLamp;
                PictureBox lamp1Box = control<PictureBox>(dialog, "lamp1Box");

                // the thermistor packet that ends a frame: thermistors A, B, C and status 1 (alarm 1)
                sensor.receive(0x61, 3, 0, 0, 0, 0, 0, 0x30, 0, 250, 0, 250, 0, 250, 1);

                // Compares ToArgb because Color equality also compares names, and a pixel read
                // back never equals the named Color.Red.
                waitFor(() => lamp1Box.Image != null && ((Bitmap)lamp1Box.Image).GetPixel(0, 0).ToArgb() == Color.Red.ToArgb());
            });
        }

        /// <summary>
        /// The sensor's answer is 48 stored lines, 0 through YSIZE, followed by a closing 0x60
        /// packet. The image must then show the warm pixel, and the 0x8B flag must have gone from 0
        /// before the read to 1 after it.
        /// </summary>
        [Fact]
        public void checkImageShowsTheStoredImageThenBringsBackButtonsAndFrames()
        {
            inAlarmDialog(dialog =>
            {
                clickAndWait(dialog, "alarmImageCheckButton", 0x62, sent =>
                {
                    Assert.Equal(0, sensor.lastSent(0x8B)[5]);
                    for (int line = 0; line <= ConstClass.YSIZE; line++)
                    {
                        // a stored line ('A'): stability, 48 pixels of 25.0 degrees (60.0 at x 3, y 5), stability
                        byte[] body = new byte[8 + 100];
                        body[0] = 0x60;
                        body[3] = (byte)'A';
                        body[7] = (byte)line;
                        for (int x = 0; x < 50; x++)
                        {
                            int tenths = (x == 4 && line == 6) ? 600 : 250;
                            body[8 + 2 * x] = (byte)(tenths >> 8);
                            body[9 + 2 * x] = (byte)tenths;
                        }
                        sensor.receive(body);
                    }
                    // This datagram has the same layout as the thermistor packet that ends a frame
                    // in the lamp test.
                    sensor.receive(0x60, 0, 0, 0, 0, 0, 0, 0x30, 0, 250, 0, 250, 0, 250);
                });

                waitFor(() => control<TextBox>(dialog, "alarmMessageTextBox").Text == "OK");
                // The last 0x8B sent carries 1 once the exchange has ended, whereas the one
                // checked before the reply carried 0.
                Assert.Equal(1, sensor.lastSent(0x8B)[5]);
                Form imageForm = Application.OpenForms.Cast<Form>().Single(f => f.Text == StringClass.ALARMIMAGEFORM);
                Bitmap image = (Bitmap)((PictureBox)imageForm.Controls[0]).Image;
                // The warm pixel must be drawn with palette index 255 and its neighbour at column
                // 4 with index 160, both taken from colour set 1.
                Assert.Equal(Color.FromArgb(255, ColorClass.readColorR(1, 255), ColorClass.readColorG(1, 255), ColorClass.readColorB(1, 255)),
                             image.GetPixel(3, 5));
                Assert.Equal(Color.FromArgb(255, ColorClass.readColorR(1, 160), ColorClass.readColorG(1, 160), ColorClass.readColorB(1, 160)),
                             image.GetPixel(4, 5));
            });
        }

        [Fact]
        public void networkDialogSetsTheSensorNumberAndSubnetMaskByBroadcast()
        {
            // With echo set, each command is answered as soon as it is sent, so the dialog steps
            // through its whole command sequence.
            sensor.echo = true;
            inDialog<SensorSetForm>("sensorLanSetMenuItem", dialog =>
            {
                control<NumericUpDown>(dialog, "sensorNumberUpDown").Value = 3;
                control<TextBox>(dialog, "subCTextBox").Text = "0";

                control<Button>(dialog, "sensorLANSetButton").PerformClick();

                waitFor(() => control<TextBox>(dialog, "LANSetMessageTextBox").Text == "ALL SET OK!");
            });
            // After the dialog, the interface's InIPAddress must be the broadcast address.
            Assert.Equal(IPAddress.Broadcast, sensor.InIPAddress);
            // Sensor number 3 must go out as 2 in byte 10 of 0xA1, because the number is 0-based
            // on the wire.
            Assert.Equal(2, sensor.lastSent(0xA1)[10]);
            Assert.Equal(new byte[] { 192, 168, 1, 254 }, sensor.lastSent(0xC1).Skip(10).Take(4));
            Assert.Equal(new byte[] { 255, 255, 0, 0 }, sensor.lastSent(0xD1).Skip(10).Take(4));
            Assert.Null(sensor.lastSent(0xE1));
        }

        /// <summary>
        /// "09" is not accepted as an address part. The dialog must report SENDERROR and re-enable
        /// its button before sending anything, so no 0xA1 appears.
        /// </summary>
        [Fact]
        public void networkDialogReportsAnAddressThatDoesNotParseAndSendsNothing()
        {
            sensor.echo = true;
            inDialog<SensorSetForm>("sensorLanSetMenuItem", dialog =>
            {
                control<TextBox>(dialog, "subCTextBox").Text = "09";
                Button setButton = control<Button>(dialog, "sensorLANSetButton");

                setButton.PerformClick();

                waitFor(() => setButton.Enabled);
                Assert.Equal(StringClass.SENDERROR, control<TextBox>(dialog, "LANSetMessageTextBox").Text);
            });
            Assert.Null(sensor.lastSent(0xA1));
        }
    }
}
