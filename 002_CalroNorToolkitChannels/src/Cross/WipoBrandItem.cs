namespace CalroNor.Toolkit.Channels.Cross;

/// <summary>
/// One brand of a search result, as the result list shows it.
/// </summary>
public class WipoBrandItem
{
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// Registered, Pending, Ended, Expired or Unknown.
    /// </summary>
    public string Status { get; set; } = string.Empty;

    public string Owner { get; set; } = string.Empty;

    /// <summary>
    /// Code of the country the brand is filed in.
    /// </summary>
    public string Country { get; set; } = string.Empty;

    /// <summary>
    /// Application or registration number.
    /// </summary>
    public string Number { get; set; } = string.Empty;

    public string NiceClasses { get; set; } = string.Empty;
}
