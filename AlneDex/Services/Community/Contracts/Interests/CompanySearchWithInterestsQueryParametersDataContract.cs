// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Interests.CompanySearchWithInterestsQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.Interests
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The company search with interests query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class CompanySearchWithInterestsQueryParametersDataContract
    {
    }
}
