// Stand-in for the product's own code: the request message CUDPublicityAmendmentRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The publicity amendments to create, update and delete.</summary>
    [MessageContract]
    public class CUDPublicityAmendmentRequestMessage : RequestMessageDataContract
    {
        public CUDPublicityAmendmentRequestMessage()
        {
        }

        public CUDPublicityAmendmentRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<PublicityAmendmentCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PublicityAmendmentUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
