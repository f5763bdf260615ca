// Stand-in for the product's own code: the request message of the Community Advertising service's InitAdInstanceDisplayModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitAdInstanceDisplayModelRequestMessage : RequestMessageDataContract
    {
        public InitAdInstanceDisplayModelRequestMessage()
        {
        }

        public InitAdInstanceDisplayModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public long? InstanceId { get; set; }
    }
}
