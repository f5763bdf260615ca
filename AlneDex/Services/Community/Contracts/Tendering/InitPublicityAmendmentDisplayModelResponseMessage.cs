// Stand-in for the product's own code: the response message InitPublicityAmendmentDisplayModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The publicity amendment shown and its owner's name.</summary>
    [MessageContract]
    public class InitPublicityAmendmentDisplayModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public PublicityAmendmentDataContract CurrentPublicityAmendment { get; set; }

        [MessageBodyMember]
        public string OwnerCompanyName { get; set; }
    }
}
