// Stand-in for the product's own code: the response message of the Community companies service's InitCompanyTypeManagementModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Companies.Generated;

    [MessageContract]
    public class InitCompanyTypeManagementModelResponseMessage : InitCompanyTypeManagementModelResponseMessageGenerated
    {
    }
}
