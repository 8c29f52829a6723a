/*
 * Drives softLANSetForm's sensor entry through its private controls and click handler, using
 * reflection. It counts the message boxes each step raises to tell which entries were refused. The
 * form is built after StringClass.setStringClass, and each test makes a new form with its own
 * sensor list.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RENLATIA.Tests
{
    public class SoftLANSetFormTests
    {
        private static object control(Form form, string name)
        {
            // GetField returns null when no private instance field has that name, so a renamed
            // control fails here with a NullReferenceException.
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Enters a sensor as the Enter button does and returns how many message boxes it showed.
        /// </summary>
        private static int entry(softLANSetForm form, int sensorNo, string lastOctet)
        {
            ((NumericUpDown)control(form, "sensorNoUpDown")).Value = sensorNo;
            ((TextBox)control(form, "sensorIpATextBox")).Text = "127";
            ((TextBox)control(form, "sensorIpBTextBox")).Text = "0";
            ((TextBox)control(form, "sensorIpCTextBox")).Text = "0";
            ((TextBox)control(form, "sensorIpDTextBox")).Text = lastOctet;
            // The handler is private, so it is called by reflection with the form as sender. Any
            // message box it shows blocks inside this call until the timer closes it.
            return messagesDuring(delegate
            {
                form.GetType().GetMethod("entryButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
            });
        }

        /// <summary>
        /// Runs the step and returns how many message boxes it showed, closing each.
        /// </summary>
        private static int messagesDuring(Action step)
        {
            int messages = 0;
            // A Windows Forms timer ticks on the UI thread's message loop, so it can still fire
            // while a modal dialog runs its own loop inside the step.
            Timer closer = new Timer();
            closer.Interval = 100;
            closer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open.GetType().Name.Contains("MessageBox"))
                    {
                        messages++;
                        open.Close();
                        // Closing a form changes Application.OpenForms, and continuing the
                        // enumeration after that would throw. Each tick therefore closes at most
                        // one box.
                        return;
                    }
                }
            };
            closer.Start();
            step();
            // The timer is stopped so it cannot count or close boxes raised by later steps.
            closer.Stop();
            return messages;
        }

        [Fact]
        public void aRepeatedNumberOrAddressAndAFifthSensorAreRefused()
        {
            StringClass.setStringClass(1);
            using (softLANSetForm form = new softLANSetForm(new SensorListClass(), GraphControlClass.Instance, new TabControl()))
            {
                ListBox list = (ListBox)control(form, "sensorListBox");
                Assert.Equal(0, entry(form, 1, "2"));
                Assert.Equal(1, entry(form, 2, "2"));
                Assert.Equal(1, entry(form, 1, "3"));
                Assert.Single(list.Items);
                Assert.Equal(0, entry(form, 2, "3"));
                Assert.Equal(0, entry(form, 3, "4"));
                Assert.Equal(0, entry(form, 4, "5"));
                // Four sensors are already listed, so number 5 is refused even with a new address.
                Assert.Equal(1, entry(form, 5, "6"));
                Assert.Equal(4, list.Items.Count);
            }
        }

        [Fact]
        public void theThirdAddressBoxMayBeEmptiedToTypeANewValue()
        {
            StringClass.setStringClass(1);
            using (softLANSetForm form = new softLANSetForm(new SensorListClass(), GraphControlClass.Instance, new TabControl()))
            {
                TextBox thirdBox = (TextBox)control(form, "sensorIpCTextBox");
                // Emptying the box must raise no message and must leave the text empty.
                Assert.Equal(0, messagesDuring(delegate { thirdBox.Text = ""; }));
                Assert.Equal("", thirdBox.Text);
            }
        }
    }
}
