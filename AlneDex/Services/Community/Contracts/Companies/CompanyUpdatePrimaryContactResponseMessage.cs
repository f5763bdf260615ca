// Stand-in for the product's own code: the response message of the Community companies service's CompanyUpdatePrimaryContact, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The company updated.</summary>
    [MessageContract]
    public class CompanyUpdatePrimaryContactResponseMessage : ResponseMessageDataContract
    {
    }
}
