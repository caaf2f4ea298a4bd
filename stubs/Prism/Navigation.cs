// Stand-in for Prism (not served by the package registry): only the members this project calls.
namespace Prism.Navigation;

/// <summary>
/// A view model that releases what it holds when its region lets it go.
/// </summary>
public interface IDestructible
{
    void Destroy();
}
