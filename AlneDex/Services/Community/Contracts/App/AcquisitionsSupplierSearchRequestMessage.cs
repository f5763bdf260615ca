// Stand-in for the product's own code: the request message AcquisitionsSupplierSearchRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class AcquisitionsSupplierSearchRequestMessage : RequestMessageDataContract
    {
        public AcquisitionsSupplierSearchRequestMessage()
        {
        }

        /// <summary>A plan's acquisitions matching the query parameters, a page of them, for the caller.</summary>
        public AcquisitionsSupplierSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public AcquisitionsSupplierSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
