// Stand-in for the product's own code: the request message InitCompanyTypeManagementBulkActionModelRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the CompanyTypeManagementBulkAction screen with the caller's context and the action that opens it.</summary>
    [MessageContract]
    public class InitCompanyTypeManagementBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitCompanyTypeManagementBulkActionModelRequestMessage()
        {
        }

        public InitCompanyTypeManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public CompanyTypeSearchQueryParametersDataContract InitialSearchParameters { get; set; }
    }
}
