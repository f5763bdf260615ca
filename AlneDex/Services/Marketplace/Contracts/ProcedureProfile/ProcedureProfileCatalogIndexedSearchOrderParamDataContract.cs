// Stand-in for the product's own contracts (no part ships them): the orders of the procedure profile catalog search (the values its callers name).
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum ProcedureProfileCatalogIndexedSearchOrderParamDataContract
    {
        [EnumMember]
        CreateDateDescending,
        [EnumMember]
        Name_ASC,
        [EnumMember]
        Name_DESC,
        [EnumMember]
        CatalogVersion_ASC,
        [EnumMember]
        CatalogVersion_DESC,
        [EnumMember]
        DocumentsCatalogVersion_ASC,
        [EnumMember]
        DocumentsCatalogVersion_DESC,
        [EnumMember]
        State_ASC,
        [EnumMember]
        State_DESC,
        // The orders of the catalog management's folders: the last modified, the created and the published first.
        [EnumMember]
        LastModifiedOn,
        [EnumMember]
        CreatedOn,
        [EnumMember]
        PublishedOn
    }
}
