namespace Velletra.Comm.Auth
{
    /// <summary>
    /// The tokens the SDK holds after its logins.
    /// </summary>
    public class LoginState
    {
        public string AdminToken { get; private set; }

        public void SetAdminToken(string token)
        {
            AdminToken = token;
        }
    }
}
