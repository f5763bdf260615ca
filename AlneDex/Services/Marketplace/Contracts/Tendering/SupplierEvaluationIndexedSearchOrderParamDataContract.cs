// Stand-in for the product's own contracts (no part ships them): the orders of the supplier evaluation search (the values its callers name).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum SupplierEvaluationIndexedSearchOrderParamDataContract
    {
        [EnumMember]
        None,
        [EnumMember]
        LastMoDateTimeDESC,
        [EnumMember]
        CreationDateTimeDESC,
        [EnumMember]
        ASC_UniqueIdentifier,
        [EnumMember]
        DESC_UniqueIdentifier,
        [EnumMember]
        ASC_Reference,
        [EnumMember]
        DESC_Reference,
        [EnumMember]
        ASC_SupplierCompany,
        [EnumMember]
        DESC_SupplierCompany,
        [EnumMember]
        ASC_DocumentUniqueIdentifier,
        [EnumMember]
        DESC_DocumentUniqueIdentifier,
        [EnumMember]
        ASC_EvaluationLocation,
        [EnumMember]
        DESC_EvaluationLocation,
        // The names the bulk action's grid orders its columns under, and the order its init gives the search.
        [EnumMember]
        BusinessIdentifier,
        [EnumMember]
        UniqueIdentifier_Asc,
        [EnumMember]
        UniqueIdentifier_Desc,
        [EnumMember]
        Reference_Asc,
        [EnumMember]
        Reference_Desc,
        [EnumMember]
        Company_Asc,
        [EnumMember]
        Company_Desc,
        [EnumMember]
        Documents_Asc,
        [EnumMember]
        Documents_Desc,
        [EnumMember]
        Moment_Asc,
        [EnumMember]
        Moment_Desc
    }
}
