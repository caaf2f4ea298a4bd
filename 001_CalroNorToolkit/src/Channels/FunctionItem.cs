namespace CalroNor.Toolkit.Channels;

/// <summary>
/// One tool of the catalogue. Each item puts itself under its id when it is created, which is how
/// <see cref="Channel.TryGetItem"/> finds it.
/// </summary>
public class FunctionItem
{
    internal static readonly Dictionary<Guid, FunctionItem> _maps = [];

    public FunctionItem(Guid id, string name)
    {
        Id = id;
        Name = name;
        _maps[id] = this;
    }

    public Guid Id { get; }

    public string Name { get; }

    public string Title { get; init; } = string.Empty;

    public string Icon { get; init; } = string.Empty;

    public string Description { get; init; } = string.Empty;

    /// <summary>
    /// The navigation target (a ViewNames key) that opens this tool.
    /// </summary>
    public string View { get; init; } = string.Empty;

    public bool IsNew { get; init; }

    public bool UseNetwork { get; init; }

    public bool IsDocument { get; init; }

    /// <summary>
    /// Whether the tool may be open more than once at a time.
    /// </summary>
    public bool Multiboxing { get; init; }

    /// <summary>
    /// Pinyin of the title, in full and as initials, for searching the catalogue.
    /// </summary>
    public IReadOnlyList<string> Keywords { get; init; } = [];

    public bool IsPreview { get; init; }
}
