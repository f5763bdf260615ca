// Stand-in for the product's own code: the request message PublicityAmendmentActivateRequestMessage of the Community Tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class PublicityAmendmentActivateRequestMessage : RequestMessageDataContract
    {
        public PublicityAmendmentActivateRequestMessage()
        {
        }

        public PublicityAmendmentActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord PublicityAmendmentsToActivate { get; set; }
    }
}
