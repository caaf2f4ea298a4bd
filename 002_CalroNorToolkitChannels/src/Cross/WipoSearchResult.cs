namespace CalroNor.Toolkit.Channels.Cross;

/// <summary>
/// One page of a brand search, with the number of all matches and, when asked for, their facets.
/// </summary>
public class WipoSearchResult
{
    public int Total { get; set; }

    public List<WipoBrandItem> Items { get; set; } = [];

    public List<WipoFacet> Facets { get; set; } = [];
}

/// <summary>
/// Counts of all matches by one field, such as "status".
/// </summary>
public class WipoFacet
{
    public string Name { get; set; } = string.Empty;

    public Dictionary<string, int> Counts { get; set; } = [];
}
