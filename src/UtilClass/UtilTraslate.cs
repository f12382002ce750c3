/*
 * Sends one text to the translation service as a signed GET request and returns the raw JSON reply
 * unparsed, so reading the result is left to the caller.
 */
using System;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace EnglishTranslate.UtilClass
{
    /// <summary>
    /// 百度通用文本翻译
    /// </summary>
    public static class UtilTraslate
    {
        /// <summary>
        /// 返回翻译服务的 Json 文本
        /// </summary>
        public static string translateWords(string q, string from, string to, string appId, string secretKey)
        {
            // Gives a six-digit salt from 100000 to 999999, which the service receives both in the
            // sign and as its own parameter.
            string salt = new Random().Next(100000, 1000000).ToString();
            // The sign covers the raw, unencoded text. For example, appId 1, q "hi", salt 123456
            // and key k hash the string "1hi123456k".
            string sign = GetMd5(appId + q + salt + secretKey);
            // Only q is URL-encoded; from, to and appId go into the query as they are.
            string url = UtilFinalPath.TranslateUrl + "?q=" + HttpUtility.UrlEncode(q) + "&from=" + from + "&to=" + to
                + "&appid=" + appId + "&salt=" + salt + "&sign=" + sign;
            // UTF-8 decoding is set so that Chinese text in the reply reads correctly.
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                return client.DownloadString(url);
            }
        }

        //32 位小写 MD5
        private static string GetMd5(string str)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    // Each of the 16 hash bytes becomes two lowercase hex digits, giving 32
                    // characters; byte 10 becomes "0a".
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
