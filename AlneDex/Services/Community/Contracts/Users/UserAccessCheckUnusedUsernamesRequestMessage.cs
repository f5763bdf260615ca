// Stand-in for the product's own code: the request message of the Community users service's UserAccessCheckUnusedUsernames, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Which of the user names generated for a user registering are still free.</summary>
    [MessageContract]
    public class UserAccessCheckUnusedUsernamesRequestMessage : RequestMessageDataContract
    {
        public UserAccessCheckUnusedUsernamesRequestMessage()
        {
        }

        public UserAccessCheckUnusedUsernamesRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<string> GeneratedUsernames { get; set; }
    }
}
