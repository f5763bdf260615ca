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
        PROCEDUREPROFILELABEL
    }
}
