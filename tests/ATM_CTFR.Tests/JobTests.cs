/*
 * Exercises the ATM form in xUnit tests by showing it, clicking its buttons and catching the
 * message boxes those clicks raise. WhileOpen runs a blocking action while a 100 ms timer looks
 * for a matching open form, reads it and closes it, which lets the action return. ShowsMessage
 * uses it to read a box's text by reflection. Text turns ids into control names, titles and
 * expected messages. The tests read and set Form1's saldo field directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Licensing.Core;
using Xunit;

namespace ATM_CTFR.Tests {
    public class JobTests {
        /// <summary>
        /// Every expected name, title and message comes through this, so tests compare against
        /// whatever the loader returns for each id.
        /// </summary>
        static string Text(int id) {
            return (string)AssemblyResourceLoader.ReadEncryptedString(id);
        }

        // Runs action while a timer waits for an open form that found accepts, hands it to read and closes it.
        static void WhileOpen(Func<Form, bool> found, Action<Form> read, Action action) {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate {
                // The open forms are copied first because closing one inside the loop changes
                // Application.OpenForms.
                foreach (Form open in new List<Form>(Application.OpenForms.Cast<Form>())) {
                    if (found(open)) {
                        timer.Stop();
                        read(open);
                        open.Close();
                    }
                }
            };
            timer.Start();
            // The action blocks while a modal form is up; timer ticks still arrive through its
            // message loop, and closing the form lets the action return.
            action();
            timer.Dispose();
        }

        // Under Mono the modal message box keeps its text in this private field of its form.
        static FieldInfo MessageField(Form form) {
            return form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
        }

        static string ShowsMessage(Action action) {
            string text = null;
            // A form counts as a message box when the private field exists; its text is read
            // before the box is closed.
            WhileOpen(open => MessageField(open) != null, open => text = (string)MessageField(open).GetValue(open), action);
            return text;
        }

        static Form1 ShownForm() {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        static Button Button(Form1 form, int nameId) {
            return (Button)form.Controls[Text(nameId)];
        }

        [Fact]
        public void StartOpensForm1WithItsControls() {
            Form1 opened = null;
            string[] names = null;
            WhileOpen(open => open is Form1, open => {
                opened = (Form1)open;
                names = opened.Controls.Cast<Control>().Select(c => c.Name).ToArray();
            }, () => Assembly.Load("AtmLauncher").EntryPoint.Invoke(null, null));
            Assert.NotNull(opened);
            Assert.Equal(Text(482), opened.Text);
            // The names must appear in exactly this order in Controls.
            Assert.Equal(new[] { Text(428), Text(400), Text(366), Text(312) }, names);
        }

        [Fact]
        public void DepositAddsTheShownAmountAndUpdatesTheBalance() {
            Form1 form = ShownForm();
            // A second round checks that a deposit adds to the balance the first one left.
            for (int i = 0; i < 2; i++) {
                int before = form.saldo;
                string message = ShowsMessage(() => Button(form, 366).PerformClick());
                // The amount comes from the change in saldo, e.g. 1200 before and 1450 after gives
                // 250, which must end the message.
                int amount = form.saldo - before;
                Assert.InRange(amount, 0, 999);
                Assert.Equal(Text(254) + amount, message);
                Assert.Equal(form.saldo.ToString(), form.Controls[Text(400)].Text);
            }
            form.Close();
        }

        [Fact]
        public void CheckShowsItsMessageOnEachSideOfTheLimit() {
            Form1 form = ShownForm();
            // Two balances one apart must each make the check button show its own message.
            form.saldo = 99999998;
            Assert.Equal(Text(0), ShowsMessage(() => Button(form, 428).PerformClick()));
            form.saldo = 99999999;
            Assert.Equal(Text(184), ShowsMessage(() => Button(form, 428).PerformClick()));
            form.Close();
        }
    }
}
