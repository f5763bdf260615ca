// Stand-in for the product's own code: the request message InitCompanyDataSearchViewModelRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the CompanyDataSearchView screen with the caller's context and the action that opens it.</summary>
    [MessageContract]
    public class InitCompanyDataSearchViewModelRequestMessage : RequestMessageDataContract
    {
        public InitCompanyDataSearchViewModelRequestMessage()
        {
        }

        public InitCompanyDataSearchViewModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
