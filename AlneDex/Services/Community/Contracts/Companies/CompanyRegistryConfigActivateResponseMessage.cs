// Stand-in for the product's own code: the response message CompanyRegistryConfigActivateResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The answer to the activate.</summary>
    [MessageContract]
    public class CompanyRegistryConfigActivateResponseMessage : ResponseMessageDataContract
    {
    }
}
