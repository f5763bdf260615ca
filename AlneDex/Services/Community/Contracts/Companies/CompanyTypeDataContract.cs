// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Companies.CompanyTypeDataContract.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The company type on the wire.</summary>
    [Serializable]
    [DataContract]
    public class CompanyTypeDataContract
    {
    }
}
