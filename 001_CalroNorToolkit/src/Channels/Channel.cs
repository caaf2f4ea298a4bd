/*
 * Builds a fixed catalogue of toolbox functions grouped into nine channels. Each nested channel
 * class declares its entries as static FunctionItem properties, and its constructor gathers them
 * into the Items list it inherits. The outer static constructor creates one instance of every
 * channel and then builds the Channels list in an order that differs from the order of creation.
 * Every entry gets a Guid parsed from a literal string, so an item has the same id on every run,
 * and TryGetItem resolves such an id through FunctionItem._maps. The first use of any static
 * member of Channel, TryGetItem included, runs the static constructor and builds the whole
 * catalogue before the member returns.
 */
namespace CalroNor.Toolkit.Channels;

/// <summary>
/// Base type for every channel. Its constructor is private, so only classes nested inside it can
/// derive from it, and that same nesting lets them assign the private Items setter. An instance
/// holds only its identity strings and its item list. The item definitions themselves are static
/// members of the nested classes.
/// </summary>
public class Channel
{
    /// <summary>
    /// Stores the three strings exactly as given, with no validation. Each subclass passes
    /// literals; for example, ConvertersChannel passes the Name "Converters", which is also the
    /// second dotted segment of the View string of every item it declares itself.
    /// </summary>
    private Channel(string name, string title, string icon)
    {
        Name = name;
        Title = title;
        Icon = icon;
    }

    /// <summary>
    /// Short identifier such as "Gens" or "Networks". It matches the View segment of the channel's
    /// own items. Items borrowed from another channel keep their original segment, so
    /// CrossChannel's two translators still carry "Channels.Texts." views.
    /// </summary>
    public string Name { get; }

    /// <summary>
    /// Chinese caption text supplied by the subclass, for example "数据生成" for GensChannel. Nothing
    /// here checks it or relates it to Name.
    /// </summary>
    public string Title { get; }

    /// <summary>
    /// Icon key string such as "Magnet" for NetworksChannel. It is separate from the Icon strings
    /// of the items. Nothing enforces uniqueness: EncodingsChannel and five of its own items all
    /// use "Altimeter".
    /// </summary>
    public string Icon { get; }

    /// <summary>
    /// The base constructor leaves this unset, and each subclass constructor assigns it right after
    /// the base call. Entries appear in the order written in the collection expression, not the
    /// order of declaration. For example, CrossChannel puts the two borrowed translators before its
    /// own four items.
    /// </summary>
    public IReadOnlyList<FunctionItem> Items { get; private set; }

    /// <summary>
    /// The nine singletons, in the order fixed at the end of the static constructor. Index 0 is
    /// CrossChannel and index 8 is OtherChannel, even though ConvertersChannel is created first.
    /// Code that walks this list sees that order, not creation order.
    /// </summary>
    public static IReadOnlyList<Channel> Channels { get; }

    /// <summary>
    /// Singleton created by the static constructor. It is typed as the concrete subclass, so
    /// callers get the instance without a cast. The item definitions are reached through the nested
    /// type instead, for example Channel.ConvertersChannel.IndentJson.
    /// </summary>
    public static ConvertersChannel Converters { get; }

    /// <summary>
    /// Holds six items, two of which are the very TextsChannel.GoogleTranslate and
    /// TextsChannel.DeepTranslate objects. Those two FunctionItem instances therefore sit in both
    /// Cross.Items and Texts.Items, and any state on them is shared between the two lists.
    /// </summary>
    public static CrossChannel Cross { get; }

    /// <summary>
    /// Channel of eight items, all with UseNetwork false.
    /// </summary>
    public static EncodingsChannel Encodings { get; }

    /// <summary>
    /// Smallest channel, with two items; HashFile has IsNew true and DetectFileEncodeing does not.
    /// </summary>
    public static FilesChannel Files { get; }

    /// <summary>
    /// Seven items; GenLinesByRange is the only one with IsNew true.
    /// </summary>
    public static GensChannel Gens { get; }

    /// <summary>
    /// Five items; IconSplitter is the only one with IsNew true.
    /// </summary>
    public static ImagesChannel Images { get; }

    /// <summary>
    /// Eight items. Five set UseNetwork true; UserAgentParser, UrlAnalyzer and PortProxy set it
    /// false.
    /// </summary>
    public static NetworksChannel Networks { get; }

    /// <summary>
    /// Four items. WaCai is the only entry in the whole catalogue with IsPreview true.
    /// </summary>
    public static OtherChannel Other { get; }

    /// <summary>
    /// Ten items. Two of them, GoogleTranslate and DeepTranslate, are also referenced by
    /// CrossChannel.
    /// </summary>
    public static TextsChannel Texts { get; }

    /// <summary>
    /// Runs once, before the first use of any static member of Channel. Each new() runs a subclass
    /// constructor whose Items expression reads that nested type's static FunctionItem properties.
    /// The first such read forces the nested type's static initializers, so every entry exists and
    /// is non-null by the time it enters a list.
    /// </summary>
    static Channel()
    {
        // Created first but placed fourth in Channels. Creation order matters only in that each
        // assignment must happen before the Channels line reads it.
        Converters = new();
        // Cross is built before Texts, yet its constructor reads TextsChannel.GoogleTranslate and
        // DeepTranslate. This works because those are static members of the nested type,
        // initialized on first access whether or not the Texts instance exists yet.
        Cross = new();
        Encodings = new();
        Files = new();
        Gens = new();
        Images= new();
        Networks = new();
        Other = new();
        Texts = new();
        // Assembled last so every referenced singleton is already assigned. Moving this line above
        // any of the new() calls would put a null into the list. The order written here is
        // independent of creation order: Cross, Gens, Networks, Converters, Texts, Encodings,
        // Files, Images, Other.
        Channels = [Cross, Gens, Networks, Converters, Texts, Encodings, Files, Images, Other];
    }

    /// <summary>
    /// 格式转换
    /// </summary>
    public class ConvertersChannel : Channel
    {
        /// <summary>
        /// Calls the private base constructor with Name "Converters" and icon "CogTransfer". The
        /// constructor is public, so further instances can be created, but any such instance lists
        /// the same static FunctionItem objects as the singleton.
        /// </summary>
        public ConvertersChannel()
            : base("Converters", "格式转换", "CogTransfer")
        {
            // Thirteen entries, which is every FunctionItem this class declares, listed in
            // declaration order. Each reference reads a static property, which is how this nested
            // type's initializers are forced to run before the list is built.
            Items = [UnixTimestamp, RsaKeyConvert,IndentJson, IndentXml, HexConvert, TranslateXmlByXsl, TranslateJsonByJs,TranslateJsonByLiquid, ColorConverter, JsonToCSharp, JsonToCsv , PostmanConverter, YamlToJson];
        }

        /// <summary>
        /// Unix 时间戳转换
        /// </summary>
        public static FunctionItem UnixTimestamp { get; } = new(Guid.Parse("F9FF43A6C1C64DB4A296241061656868"), nameof(UnixTimestamp))
        {
            Title = "Unix 时间戳转换",
            Icon = "Alarm",
            Description = "Unix 时间戳转换可以把Unix时间转成北京时间。",
            View = "Channels.Converters.UnixTimestamp",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["unixshijianchuozhuanhuan", "unixsjczh"],
            IsPreview = false,
        };
        
        /// <summary>
        /// RSA 密钥转换
        /// </summary>
        public static FunctionItem RsaKeyConvert {get; } = new(Guid.Parse("E1760524FC2F4434AF2EFAA5184C046E"), nameof(RsaKeyConvert))
        {
        	Title = "RSA 密钥格式转换",
        	Icon = "KeyChange",
        	Description = "RSA 私钥格式转换工具，支持 PKCS#1 、PKCS#8 私钥格式相互转换。",
        	View = "Channels.Converters.RsaKeyConvert",
        	IsNew = false,
        	UseNetwork = false,
        	IsDocument = false,
        	Multiboxing = true,
        	Keywords = ["rsamiyuegeshizhuanhuan", "rsamygszh"],
        	IsPreview = false,
        };

        /// <summary>
        /// Json 格式化
        /// </summary>
        public static FunctionItem IndentJson {get; } = new(Guid.Parse("3D3FA103F8D84067BA0FDAE3DD356C6D"), nameof(IndentJson))
        {
            Title = "JSON 格式化",
            Icon = "LanguageJavascript",
            Description = "支持对 JSON 字符串美化、压缩、转义等功能。",
            View = "Channels.Converters.IndentJson",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["jsongeshihua", "jsongsh"],
            IsPreview = false,
        };

        /// <summary>
        /// XML 格式化
        /// </summary>
        public static FunctionItem IndentXml {get; } = new(Guid.Parse("B8665B3060FC4BEF982F2D3C39764A69"), nameof(IndentXml))
        {
            Title = "XML 格式化",
            Icon = "Xml",
            Description = "支持对 XML 字符串美化、压缩等功能。",
            View = "Channels.Converters.IndentXml",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["xmlgeshihua", "xmlgsh"],
            IsPreview = false,
        };

        /// <summary>
        /// 进制转换
        /// </summary>
        public static FunctionItem HexConvert { get; } = new(Guid.Parse("BCA1AA0C8E5545B5A51D37116EF07BF7"), nameof(HexConvert))
        {
            Title = "进制转换",
            Icon = "Numeric",
            Description = "支持在2~36进制之间进行任意转换。",
            View = "Channels.Converters.HexConvert",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["jinzhizhuanhuan", "jzzh"],
            IsPreview = false,
        };

        /// <summary>
        /// XSLT 转换
        /// </summary>
        public static FunctionItem TranslateXmlByXsl { get; } = new(Guid.Parse("ECBBC27B95CE48CFB27E2E91FCE3C82F"), nameof(TranslateXmlByXsl))
        {
            Title = "XSLT 转换",
            Icon = "Xml",
            Description = "可以将 XML 数据档转换为另外的 XML 或其它格式，如 HTML 网页，纯文字。",
            View = "Channels.Converters.TranslateXmlByXsl",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["xsltzhuanhuan", "xsltzh"],
            IsPreview = false,
        };

        /// <summary>
        /// Json 转换
        /// </summary>
        public static FunctionItem TranslateJsonByJs { get; } = new(Guid.Parse("F732A4D50D3C4A87AD681DD2D75B6C26"), nameof(TranslateJsonByJs))
        {
            Title = "JSON 转换",
            Icon = "LanguageJavascript",
            Description = "可以将 JSON 数据档通过 JavaScript 转换为另外的 JSON 或其它格式。",
            View = "Channels.Converters.TranslateJsonByJs",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["jsonzhuanhuan", "jsonzh"],
            IsPreview = false,
        };

        /// <summary>
        /// Liquid 转换
        /// </summary>
        public static FunctionItem TranslateJsonByLiquid { get; } = new(Guid.Parse("F18B557AEE614BAABE2942F98570C42F"), nameof(TranslateJsonByLiquid))
        {
            Title = "Liquid 转换",
            Icon = "LiquidSpot",
            Description = "可以将 JSON 数据档通过 Liquid 转换为其它格式。",
            View = "Channels.Converters.TranslateJsonByLiquid",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["liquidzhuanhuan", "liquidzh"],
            IsPreview = false,
        };

        /// <summary>
        /// RGB颜色和16进制色互转。
        /// </summary>
        public static FunctionItem ColorConverter { get; } = new(Guid.Parse("B528E5B0C66548BAB5CBB8D210312E8C"), nameof(ColorConverter))
        {
            Title = "RGB 颜色转换",
            Icon = "ColorHelper",
            Description = "RGB颜色和16进制色互转。",
            View = "Channels.Converters.ColorConverter",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["rgbyansezhuanhuan", "rgbyszh"],
            IsPreview = false,
        };

        /// <summary>
        /// Json To CSharp
        /// </summary>
        public static FunctionItem JsonToCSharp { get; } = new(Guid.Parse("6CBE22DCF367401CAFE331CA5B3843DA"), nameof(JsonToCSharp))
        {
            Title = "JSON 转 C# 实体类",
            Icon = "AccountConvert",
            Description = "将 JSON 对象转换为相对应的 C# 实体类",
            View = "Channels.Converters.JsonToCSharp",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["jsonzhuanc#shitilei", "jsonzc#stl"],
            IsPreview = false,
        };

        /// <summary>
        /// Json To Csv
        /// </summary>
        public static FunctionItem JsonToCsv { get; } = new(Guid.Parse("0A62665513684D9DB560A4C5E1BD3EFE"), nameof(JsonToCsv))
        {
            Title = "JSON 转 CSV",
            Icon = "MicrosoftExcel",
            Description = "将 JSON 转换为 CSV 数据",
            View = "Channels.Converters.JsonToCsv",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["jsonzhuancsv", "jsonzcsv"],
            IsPreview = false,
        };

        /// <summary>
        /// Postman converter
        /// </summary>
        public static FunctionItem PostmanConverter { get; } = new(Guid.Parse("AC92D3CB1CEA46D2A263401B2D8E2577"), nameof(PostmanConverter))
        {
            Title = "Postman 数据转换",
            Icon = "Web",
            Description = "Postman 参数格式互转",
            View = "Channels.Converters.PostmanConverter",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["postmanshujuzhuanhuan", "postmansjzh"],
            IsPreview = false,
        };

        /// <summary>
        /// Declared and listed last among the converters. Like the other entries, its Keywords hold
        /// two forms of the title with spaces removed. In the full form, Chinese characters become
        /// toneless pinyin ("Yaml 转 Json" gives "yamlzhuanjson"). In the short form, each pinyin
        /// syllable shrinks to its first letter and Latin words stay whole ("yamlzjson").
        /// </summary>
        public static FunctionItem YamlToJson { get; } = new(Guid.Parse("78C9651CF6E5470E801CAE043ADBC0CB"), nameof(YamlToJson))
        {
            Title = "Yaml 转 Json",
            Icon = "CodeJson",
            Description = "Yaml 和 Json 格式转换",
            View = "Channels.Converters.YamlToJson",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["yamlzhuanjson", "yamlzjson"],
            IsPreview = false,
        };
    }

    /// <summary>
    /// 跨境电商
    /// </summary>
    public class CrossChannel : Channel
    {
        /// <summary>
        /// Calls the base constructor with Name "Cross", caption "跨境电商" and icon "Shopping". Its
        /// own four items use View strings starting with "Channels.Cross.".
        /// </summary>
        public CrossChannel()
            : base("Cross", "跨境电商", "Shopping")
        {
            // The first two entries are borrowed from TextsChannel rather than declared again, so
            // they keep their Texts Guids, Views and flags. Five of the six entries set UseNetwork
            // true; ProductUrlShortner is the only local tool in this list.
            Items = [TextsChannel.GoogleTranslate, TextsChannel.DeepTranslate, BrandSearch, BrandBatchCheck, ExchangeRateConverter, ProductUrlShortner];
        }

        /// <summary>
        /// 商标搜索
        /// </summary>
        public static FunctionItem BrandSearch { get; } = new(Guid.Parse("E570D0882E09471A98034779780505F7"), nameof(BrandSearch))
        {
            Title = "商标搜索",
            Icon = "Trademark",
            Description = "国际商标搜索",
            View = "Channels.Cross.BrandSearch",
            IsNew = false,
            UseNetwork = true,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["shangbiaosousuo", "sbss"],
            IsPreview = false,
        };

        /// <summary>
        /// 商标批量检测
        /// </summary>
        public static FunctionItem BrandBatchCheck { get; } = new(Guid.Parse("AC38ECCBCCEC4663A545F0761C34F9C5"), nameof(BrandBatchCheck))
        {
            Title = "商标批量检测",
            Icon = "Trademark",
            Description = "商标批量检测",
            View = "Channels.Cross.BrandBatchCheck",
            IsNew = false,
            UseNetwork = true,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["shangbiaopiliangjiance", "sbpljc"],
            IsPreview = false,
        };

        /// <summary>
        /// 汇率换算
        /// </summary>
        public static FunctionItem ExchangeRateConverter { get; } = new(Guid.Parse("D00085A49C07445A828AF4CDC52559A5"), nameof(ExchangeRateConverter))
        {
            Title = "汇率换算",
            Icon = "CurrencyCny",
            Description = "免费货币汇率计算器",
            View = "Channels.Cross.ExchangeRateConverter",
            IsNew = false,
            UseNetwork = true,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["huilvhuansuan", "hlhs"],
            IsPreview = false,
        };

        /// <summary>
        /// 采购链接精简工具
        /// </summary>
        public static FunctionItem ProductUrlShortner { get; } = new(Guid.Parse("2A6CF60C28A54AECB4016CECA13685C8"), nameof(ProductUrlShortner))
        {
            Title = "采购链接精简工具",
            Icon = "Cart",
            Description = "产品采购链接过长时，可以通过该工具进行精简。",
            View = "Channels.Cross.ProductUrlShortner",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["caigoulianjiejingjiangongju", "cgljjjgj"],
            IsPreview = false,
        };
    }

    /// <summary>
    /// 编码互转
    /// </summary>
    public class EncodingsChannel : Channel
    {
        /// <summary>
        /// Calls the base constructor with Name "Encodings" and icon "Altimeter". That icon is
        /// reused by the Ascii85, Base64, Base62, Base16 and Base32 items declared below.
        /// </summary>
        public EncodingsChannel()
            : base("Encodings", "编码互转", "Altimeter")
        {
            // Eight entries in declaration order. Every one has UseNetwork false and Multiboxing
            // true, and none is new or in preview, so the flags give no way to tell these tools
            // apart.
            Items = [StringZipper, UrlEncode, HtmlEncode, Ascii85Encode, Base64Encode, Base62Encode, Base16Encode, Base32Encode];
        }

        /// <summary>
        /// 文本压缩
        /// </summary>
        public static FunctionItem StringZipper { get; } = new(Guid.Parse("C20499BE2E874AB193B14E59B97A84B4"), nameof(StringZipper))
        {
            Title = "文本压缩",
            Icon = "Package",
            Description = "将字符串压缩后再进行编码，以减少带宽占用。",
            View = "Channels.Encodings.StringZipper",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["wenbenyasuo", "wbys"],
            IsPreview = false,
        };

        /// <summary>
        /// Url 编码
        /// </summary>
        public static FunctionItem UrlEncode { get; } = new(Guid.Parse("6206D4C38FAC4750848595D22DE565E1"), nameof(UrlEncode))
        {
            Title = "URL 编码",
            Icon = "Web",
            Description = "为了让包含中文的URL可以使用，您可以使用本工具对中文进行UrlEncode编码。",
            View = "Channels.Encodings.UrlEncode",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["urlbianma", "urlbm"],
            IsPreview = false,
        };

        /// <summary>
        /// Html 编码
        /// </summary>
        public static FunctionItem HtmlEncode { get; } = new(Guid.Parse("8ADFDB01B0C742408E405999EEA813B7"), nameof(HtmlEncode))
        {
            Title = "HTML 编码",
            Icon = "LanguageHtml5",
            Description = "对html字符串进行HtmlEncode编码与HtmlDecode解码。",
            View = "Channels.Encodings.HtmlEncode",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["htmlbianma", "htmlbm"],
            IsPreview = false,
        };

        /// <summary>
        /// Ascii85 编码
        /// </summary>
        public static FunctionItem Ascii85Encode { get; } = new(Guid.Parse("BAE9969570D64055AAE5B357BF42E804"), nameof(Ascii85Encode))
        {
            Title = "ASCII85 编码",
            Icon = "Altimeter",
            Description = "ASCII85 编码解码，可以指定字符串编码。",
            View = "Channels.Encodings.Ascii85Encode",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["ascii85bianma", "ascii85bm"],
            IsPreview = false,
        };

        /// <summary>
        /// Base64 编码
        /// </summary>
        public static FunctionItem Base64Encode { get; } = new(Guid.Parse("ED00FB68A01E458C9122EE976D0036AA"), nameof(Base64Encode))
        {
            Title = "BASE64 编码",
            Icon = "Altimeter",
            Description = "Base64 编码解码，可以指定字符串编码。",
            View = "Channels.Encodings.Base64Encode",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["base64bianma", "base64bm"],
            IsPreview = false,
        };

        /// <summary>
        /// Base62 编码
        /// </summary>
        public static FunctionItem Base62Encode { get; } = new(Guid.Parse("3B78E3A4A1E749CBA151B24C147ECAC2"), nameof(Base62Encode))
        {
            Title = "BASE62 编码",
            Icon = "Altimeter",
            Description = "Base62 编码解码，可以指定字符串编码。",
            View = "Channels.Encodings.Base62Encode",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["base62bianma", "base62bm"],
            IsPreview = false,
        };

        /// <summary>
        /// Base16 编码
        /// </summary>
        public static FunctionItem Base16Encode { get; } = new(Guid.Parse("B018FD5E66374039A5A37BB3F57F3630"), nameof(Base16Encode))
        {
            Title = "BASE16 编码",
            Icon = "Altimeter",
            Description = "Base16 编码解码，可以指定字符串编码。",
            View = "Channels.Encodings.Base16Encode",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["base16bianma", "base16bm"],
            IsPreview = false,
        };

        /// <summary>
        /// Base32 编码
        /// </summary>
        public static FunctionItem Base32Encode { get; } = new(Guid.Parse("74FAE97BB7374FE08B8FD6B582CBB87A"), nameof(Base32Encode))
        {
            Title = "BASE32 编码",
            Icon = "Altimeter",
            Description = "Base32 编码解码，可以指定字符串编码。",
            View = "Channels.Encodings.Base32Encode",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["base32bianma", "base32bm"],
            IsPreview = false,
        };
    }

    /// <summary>
    /// 文件处理
    /// </summary>
    public class FilesChannel : Channel
    {
        /// <summary>
        /// Calls the base constructor with Name "Files", caption "文件处理" and icon "File".
        /// </summary>
        public FilesChannel()
            : base("Files", "文件处理", "File")
        {
            // Two entries. HashFile here and TextsChannel.HashCalculator are separate objects with
            // different Guids and Views, so listing one does not list the other.
            Items = [DetectFileEncodeing, HashFile];
        }

        /// <summary>
        /// 文本编码识别
        /// </summary>
        public static FunctionItem DetectFileEncodeing { get; } = new(Guid.Parse("5AA7E19C47DE41D7BC7FE0C8FD2EF56F"), nameof(DetectFileEncodeing))
        {
            Title = "编码识别",
            Icon = "TextRecognition",
            Description = "文本文件编码识别",
            View = "Channels.Files.DetectFileEncodeing",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["bianmashibie", "bmsb"],
            IsPreview = false,
        };

        /// <summary>
        /// 文件哈希计算器
        /// </summary>
        public static FunctionItem HashFile { get; } = new(Guid.Parse("D7CE1BB56ECA4DBA952B2BE96DD8E967"), nameof(HashFile))
        {
            Title = "文件校验",
            Icon = "HandSaw",
            Description = "获取文件校验值",
            View = "Channels.Files.HashFile",
            IsNew = true,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["wenjianxiaoyan", "wjxy"],
            IsPreview = false,
        };
    }

    /// <summary>
    /// 数据生成
    /// </summary>
    public class GensChannel : Channel
    {
        /// <summary>
        /// Calls the base constructor with Name "Gens" and icon "Refresh". GenGuid and GenUlid both
        /// use the item icon "Earth".
        /// </summary>
        public GensChannel()
            : base("Gens", "数据生成", "Refresh")
        {
            // Seven entries in declaration order, all local and all with Multiboxing true.
            // GenLinesByRange is the only one flagged IsNew.
            Items = [GenGuid, GenUlid, GenPassword, GenAesKey, GenRsaKey, GenXCodeEntity, GenLinesByRange];
        }

        /// <summary>
        /// 生成 GUID
        /// </summary>
        public static FunctionItem GenGuid { get; } = new(Guid.Parse("E135CA55B356496D910B7A95BBC552D3"), nameof(GenGuid))
        {
            Title = "生成 GUID",
            Icon = "Earth",
            Description = "生成随机 Guid",
            View = "Channels.Gens.GenGuid",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["shengchengguid", "scguid"],
            IsPreview = false,
        };

        /// <summary>
        /// 生成 ULID
        /// </summary>
        public static FunctionItem GenUlid { get; } = new(Guid.Parse("11A11B8BF6584DE2A367254561D4917D"), nameof(GenUlid))
        {
            Title = "生成 Ulid",
            Icon = "Earth",
            Description = "ULID 生成、解析以及转换",
            View = "Channels.Gens.GenUlid",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["shengchengulid", "sculid"],
            IsPreview = false,
        };

        /// <summary>
        /// 生成随机密码
        /// </summary>
        public static FunctionItem GenPassword { get; } = new(Guid.Parse("CF8A0F28A90E7EC98BF7E75200D6015C"), nameof(GenPassword))
        {
            Title = "生成密码",
            Icon = "FormTextboxPassword",
            Description = "生成随机密码",
            View = "Channels.Gens.GenPassword",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["shengchengmima", "scmm"],
            IsPreview = false,
        };

        /// <summary>
        /// 生成 AES 密钥
        /// </summary>
        public static FunctionItem GenAesKey { get; } = new(Guid.Parse("232AC776ABE3F513581181D09745BF9F"), nameof(GenAesKey))
        {
            Title = "生成 AES 密钥",
            Icon = "Key",
            Description = "生成随机 AES 密钥",
            View = "Channels.Gens.GenAesKey",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["shengchengaesmiyue", "scaesmy"],
            IsPreview = false,
        };

        /// <summary>
        /// 生成 RSA 密钥
        /// </summary>
        public static FunctionItem GenRsaKey { get; } = new(Guid.Parse("A5DB45C57100451F8847AA79C9EDEC9F"), nameof(GenRsaKey))
        {
            Title = "生成 RSA 密钥",
            Icon = "KeyPlus",
            Description = "生成随机 RSA 密钥",
            View = "Channels.Gens.GenRsaKey",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["shengchengrsamiyue", "scrsamy"],
            IsPreview = false,
        };

        /// <summary>
        /// 生成 XCode 实体
        /// </summary>
        public static FunctionItem GenXCodeEntity { get; } = new(Guid.Parse("629FE6AC348840459F46FB59E195FA47"), nameof(GenXCodeEntity))
        {
            Title = "生成 XCode 实体",
            Icon = "Clover",
            Description = "通过 XML 文件生成 XCode 实体",
            View = "Channels.Gens.GenXCodeEntity",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["shengchengxcodeshiti", "scxcodest"],
            IsPreview = false,
        };

        /// <summary>
        /// 模板批量生成
        /// </summary>
        public static FunctionItem GenLinesByRange { get; } = new(Guid.Parse("E8972DB2AECD4C88B2EB3038AF7CF835"), nameof(GenLinesByRange))
        {
            Title = "模板批量生成",
            Icon = "FormatLineStyle",
            Description = "通过一个数字范围和字符串模板生成一批字符串，常用于分表系统的迁移语句编写。",
            View = "Channels.Gens.GenLinesByRange",
            IsNew = true,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["mobanpiliangshengcheng", "mbplsc"],
            IsPreview = false,
        };
    }

    /// <summary>
    /// 图片处理
    /// </summary>
    public class ImagesChannel : Channel
    {
        /// <summary>
        /// Calls the base constructor with Name "Images" and icon "Image". Two pairs of its items
        /// share an icon: ImageToBase64 and Base64ToImage use "FileImageOutline", and GifSplitter
        /// and IconSplitter use "FileGifBox".
        /// </summary>
        public ImagesChannel()
            : base("Images", "图片处理", "Image")
        {
            // Five entries in declaration order. ImageToBase64 and Base64ToImage are two distinct
            // items with their own Guids, even though they cover opposite directions of the same
            // conversion.
            Items = [ImageToIcon, GifSplitter, ImageToBase64 , Base64ToImage, IconSplitter];
        }

        /// <summary>
        /// 图片转图标
        /// </summary>
        public static FunctionItem ImageToIcon { get; } = new(Guid.Parse("5CF336BBB79548F88231ECFCACC0918F"), nameof(ImageToIcon))
        {
            Title = "图片转图标",
            Icon = "Emoticon",
            Description = "将图片转为 Icon 格式",
            View = "Channels.Images.ImageToIcon",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["tupianzhuantubiao", "tpztb"],
            IsPreview = false,
        };

        /// <summary>
        /// Gif 分割
        /// </summary>
        public static FunctionItem GifSplitter { get; } = new(Guid.Parse("7D335ED73BCA47C9A57E2E08BC760268"), nameof(GifSplitter))
        {
            Title = "Gif 分割",
            Icon = "FileGifBox",
            Description = "分割gif图片，可用于gif图片的打印，制作翻页动画册子。",
            View = "Channels.Images.GifSplitter",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["giffenge", "giffg"],
            IsPreview = false,
        };

        /// <summary>
        /// Name comes from nameof, so renaming the property changes the Name string. View is a
        /// plain literal, "Channels.Images.ImageToBase64", so it would not follow the rename; both
        /// must be changed together to keep the pattern. The id literal uses the 32-digit,
        /// hyphen-free form that Guid.Parse accepts. A malformed literal would throw during static
        /// initialization, and the error would surface as a TypeInitializationException on first
        /// access to this nested type.
        /// </summary>
        public static FunctionItem ImageToBase64 { get; } = new(Guid.Parse("43FB2B33182A486E9F75533DF81B363E"), nameof(ImageToBase64))
        {
            Title = "图片转 Base64",
            Icon = "FileImageOutline",
            Description = "图片转换成base64编码工具",
            View = "Channels.Images.ImageToBase64",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["tupianzhuanbase64", "tpzbase64"],
            IsPreview = false,
        };

        /// <summary>
        /// Counterpart of ImageToBase64 with its own Guid. In its keywords, "转图片" becomes
        /// "zhuantupian" in the full form and "ztp" in the short form, while "base64" stays whole
        /// in both.
        /// </summary>
        public static FunctionItem Base64ToImage { get; } = new(Guid.Parse("653EC3972B5B4697B2F663D7F36497A8"), nameof(Base64ToImage))
        {
            Title = "Base64 转图片",
            Icon = "FileImageOutline",
            Description = "Base64编码图片还原为图片的工具",
            View = "Channels.Images.Base64ToImage",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["base64zhuantupian", "base64ztp"],
            IsPreview = false,
        };

        /// <summary>
        /// Icon 图片分割
        /// </summary>
        public static FunctionItem IconSplitter { get; } = new(Guid.Parse("2C236C66265B4F198E4F68EAED42B62A"), nameof(IconSplitter))
        {
            Title = "Icon 图片分割",
            Icon = "FileGifBox",
            Description = "Icon 图片分割",
            View = "Channels.Images.IconSplitter",
            IsNew = true,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["icontupianfenge", "icontpfg"],
            IsPreview = false,
        };
    }

    /// <summary>
    /// 网络工具
    /// </summary>
    public class NetworksChannel : Channel
    {
        /// <summary>
        /// Calls the base constructor with Name "Networks", caption "网络工具" and icon "Magnet".
        /// </summary>
        public NetworksChannel()
            : base("Networks", "网络工具", "Magnet")
        {
            // Eight entries. RemoteDesktopManager and PortProxy are the two whose View ends in
            // ".Index" instead of the bare item name, and both set Multiboxing false. PortProxy
            // also sets UseNetwork false and IsNew true, unlike the five network-querying tools
            // listed before it.
            Items = [IPLookup, Ping, Whois, UserAgentParser, UrlAnalyzer, RemoteDesktopManager, HttpProxyChecker, PortProxy];
        }

        /// <summary>
        /// IP地址查询
        /// </summary>
        public static FunctionItem IPLookup { get; } = new(Guid.Parse("AC449F65DF5D49D086604AAC55E3101D"), nameof(IPLookup))
        {
            Title = "IP 查询",
            Icon = "IpNetwork",
            Description = "本工具可以获取当前的IP地址，输入IP可以查询对应的归属地、地理位置信息。可以精确到运营商和国家、省市级别。",
            View = "Channels.Networks.IPLookup",
            IsNew = false,
            UseNetwork = true,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["ipchaxun", "ipcx"],
            IsPreview = false,
        };

        /// <summary>
        /// 拨测
        /// </summary>
        public static FunctionItem Ping { get; } = new(Guid.Parse("11561511804445D6948691190488EF7E"), nameof(Ping))
        {
            Title = "Ping 检测",
            Icon = "Speedometer",
            Description = "通过该工具可以 Ping 服务器以检测服务器响应速度。",
            View = "Channels.Networks.Ping",
            IsNew = false,
            UseNetwork = true,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["pingjiance", "pingjc"],
            IsPreview = false,
        };

        /// <summary>
        /// Whois 查询
        /// </summary>
        public static FunctionItem Whois { get; } = new(Guid.Parse("CD05842B0AAF487DA23EBD4CEE84EABC"), nameof(Whois))
        {
            Title = "Whois 信息查询",
            Icon = "CardAccountDetailsOutline",
            Description = "域名注册信息查询",
            View = "Channels.Networks.Whois",
            IsNew = false,
            UseNetwork = true,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["whoisxinxichaxun", "whoisxxcx"],
            IsPreview = false,
        };

        /// <summary>
        /// User Agent 解析
        /// </summary>
        public static FunctionItem UserAgentParser { get; } = new(Guid.Parse("6514BB9F8DD34418A5167F6C89473469"), nameof(UserAgentParser))
        {
            Title = "User Agent 解析",
            Icon = "Web",
            Description = "通过UA分析出浏览器名称、浏览器版本号、浏览器渲染引擎、浏览器操作系统等信息。",
            View = "Channels.Networks.UserAgentParser",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["useragentjiexi", "useragentjx"],
            IsPreview = false,
        };

        /// <summary>
        /// URL 解析
        /// </summary>
        public static FunctionItem UrlAnalyzer { get; } = new(Guid.Parse("2E9F578A754E459F9216A670AEE26DE0"), nameof(UrlAnalyzer))
        {
            Title = "URL 分析器",
            Icon = "Abacus",
            Description = "获取一个 URL 地址的详细信息",
            View = "Channels.Networks.UrlAnalyzer",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["urlfenxiqi", "urlfxq"],
            IsPreview = false,
        };

        /// <summary>
        /// 远程桌面
        /// </summary>
        public static FunctionItem RemoteDesktopManager { get; } = new(Guid.Parse("0B8C2033F49D4C28A1D488AE256EBD2D"), nameof(RemoteDesktopManager))
        {
            Title = "远程桌面",
            Icon = "RemoteDesktop",
            Description = "简易远程桌面管理工具",
            View = "Channels.Networks.RemoteDesktopManager.Index",
            IsNew = false,
            UseNetwork = true,
            IsDocument = false,
            Multiboxing = false,
            Keywords = ["yuanchengzhuomian", "yczm"],
            IsPreview = false,
        };

        /// <summary>
        /// HTTP 代理检查
        /// </summary>
        public static FunctionItem HttpProxyChecker { get; } = new(Guid.Parse("3DC849233B1E4FF1A8ADA09ECB30933B"), nameof(HttpProxyChecker))
        {
            Title = "HTTP 代理检测",
            Icon = "WebCheck",
            Description = "测试 HTTP 代理服务器是否正常工作",
            View = "Channels.Networks.HttpProxyChecker",
            IsNew = false,
            UseNetwork = true,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["httpdailijiance", "httpdljc"],
            IsPreview = false,
        };

        /// <summary>
        /// 端口转发
        /// </summary>
        public static FunctionItem PortProxy { get; } = new(Guid.Parse("D980814A28E94C7E930A3021EDD0D14C"), nameof(PortProxy))
        {
            Title = "端口转发",
            Icon = "Trackpad",
            Description = "端口转发配置工具，基于 netsh 。",
            View = "Channels.Networks.PortProxy.Index",
            IsNew = true,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = false,
            Keywords = ["duankouzhuanfa", "dkzf"],
            IsPreview = false,
        };
    }

    /// <summary>
    /// 其他工具
    /// </summary>
    public class OtherChannel : Channel
    {
        /// <summary>
        /// Calls the base constructor with Name "Other", caption "其他工具" and icon "Puzzle".
        /// </summary>
        public OtherChannel()
            : base("Other", "其他工具", "Puzzle")
        {
            // Four entries. Three of them, SystemToolkit, CalculatingFolderSizes and
            // DotNetFrameworkDevPackInstaller, set Multiboxing false. WaCai is the exception: it
            // also has IsPreview true, UseNetwork true and a View ending in ".Index".
            Items = [SystemToolkit, WaCai, CalculatingFolderSizes, DotNetFrameworkDevPackInstaller];
        }

        /// <summary>
        /// 系统工具
        /// </summary>
        public static FunctionItem SystemToolkit { get; } = new(Guid.Parse("D8F1C1B5B3674EB6AE1BDB05EF15BC16"), nameof(SystemToolkit))
        {
            Title = "系统工具",
            Icon = "MicrosoftWindows",
            Description = "Windows 系统工具",
            View = "Channels.Other.SystemToolkit",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = false,
            Keywords = ["xitonggongju", "xtgj"],
            IsPreview = false,
        };

        /// <summary>
        /// 挖财记账非官方
        /// </summary>
        public static FunctionItem WaCai { get; } = new(Guid.Parse("3710A8C0B7B34F29A8FAB0C7211766A5"), nameof(WaCai))
        {
            Title = "挖财记账",
            Icon = "Account",
            Description = "挖财记账非官方客户端",
            View = "Channels.Other.WaCai.Index",
            IsNew = false,
            UseNetwork = true,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["wacaijizhang", "wcjz"],
            IsPreview = true,
        };

        /// <summary>
        /// 目录大小统计器
        /// </summary>
        public static FunctionItem CalculatingFolderSizes { get; } = new(Guid.Parse("64C85C76245C418B9001A215C3EC109A"), nameof(CalculatingFolderSizes))
        {
            Title = "目录大小统计器",
            Icon = "FolderMultiple",
            Description = "查看本机各个目录的大小，并支持打开目录和删除目录功能。",
            View = "Channels.Other.CalculatingFolderSizes",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = false,
            Keywords = ["muludaxiaotongjiqi", "mldxtjq"],
            IsPreview = false,
        };

        /// <summary>
        /// .NET Framework 开发人员包安装器
        /// </summary>
        public static FunctionItem DotNetFrameworkDevPackInstaller { get; } = new(Guid.Parse("5206BDC23A11432C955C4D93769DC97E"), nameof(DotNetFrameworkDevPackInstaller))
        {
            Title = ".NET Framework Developer Package 安装器",
            Icon = "DotNet",
            Description = "在本机安装 .NET Framework 开发者工具包",
            View = "Channels.Other.DotNetFrameworkDevPackInstaller",
            IsNew = false,
            UseNetwork = true,
            IsDocument = false,
            Multiboxing = false,
            Keywords = [".netframeworkdeveloperpackageanzhuangqi", ".netframeworkdeveloperpackageazq"],
            IsPreview = false,
        };
    }

    /// <summary>
    /// 文字工具
    /// </summary>
    public class TextsChannel : Channel
    {
        /// <summary>
        /// Calls the base constructor with Name "Texts" and icon "FormatText". Two of the items
        /// declared here are also read by CrossChannel's constructor, which runs earlier in the
        /// static constructor.
        /// </summary>
        public TextsChannel()
            : base("Texts", "文字工具", "FormatText")
        {
            // Ten entries in declaration order. Three set UseNetwork true: GoogleTranslate,
            // YoudaoDictionary and DeepTranslate. Every item in the catalogue, these included,
            // sets IsDocument false.
            Items = [GoogleTranslate, TextJoin,LogReader, FullHalfConvert, CsvReader, RegexEvaluator, YoudaoDictionary, HashCalculator, JSONSchemaValidator, DeepTranslate];
        }

        /// <summary>
        /// Google 谷歌翻译
        /// </summary>
        public static FunctionItem GoogleTranslate { get; } = new(Guid.Parse("FDFA4822F6C94B6DAC9A2C7AF37DC407"), nameof(GoogleTranslate))
        {
            Title = "谷歌翻译",
            Icon = "GoogleTranslate",
            Description = "Google 的免费翻译服务可提供简体中文和另外 100 多种语言之间的互译功能。",
            View = "Channels.Texts.GoogleTranslate",
            IsNew = false,
            UseNetwork = true,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["gugefanyi", "ggfy"],
            IsPreview = false,
        };

        /// <summary>
        /// 多行拼接工具
        /// </summary>
        public static FunctionItem TextJoin { get; } = new(Guid.Parse("E6D432D4FA63469F983B3DC2D7A08A1B"), nameof(TextJoin))
        {
            Title = "多行拼接",
            Icon = "FormatLineStyle",
            Description = "多用于拼接 SQL 中的 IN 语句参数",
            View = "Channels.Texts.TextJoin",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["duoxingpinjie", "dxpj"],
            IsPreview = false,
        };

        /// <summary>
        /// 日志查看器
        /// </summary>
        public static FunctionItem LogReader { get; } = new(Guid.Parse("6CF8B81E3D7541C7B4D50069AA6DC29D"), nameof(LogReader))
        {
            Title = "日志查看器",
            Icon = "SearchWeb",
            Description = "用于查看不断输出的日志",
            View = "Channels.Texts.LogReader",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["rizhichakanqi", "rzckq"],
            IsPreview = false,
        };

        /// <summary>
        /// 全角半角转换
        /// </summary>
        public static FunctionItem FullHalfConvert { get; } = new(Guid.Parse("7571EB70555C41428343CC086DCB5A33"), nameof(FullHalfConvert))
        {
            Title = "全角半角转换",
            Icon = "CircleHalfFull",
            Description = "全角占两个字节，全角是一种电脑字符，且每个全角字符占用两个标准字符（或半角字符）位置。半角占一个字节，全角半角转换工具，很方便的将全角字符和半角字符相互切换。",
            View = "Channels.Texts.FullHalfConvert",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["quanjiaobanjiaozhuanhuan", "qjbjzh"],
            IsPreview = false,
        };

        /// <summary>
        /// Standard entry. Its keywords show that the Latin word stays whole in both forms while
        /// "查看器" becomes "chakanqi" in the full form and "ckq" in the short form.
        /// </summary>
        public static FunctionItem CsvReader { get; } = new(Guid.Parse("19DAE580EE5940CE9E55C6E48BC61EC0"), nameof(CsvReader))
        {
            Title = "CSV 查看器",
            Icon = "MicrosoftExcel",
            Description = "用于预览 CSV 文件",
            View = "Channels.Texts.CsvReader",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["csvchakanqi", "csvckq"],
            IsPreview = false,
        };

        /// <summary>
        /// 正则测试
        /// </summary>
        public static FunctionItem RegexEvaluator { get; } = new(Guid.Parse("7349B31A354440B4AD76C677D90D8D04"), nameof(RegexEvaluator))
        {
            Title = "正则测试",
            Icon = "Regex",
            Description = "正则表达式测试工具",
            View = "Channels.Texts.RegexEvaluator",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["zhengzeceshi", "zzcs"],
            IsPreview = false,
        };

        /// <summary>
        /// 有道词典
        /// </summary>
        public static FunctionItem YoudaoDictionary { get; } = new(Guid.Parse("6D80E543C4274281BF7BB46ACDF54A87"), nameof(YoudaoDictionary))
        {
            Title = "有道词典",
            Icon = "Bookshelf",
            Description = "英汉词典",
            View = "Channels.Texts.YoudaoDictionary",
            IsNew = false,
            UseNetwork = true,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["youdaocidian", "ydcd"],
            IsPreview = false,
        };

        /// <summary>
        /// Text-based counterpart to FilesChannel.HashFile, but a separate item with its own Guid,
        /// View and keywords. The short keyword "hxjsq" keeps one letter per syllable of
        /// "haxijisuanqi".
        /// </summary>
        public static FunctionItem HashCalculator { get; } = new(Guid.Parse("4ABD65D372644199B78B6F2F60C829E8"), nameof(HashCalculator))
        {
            Title = "哈希计算器",
            Icon = "Calculator",
            Description = "计算文本的哈希值，支持 HMAC 算法。",
            View = "Channels.Texts.HashCalculator",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["haxijisuanqi", "hxjsq"],
            IsPreview = false,
        };

        /// <summary>
        /// JSONSchemaValidator
        /// </summary>
        public static FunctionItem JSONSchemaValidator { get; } = new(Guid.Parse("D8EBB52B931B4F808933BCE8EE405DC4"), nameof(JSONSchemaValidator))
        {
            Title = "JSON Schema Validator",
            Icon = "CodeJson",
            Description = "交互式 JSON 模式验证器",
            View = "Channels.Texts.JSONSchemaValidator",
            IsNew = false,
            UseNetwork = false,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["jsonschemavalidator", "jsonschemavalidator"],
            IsPreview = false,
        };

        /// <summary>
        /// Declared last in TextsChannel but read second by CrossChannel's constructor. Because
        /// Cross is created first, that read is what triggers this nested type's static
        /// initialization.
        /// </summary>
        public static FunctionItem DeepTranslate { get; } = new(Guid.Parse("2F503695E70743099E876D348ED2E811"), nameof(DeepTranslate))
        {
            Title = "DeepL 翻译",
            Icon = "Translate",
            Description = "全世界最准确的翻译",
            View = "Channels.Texts.DeepTranslate",
            IsNew = false,
            UseNetwork = true,
            IsDocument = false,
            Multiboxing = true,
            Keywords = ["deeplfanyi", "deeplfy"],
            IsPreview = false,
        };
    }

    /// <summary>
    /// 根据 id 获取功能项
    /// </summary>
    public static bool TryGetItem(Guid id, out FunctionItem item) => FunctionItem._maps.TryGetValue(id, out item!);
}
