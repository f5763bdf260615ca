// Stand-in for the product's own code: the request message PublicityAmendmentDeactivateRequestMessage of the Community Tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class PublicityAmendmentDeactivateRequestMessage : RequestMessageDataContract
    {
        public PublicityAmendmentDeactivateRequestMessage()
        {
        }

        public PublicityAmendmentDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord PublicityAmendmentsToDeactivate { get; set; }
    }
}
