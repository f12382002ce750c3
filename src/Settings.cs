/*
 * Edits the translation and OCR keys kept in setting.json. On load, the whole file is read into a
 * dictionary and four of its entries fill the boxes. On save, those four entries are overwritten
 * from the boxes and the whole dictionary is written back, so any other keys survive. Saving uses
 * the dictionary that Settings_Load filled, so the load must run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EnglishTranslate.UtilClass;

namespace EnglishTranslate
{
    /// <summary>
    /// 设置窗口：翻译的 AppID、secretKey，OCR 的 OCRKey 和识别语言
    /// </summary>
    public partial class Settings : Form
    {
        //配置文件数据，不在这里编辑的键原样写回
        private Dictionary<string, string> configJsons = null;

        public Settings()
        {
            InitializeComponent();
        }

        private void Settings_Load(object sender, EventArgs e)
        {
            configJsons = UtilJsonReaderAndWriter.ReaderJson(UtilFinalPath.SettingPath);
            txtAppID.Text = configJsons["AppID"];
            txtSecretKey.Text = configJsons["secretKey"];
            txtOCRKey.Text = configJsons["OCRKey"];
            // OCRLanguage is stored as a combo box index in text form, so "8" selects the ninth
            // item; a missing key or a non-numeric value throws here.
            comboBoxOcrLanguage.SelectedIndex = Convert.ToInt32(configJsons["OCRLanguage"]);
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            configJsons["AppID"] = txtAppID.Text;
            configJsons["secretKey"] = txtSecretKey.Text;
            configJsons["OCRKey"] = txtOCRKey.Text;
            // The index is saved rather than the language name; UtilOcr turns this same index into
            // the service's language code.
            configJsons["OCRLanguage"] = comboBoxOcrLanguage.SelectedIndex.ToString();
            UtilJsonReaderAndWriter.WriterJson(UtilFinalPath.SettingPath, configJsons);
            this.Close();
        }
    }
}
