// Stand-in for the product's own contracts (no part ships them): the orders of the opportunity dossier search (the values its callers name).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum OpportunityDossierSearchOrderParamDataContract
    {
        [EnumMember]
        ByCreationDate,
        [EnumMember]
        ByEndDate,
        [EnumMember]
        ByLastModifiedDate,
        [EnumMember]
        ByObjectEndDate,
        [EnumMember]
        ByReplicationDate,
        [EnumMember]
        PROCEDUREPROFILELABEL,
        // The order that the bulk action's generated code sets by its number when none is given ((...)19); its name is in no file.
        [EnumMember]
        BulkActionDefaultOrder = 19
    }
}
