// Stand-in for the product's own code: the request message of the Community companies service's InitCompanyTypeManagementModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Companies.Generated;

    [MessageContract]
    public class InitCompanyTypeManagementModelRequestMessage : InitCompanyTypeManagementModelRequestMessageGenerated
    {
        public InitCompanyTypeManagementModelRequestMessage()
        {
        }

        public InitCompanyTypeManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
