// Stand-in for the product's own code: the request message CatalogSupplierDataGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CatalogSupplierDataGetByIdRequestMessage : RequestMessageDataContract
    {
        public CatalogSupplierDataGetByIdRequestMessage()
        {
        }

        public CatalogSupplierDataGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The catalog supplier's id.
        [MessageBodyMember]
        public long Id { get; set; }
    }
}
