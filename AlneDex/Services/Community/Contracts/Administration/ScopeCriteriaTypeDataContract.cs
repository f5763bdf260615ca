// Stand-in for the product's own code: the enumeration ScopeCriteriaTypeDataContract of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.Runtime.Serialization;

    /// <summary>What a scope criterion limits a horizontal language to.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public enum ScopeCriteriaTypeDataContract
    {
        [EnumMember]
        PortalCriteria,

        [EnumMember]
        MarketCriteria,

        [EnumMember]
        CompanyCriteria
    }
}
