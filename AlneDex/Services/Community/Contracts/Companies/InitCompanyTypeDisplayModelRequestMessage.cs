// Stand-in for the product's own code: the request message InitCompanyTypeDisplayModelRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the CompanyTypeDisplay screen with the caller's context, the action that opens it and the company type shown.</summary>
    [MessageContract]
    public class InitCompanyTypeDisplayModelRequestMessage : RequestMessageDataContract
    {
        public InitCompanyTypeDisplayModelRequestMessage()
        {
        }

        public InitCompanyTypeDisplayModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public long? CompanyTypeId { get; set; }
    }
}
