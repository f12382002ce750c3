/*
 * Holds the fixed locations the program uses: setting.json beside the executable, plus the
 * translation and OCR service addresses. Each is read once, when the class first initialises.
 */
using System;
using System.IO;

namespace EnglishTranslate.UtilClass
{
    /// <summary>
    /// 配置文件路径和服务地址
    /// </summary>
    public static class UtilFinalPath
    {
        //程序旁边的配置文件
        public static readonly string SettingPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "setting.json");

        //环境变量 TRANSLATE_URL 和 OCR_URL 可以把服务指向本机
        public static readonly string TranslateUrl = Environment.GetEnvironmentVariable("TRANSLATE_URL") ?? "https://fanyi-api.baidu.com/api/trans/vip/translate";

        public static readonly string OcrUrl = Environment.GetEnvironmentVariable("OCR_URL") ?? "https://api.ocr.space/Parse/Image";
    }
}
