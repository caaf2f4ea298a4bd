// Stand-in for the WaCai client library: the sign-in request.
namespace WaCai.Users;

public class LoginInput
{
    public string? Username { get; set; }

    public string? Password { get; set; }
}
