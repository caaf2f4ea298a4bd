using System.Windows;
using System.Windows.Controls;
using CalroNor.Toolkit.Channels.Other.WaCai;

namespace CalroNor.Toolkit.App.Views;

/// <summary>
/// A PasswordBox can't be bound, so the password is passed to the view model here.
/// </summary>
public partial class LoginView : UserControl
{
    public LoginView()
    {
        InitializeComponent();
        DataContextChanged += (_, _) => PasswordBox.Password = (DataContext as LoginViewModel)?.Password ?? string.Empty;
    }

    private void OnPasswordChanged(object sender, RoutedEventArgs e)
    {
        if (DataContext is LoginViewModel login) login.Password = PasswordBox.Password;
    }
}
