/*
 * Shapes the OCR service's JSON reply: an exit code plus an array of parsed results, each carrying
 * one recognised text.
 */
namespace EnglishTranslate.UtilClass
{
    /// <summary>
    /// OCR.space 返回的结果
    /// </summary>
    public class OCRResult
    {
        public class Rootobject
        {
            public Parsedresult[] ParsedResults { get; set; }
            public int OCRExitCode { get; set; }
        }

        public class Parsedresult
        {
            public string ParsedText { get; set; }
        }
    }
}
