// Stand-in for the product's own code: the request message NotifyInvitedSuppliersRequestMessage of the community tendering service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Notifies the suppliers invited to a contract notice.</summary>
    [MessageContract]
    public class NotifyInvitedSuppliersRequestMessage : RequestMessageDataContract
    {
        public NotifyInvitedSuppliersRequestMessage()
        {
        }

        public NotifyInvitedSuppliersRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ContractNoticeUniqueIdentifier { get; set; }
    }
}
