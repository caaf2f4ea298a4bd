namespace CalroNor.Toolkit.ViewStates;

/// <summary>
/// Marks the field behind an observable property whose value is given back to the next instance of
/// the view model, also after a restart. <paramref name="name"/> is the property's name.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class WatchViewStateAttribute(string name) : Attribute
{
    public string Name { get; } = name;
}
