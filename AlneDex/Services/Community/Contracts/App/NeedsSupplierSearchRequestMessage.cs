// Stand-in for the product's own code: the request message NeedsSupplierSearchRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class NeedsSupplierSearchRequestMessage : RequestMessageDataContract
    {
        public NeedsSupplierSearchRequestMessage()
        {
        }

        /// <summary>A plan's needs matching the query parameters, a page of them, for the caller.</summary>
        public NeedsSupplierSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public NeedsSupplierSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
