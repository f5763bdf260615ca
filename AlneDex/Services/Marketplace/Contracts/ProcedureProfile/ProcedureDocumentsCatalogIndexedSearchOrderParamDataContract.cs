// Stand-in for the product's own contracts (no part ships them): the orders of the procedure documents catalog search (the values its callers name).
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum ProcedureDocumentsCatalogIndexedSearchOrderParamDataContract
    {
        [EnumMember]
        BiddersInterestDenominationDescInTime,
        [EnumMember]
        CatalogVersionAscending,
        [EnumMember]
        CatalogVersionDescending,
        [EnumMember]
        CreateDateAscending,
        [EnumMember]
        CreateDateDescending,
        [EnumMember]
        CreateDateTime,
    }
}
