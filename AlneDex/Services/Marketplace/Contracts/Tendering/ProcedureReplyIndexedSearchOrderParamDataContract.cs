// Stand-in for the product's own contracts (no part ships them): the orders of the procedure reply search (the values its callers name).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum ProcedureReplyIndexedSearchOrderParamDataContract
    {
        [EnumMember]
        None,
        [EnumMember]
        RelevanceAsc,
        [EnumMember]
        CreatedOn,
        [EnumMember]
        ModificationDate,
        // The order that the bulk action's generated code sets by its number when none is given ((...)35); its name is in no file.
        [EnumMember]
        BulkActionDefaultOrder = 35
    }
}
