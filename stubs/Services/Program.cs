// Stand-in for the two online services that the program calls, for tests and tries on this machine:
// Baidu's general text translation API (/api/trans/vip/translate) and OCR.space's Parse/Image.
// The translation engine is not rebuilt: words.txt holds a few English=Chinese word pairs, and
// words it does not know stay as they are. OCR is done for real by Debian's tesseract.
// Start: dotnet run -- --urls=http://127.0.0.1:PORT --AppId=ID --SecretKey=KEY --OcrKey=KEY
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

var app = WebApplication.Create(args);
string appId = app.Configuration["AppId"], secretKey = app.Configuration["SecretKey"], ocrKey = app.Configuration["OcrKey"];
var words = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "words.txt")).Select(l => l.Split('=')).ToList();

object TranslateError(string code, string msg) => new { error_code = code, error_msg = msg };

app.MapGet("/api/trans/vip/translate", (HttpRequest request) =>
{
    string Field(string name) => request.Query[name].ToString();
    string q = Field("q"), from = Field("from"), to = Field("to");
    if (new[] { q, from, to, Field("appid"), Field("salt"), Field("sign") }.Any(string.IsNullOrEmpty))
        return Results.Json(TranslateError("54000", "PARAM_FROM_TO_OR_Q_EMPTY"));
    if (Field("appid") != appId)
        return Results.Json(TranslateError("52003", "UNAUTHORIZED USER"));
    string sign = Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(appId + q + Field("salt") + secretKey)));
    if (Field("sign") != sign)
        return Results.Json(TranslateError("54001", "Invalid Sign"));
    string dst = q;
    if (to == "zh")
        dst = Regex.Replace(q, "[A-Za-z]+", m => words.FirstOrDefault(w => w[0] == m.Value.ToLowerInvariant())?[1] ?? m.Value);
    else if (to == "en")
    {
        foreach (var w in words.OrderByDescending(w => w[1].Length)) dst = dst.Replace(w[1], w[0] + " ");
        dst = dst.Replace("  ", " ").Trim();
    }
    return Results.Json(new { from, to, trans_result = new[] { new { src = q, dst } } });
});

object OcrError(int code, string msg) => new { ParsedResults = (object)null, OCRExitCode = code, IsErroredOnProcessing = true, ErrorMessage = new[] { msg } };

app.MapPost("/Parse/Image", async (HttpRequest request) =>
{
    var form = await request.ReadFormAsync();
    if (form["apikey"] != ocrKey)
        return Results.Json(OcrError(99, "The API key is invalid"));
    string lang = form["language"].ToString() switch { "eng" => "eng", "chs" => "chi_sim", _ => null };
    if (lang == null)
        return Results.Json(OcrError(99, "E201: language " + form["language"] + " is not available here"));
    var image = form.Files["image"];
    if (image == null)
        return Results.Json(OcrError(99, "E301: no image"));
    string path = Path.GetTempFileName();
    await using (var file = File.Create(path)) await image.CopyToAsync(file);
    var tesseract = Process.Start(new ProcessStartInfo("tesseract", new[] { path, "stdout", "-l", lang }) { RedirectStandardOutput = true });
    string text = await tesseract.StandardOutput.ReadToEndAsync();
    await tesseract.WaitForExitAsync();
    File.Delete(path);
    if (tesseract.ExitCode != 0)
        return Results.Json(OcrError(3, "E500: the image could not be read"));
    return Results.Json(new { ParsedResults = new[] { new { ParsedText = text.Trim() } }, OCRExitCode = 1 });
});

app.Run();
