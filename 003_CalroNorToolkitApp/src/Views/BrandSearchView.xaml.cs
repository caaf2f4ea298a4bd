/*
 * Code-behind of the brand search view; it only loads the XAML layout.
 */
using System.Windows.Controls;

namespace CalroNor.Toolkit.App.Views;

public partial class BrandSearchView : UserControl
{
    public BrandSearchView() => InitializeComponent();
}
