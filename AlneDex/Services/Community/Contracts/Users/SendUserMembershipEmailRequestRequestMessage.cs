// Stand-in for the product's own code: the request message of the Community users service's SendUserMembershipEmailRequest, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Mails a company the request of a user to become its member.</summary>
    [MessageContract]
    public class SendUserMembershipEmailRequestRequestMessage : RequestMessageDataContract
    {
        public SendUserMembershipEmailRequestRequestMessage()
        {
        }

        public SendUserMembershipEmailRequestRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string RequestedCompanyCode { get; set; }

        [MessageBodyMember]
        public string UserDisplayNameRequestingMembership { get; set; }
    }
}
