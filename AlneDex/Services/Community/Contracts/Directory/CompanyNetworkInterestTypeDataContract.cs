// Stand-in for the product's own code: the values CompanyNetworkInterestTypeDataContract, which no part ships (no caller names one).
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.Runtime.Serialization;

    /// <summary>The kinds of interest a company shows in another of its network.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Directory")]
    public enum CompanyNetworkInterestTypeDataContract
    {
    }
}
