using System.Net.Http.Json;

namespace CalroNor.Toolkit.Channels.Cross;

/// <summary>
/// A search of the WIPO Global Brand Database, sent to the address in the setting WIPO_BRANDDB_URL.
/// </summary>
public class WipoSearchCommand
{
    private static readonly HttpClient Http = new();

    private readonly List<string> _facts = [];

    public string Keyword { get; set; } = string.Empty;

    public WipoSearchKeywordType Type { get; set; }

    /// <summary>
    /// The page to fetch, from 1.
    /// </summary>
    public int Page { get; set; } = 1;

    public int PageSize { get; set; } = 30;

    /// <summary>
    /// Whether the result counts all matches by status.
    /// </summary>
    public bool HasFacets { get; set; }

    /// <summary>
    /// Limits the search by a field, such as "designation" with a country code.
    /// </summary>
    public void AddFact(string name, string value) => _facts.Add($"{name}:{value}");

    public async Task<WipoSearchResult> ExecuteAsync()
    {
        var url = Environment.GetEnvironmentVariable("WIPO_BRANDDB_URL") is { Length: > 0 } setting ? setting : "https://branddb.wipo.int/";
        var query = $"search?keyword={Uri.EscapeDataString(Keyword)}&type={Type}&page={Page}&rows={PageSize}&facets={HasFacets}"
            + string.Concat(_facts.Select(fact => "&fq=" + Uri.EscapeDataString(fact)));
        return (await Http.GetFromJsonAsync<WipoSearchResult>(new Uri(new Uri(url), query)))!;
    }
}
