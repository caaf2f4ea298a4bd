namespace CalroNor.Toolkit;

/// <summary>
/// Lets view models take the unhandled errors that concern them, such as an expired sign-in. The
/// program asks <see cref="Handle"/> first for every unhandled error.
/// </summary>
public static class ExceptionFilter
{
    private static readonly List<Func<Exception, bool>> Filters = [];

    public static void Register(Func<Exception, bool> filter)
    {
        lock (Filters) Filters.Add(filter);
    }

    public static void Remove(Func<Exception, bool> filter)
    {
        lock (Filters) Filters.Remove(filter);
    }

    /// <summary>
    /// True once a registered filter takes the error.
    /// </summary>
    public static bool Handle(Exception exception)
    {
        Func<Exception, bool>[] filters;
        lock (Filters) filters = [.. Filters];
        return filters.Any(filter => filter(exception));
    }
}
