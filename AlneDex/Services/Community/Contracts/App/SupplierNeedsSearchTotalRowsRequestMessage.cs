// Stand-in for the product's own code: the request message SupplierNeedsSearchTotalRowsRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SupplierNeedsSearchTotalRowsRequestMessage : RequestMessageDataContract
    {
        public SupplierNeedsSearchTotalRowsRequestMessage()
        {
        }

        /// <summary>The count of a plan's needs matching the query parameters.</summary>
        public SupplierNeedsSearchTotalRowsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public SupplierNeedsSearchTotalRowsQueryParametersDataContract QueryParameters { get; set; }
    }
}
