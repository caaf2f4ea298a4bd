/*
 * Builds two trees of string constants, Channels and Tabs, whose values spell out their own
 * nesting path joined by dots, such as "Channels.Converters.UnixTimestamp". Each value is
 * assembled at compile time from nameof of the enclosing classes plus a literal leaf. Because of
 * that, the strings can be used wherever C# requires a constant, including attribute arguments and
 * switch case labels. Nothing here holds state or needs calls in a set order; callers only read
 * the constants.
 */
namespace CalroNor.Toolkit.Views;

/// <summary>
/// This class only holds the groups. Its own name appears in no value, because every interpolation
/// starts at nameof(Channels) or nameof(Tabs), never nameof(ViewNames).
/// </summary>
public static class ViewNames
{
    /// <summary>
    /// Every value below begins with "Channels.", taken from nameof(Channels). Renaming this class
    /// therefore changes every string under it, while code that references the constants still
    /// compiles.
    /// </summary>
    public static class Channels
    {
        /// <summary>
        /// The group segment comes from nameof(Other), so SystemToolkit, for example, resolves to
        /// "Channels.Other.SystemToolkit".
        /// </summary>
        public static class Other
        {
            /// <summary>
            /// The last segment is literal text, not nameof of the constant. Renaming a constant
            /// leaves its value unchanged; only the class segments follow renames.
            /// </summary>
            public const string SystemToolkit = $"{nameof(Channels)}.{nameof(Other)}.SystemToolkit";
            public const string CalculatingFolderSizes = $"{nameof(Channels)}.{nameof(Other)}.CalculatingFolderSizes";
            public const string DotNetFrameworkDevPackInstaller = $"{nameof(Channels)}.{nameof(Other)}.DotNetFrameworkDevPackInstaller";

            /// <summary>
            /// Adds a third path level, giving "Channels.Other.WaCai.Index" and
            /// "Channels.Other.WaCai.Login".
            /// </summary>
            public class WaCai
            {
                /// <summary>
                /// The leaf Index recurs in several groups, and the class segments keep the values
                /// apart, for example this one versus "Channels.Networks.PortProxy.Index".
                /// </summary>
                public const string Index = $"{nameof(Channels)}.{nameof(Other)}.{nameof(WaCai)}.Index";
                public const string Login = $"{nameof(Channels)}.{nameof(Other)}.{nameof(WaCai)}.Login";
            }
        }

        /// <summary>
        /// Thirteen keys, each following the pattern "Channels.Converters.&lt;leaf&gt;".
        /// </summary>
        public static class Converters
        {
            public const string UnixTimestamp = $"{nameof(Channels)}.{nameof(Converters)}.UnixTimestamp";
            public const string RsaKeyConvert = $"{nameof(Channels)}.{nameof(Converters)}.RsaKeyConvert";
            public const string IndentJson = $"{nameof(Channels)}.{nameof(Converters)}.IndentJson";
            public const string IndentXml = $"{nameof(Channels)}.{nameof(Converters)}.IndentXml";
            public const string HexConvert = $"{nameof(Channels)}.{nameof(Converters)}.HexConvert";
            public const string TranslateXmlByXsl = $"{nameof(Channels)}.{nameof(Converters)}.TranslateXmlByXsl";
            public const string TranslateJsonByJs = $"{nameof(Channels)}.{nameof(Converters)}.TranslateJsonByJs";
            public const string TranslateJsonByLiquid = $"{nameof(Channels)}.{nameof(Converters)}.TranslateJsonByLiquid";
            /// <summary>
            /// The leaf repeats the word the group segment already holds, giving
            /// "Channels.Converters.ColorConverter".
            /// </summary>
            public const string ColorConverter = $"{nameof(Channels)}.{nameof(Converters)}.ColorConverter";
            public const string JsonToCSharp = $"{nameof(Channels)}.{nameof(Converters)}.JsonToCSharp";
            public const string JsonToCsv = $"{nameof(Channels)}.{nameof(Converters)}.JsonToCsv";
            public const string PostmanConverter = $"{nameof(Channels)}.{nameof(Converters)}.PostmanConverter";
            public const string YamlToJson = $"{nameof(Channels)}.{nameof(Converters)}.YamlToJson";
        }

        /// <summary>
        /// Five keys sharing the prefix "Channels.Cross.".
        /// </summary>
        public static class Cross
        {
            public const string BrandSearch = $"{nameof(Channels)}.{nameof(Cross)}.BrandSearch";
            public const string BrandBatchCheck = $"{nameof(Channels)}.{nameof(Cross)}.BrandBatchCheck";
            public const string ExchangeRateConverter = $"{nameof(Channels)}.{nameof(Cross)}.ExchangeRateConverter";
            public const string OzonPricingCalculator = $"{nameof(Channels)}.{nameof(Cross)}.OzonPricingCalculator";
            public const string ProductUrlShortner = $"{nameof(Channels)}.{nameof(Cross)}.ProductUrlShortner";
        }

        /// <summary>
        /// Eight keys. A leaf such as Base64Encode yields "Channels.Encodings.Base64Encode".
        /// </summary>
        public static class Encodings
        {
            public const string StringZipper = $"{nameof(Channels)}.{nameof(Encodings)}.StringZipper";
            public const string UrlEncode = $"{nameof(Channels)}.{nameof(Encodings)}.UrlEncode";
            public const string HtmlEncode = $"{nameof(Channels)}.{nameof(Encodings)}.HtmlEncode";
            public const string Ascii85Encode = $"{nameof(Channels)}.{nameof(Encodings)}.Ascii85Encode";
            public const string Base64Encode = $"{nameof(Channels)}.{nameof(Encodings)}.Base64Encode";
            public const string Base62Encode = $"{nameof(Channels)}.{nameof(Encodings)}.Base62Encode";
            public const string Base16Encode = $"{nameof(Channels)}.{nameof(Encodings)}.Base16Encode";
            public const string Base32Encode = $"{nameof(Channels)}.{nameof(Encodings)}.Base32Encode";
        }

        /// <summary>
        /// Two keys under "Channels.Files.". For example, HashFile is "Channels.Files.HashFile",
        /// which differs from the text group's "Channels.Texts.HashCalculator".
        /// </summary>
        public static class Files
        {
            public const string DetectFileEncodeing = $"{nameof(Channels)}.{nameof(Files)}.DetectFileEncodeing";
            public const string HashFile = $"{nameof(Channels)}.{nameof(Files)}.HashFile";
        }

        /// <summary>
        /// Seven keys with the prefix "Channels.Gens.", because the segment is the class name
        /// exactly as declared.
        /// </summary>
        public static class Gens
        {
            public const string GenGuid = $"{nameof(Channels)}.{nameof(Gens)}.GenGuid";
            public const string GenPassword = $"{nameof(Channels)}.{nameof(Gens)}.GenPassword";
            public const string GenAesKey = $"{nameof(Channels)}.{nameof(Gens)}.GenAesKey";
            public const string GenRsaKey = $"{nameof(Channels)}.{nameof(Gens)}.GenRsaKey";
            public const string GenXCodeEntity = $"{nameof(Channels)}.{nameof(Gens)}.GenXCodeEntity";
            public const string GenLinesByRange = $"{nameof(Channels)}.{nameof(Gens)}.GenLinesByRange";
            public const string GenUlid = $"{nameof(Channels)}.{nameof(Gens)}.GenUlid";
        }

        /// <summary>
        /// Five keys, for example "Channels.Images.GifSplitter".
        /// </summary>
        public static class Images
        {
            public const string ImageToIcon = $"{nameof(Channels)}.{nameof(Images)}.ImageToIcon";
            public const string GifSplitter = $"{nameof(Channels)}.{nameof(Images)}.GifSplitter";
            public const string ImageToBase64 = $"{nameof(Channels)}.{nameof(Images)}.ImageToBase64";
            public const string Base64ToImage = $"{nameof(Channels)}.{nameof(Images)}.Base64ToImage";
            public const string IconSplitter = $"{nameof(Channels)}.{nameof(Images)}.IconSplitter";
        }

        /// <summary>
        /// Mixes leaf constants with two nested classes, so values have either three segments
        /// ("Channels.Networks.Ping") or four ("Channels.Networks.PortProxy.Detail").
        /// </summary>
        public static class Networks
        {
            public const string IPLookup = $"{nameof(Channels)}.{nameof(Networks)}.IPLookup";
            public const string Ping = $"{nameof(Channels)}.{nameof(Networks)}.Ping";
            public const string Whois = $"{nameof(Channels)}.{nameof(Networks)}.Whois";
            public const string UserAgentParser = $"{nameof(Channels)}.{nameof(Networks)}.UserAgentParser";
            public const string UrlAnalyzer = $"{nameof(Channels)}.{nameof(Networks)}.UrlAnalyzer";
            public const string HttpProxyChecker = $"{nameof(Channels)}.{nameof(Networks)}.HttpProxyChecker";

            /// <summary>
            /// An Index and Detail pair, with nameof(PortProxy) supplying the third segment.
            /// </summary>
            public static class PortProxy
            {
                public const string Index = $"{nameof(Channels)}.{nameof(Networks)}.{nameof(PortProxy)}.Index";
                public const string Detail = $"{nameof(Channels)}.{nameof(Networks)}.{nameof(PortProxy)}.Detail";
            }

            /// <summary>
            /// Same Index and Detail shape as PortProxy. The third segment "RemoteDesktopManager"
            /// keeps the two pairs distinct, for example
            /// "Channels.Networks.RemoteDesktopManager.Detail".
            /// </summary>
            public static class RemoteDesktopManager
            {
                public const string Index = $"{nameof(Channels)}.{nameof(Networks)}.{nameof(RemoteDesktopManager)}.Index";
                public const string Detail = $"{nameof(Channels)}.{nameof(Networks)}.{nameof(RemoteDesktopManager)}.Detail";
            }
        }

        /// <summary>
        /// Twelve keys under "Channels.Texts.".
        /// </summary>
        public static class Texts
        {
            public const string GoogleTranslate = $"{nameof(Channels)}.{nameof(Texts)}.GoogleTranslate";
            public const string DeepTranslate = $"{nameof(Channels)}.{nameof(Texts)}.DeepTranslate";
            public const string TextJoin = $"{nameof(Channels)}.{nameof(Texts)}.TextJoin";
            public const string LogReader = $"{nameof(Channels)}.{nameof(Texts)}.LogReader";
            public const string FullHalfConvert = $"{nameof(Channels)}.{nameof(Texts)}.FullHalfConvert";
            public const string CsvReader = $"{nameof(Channels)}.{nameof(Texts)}.CsvReader";
            public const string RegexEvaluator = $"{nameof(Channels)}.{nameof(Texts)}.RegexEvaluator";
            public const string YoudaoDictionary = $"{nameof(Channels)}.{nameof(Texts)}.YoudaoDictionary";
            public const string HashCalculator = $"{nameof(Channels)}.{nameof(Texts)}.HashCalculator";
            public const string ChineseToPinyin = $"{nameof(Channels)}.{nameof(Texts)}.ChineseToPinyin";
            /// <summary>
            /// Case is kept as written, giving "Channels.Texts.JSONSchemaValidator". Ordinary
            /// string equality in C# is ordinal and case-sensitive, so a comparison must match this
            /// casing exactly.
            /// </summary>
            public const string JSONSchemaValidator = $"{nameof(Channels)}.{nameof(Texts)}.JSONSchemaValidator";
            public const string MultiTranslate = $"{nameof(Channels)}.{nameof(Texts)}.MultiTranslate";
        }
    }

    /// <summary>
    /// Second root, whose values start with "Tabs." instead of "Channels.". A tab key can therefore
    /// never equal a channel key, even when the rest of the path matches.
    /// </summary>
    public static class Tabs
    {
        /// <summary>
        /// Each tab group holds a single Index constant, so the group name is the only part that
        /// differs, as in "Tabs.Docs.Index" versus "Tabs.Explorer.Index".
        /// </summary>
        public static class Docs
        {
            public const string Index = $"{nameof(Tabs)}.{nameof(Docs)}.Index";
        }

        public static class Explorer
        {
            public const string Index = $"{nameof(Tabs)}.{nameof(Explorer)}.Index";
        }

        public static class Navs
        {
            public const string Index = $"{nameof(Tabs)}.{nameof(Navs)}.Index";
        }

        /// <summary>
        /// Resolves to "Tabs.Rdp.Index", using the class name exactly as declared for the middle
        /// segment.
        /// </summary>
        public static class Rdp
        {
            public const string Index = $"{nameof(Tabs)}.{nameof(Rdp)}.Index";
        }

        public static class Session
        {
            /// <summary>
            /// Resolves to "Tabs.Session.Index".
            /// </summary>
            public const string Index = $"{nameof(Tabs)}.{nameof(Session)}.Index";
        }
    }
}
