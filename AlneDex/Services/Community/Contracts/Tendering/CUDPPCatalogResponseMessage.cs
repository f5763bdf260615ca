// Stand-in for the product's own code: the response message CUDPPCatalogResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The procedure profiles catalogs as created and updated.</summary>
    [MessageContract]
    public class CUDPPCatalogResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<PPCatalogDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PPCatalogDataContract> UpdatedEntities { get; set; }
    }
}
