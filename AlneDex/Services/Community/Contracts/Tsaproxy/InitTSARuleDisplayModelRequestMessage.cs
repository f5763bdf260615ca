// Stand-in for the product's own code: the request message of the Community Tsaproxy service's InitTSARuleDisplayModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitTSARuleDisplayModelRequestMessage : RequestMessageDataContract
    {
        public InitTSARuleDisplayModelRequestMessage()
        {
        }

        public InitTSARuleDisplayModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? Id { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
