namespace CalroNor.Toolkit.Channels.Cross;

/// <summary>
/// How the keyword of a brand search is matched against brand names, ignoring case.
/// </summary>
public enum WipoSearchKeywordType
{
    /// <summary>
    /// The brand name contains the keyword.
    /// </summary>
    MARK,

    /// <summary>
    /// The brand name is the keyword.
    /// </summary>
    Equal,
}
