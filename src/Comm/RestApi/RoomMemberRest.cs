using Velletra.Comm.Common;

namespace Velletra.Comm.Comm.RestApi
{
    /// <summary>
    /// A rest representation of room member data.
    /// </summary>
    public class RoomMemberRest
    {
        /// <summary>
        /// Id of the User's Auth Provider.
        /// </summary>
        public string Auth_Provider;
        /// <summary>
        /// Email address of the user.
        /// </summary>
        public string Email_Address;
        /// <summary>
        /// First name of the user.
        /// </summary>
        public string Firstname;
        /// <summary>
        /// The user's OIDC ID on their Identity Provider.
        /// </summary>
        public string OIDC_Subject;
        /// <summary>
        /// Last name of the user.
        /// </summary>
        public string Lastname;
        /// <summary>
        /// Is the user a fully registered user, or a guest?
        /// </summary>
        public bool IsRegistered;
        /// <summary>
        /// Role of the user within the application.
        /// </summary>
        public string Role;
        /// <summary>
        /// ID of the room to which the user belongs.
        /// </summary>
        public string RoomId;
        /// <summary>
        /// Unique identifier for the user.
        /// </summary>
        public string User_Id;
        /// <summary>
        /// User's Display Name
        /// </summary>
        public string DisplayName;
    }
}
