namespace CalroNor.Toolkit.Channels.Cross;

/// <summary>
/// A country that a brand search can be limited to.
/// </summary>
public class BrandCountry(string code, string name)
{
    /// <summary>
    /// The country code; empty for all countries.
    /// </summary>
    public string Code { get; } = code;

    public string Name { get; } = name;

    private static readonly BrandCountry[] Countries =
    [
        new("CN", "中国"), new("US", "美国"), new("EM", "欧盟"), new("GB", "英国"), new("DE", "德国"),
        new("FR", "法国"), new("IT", "意大利"), new("ES", "西班牙"), new("JP", "日本"), new("KR", "韩国"),
        new("CA", "加拿大"), new("AU", "澳大利亚"), new("RU", "俄罗斯"), new("IN", "印度"), new("BR", "巴西"),
        new("MX", "墨西哥"),
    ];

    /// <summary>
    /// The countries; with <paramref name="includeAll"/>, first an entry with an empty code that
    /// stands for all countries.
    /// </summary>
    public static IEnumerable<BrandCountry> GetAll(bool includeAll) => includeAll ? [new("", "全部国家"), .. Countries] : Countries;
}
