using WaCai;
using System;
using System.Net;
using System.Text.Json;

namespace CalroNor.Toolkit.Channels.Other.WaCai;

public static partial class WaCaiContext
{
    static CookieContainer CookieContainer = new CookieContainer();

    /// <summary>
    /// Where the cookies of the last sign-in are kept across restarts.
    /// </summary>
    static readonly string CookieFile = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CalroNorToolkit", "wacai.cookies.json");

    /// <summary>
    /// Lazy creates the single WaCaiCall on first access to Call.
    /// </summary>
    private static Lazy<WaCaiCall> lazy = new(CreateCall);
    public static WaCaiCall Call => lazy.Value;

    /// <summary>
    /// Loads the saved cookies into CookieContainer and creates the call that sends them.
    /// </summary>
    private static WaCaiCall CreateCall()
    {
        if (File.Exists(CookieFile))
            foreach (var cookie in JsonSerializer.Deserialize<List<Cookie>>(File.ReadAllText(CookieFile))!)
                CookieContainer.Add(cookie);
        return new WaCaiCall(CookieContainer);
    }

    /// <summary>
    /// Writes CookieContainer's cookies to the file that CreateCall reads.
    /// </summary>
    public static void SaveCookie()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(CookieFile)!);
        File.WriteAllText(CookieFile, JsonSerializer.Serialize(CookieContainer.GetAllCookies()));
    }
}
