namespace CalroNor.Toolkit.Services;

/// <summary>
/// A dialog that asks where to save a file.
/// </summary>
public interface ISaveFileDialog
{
    string Filter { get; set; }

    string DefaultExt { get; set; }

    /// <summary>
    /// The proposed name before <see cref="ShowDialog"/>, the chosen path after it.
    /// </summary>
    string FileName { get; set; }

    string InitialDirectory { get; set; }

    /// <summary>
    /// True when the user chose a file.
    /// </summary>
    bool ShowDialog();
}

/// <summary>
/// Creates file dialogs. The program hands in the real dialog at its start.
/// </summary>
public static class FileDialogService
{
    public static Func<ISaveFileDialog> SaveFileDialogFactory { get; set; } =
        () => throw new InvalidOperationException("No save file dialog was handed in.");

    public static ISaveFileDialog CreateSaveFileDialog() => SaveFileDialogFactory();
}
