// Stand-in for the product's own contracts (no part ships them): the orders of the award search (the values its callers name).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum AwardSearchOrderParamDataContract
    {
        [EnumMember]
        Id,
        [EnumMember]
        CreationDateTime,
        [EnumMember]
        LastModifiedDateTime,
        [EnumMember]
        LastModifiedDateTime_Desc,
        [EnumMember]
        DeliveryDate,
        [EnumMember]
        NEGOTIATION,
        [EnumMember]
        UniqueIdentifierAsc,
        [EnumMember]
        UniqueIdentifierDesc,
        [EnumMember]
        AwardUniqueIdentifierAsc,
        [EnumMember]
        AwardUniqueIdentifierDesc,
        [EnumMember]
        BuyerDossierReferenceAsc,
        [EnumMember]
        BuyerDossierReferenceDesc,
        [EnumMember]
        RequestReferenceAsc,
        [EnumMember]
        RequestReferenceDesc,
        [EnumMember]
        AwardRequestReferenceAsc,
        [EnumMember]
        AwardRequestReferenceDesc,
        // The order the award bulk action's search starts with (by negotiation title, descending).
        [EnumMember]
        NEGOTIATION_TITLE_DESC
    }
}
