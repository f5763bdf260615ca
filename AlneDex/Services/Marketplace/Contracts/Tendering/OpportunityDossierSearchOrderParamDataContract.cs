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
        // It is named because the search sends that order to the service: the WCF data contract serializer refuses an enum value
        // that no [EnumMember] holds ("Enum value '19' is invalid ... cannot be serialized"), so without it the bulk action's first
        // search would fail.
        [EnumMember]
        BulkActionDefaultOrder = 19
    }
}
