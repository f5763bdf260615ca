// Stand-in for the product's own code: the request message of the Community Advertising service's SmartyTipGetById, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SmartyTipGetByIdRequestMessage : RequestMessageDataContract
    {
        public SmartyTipGetByIdRequestMessage()
        {
        }

        public SmartyTipGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
