/*
 * Runs the emissivity, offset and self reset dialogs against FakeSensor, which is set as
 * CommandClass's communication interface. Every command a dialog sends is answered at once, and
 * the answer goes back through CommandClass.dataReflesh. The tests work the dialogs' private
 * controls through reflection, click a button and pump Windows messages until it is enabled again,
 * then read the message box. FakeSensor's Kept bytes act as the sensor's stored setting: a set
 * overwrites them and every later read returns them.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RENLATIA.Tests
{
    [Collection("CommandClass")]
    public class SensorSettingDialogTests
    {
        /// <summary>
        /// The sensor's side of the LAN: keeps the four data bytes of a set (subcode 1) and answers
        /// every command as the sensor does, with the command's code less one and the kept bytes.
        /// </summary>
        private class FakeSensor : CommunicationInterfaceClass
        {
            /// <summary>
            /// Tests assign it to choose what the next read returns.
            /// </summary>
            public byte[] Kept = new byte[4];
            public byte[] Sent;

            public override void open() { }
            public override void close() { }

            public override bool send(byte[] sendData)
            {
                Sent = sendData;
                // Byte 5 is the subcode; any other subcode, such as 0 in the offset read, leaves
                // Kept as it is.
                if (sendData[5] == 1)
                {
                    Array.Copy(sendData, 10, Kept, 0, 4);
                }
                byte[] reply = new byte[16];
                // The reply echoes the first seven bytes, then lowers byte 4 by one; bytes 7 to 9
                // stay zero.
                Array.Copy(sendData, reply, 7);
                reply[4]--;
                Kept.CopyTo(reply, 10);
                reply[14] = 0x80;
                // Byte 15 starts at zero and ends as the XOR of bytes 0 to 14, a checksum over the
                // reply.
                for (int i = 0; i < 15; i++)
                {
                    reply[15] ^= reply[i];
                }
                // Raised inside send, so the reply is handled before send returns true.
                OnReceiveEvent(this, new ReceiveEventArgs(reply));
                return true;
            }
        }

        private readonly FakeSensor sensor = new FakeSensor();

        public SensorSettingDialogTests()
        {
            StringClass.setStringClass((int)StringClass.Lang.English);
            CommandClass.Instance.CommunicationInterfaceC = sensor;
            // Each test instance makes its own FakeSensor, so this handler is attached to a new
            // object every time.
            sensor.receiveEvent += new CommandClass.CommandReceiveEventHandler(CommandClass.Instance.dataReflesh);
        }

        /// <summary>Shows the dialog for sensor 2 at 127.0.0.2, as the main form's menu does.</summary>
        private static T show<T>() where T : SensorSettingForm, new()
        {
            SensorDataClass sensorData = new SensorDataClass(ConstClass.XSIZE, ConstClass.YSIZE, new ArrayList());
            sensorData.SensorNo = 1;
            // The emissivity test expects CommandClass.SendIPAddress to become this address.
            sensorData.SensorIP = IPAddress.Parse("127.0.0.2");
            T form = new T();
            form.SensorArrayList = new ArrayList { sensorData };
            form.Show();
            return form;
        }

        private static C control<C>(Form form, string name)
        {
            // Reads the designer field by name, reaching controls without searching the control
            // tree.
            return (C)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>Pumps messages until the condition holds, for at most 8 s.</summary>
        private static bool pumpUntil(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 8000)
            {
                Application.DoEvents();
            }
            // Checked once more after the loop, so false means the 8 s ran out with the condition
            // still unmet.
            return condition();
        }

        /// <summary>Clicks the button and pumps messages until the command is done.</summary>
        private static string click(Form form, string buttonName)
        {
            Button button = control<Button>(form, buttonName);
            button.PerformClick();
            // The button's return to enabled is taken as the command's end; one more DoEvents lets
            // the final text update land.
            Assert.True(pumpUntil(() => button.Enabled));
            Application.DoEvents();
            return control<TextBox>(form, "messageTextBox").Text;
        }

        private static float sentFloat(byte[] sent)
        {
            // Bytes 10 to 13 carry the float highest byte first; reversing them suits BitConverter
            // on a little-endian machine.
            return BitConverter.ToSingle(new byte[] { sent[13], sent[12], sent[11], sent[10] }, 0);
        }

        [Fact]
        public void emissivityIsSentToTheChosenSensorAndReportsOK()
        {
            EmissivitySetForm form = show<EmissivitySetForm>();
            control<NumericUpDown>(form, "emiUpDown").Value = 0.95M;

            Assert.Equal("OK", click(form, "setButton"));

            // Bytes 4 to 6 of the sent command, with byte 5 at 1 marking a set.
            Assert.Equal(new byte[] { 0x97, 1, 1 }, new byte[] { sensor.Sent[4], sensor.Sent[5], sensor.Sent[6] });
            Assert.Equal(0.95f, sentFloat(sensor.Sent));
            Assert.Equal(IPAddress.Parse("127.0.0.2"), CommandClass.Instance.SendIPAddress);
            form.Close();
            // Closing the dialog clears CommandClass.WorkEmiSetF.
            Assert.Null(CommandClass.Instance.WorkEmiSetF);
        }

        [Fact]
        public void emissivityAboveTheRangeIsRefused()
        {
            EmissivitySetForm form = show<EmissivitySetForm>();
            NumericUpDown emiUpDown = control<NumericUpDown>(form, "emiUpDown");
            // NumericUpDown clamps typed text to its maximum when it takes the text, so 1.00 is
            // both shown and sent.
            emiUpDown.Text = "1.5";

            click(form, "setButton");

            Assert.Equal(1.00M, emiUpDown.Value);
            Assert.Equal(1.0f, sentFloat(sensor.Sent));
            form.Close();
        }

        [Fact]
        public void offsetIsReadSetAndReadBack()
        {
            OffsetForm form = show<OffsetForm>();
            NumericUpDown offsetUpDown = control<NumericUpDown>(form, "offsetUpDown");
            sensor.Kept = new byte[] { 0, 0, 0, 25 };

            // Kept 0,0,0,25 reads as 2.5, so the four bytes form an integer in tenths with the
            // last byte lowest; the check button sends subcode 0.
            Assert.Equal("OK,2.5", click(form, "offsetCheckButton"));
            Assert.Equal(0, sensor.Sent[5]);
            Assert.Equal(2.5M, offsetUpDown.Value);

            offsetUpDown.Value = -12.3M;
            click(form, "setButton");
            // Zeroed before reading, so only the read can bring -12.3 back.
            offsetUpDown.Value = 0;
            // The set stored the bytes of -12.3 in Kept, and the read returns them unchanged.
            Assert.Equal("OK,-12.3", click(form, "offsetCheckButton"));
            Assert.Equal(-12.3M, offsetUpDown.Value);
            form.Close();
        }

        [Fact]
        public void selfResetIsReadSwitchedAndReadBack()
        {
            SelfResetControl form = show<SelfResetControl>();
            RadioButton onButton = control<RadioButton>(form, "selfResetOnButton");
            RadioButton offButton = control<RadioButton>(form, "selfResetOffButton");
            sensor.Kept = new byte[] { 0, 0, 0, 0 };

            Assert.Equal("OK", click(form, "selfResetCheckButton"));
            // With all kept bytes zero, the read shows self reset as off; it is pumped because the
            // radio button may change after the message text.
            Assert.True(pumpUntil(() => offButton.Checked));

            onButton.Checked = true;
            click(form, "setButton");
            // On goes out as 2 in byte 10, which the fake keeps, so the next read must show on
            // even though off was just checked on screen.
            Assert.Equal(new byte[] { 0x69, 1, 2 }, new byte[] { sensor.Sent[4], sensor.Sent[5], sensor.Sent[10] });
            offButton.Checked = true;
            click(form, "selfResetCheckButton");
            Assert.True(pumpUntil(() => onButton.Checked));
            form.Close();
        }
    }
}
