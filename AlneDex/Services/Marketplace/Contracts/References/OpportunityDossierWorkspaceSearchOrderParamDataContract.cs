// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.References.OpportunityDossierWorkspaceSearchOrderParamDataContract.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System.Runtime.Serialization;

    /// <summary>The orders of the opportunity dossier workspace search.</summary>
    [DataContract]
    public enum OpportunityDossierWorkspaceSearchOrderParamDataContract
    {
        [EnumMember]
        NAME_ASC,
        [EnumMember]
        NAME_DESC,
        [EnumMember]
        DUE_DATE_ASC,
        [EnumMember]
        DUE_DATE_DESC,
        [EnumMember]
        CREATE_DATE_ASC,
        [EnumMember]
        CREATE_DATE_DESC,
        [EnumMember]
        RELEVANCE
    }
}
