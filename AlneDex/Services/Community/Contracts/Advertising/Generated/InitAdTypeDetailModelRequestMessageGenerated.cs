// Stand-in for the product's own code: the generated base of the request message of the Community Advertising service's
// InitAdTypeDetailModel (the ad type the detail screen shows), which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitAdTypeDetailModelRequestMessageGenerated : RequestMessageDataContract
    {
        public InitAdTypeDetailModelRequestMessageGenerated()
        {
        }

        public InitAdTypeDetailModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public long? TypeId { get; set; }
    }
}
