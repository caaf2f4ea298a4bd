namespace CalroNor.IO;

public static class FileNameExtensions
{
    /// <summary>
    /// The name with each character that a file name can't hold replaced by '_'.
    /// </summary>
    public static string SafeFileName(this string name) => string.Join('_', name.Split(Path.GetInvalidFileNameChars()));
}
