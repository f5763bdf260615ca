// Stand-in for the product's own code: the response message of the Community users service's SendUserMembershipEmailRequest, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request mailed.</summary>
    [MessageContract]
    public class SendUserMembershipEmailRequestResponseMessage : ResponseMessageDataContract
    {
    }
}
