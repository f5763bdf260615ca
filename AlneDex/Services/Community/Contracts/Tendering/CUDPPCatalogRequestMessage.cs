// Stand-in for the product's own code: the request message CUDPPCatalogRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The procedure profiles catalogs to create, update and delete.</summary>
    [MessageContract]
    public class CUDPPCatalogRequestMessage : RequestMessageDataContract
    {
        public CUDPPCatalogRequestMessage()
        {
        }

        public CUDPPCatalogRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<PPCatalogCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PPCatalogUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
