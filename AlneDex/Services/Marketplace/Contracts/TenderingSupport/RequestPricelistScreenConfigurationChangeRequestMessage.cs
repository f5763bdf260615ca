// Stand-in for the product's own code: the request message RequestPricelistScreenConfigurationChangeRequestMessage of the marketplace tendering support service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Changes the price list screen configuration of a procedure request.</summary>
    [MessageContract]
    public class RequestPricelistScreenConfigurationChangeRequestMessage : RequestMessageDataContract
    {
        public RequestPricelistScreenConfigurationChangeRequestMessage()
        {
        }

        public RequestPricelistScreenConfigurationChangeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string RequestUniqueIdentifier { get; set; }

        [MessageBodyMember]
        public string NewScreenConfigurationName { get; set; }
    }
}
