// Stand-in for the product's own code: the request message GetPublishedPAAInCurrentYearRequestMessage of the marketplace App service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks for a company's published annual purchasing plan of a year.</summary>
    [MessageContract]
    public class GetPublishedPAAInCurrentYearRequestMessage : RequestMessageDataContract
    {
        public GetPublishedPAAInCurrentYearRequestMessage()
        {
        }

        public GetPublishedPAAInCurrentYearRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public int APPYear { get; set; }

        [MessageBodyMember]
        public string CompanyCode { get; set; }
    }
}
