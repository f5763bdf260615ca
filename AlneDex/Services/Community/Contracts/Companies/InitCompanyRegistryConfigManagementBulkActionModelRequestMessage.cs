// Stand-in for the product's own code: the request message InitCompanyRegistryConfigManagementBulkActionModelRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the CompanyRegistryConfigManagementBulkAction screen with the caller's context and the search its perspective starts from.</summary>
    [MessageContract]
    public class InitCompanyRegistryConfigManagementBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitCompanyRegistryConfigManagementBulkActionModelRequestMessage()
        {
        }

        public InitCompanyRegistryConfigManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CompanyRegistryConfigSearchQueryParametersDataContract InitialSearchParameters { get; set; }
    }
}
