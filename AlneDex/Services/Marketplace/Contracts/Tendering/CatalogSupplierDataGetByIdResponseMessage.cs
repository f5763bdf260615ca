// Stand-in for the product's own code: the response message CatalogSupplierDataGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CatalogSupplierDataGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CatalogSupplierDataDataContract QueryResult { get; set; }
    }
}
