// Stand-in for the product's own code: the response message of the Community users service's UserAccessCheckUnusedUsernames, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The user names asked that no access has.</summary>
    [MessageContract]
    public class UserAccessCheckUnusedUsernamesResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<string> UnusedUsernames { get; set; }
    }
}
