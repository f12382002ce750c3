/*
 * Drives the main window the way a user would, against running translation and OCR services
 * started with the keys below. Each test writes setting.json, opens a fresh TranslateForm and then
 * reaches its private controls through reflection. The tests raise protected event methods
 * directly, and they pump the message loop while asynchronous work such as OCR, fading or
 * window-state changes finishes. Modal dialogs are answered by a timer that ticks inside the
 * dialog's own loop. Parallel runs are turned off because every test shares setting.json, the
 * clipboard and Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EnglishTranslate.UtilClass;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EnglishTranslate.Tests
{
    /// <summary>
    /// The main window's jobs, against the stand-ins that stubs/run.sh starts with these keys.
    /// </summary>
    public class TranslateFormTests : IDisposable
    {
        /// <summary>
        /// These must match the keys the services were started with, so that a correct sign and API
        /// key are accepted.
        /// </summary>
        private const string AppId = "20260001", SecretKey = "stand-in-secret", OcrKey = "stand-in-ocr-key";

        private TranslateForm form;

        /// <summary>
        /// Opens the window as Program does, after writing setting.json with these keys.
        /// </summary>
        private void Open(string secretKey = SecretKey, string ocrKey = OcrKey)
        {
            // The settings are written before the form is built, so the form reads these keys as
            // it starts.
            WriteSettings(secretKey, ocrKey);
            form = new TranslateForm();
            form.Show();
        }

        /// <summary>
        /// xUnit builds a new instance for each test and calls this afterwards, so each window is
        /// disposed before the next test opens one.
        /// </summary>
        public void Dispose()
        {
            form.Dispose();
        }

        private static void WriteSettings(string secretKey, string ocrKey)
        {
            // OCRLanguage "8" selects "eng". The extra "Other" key lets the settings test show
            // that keys the dialog does not edit are written back unchanged.
            UtilJsonReaderAndWriter.WriterJson(UtilFinalPath.SettingPath, new Dictionary<string, string>
            {
                ["AppID"] = AppId, ["secretKey"] = secretKey, ["OCRKey"] = ocrKey, ["OCRLanguage"] = "8", ["Other"] = "kept"
            });
        }

        private T Get<T>(string field)
        {
            // Reads a private field of the window by name; a misspelled name makes GetField return
            // null, and the call then throws.
            return (T)typeof(TranslateForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Raise(Control control, string onEvent, EventArgs args)
        {
            // Calls a protected On-method such as OnKeyDown, so the control's handlers run at once
            // on this thread, as they would for real input.
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
        }

        private static void WaitUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Gives up quietly after 30 seconds, so a callee that never finishes shows up as a
            // failing assertion after the wait.
            while (!done() && watch.ElapsedMilliseconds < 30000)
            {
                // Pumps pending messages so that timers, callbacks and window-state changes can
                // run while the test thread waits.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Runs the action; the first other window that it opens is handed to answer. Returns the
        /// text of a message box, or null when none opened.
        /// </summary>
        private string WithDialog(Action action, Action<Form> answer)
        {
            string message = null;
            // A Forms timer ticks on the UI thread, so it still fires while the action is blocked
            // inside a modal dialog's message loop.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The main window is skipped, so the first other visible form counts as the
                // dialog.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible);
                if (dialog == null)
                {
                    return;
                }
                timer.Stop();
                // The text comes from a private field, msgbox_text, when the dialog's type has
                // one; for any other form, such as Settings, this yields null.
                message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialog) as string;
                answer(dialog);
            };
            timer.Start();
            action();
            // Stops the timer if no dialog ever opened, so it cannot act during a later step.
            timer.Stop();
            return message;
        }

        private void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        [Fact]
        public void Start_FillsBothLanguageListsWithAutoDetectSelected()
        {
            Open();
            foreach (ComboBox box in new[] { Get<ComboBox>("comboBoxSrc"), Get<ComboBox>("comboBoxDst") })
            {
                // Both lists are expected to hold 29 entries, with "自动检测" selected at start.
                Assert.Equal(29, box.Items.Count);
                Assert.Equal("自动检测", box.SelectedItem);
                Assert.Contains("繁体中文", box.Items.Cast<string>());
            }
        }

        [Theory]
        [InlineData("hello world", "自动检测", "你好 世界")]
        [InlineData("你好世界", "自动检测", "hello world")]
        [InlineData("good\nmorning", "中文", "goodmorning")]
        public void Translate_CtrlEnterShowsResultForChosenOrDetectedTarget(string text, string target, string expected)
        {
            Open();
            Get<RichTextBox>("RichTxtSrc").Text = text;
            Get<ComboBox>("comboBoxDst").SelectedItem = target;
            // The result is checked right after the key event with no wait, so this path is
            // expected to finish translating before the event returns.
            Raise(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Enter));
            Assert.Equal(expected, Get<RichTextBox>("RichTxtDst").Text);
        }

        /// <summary>
        /// Both cases must end with the "翻译失败" message box, an empty result and the three buttons
        /// enabled again.
        /// </summary>
        [Theory]
        [InlineData("wrong-secret", "hello")]
        [InlineData(SecretKey, "42")]
        public void Translate_FailureShowsMessageAndEnablesButtons(string secretKey, string text)
        {
            Open(secretKey);
            Get<RichTextBox>("RichTxtSrc").Text = text;
            // Closing the message box lets the click handler return, so the assertions see the
            // state after the failure.
            string message = WithDialog(() => Click("btnTranslate"), dialog => dialog.Close());
            Assert.Equal("翻译失败", message);
            Assert.Equal("", Get<RichTextBox>("RichTxtDst").Text);
            Assert.True(Get<Button>("btnClearTxt").Enabled && Get<Button>("btnCopyToClipboard").Enabled && Get<Button>("BtnOcrOpenImg").Enabled);
        }

        private static string DrawText(string text)
        {
            // A Guid name keeps each picture's file separate from earlier runs.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            using (Bitmap bitmap = new Bitmap(700, 160))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (Font font = new Font(FontFamily.GenericSansSerif, 48))
            {
                // Black 48-point text on a white 700x160 bitmap keeps the characters large and
                // clear for recognition.
                graphics.Clear(Color.White);
                graphics.DrawString(text, font, Brushes.Black, 20, 30);
                bitmap.Save(path);
            }
            return path;
        }

        private void DropOnSource(string path)
        {
            // Only a FileDrop holding one path is offered, the way a file dragged from a file
            // manager arrives.
            DragEventArgs args = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { path }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            Raise(Get<RichTextBox>("RichTxtSrc"), "OnDragEnter", args);
            // The enter handler must accept file drops with Move; otherwise the drop would not be
            // taken.
            Assert.Equal(DragDropEffects.Move, args.Effect);
            Raise(Get<RichTextBox>("RichTxtSrc"), "OnDragDrop", args);
            // The translate button is expected to be enabled again once recognition has finished,
            // so waiting on it marks the end of the OCR work.
            WaitUntil(() => Get<Button>("btnTranslate").Enabled);
        }

        [Fact]
        public void Ocr_DroppedPictureShowsItsText()
        {
            Open();
            DropOnSource(DrawText("HELLO WORLD"));
            // Trimmed because recognised text can carry trailing line breaks.
            Assert.Equal("HELLO WORLD", Get<RichTextBox>("RichTxtDst").Text.Trim());
        }

        [Fact]
        public void Ocr_WrongKeyShowsMessageAndOnlyFilesAreTaken()
        {
            Open(ocrKey: "wrong-key");
            Get<RichTextBox>("RichTxtDst").Text = "old";
            Assert.Equal("识别失败", WithDialog(() => DropOnSource(DrawText("HELLO")), dialog => dialog.Close()));
            // The earlier "old" text must be gone after a failed recognition, not left in place.
            Assert.Equal("", Get<RichTextBox>("RichTxtDst").Text);
            Assert.True(Get<Button>("BtnOcrOpenImg").Enabled);

            // The effect starts as Move, so seeing None afterwards shows that the handler actively
            // refuses data that is not a file.
            DragEventArgs text = new DragEventArgs(new DataObject(DataFormats.Text, "hello"), 0, 0, 0, DragDropEffects.All, DragDropEffects.Move);
            Raise(Get<RichTextBox>("RichTxtSrc"), "OnDragEnter", text);
            Assert.Equal(DragDropEffects.None, text.Effect);
        }

        [Fact]
        public void Clear_EmptiesBothBoxes()
        {
            Open();
            Get<RichTextBox>("RichTxtSrc").Text = "hello";
            Get<RichTextBox>("RichTxtDst").Text = "你好";
            Click("btnClearTxt");
            Assert.Equal("", Get<RichTextBox>("RichTxtSrc").Text + Get<RichTextBox>("RichTxtDst").Text);
        }

        [Fact]
        public void Copy_PutsTranslationOnClipboardAndNothingWhenEmpty()
        {
            Open();
            Clipboard.SetText("before");
            Click("btnCopyToClipboard");
            // With an empty result, the click must leave the clipboard's earlier text untouched.
            Assert.Equal("before", Clipboard.GetText());
            Get<RichTextBox>("RichTxtDst").Text = "你好 世界";
            Click("btnCopyToClipboard");
            Assert.Equal("你好 世界", Clipboard.GetText());
        }

        [Fact]
        public void Close_FadesOutToTheEnd()
        {
            Open();
            Click("BtnClose");
            // The timer stopping marks the end of the fade, after which the opacity must be nearly
            // zero.
            WaitUntil(() => !Get<System.Windows.Forms.Timer>("timer").Enabled);
            Assert.True(form.Opacity < 0.025);
        }

        [Fact]
        public void CloseButton_TurnsRedOnHoverAndBackOnLeave()
        {
            Open();
            Button close = Get<Button>("BtnClose");
            Raise(close, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0));
            Assert.Equal(Color.Red, close.BackColor);
            Raise(close, "OnMouseLeave", EventArgs.Empty);
            // Leaving the button must restore this exact grey, not just any color other than red.
            Assert.Equal(Color.FromArgb(26, 26, 26), close.BackColor);
        }

        [Fact]
        public void Maximize_FillsTheScreen()
        {
            Open();
            Click("BtnMax");
            // Mono reads the window manager's state back wrongly on 64-bit, so the size is checked.
            WaitUntil(() => form.Size == Screen.PrimaryScreen.WorkingArea.Size);
            Assert.Equal(Screen.PrimaryScreen.WorkingArea.Size, form.Size);
        }

        [Fact]
        public void ShowInTrayMenu_RestoresMinimizedWindow()
        {
            Open();
            Click("BtnMin");
            WaitUntil(() => form.WindowState == FormWindowState.Minimized);
            Assert.Equal(FormWindowState.Minimized, form.WindowState);
            // The tray menu item must bring a minimized window back to its normal state.
            Get<ToolStripMenuItem>("显示ToolStripMenuItem").PerformClick();
            WaitUntil(() => form.WindowState == FormWindowState.Normal);
            Assert.Equal(FormWindowState.Normal, form.WindowState);
        }

        [Fact]
        public void Settings_SavesEditedValuesAndWindowTranslatesWithThem()
        {
            // The window starts with wrong keys, so the translation below works only if the edited
            // keys are used.
            Open("wrong-secret", "wrong-key");
            WithDialog(() => Click("btnSetting"), dialog =>
            {
                // The dialog controls are found by name on its Controls collection and edited
                // before Save is clicked, which also closes the dialog.
                Assert.Equal(AppId, dialog.Controls["txtAppID"].Text);
                dialog.Controls["txtSecretKey"].Text = SecretKey;
                dialog.Controls["txtOCRKey"].Text = OcrKey;
                ((ComboBox)dialog.Controls["comboBoxOcrLanguage"]).SelectedItem = "简体中文";
                ((Button)dialog.Controls["btnSave"]).PerformClick();
            });
            Dictionary<string, string> saved = UtilJsonReaderAndWriter.ReaderJson(UtilFinalPath.SettingPath);
            // "简体中文" is the third combo item, so index "2" is saved, and the extra key "Other"
            // keeps its value.
            Assert.Equal(new[] { AppId, SecretKey, OcrKey, "2", "kept" }, new[] { saved["AppID"], saved["secretKey"], saved["OCRKey"], saved["OCRLanguage"], saved["Other"] });

            Get<RichTextBox>("RichTxtSrc").Text = "hello";
            Click("btnTranslate");
            // The window is not reopened, so it must take the saved keys when it translates after
            // the dialog closes.
            Assert.Equal("你好", Get<RichTextBox>("RichTxtDst").Text);
        }
    }
}
