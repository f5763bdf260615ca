// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Companies.CompanyDataContract.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The company on the wire.</summary>
    [Serializable]
    [DataContract]
    public class CompanyDataContract
    {
    }
}
