/*
 * Keeps watched view-model values as one JSON object, read from a file under local application
 * data on first use and written back whole on every Set. ViewModelBase reads it when built and
 * writes on each watched property change; both paths lock on the path string.
 */
using System.Text.Json;
using System.Text.Json.Nodes;

namespace CalroNor.Toolkit.ViewStates;

/// <summary>
/// The watched view states, kept in one JSON file under the local application data folder.
/// </summary>
internal static class ViewStateStore
{
    private static readonly string FilePath = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CalroNorToolkit", "viewstates.json");

    private static JsonObject? _states;

    private static JsonObject States => _states ??= File.Exists(FilePath) ? JsonNode.Parse(File.ReadAllText(FilePath))!.AsObject() : [];

    public static bool TryGet(string key, Type type, out object? value)
    {
        lock (FilePath)
        {
            value = States.TryGetPropertyValue(key, out var node) ? node.Deserialize(type) : null;
            // A key saved with a null value holds a null node, so it reads as missing and the
            // field keeps its initial value.
            return node != null;
        }
    }

    public static void Set(string key, object? value)
    {
        lock (FilePath)
        {
            States[key] = JsonSerializer.SerializeToNode(value);
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath)!);
            File.WriteAllText(FilePath, States.ToJsonString());
        }
    }
}
