// Stand-in for the product's own code: the request message InitCompanyTypeEditModelRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the CompanyTypeEdit screen with the caller's context, the action that opens it (none for Create, Update or Copy) and the company type updated or copied.</summary>
    [MessageContract]
    public class InitCompanyTypeEditModelRequestMessage : RequestMessageDataContract
    {
        public InitCompanyTypeEditModelRequestMessage()
        {
        }

        public InitCompanyTypeEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public long? CompanyTypeId { get; set; }
    }
}
