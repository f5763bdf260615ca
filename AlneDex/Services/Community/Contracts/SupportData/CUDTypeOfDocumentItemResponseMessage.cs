// Stand-in for the product's own contracts (no part ships them): the message CUDTypeOfDocumentItemResponseMessage of the Community support data service.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The type of document items created and updated, as stored.</summary>
    [MessageContract]
    public class CUDTypeOfDocumentItemResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<TypeOfDocumentItemCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<TypeOfDocumentItemUpdateDataContract> UpdatedEntities { get; set; }
    }
}
