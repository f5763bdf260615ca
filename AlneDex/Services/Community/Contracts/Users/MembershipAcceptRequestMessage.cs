// Stand-in for the product's own code: the request message of the Community users service's MembershipAccept, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Accepts the memberships of the ids given.</summary>
    [MessageContract]
    public class MembershipAcceptRequestMessage : RequestMessageDataContract
    {
        public MembershipAcceptRequestMessage()
        {
        }

        public MembershipAcceptRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<long> MembershipsIdToAccept { get; set; }
    }
}
