/*
 * Drives Form1 end to end with xUnit by clicking its buttons and answering its modal dialogs from
 * a Timer. Start shows the form, and Run dismisses the notice and clicks Button1. Each timer tick
 * then finds the newest unanswered dialog, reads it through Said, writes the test's reply into any
 * TextBox and accepts it with OK. A reply callback ends the run by throwing Leave, which the click
 * lets through so that Assert.Throws catches it. The tests then check the labels that Form1 leaves
 * behind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace _3_operazioniSpesaT
{
    public class Form1Tests
    {
        // An exception thrown from the answering Timer then leaves the modal loops and the click,
        // so a test ends before ProjectData.EndApp ends the test host.
        static Form1Tests()
        {
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
        }

        /// <summary>
        /// Thrown only by reply callbacks, and the only exception Run accepts from the click.
        /// </summary>
        class Leave : Exception { }

        // The form as Main shows it.
        static Form1 Start()
        {
            var form = new Form1();
            form.Show();
            return form;
        }

        // What a dialog says: the prompt of an InputBox, the message of Mono's MessageBox.
        static string Said(Form dialog)
        {
            // InputBox dialogs hold their prompt in a Label; a dialog without one is read through
            // the private field.
            var prompt = dialog.Controls.OfType<Label>().FirstOrDefault();
            return prompt != null ? prompt.Text
                : (string)dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
        }

        // Dismisses the notice, clicks Button1 and answers each dialog with OK, after writing
        // into an InputBox what reply returns for it (null keeps the text it came with), until
        // reply throws Leave. A run that never gets there fails instead of looping on.
        static void Run(Form1 form, Func<string, string> reply)
        {
            form.Button2.PerformClick();
            // Holds every dialog already accepted, so a dialog still open while its modal loop
            // unwinds is not answered twice.
            var answered = new HashSet<Form>();
            var timer = new Timer { Interval = 20 };
            timer.Tick += (sender, e) =>
            {
                // OpenForms lists forms in opening order, so the last unanswered one is the most
                // recently opened dialog.
                var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != form && !answered.Contains(f));
                if (dialog == null)
                    return;
                answered.Add(dialog);
                // The exception leaves the tick like Leave does, so a run that never reaches Leave
                // fails with this message.
                if (answered.Count > 100)
                    throw new InvalidOperationException("more than 100 dialogs: " + Said(dialog));
                var text = reply(Said(dialog));
                var box = dialog.Controls.OfType<TextBox>().FirstOrDefault();
                if (box != null && text != null)
                    box.Text = text;
                // Setting DialogResult on a modal form closes it, and its ShowDialog returns OK.
                dialog.DialogResult = DialogResult.OK;
            };
            timer.Start();
            try
            {
                Assert.Throws<Leave>(() => form.Button1.PerformClick());
            }
            finally
            {
                // The timer is disposed first so that no tick answers forms during cleanup;
                // OpenForms is copied because disposing forms changes it.
                timer.Dispose();
                foreach (var open in Application.OpenForms.Cast<Form>().ToList())
                    open.Dispose();
            }
        }

        [Fact]
        public void StartShowsTheDemoNotice()
        {
            var form = Start();
            Assert.True(form.Button2.Visible);
            Assert.Contains("DEMO", form.Button2.Text);
            Assert.False(form.Button1.Visible);
            Assert.False(form.Label9.Visible);
            form.Dispose();
        }

        [Fact]
        public void DismissingTheNoticeShowsTheLetterAndTheStartButton()
        {
            var form = Start();
            form.Button2.PerformClick();
            Assert.False(form.Button2.Visible);
            Assert.True(form.Label9.Visible);
            Assert.True(form.Button1.Visible);
            form.Dispose();
        }

        [Fact]
        public void TheDemoRunsTheThreeProblemsToTheEnd()
        {
            var form = Start();
            var complete = new List<string>();
            var closing = false;
            Run(form, said =>
            {
                // Records Label8 each time the complete problem is announced.
                if (said.StartsWith("Ecco il PROBLEMA COMPLETO"))
                    complete.Add(form.Label8.Text);
                if (said.StartsWith("FINE DEL LAVORO: ARRIVEDERCI"))
                {
                    // Label9 visibility is taken at the goodbye message, before Leave stops the
                    // program.
                    closing = form.Label9.Visible;
                    throw new Leave();
                }
                return null;
            });
            Assert.True(closing);
            Assert.Equal("PUNTI: 30", form.Label6.Text);
            Assert.DoesNotContain("ERRORI:", form.Label4.Text);
            Assert.Equal(3, complete.Count);
            Assert.Contains("ESPRESSIONE x=(35*10)-(25*10)", complete[0]);
            Assert.Contains("ESPRESSIONE x=(40*10)-(20*10)", complete[1]);
            Assert.Contains("ESPRESSIONE x=(100*10)-(20*10)", complete[2]);
        }

        [Fact]
        public void AWrongAnswerIsCountedAndAskedAgain()
        {
            var form = Start();
            // From the fifth question on, ElementAtOrDefault gives null, so each InputBox keeps
            // the text it opened with.
            var replies = new[] { "+", "X", null, " 250 " };
            var asked = new List<string[]>();
            Run(form, said =>
            {
                if (said == "fine del problema")
                    throw new Leave();
                // Dialogs starting with LEGGI are accepted unchanged and are not recorded.
                if (said.StartsWith("LEGGI"))
                    return null;
                // Records the prompt, Label7, Label6, and Label4's text, or an empty string while
                // Label4 is hidden.
                asked.Add(new[] { said, form.Label7.Text, form.Label6.Text, form.Label4.Visible ? form.Label4.Text : "" });
                return replies.ElementAtOrDefault(asked.Count - 1);
            });
            // The same question is asked twice: first with no errors shown, then with ERRORI: 1
            // after "+" was rejected.
            Assert.Equal(new[] { asked[0][0], asked[0][0], "PUNTI: 0", "" }, asked[0]);
            Assert.Equal(new[] { asked[0][0], asked[0][0], "PUNTI: 0", "ERRORI: 1" }, asked[1]);
            Assert.Equal(11, asked.Count);
            Assert.Equal("PUNTI: 10", form.Label6.Text);
            // After the problem, the three schema labels start with 100, 350 and 250.
            Assert.StartsWith("100", form.lbSchema1.Text);
            Assert.StartsWith("350", form.lbSchema2.Text);
            Assert.StartsWith("250", form.lbSchema3.Text);
        }
    }
}
