// Stand-in for the product's own code: the request message InitCompanyDisplayModelRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the CompanyDisplay screen with the caller's context, the action that opens it and the company shown.</summary>
    [MessageContract]
    public class InitCompanyDisplayModelRequestMessage : RequestMessageDataContract
    {
        public InitCompanyDisplayModelRequestMessage()
        {
        }

        public InitCompanyDisplayModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public long? CompanyId { get; set; }
    }
}
