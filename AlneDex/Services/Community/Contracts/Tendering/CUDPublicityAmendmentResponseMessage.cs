// Stand-in for the product's own code: the response message CUDPublicityAmendmentResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The publicity amendments as created and updated.</summary>
    [MessageContract]
    public class CUDPublicityAmendmentResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<PublicityAmendmentDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PublicityAmendmentDataContract> UpdatedEntities { get; set; }
    }
}
