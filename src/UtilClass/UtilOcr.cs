/*
 * Turns the OCR language index stored in settings into the code the OCR service expects; its 24
 * entries follow the settings combo box order.
 */
namespace EnglishTranslate.UtilClass
{
    /// <summary>
    /// OCR.space 的识别语言，顺序与设置窗口的下拉框相同
    /// </summary>
    public static class UtilOcr
    {
        private static readonly string[] languages =
        {
            "ara", "bul", "chs", "cht", "hrv", "cze", "dan", "dut", "eng", "fin", "fre", "ger",
            "gre", "hun", "kor", "ita", "jpn", "pol", "por", "rus", "slv", "spa", "swe", "tur"
        };

        /// <summary>
        /// Index 8 gives "eng" and 2 gives "chs"; any index outside 0 to 23 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static string getSelectedLanguage(int index)
        {
            return languages[index];
        }
    }
}
