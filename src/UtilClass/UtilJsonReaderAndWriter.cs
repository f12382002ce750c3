/*
 * Loads and stores setting.json as a flat string-to-string map with Json.NET. Reading and writing
 * always cover the whole file.
 */
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace EnglishTranslate.UtilClass
{
    /// <summary>
    /// 读写配置文件 setting.json
    /// </summary>
    public static class UtilJsonReaderAndWriter
    {
        public static Dictionary<string, string> ReaderJson(string path)
        {
            return JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path));
        }

        public static void WriterJson(string path, Dictionary<string, string> configJsons)
        {
            // Replaces the file's entire contents with indented JSON of the map it is given.
            File.WriteAllText(path, JsonConvert.SerializeObject(configJsons, Formatting.Indented));
        }
    }
}
