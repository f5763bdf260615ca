// Stand-in for the product's own code: the request message SupplierAcquisitionsSearchTotalRowsRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SupplierAcquisitionsSearchTotalRowsRequestMessage : RequestMessageDataContract
    {
        public SupplierAcquisitionsSearchTotalRowsRequestMessage()
        {
        }

        /// <summary>The count of a plan's acquisitions matching the query parameters.</summary>
        public SupplierAcquisitionsSearchTotalRowsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public SupplierAcquisitionsSearchTotalRowsQueryParametersDataContract QueryParameters { get; set; }
    }
}
