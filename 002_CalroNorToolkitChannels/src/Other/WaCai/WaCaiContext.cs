using WaCai;
using System;
using System.Net;

namespace CalroNor.Toolkit.Channels.Other.WaCai;

public static partial class WaCaiContext
{
    static CookieContainer CookieContainer = new CookieContainer();

    /// <summary>
    /// Lazy creates the single WaCaiCall on first access to Call.
    /// </summary>
    private static Lazy<WaCaiCall> lazy = new(CreateCall);
    public static WaCaiCall Call => lazy.Value;
    public static void SaveCookie()
    {

    }
}
