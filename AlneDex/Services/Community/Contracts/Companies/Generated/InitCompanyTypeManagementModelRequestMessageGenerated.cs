// Stand-in for the product's own code: the generated base of the request message of the Community companies service's
// InitCompanyTypeManagementModel (the company type management screen's opening search), which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitCompanyTypeManagementModelRequestMessageGenerated : RequestMessageDataContract
    {
        public InitCompanyTypeManagementModelRequestMessageGenerated()
        {
        }

        public InitCompanyTypeManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public CompanyTypeSearchQueryParametersDataContract InitialSearchParameters { get; set; }

        [MessageBodyMember]
        public string PerpectiveName { get; set; }

        [MessageBodyMember]
        public string LoggedUserCode { get; set; }

        [MessageBodyMember]
        public string ControllerScreenCode { get; set; }
    }
}
