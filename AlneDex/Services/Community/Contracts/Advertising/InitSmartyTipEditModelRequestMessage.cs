// Stand-in for the product's own code: the request message of the Community Advertising service's InitSmartyTipEditModel, which no part ships
// (its response names part 028's resources, so it and the operation stand beside part 004: Contracts/Advertising there).
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitSmartyTipEditModelRequestMessage : RequestMessageDataContract
    {
        public InitSmartyTipEditModelRequestMessage()
        {
        }

        public InitSmartyTipEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public long? Id { get; set; }
    }
}
