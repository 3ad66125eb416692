/*
 * Account session contract covering login, session restore, logout, profile display and push
 * registration, with credentials returned as GigyaCognitoAWSCredentials.
 */
using Amazon.CognitoIdentity;


namespace CyneTec.Services
{
    public interface IGigyaService
    {
        bool IsProfileAppearingSoon { get; }
        bool IsLoggedIn { get; }
        /// <summary>
        /// Exposes a TaskCompletionSource so callers can await a registration result that is set
        /// elsewhere.
        /// </summary>
        TaskCompletionSource<bool> RegisterTaskSource { get; }

        Task<GigyaCognitoAWSCredentials> GetCredentialsAsync();

        Task<bool> RestoreSessionAsync();

        /// <summary>
        /// Takes a locale and a loggedInCallback Action alongside the credentials result.
        /// </summary>
        Task<GigyaCognitoAWSCredentials> LoginAsync(string locale, Action loggedInCallback);

        /// <summary>
        /// Do logout.
        /// </summary>
        Task<bool> LogoutAsync();

        GigyaAccount GigyaAccount { get; }
        Task<GigyaAccount> GetAccountInfoAsync();

        Task ShowPorfileAsync(string locale);

        Task ApplyPushAsync();
    }
}
