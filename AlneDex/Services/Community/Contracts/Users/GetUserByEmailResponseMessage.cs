// Stand-in for the product's own code: the response message of the Community users service's GetUserByEmail, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The user whose contact has the email address asked (none when no user has it).</summary>
    [MessageContract]
    public class GetUserByEmailResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public UserDataContract QueryResult { get; set; }
    }
}
