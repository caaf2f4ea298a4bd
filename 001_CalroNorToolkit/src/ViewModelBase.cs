using System.Reflection;
using CommunityToolkit.Mvvm.ComponentModel;
using CalroNor.Toolkit.ViewStates;
using Prism.Navigation;

namespace CalroNor.Toolkit;

/// <summary>
/// Base of every tool's view model: the busy state, the watched view state, and clean-up when the
/// region lets the view model go.
/// </summary>
public abstract partial class ViewModelBase : ObservableObject, IDestructible
{
    /// <summary>
    /// Watched fields by the name of their property.
    /// </summary>
    private readonly Dictionary<string, FieldInfo> _watched = [];

    /// <summary>
    /// Gives the fields marked with <see cref="WatchViewStateAttribute"/> the values saved last, and
    /// saves each new value when its property changes.
    /// </summary>
    protected ViewModelBase()
    {
        foreach (var field in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
        {
            if (field.GetCustomAttribute<WatchViewStateAttribute>() is not { } watch) continue;
            _watched[watch.Name] = field;
            if (ViewStateStore.TryGet(Key(watch.Name), field.FieldType, out var value)) field.SetValue(this, value);
        }
        PropertyChanged += (_, e) =>
        {
            if (e.PropertyName != null && _watched.TryGetValue(e.PropertyName, out var field))
                ViewStateStore.Set(Key(e.PropertyName), field.GetValue(this));
        };
    }

    private string Key(string name) => $"{GetType().FullName}.{name}";

    [ObservableProperty, NotifyPropertyChangedFor(nameof(IsNotBusy))]
    private bool isBusy;

    public bool IsNotBusy => !IsBusy;

    /// <summary>
    /// Sets IsBusy until the returned scope is disposed.
    /// </summary>
    protected IDisposable Busy()
    {
        IsBusy = true;
        return new BusyScope(this);
    }

    private sealed class BusyScope(ViewModelBase owner) : IDisposable
    {
        public void Dispose() => owner.IsBusy = false;
    }

    /// <summary>
    /// Called when the region lets this view model go.
    /// </summary>
    public virtual void Destroy()
    {
    }
}
