// Stand-in for the product's own code: the request message AcquisitionsSearchTotalRowsRequestMessage of the marketplace App service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks how many acquisitions match a search.</summary>
    [MessageContract]
    public class AcquisitionsSearchTotalRowsRequestMessage : RequestMessageDataContract
    {
        public AcquisitionsSearchTotalRowsRequestMessage()
        {
        }

        public AcquisitionsSearchTotalRowsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public AcquisitionsSearchTotalRowsQueryParametersDataContract QueryParameters { get; set; }
    }
}
