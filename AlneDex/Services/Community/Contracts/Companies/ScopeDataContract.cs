// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Companies.ScopeDataContract.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.Runtime.Serialization;

    /// <summary>The scope of a company type (no caller names a value).</summary>
    [DataContract]
    public enum ScopeDataContract
    {
    }
}
