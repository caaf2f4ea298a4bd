/*
 * Code-behind of the batch-check view; it only loads the XAML layout.
 */
using System.Windows.Controls;

namespace CalroNor.Toolkit.App.Views;

public partial class BrandBatchCheckView : UserControl
{
    public BrandBatchCheckView() => InitializeComponent();
}
