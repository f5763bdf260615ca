// Stand-in for the product's own code: the request message InitCompanyTypeProfileManagementBulkActionModelRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the CompanyTypeProfileManagementBulkAction screen with the caller's context and the action that opens it.</summary>
    [MessageContract]
    public class InitCompanyTypeProfileManagementBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitCompanyTypeProfileManagementBulkActionModelRequestMessage()
        {
        }

        public InitCompanyTypeProfileManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public CompanyTypeProfileSearchQueryParametersDataContract InitialSearchParameters { get; set; }
    }
}
