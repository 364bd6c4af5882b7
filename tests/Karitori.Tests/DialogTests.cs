/*
 * Drives the program's dialogs end to end. Each test launches the real entry point with optional
 * arguments, and a timer running inside its message loop finds the first Form3, Form4 or Form5,
 * runs the test's action on it, and closes any other form after recording its caption. Helpers
 * find controls by name, set text or check state, press buttonOk, and raise protected events by
 * reflection. Every test starts from reset settings and no database file, so what one Start saves
 * is read back by a later Start in the same test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Karitori.Properties;
using Xunit;

namespace Karitori.Tests
{
    public class DialogTests
    {
        // 開いた間に出たメッセージボックスの見出し
        private List<string> boxes = new List<string>();

        // プログラムの横のデータベース
        private static string database = Path.Combine(Path.GetDirectoryName(typeof(Form3).Assembly.Location), "karitori.mdb");

        /// <summary>
        /// xUnit builds a new instance for each test, so every test begins with default (empty)
        /// settings and no database. File.Delete does not throw when the file is missing.
        /// </summary>
        public DialogTests()
        {
            // 毎回新しい設定とデータベースから始める
            Settings.Default.Reset();
            File.Delete(database);
        }

        // プログラムと同じく Main から画面を開き、act を実行して閉じる。メッセージボックスは閉じて見出しを記録する
        private void Start(Action<Form> act, params string[] args)
        {
            // Captions are counted per Start, so assertions on boxes see only what this launch
            // produced.
            boxes.Clear();
            Form dialog = null;
            Exception failure = null;
            // This is the Windows Forms timer, so its ticks run on the thread that runs Main's
            // message loop, including nested modal loops.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (sender, e) =>
            {
                // The open forms are copied first because closing a form inside the loop would
                // change Application.OpenForms during enumeration.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form is Form3 || form is Form4 || form is Form5)
                    {
                        // Only the first matching dialog gets the action; later Form3/4/5 windows
                        // are neither recorded nor closed.
                        if (dialog == null)
                        {
                            dialog = form;
                            // The action is queued to run after this tick returns rather than
                            // inline. This lets later ticks keep closing boxes that the action
                            // raises.
                            form.BeginInvoke(new Action(() =>
                            {
                                // An exception is stored instead of escaping into the message
                                // loop, and it is rethrown after Main has returned.
                                try { act(form); } catch (Exception ex) { failure = ex; }
                                // If the action only read fields, the result is still None, so the
                                // form is closed so Main can finish. Any other result is left
                                // alone.
                                if (form.DialogResult == DialogResult.None) form.Close();
                            }));
                        }
                    }
                    else
                    {
                        boxes.Add(form.Text);
                        form.Close();
                    }
                }
            };
            timer.Start();
            // The entry point receives args as its string[] parameter and blocks until the program
            // exits. Meanwhile the timer drives the dialog.
            typeof(Form3).Assembly.EntryPoint.Invoke(null, new object[] { args });
            timer.Stop();
            // Fails when no dialog ever appeared within the launch.
            Assert.NotNull(dialog);
            if (failure != null) throw failure;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // The search includes nested containers. Single throws when the name matches no
            // control or more than one.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static void Set(Form form, string name, string text)
        {
            Find<TextBox>(form, name).Text = text;
        }

        private static void Check(Form form, string name, bool check)
        {
            Find<CheckBox>(form, name).Checked = check;
        }

        private static void Ok(Form form)
        {
            Find<Button>(form, "buttonOk").PerformClick();
        }

        private static void Call(Control control, string method, EventArgs e)
        {
            // OnKeyPress and OnLeave are protected, so they are reached by reflection. The call
            // dispatches to any override and raises the control's event handlers.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        [Fact]
        public void StartOpensTheNamedDialogForTheAsin()
        {
            string asin = null;
            // With "Form3" and an ASIN as arguments, the ASIN appears in textBoxAsin.
            Start(form => asin = Find<TextBox>(form, "textBoxAsin").Text, "Form3", "B000000001");
            Assert.Equal("B000000001", asin);

            Form opened = null;
            Start(form => opened = form, "Form5", "B000000002");
            Assert.IsType<Form5>(opened);
            // Opening Form5 stores the given ASIN in the ItemURL setting.
            Assert.Equal("B000000002", Settings.Default.ItemURL);
        }

        [Fact]
        public void ZentaiAlertIsSavedAndShownBack()
        {
            // Without arguments, the dialog is the one holding the textBoxAlert fields (Form4's
            // fields in the key-press test).
            Start(form =>
            {
                Set(form, "textBoxAlertNewSu", "3");
                Set(form, "textBoxAlertUsedSu", "4");
                Set(form, "textBoxAlertAllSu", "5");
                Check(form, "checkBoxAmazonAlertKbn", false);
                Find<RadioButton>(form, "radioButtonUsedFba").Checked = true;
                Check(form, "checkBoxShipping", true);
                Check(form, "checkBoxMail", true);
                Set(form, "textBoxMail", "alert@example.com");
                Set(form, "textBoxAlertCnt", "30");
                Ok(form);
            });
            // A save shows exactly one box, whose caption is empty, and it creates the database
            // file.
            Assert.Equal(new[] { "" }, boxes);
            Assert.True(File.Exists(database));

            Start(form =>
            {
                Assert.Equal("3", Find<TextBox>(form, "textBoxAlertNewSu").Text);
                Assert.Equal("4", Find<TextBox>(form, "textBoxAlertUsedSu").Text);
                Assert.Equal("5", Find<TextBox>(form, "textBoxAlertAllSu").Text);
                Assert.False(Find<CheckBox>(form, "checkBoxAmazonAlertKbn").Checked);
                Assert.True(Find<RadioButton>(form, "radioButtonUsedFba").Checked);
                Assert.True(Find<CheckBox>(form, "checkBoxShipping").Checked);
                Assert.True(Find<CheckBox>(form, "checkBoxMail").Checked);
                Assert.Equal("alert@example.com", Find<TextBox>(form, "textBoxMail").Text);
                Assert.Equal("30", Find<TextBox>(form, "textBoxAlertCnt").Text);
            });
            Assert.Empty(boxes);

            // Reload rereads the stored settings, so the checks below see what was persisted, not
            // values left in memory. Checked boxes come back as "1".
            Settings.Default.Reload();
            Assert.Equal("alert@example.com", Settings.Default.mail);
            Assert.Equal("30", Settings.Default.cnt);
            Assert.Equal("1", Settings.Default.alertFlg);
            Assert.Equal("1", Settings.Default.checkBoxShipping);
        }

        [Fact]
        public void KobetuAlertIsSavedPerAsinAndShownBack()
        {
            Start(form =>
            {
                Check(form, "checkBoxNewBuyPrice", true);
                Set(form, "textBoxNewBuyPrice", "1500");
                Check(form, "checkBoxKairiSaPrice12", true);
                Set(form, "textBoxKairiSaPrice12", "300");
                Ok(form);
            }, "Form3", "B00SAVED01");
            Assert.Equal(new[] { "" }, boxes);

            Start(form =>
            {
                Assert.True(Find<CheckBox>(form, "checkBoxNewBuyPrice").Checked);
                Assert.True(Find<TextBox>(form, "textBoxNewBuyPrice").Visible);
                Assert.Equal("1500", Find<TextBox>(form, "textBoxNewBuyPrice").Text);
                Assert.True(Find<CheckBox>(form, "checkBoxKairiSaPrice12").Checked);
                Assert.Equal("300", Find<TextBox>(form, "textBoxKairiSaPrice12").Text);
                Assert.False(Find<CheckBox>(form, "checkBoxUsedBuyPrice").Checked);
                Assert.False(Find<TextBox>(form, "textBoxUsedBuyPrice").Visible);
                // An unchecked price keeps its default of 1000 and stays hidden.
                Assert.Equal("1000", Find<TextBox>(form, "textBoxUsedBuyPrice").Text);
            }, "Form3", "B00SAVED01");

            // 登録していない ASIN はコードの既定値（1000、チェックなし）
            Start(form =>
            {
                // The third launch uses an ASIN that was never saved.
                foreach (string name in new[] { "NewBuyPrice", "UsedBuyPrice", "NewFbaSaPrice", "UsedFbaSaPrice", "KairiSaPrice12" })
                {
                    Assert.Equal("1000", Find<TextBox>(form, "textBox" + name).Text);
                    Assert.False(Find<CheckBox>(form, "checkBox" + name).Checked);
                }
            }, "Form3", "B00NEVER01");
            Assert.Empty(boxes);
        }

        [Fact]
        public void NumberFieldsTakeDigitsAndBackspaceOnly()
        {
            // The forms are constructed but never shown; raising the key event directly needs no
            // message loop.
            var fields = new Dictionary<Form, string[]>
            {
                { new Form3(), new[] { "textBoxNewBuyPrice", "textBoxUsedBuyPrice", "textBoxNewFbaSaPrice", "textBoxUsedFbaSaPrice", "textBoxKairiSaPrice12" } },
                { new Form4(), new[] { "textBoxAlertNewSu", "textBoxAlertUsedSu", "textBoxAlertAllSu", "textBoxAlertCnt" } },
            };
            foreach (var form in fields)
            {
                foreach (string name in form.Value)
                {
                    foreach (char key in "09\b-a.")
                    {
                        KeyPressEventArgs e = new KeyPressEventArgs(key);
                        Call(Find<TextBox>(form.Key, name), "OnKeyPress", e);
                        // Handled must be true exactly for keys outside "09\b". For example, '-'
                        // has IndexOf -1, so it must be handled, that is, rejected. '0' has index
                        // 0, so it must pass. The message carries the key's code.
                        Assert.True(e.Handled == ("09\b".IndexOf(key) < 0), name + " " + (int)key);
                    }
                }
            }
        }

        [Fact]
        public void CheckBoxesShowAndHideTheirFields()
        {
            Start(form =>
            {
                foreach (string name in new[] { "NewBuyPrice", "UsedBuyPrice", "NewFbaSaPrice", "UsedFbaSaPrice", "KairiSaPrice12" })
                {
                    // Each checkbox toggles the visibility of the text box with the same suffix.
                    Check(form, "checkBox" + name, true);
                    Assert.True(Find<TextBox>(form, "textBox" + name).Visible, name);
                    Check(form, "checkBox" + name, false);
                    Assert.False(Find<TextBox>(form, "textBox" + name).Visible, name);
                }
            }, "Form3", "B000000001");

            Start(form =>
            {
                // checkBoxMail controls two fields at once, the address and the count.
                Check(form, "checkBoxMail", true);
                Assert.True(Find<TextBox>(form, "textBoxMail").Visible);
                Assert.True(Find<TextBox>(form, "textBoxAlertCnt").Visible);
                Check(form, "checkBoxMail", false);
                Assert.False(Find<TextBox>(form, "textBoxMail").Visible);
                Assert.False(Find<TextBox>(form, "textBoxAlertCnt").Visible);
            });
        }

        [Fact]
        public void MailAddressCheckWarnsOnABadAddressOnly()
        {
            int afterBad = -1;
            Start(form =>
            {
                TextBox mail = Find<TextBox>(form, "textBoxMail");
                mail.Text = "alert@example";
                // Leave runs the address check. Its box is recorded and closed by the timer's
                // nested ticks before the call returns, so the count is 1 here.
                Call(mail, "OnLeave", EventArgs.Empty);
                afterBad = boxes.Count;
                mail.Text = "alert.user@example.co.jp";
                Call(mail, "OnLeave", EventArgs.Empty);
            });
            Assert.Equal(1, afterBad);
            // The valid address adds no second box.
            Assert.Single(boxes);
        }

        [Fact]
        public void OkWithAnEmptyNumberFieldEndsInTheNoticeAndKeepsTheSavedRow()
        {
            Start(form =>
            {
                Set(form, "textBoxAlertNewSu", "3");
                Set(form, "textBoxAlertCnt", "30");
                Ok(form);
            });
            Start(form =>
            {
                Set(form, "textBoxAlertNewSu", "");
                Ok(form);
            });
            // Clearing a number field on the alert dialog shows a notice captioned "通知
            // insertZentaiAlert", followed by the usual empty-caption box.
            Assert.Equal(new[] { "通知 insertZentaiAlert", "" }, boxes);

            Start(form =>
            {
                Assert.Equal("3", Find<TextBox>(form, "textBoxAlertNewSu").Text);
                Set(form, "textBoxAlertCnt", "");
                Ok(form);
            });
            // An empty count gives only the "通知 addAsin" notice. The next launch shows that the
            // saved 30 survives.
            Assert.Equal(new[] { "通知 addAsin" }, boxes);
            Start(form => Assert.Equal("30", Find<TextBox>(form, "textBoxAlertCnt").Text));

            Start(form =>
            {
                Check(form, "checkBoxNewBuyPrice", true);
                Set(form, "textBoxNewBuyPrice", "1500");
                Ok(form);
            }, "Form3", "B000000001");
            Start(form =>
            {
                Set(form, "textBoxNewBuyPrice", "");
                Ok(form);
            }, "Form3", "B000000001");
            // On Form3, an empty price gives the same notice, and the earlier 1500 is still shown
            // afterward.
            Assert.Equal(new[] { "通知 addAsin" }, boxes);
            Start(form => Assert.Equal("1500", Find<TextBox>(form, "textBoxNewBuyPrice").Text), "Form3", "B000000001");
        }
    }
}
