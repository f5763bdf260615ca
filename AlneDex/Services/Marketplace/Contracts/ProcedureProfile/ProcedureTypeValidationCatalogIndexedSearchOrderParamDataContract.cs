// Stand-in for the product's own contracts (no part ships them): the orders of the procedure type validation catalog search (the values its callers name).
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract
    {
        [EnumMember]
        ByCreatedDateDescending,
        [EnumMember]
        ByLastModifiedDate,
        [EnumMember]
        ByLastModifiedDateDescending,
        [EnumMember]
        CatalogVersion,
        [EnumMember]
        CatalogVersionDescending,
        [EnumMember]
        Name,
        [EnumMember]
        NameDescending,
        [EnumMember]
        State,
        [EnumMember]
        StateDescending,
        [EnumMember]
        CreateDate
    }
}
