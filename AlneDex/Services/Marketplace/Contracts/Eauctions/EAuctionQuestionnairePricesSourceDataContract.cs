// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionQuestionnairePricesSourceDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System.Runtime.Serialization;

    /// <summary>The e auction questionnaire prices source data contract values.</summary>
    [DataContract]
    public enum EAuctionQuestionnairePricesSourceDataContract
    {
        [EnumMember]
        Itemized,
        [EnumMember]
        Proposal
    }
}
