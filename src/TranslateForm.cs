/*
 * A borderless Windows Forms window that translates typed text and reads text out of images. On
 * load it builds a map from language names to codes out of an embedded resource, fills both
 * drop-down lists with the names, and reads the settings file into configJsons. Translation sends
 * the source text, the two codes and the AppID and secretKey settings to
 * UtilTraslate.translateWords and shows the first result in the target box. An image chosen in the
 * dialog or dropped on the source box is posted as a multipart form to UtilFinalPath.OcrUrl, and
 * the recognised text replaces the target box. The settings dialog can change configJsons, so it
 * is read again each time that dialog closes, and the close button fades the window out on a timer
 * before ending the application.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;
using EnglishTranslate.UtilClass;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EnglishTranslate
{
    public partial class TranslateForm : Form
    {

        /// <summary>
        /// 使窗口能被鼠标拖动
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.DLL")]
        private static extern void ReleaseCapture();

        /// <summary>
        /// Sent after ReleaseCapture, 0x0112 is WM_SYSCOMMAND and 0xF012 asks Windows to start a
        /// window move, so the borderless form follows the mouse as if its caption were dragged.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.DLL")]
        private static extern void SendMessage(System.IntPtr hWnd,
  int wMsg, int wParam, int lParam);

        public TranslateForm()
        {
            InitializeComponent();

            // Drag handlers are attached here in code, after InitializeComponent, because the
            // designer only turns on auto drag-drop for the source box.
            RichTxtSrc.DragEnter += RichTxtSrc_DragEnter;//拖动从外部进入RichTxtSrc区域时的事件--执行语句
            RichTxtSrc.DragDrop += RichTxtSrc_DragDrop;//拖动完成,放下后触发的事件--执行语句
        }
        /// <summary>
        /// 保存源语言种类
        /// </summary>
        private Dictionary<string, string> languageTypes = null;

        //配置文件数据
        private Dictionary<string, string> configJsons = null;

        #region 翻译源文本


        //这个去换行了
        private void BtnTranslate_Click(object sender, EventArgs e)
        {

            // languageTypes is null until TranslateForm_Load has run, so a Ctrl+Enter or click
            // before that does nothing.
            if (languageTypes == null)
            {
                return;
            }
            if (RichTxtSrc.Text == "")
            {
                return;
            }

            // The translate button itself stays enabled; the call below runs on the UI thread, so
            // the window does not respond until it returns.
            btnClearTxt.Enabled = false;
            btnCopyToClipboard.Enabled = false;
            BtnOcrOpenImg.Enabled = false;

            try
            {
                string src = "";
                string dst = "";
                // Lines are joined with no separator, e.g. "Hello\nworld" becomes "Helloworld".
                string query = RichTxtSrc.Text.Replace("\n", "");
                // Only the target list has an auto-detect branch; the source list is always looked
                // up in languageTypes below. Example for the regexes: "3. 你好 world" skips "3. ",
                // meets "你" first and so sets English as the target.
                if (comboBoxDst.SelectedItem.ToString() == "自动检测")
                {
                    // regexZh takes any character above U+00FF, not only Chinese.
                    Regex regexZh = new Regex("^[\u0000-\u00FF-[a-zA-Z]]*[^\u0000-\u00FF]");//中文
                    Regex regexEn = new Regex("^[\u0000-\u00FF-[a-zA-Z]]*[a-zA-Z]");//英文
                    // Leading digits, spaces and punctuation are skipped; the first Latin letter or
                    // character above U+00FF decides. With neither in the text, dst stays empty.
                    if (regexEn.IsMatch(query))
                    {
                        //目标是中文
                        dst = languageTypes["中文"];
                    }
                    else if (regexZh.IsMatch(query))
                    {
                        //目标是英文
                        dst = languageTypes["英语"];
                    }

                }
                else
                {
                    // A name missing from languageTypes, or a list with no selection, throws here
                    // and ends in the failure message.
                    dst = languageTypes[comboBoxDst.SelectedItem.ToString()];
                }

                src = languageTypes[comboBoxSrc.SelectedItem.ToString()];

                // Missing AppID or secretKey keys in the settings also throw, since configJsons is
                // indexed directly.
                string strJson = UtilTraslate.translateWords(query, src, dst, configJsons["AppID"], configJsons["secretKey"]);

                JObject jsonObj = (JObject)JsonConvert.DeserializeObject(strJson);//通过Json获取到翻译结果

                // Only the dst field of the first trans_result entry is shown; a reply with no
                // trans_result throws and falls to the catch.
                RichTxtDst.Text = jsonObj["trans_result"][0]["dst"].ToString();

            }
            catch
            {
                // Any failure, whether lookup, network or JSON, leaves the target box unchanged
                // and shows one generic message.
                MessageBox.Show("翻译失败");

            }
            finally
            {
                btnClearTxt.Enabled = true;
                btnCopyToClipboard.Enabled = true;
                BtnOcrOpenImg.Enabled = true;

            }



        }
        #endregion

        /// <summary>
        /// 设置文本框边框颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PanelSrc_Paint(object sender, PaintEventArgs e)
        {
            // The border is drawn again on every paint, one pixel of LightGray on all four sides
            // of the panel's client area.
            ControlPaint.DrawBorder(e.Graphics, panelSrc.ClientRectangle, Color.LightGray, 1, ButtonBorderStyle.Solid,
                 Color.LightGray, 1, ButtonBorderStyle.Solid, Color.LightGray, 1,
                 ButtonBorderStyle.Solid, Color.LightGray, 1, ButtonBorderStyle.Solid);
        }

        private void PanelDst_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, panelDst.ClientRectangle, Color.LightGray, 1, ButtonBorderStyle.Solid,
                             Color.LightGray, 1, ButtonBorderStyle.Solid, Color.LightGray, 1,
                             ButtonBorderStyle.Solid, Color.LightGray, 1, ButtonBorderStyle.Solid);
        }



        /// <summary>
        /// 拖动窗口事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PanelHeader_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0x0112, 0xF012, 0);
        }
        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            //淡出窗口
            this.timer.Start();
        }

        /// <summary>
        /// 窗口最大化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnMax_Click(object sender, EventArgs e)
        {
            // Toggles only between Normal and Maximized.
            if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
            }
        }

        private void BtnMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// 初始化语言类型下拉框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TranslateForm_Load(object sender, EventArgs e)
        {
            //初始化下拉框数据
            this.languageTypes = this.GetLanguageType();

            // Both lists get the same names in the dictionary's enumeration order, so index 0 is
            // the first pair from the resource.
            foreach (var item in languageTypes)
            {
                comboBoxDst.Items.Add(item.Key);
                comboBoxSrc.Items.Add(item.Key);
            }
            // An empty language resource would leave no item at index 0 and throw here.
            comboBoxDst.SelectedIndex = 0;
            comboBoxSrc.SelectedIndex = 0;

            //读取setting.json
            configJsons = UtilJsonReaderAndWriter.ReaderJson(UtilFinalPath.SettingPath);
            // Sets the colour only for text typed at the caret from now on.
            RichTxtSrc.SelectionColor = Color.LightGray;


        }

        private Dictionary<string, string> GetLanguageType()
        {
            Dictionary<string, string> types = new Dictionary<string, string>();
            string language = global::EnglishTranslate.Properties.Resources.language;
            // The resource is read as alternating code and name fields split on '='. Example:
            // "a=X=b=Y" gives four parts, so X maps to a and Y maps to b.
            string[] languages = language.Trim().Split('=');
            for (int i = 0; i < languages.Length; i += 2)
            {
                // Only names lose "\r\n"; codes keep whatever surrounds them. An odd part count
                // throws at i + 1, and a repeated name throws from Add.
                types.Add(languages[i + 1].Replace("\r\n", ""), languages[i]);
            }

            return types;
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            RichTxtSrc.Text = "";
            RichTxtDst.Text = "";
        }

        private void BtnCopyToClipboard_Click(object sender, EventArgs e)
        {
            if (RichTxtDst.Text != "")
            {
                // Nothing is put on the clipboard when the target box is empty.
                Clipboard.SetDataObject(RichTxtDst.Text);
            }

        }

        private void 显示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores the window from minimized; it does not change Visible.
            WindowState = FormWindowState.Normal;
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends at once, without the fade that the close button uses.
            Application.Exit();
        }

        private void 设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Settings settings = new Settings();
            // ShowDialog blocks until the settings window closes, so the reread below sees
            // whatever it saved.
            settings.ShowDialog();

            //再次更新AppID和key
            configJsons = UtilJsonReaderAndWriter.ReaderJson(UtilFinalPath.SettingPath);
        }

        #region 标题栏和按钮的鼠标样式修改
        private void BtnClose_MouseMove(object sender, MouseEventArgs e)
        {
            // MouseMove fires on every movement, so the colour is reapplied while hovering;
            // MouseLeave restores the header colour.
            BtnClose.BackColor = Color.Red;
        }

        private void BtnClose_MouseLeave(object sender, EventArgs e)
        {
            BtnClose.BackColor = Color.FromArgb(26, 26, 26);
        }

        private void BtnMax_MouseMove(object sender, MouseEventArgs e)
        {
            BtnMax.BackColor = Color.FromArgb(46, 46, 46);
        }

        private void BtnMax_MouseLeave(object sender, EventArgs e)
        {
            BtnMax.BackColor = Color.FromArgb(26, 26, 26);
        }

        private void BtnMin_MouseMove(object sender, MouseEventArgs e)
        {
            BtnMin.BackColor = Color.FromArgb(46, 46, 46);

        }

        private void BtnMin_MouseLeave(object sender, EventArgs e)
        {
            BtnMin.BackColor = Color.FromArgb(26, 26, 26);

        }


        #endregion

        /// <summary>
        /// 键盘监听事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TranslateForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Ctrl+Enter is caught even while a text box has focus;
            // Ctrl+Shift+Enter does not match because Modifiers must be exactly Control.
            if (e.KeyCode == Keys.Enter && e.Modifiers == Keys.Control)
            {
                // e.Handled is not set, so the key also reaches the focused control.
                BtnTranslate_Click(this, EventArgs.Empty);
            }
        }

        private void BtnClearTxt_MouseHover(object sender, EventArgs e)
        {

            SuspensionControl(btnClearTxt, "清除文本内容", 5000, 500, 500, true);
        }

        private void BtnCopyToClipboard_MouseHover(object sender, EventArgs e)
        {
            SuspensionControl(btnCopyToClipboard, "复制译文到粘贴板", 5000, 500, 500, true);

        }

        private ToolTip toolTip = null;

        private void SuspensionControl(Control control, string suspensionInfo, int autoPopDelay, int initialDelay, int reshowDelay, bool showAlways)
        {
            // Each hover replaces the single ToolTip, so only one is alive at a time; delays are
            // in milliseconds, shown after 500 and hidden after 5000.
            toolTip?.Dispose();
            toolTip = new ToolTip
            {
                AutoPopDelay = autoPopDelay,
                InitialDelay = initialDelay,
                ReshowDelay = reshowDelay,
                ShowAlways = showAlways
            };
            toolTip.SetToolTip(control, suspensionInfo);
        }




        private StringBuilder strDayWord = null;

        private void BtnSetting_Click(object sender, EventArgs e)
        {
            Settings settings = new Settings();
            settings.ShowDialog();


            //再次更新AppID和key
            configJsons = UtilJsonReaderAndWriter.ReaderJson(UtilFinalPath.SettingPath);

        }

        /// <summary>
        /// 图片识别
        /// </summary>
        /// <param name="ImagePath"></param>
        /// <param name="imageExtension"></param>
        private async void OcrDistinguish(string ImagePath, string imageExtension)
        {
            // This method is async void, so callers return at the first await while these disabled
            // buttons keep a second request from starting.
            btnClearTxt.Enabled = false;
            btnCopyToClipboard.Enabled = false;
            btnTranslate.Enabled = false;
            BtnOcrOpenImg.Enabled = false;

            string content = "";
            try
            {
                HttpClient httpClient = new HttpClient();
                // The timeout is one hour, one minute and one second.
                httpClient.Timeout = new TimeSpan(1, 1, 1);
                MultipartFormDataContent form = new MultipartFormDataContent();


                // A missing OCRKey or OCRLanguage setting throws and lands in the catch below.
                form.Add(new StringContent(configJsons["OCRKey"]), "apikey");
                // OCRLanguage is stored as text. A non-numeric value throws here and ends in the
                // failure message below.
                form.Add(new StringContent(UtilOcr.getSelectedLanguage(Convert.ToInt32(configJsons["OCRLanguage"]))), "language");

                // With an empty path the form is sent without an image part.
                if (!string.IsNullOrEmpty(ImagePath))
                {
                    byte[] imageData = File.ReadAllBytes(ImagePath);
                    // The upload name is "image" plus the lowercased extension, e.g. "image.png".
                    form.Add(new ByteArrayContent(imageData, 0, imageData.Length), "image", "image" + imageExtension);
                }




                // The await lets the UI keep running; the code after it runs back on the UI
                // thread, so setting control properties there works.
                HttpResponseMessage response = await httpClient.PostAsync(UtilFinalPath.OcrUrl, form);
                string strContent = await response.Content.ReadAsStringAsync();
                OCRResult.Rootobject ocrResult = JsonConvert.DeserializeObject<OCRResult.Rootobject>(strContent);

                // Only an exit code of 1 is treated as success; any other value shows the failure
                // message and the target box is then set to an empty string.
                if (ocrResult.OCRExitCode == 1)
                {
                    // Text from every parsed result is appended with no separator between them.
                    for (int i = 0; i < ocrResult.ParsedResults.Count(); i++) content += ocrResult.ParsedResults[i].ParsedText;
                }
                else //异常（超时或文字太多）
                {
                    Console.WriteLine("ERROR: ," + strContent);
                    MessageBox.Show("识别失败");
                }
                RichTxtDst.Text = content;

            }
            catch (Exception ex)
            {
                // The window keeps the old target text.
                Console.WriteLine("Ooops," + ex.Message);
                MessageBox.Show("识别失败");
            }
            finally
            {
                btnClearTxt.Enabled = true;
                btnCopyToClipboard.Enabled = true;
                btnTranslate.Enabled = true;
                BtnOcrOpenImg.Enabled = true;
            }


        }
        private void BtnOcrOpenImg_Click(object sender, EventArgs e)
        {
            OpenFileDialog iptdlgFileInput = new OpenFileDialog();
            iptdlgFileInput.Filter = @"image files|*.jpg;*.JPG;*.gif;*.GIF;*.png;*.PNG;*.tif;*.TIF;*.bmp;*.bmp";

            if (iptdlgFileInput.ShowDialog() == DialogResult.OK)
            {
                FileInfo info = new FileInfo(iptdlgFileInput.FileName);
                // The limit is 1048576 * 5 = 5,242,880 bytes; larger files stop here before any
                // upload.
                if (info.Length > 1048576 * 5)
                {
                    MessageBox.Show("图片大小要求在1M以内");
                    return;
                }
                // The picked image replaces whatever the user had on the clipboard, because Paste
                // reads from it.
                Clipboard.Clear();
                using (Bitmap bitmap = new Bitmap(iptdlgFileInput.FileName))
                {
                    Clipboard.SetImage(bitmap);
                    // The image goes into the source box for display only; the upload below reads
                    // the file from disk.
                    RichTxtSrc.Paste();
                }
                string imageExtension = Path.GetExtension(iptdlgFileInput.FileName).ToLower();
                OcrDistinguish(iptdlgFileInput.FileName, imageExtension);
            }
        }

        /// <summary>
        /// 拖动文件进入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RichTxtSrc_DragEnter(object sender, DragEventArgs e)
        {
            // 判断拖入的数据是否为文件
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) e.Effect = DragDropEffects.Move;
            else e.Effect = DragDropEffects.None;

        }

        /// <summary>
        /// 拖动文件到文本框事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RichTxtSrc_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped file is sent, and its type is not checked before upload.
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);   //定义一个数组用于接收拖出来的文件名
            string imageExtension = Path.GetExtension(files[0]).ToLower();
            OcrDistinguish(files[0], imageExtension);

        }

        private void BtnOcrOpenImg_MouseHover(object sender, EventArgs e)
        {
            SuspensionControl(BtnOcrOpenImg, "选择要识别的图片", 5000, 500, 500, true);
        }

        private void BtnClearTxt_Click(object sender, EventArgs e)
        {
            RichTxtSrc.Clear();
            RichTxtDst.Clear();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // At a 30 ms interval and a step of 0.025, full opacity takes about 40 ticks, roughly
            // 1.2 seconds, to drop below the threshold.
            if (this.Opacity >= 0.025)
            {
                this.Opacity -= 0.025;
            }
            else
            {
                timer.Stop();
                // The timer is stopped first so no further tick runs while the application shuts
                // down.
                Application.Exit();
            }
        }
    }
}
