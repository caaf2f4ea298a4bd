namespace CalroNor.Toolkit.Services;

/// <summary>
/// Tells the user how an action ended. The program hands in how the messages are shown.
/// </summary>
public static class NotifyService
{
    public static Action<string> OnSuccess { get; set; } = _ => { };

    public static Action<string> OnFail { get; set; } = _ => { };

    public static void Success(string message) => OnSuccess(message);

    public static void Fail(string message) => OnFail(message);
}
