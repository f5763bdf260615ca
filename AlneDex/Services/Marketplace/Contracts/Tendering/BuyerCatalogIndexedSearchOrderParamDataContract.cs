// Stand-in for the product's own contracts (no part ships them): the orders of the buyer catalogue search (the values its callers name).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum BuyerCatalogIndexedSearchOrderParamDataContract
    {
        [EnumMember]
        FEATURED,
        [EnumMember]
        NAME,
        [EnumMember]
        PUBLICATION_DATE_DESC,
        [EnumMember]
        CatalogReferenceAsc,
        [EnumMember]
        CatalogReferenceDesc,
        [EnumMember]
        CatalogTitleAsc,
        [EnumMember]
        CatalogTitleDesc,
        [EnumMember]
        CatalogTypeAsc,
        [EnumMember]
        CatalogTypeDesc,
        [EnumMember]
        BaseStateAsc,
        [EnumMember]
        BaseStateDesc,
        // The names the buyer catalogue bulk action's generated pieces give the same orders.
        [EnumMember]
        CatalogReferenceASC,
        [EnumMember]
        CatalogReferenceDESC,
        [EnumMember]
        TitleColASC,
        [EnumMember]
        TitleColDESC,
        [EnumMember]
        CatalogTypeColASC,
        [EnumMember]
        CatalogTypeColDESC,
        [EnumMember]
        BaseStateASC,
        [EnumMember]
        BaseStateDESC,
        [EnumMember]
        CreateDateDesc
    }
}
