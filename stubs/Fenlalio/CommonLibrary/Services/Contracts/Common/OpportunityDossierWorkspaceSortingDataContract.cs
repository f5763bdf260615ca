// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceSortingDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    /// <summary>The opportunity dossier workspace sorting data contract values.</summary>
    [DataContract]
    public enum OpportunityDossierWorkspaceSortingDataContract
    {
        [EnumMember]
        NEWEST,
        [EnumMember]
        OPPORTUNITY_DOSSIER_WORKSPACE_SORTING_CREATE_DATE_ASC,
        [EnumMember]
        OPPORTUNITY_DOSSIER_WORKSPACE_SORTING_CREATE_DATE_DESC,
        [EnumMember]
        OPPORTUNITY_DOSSIER_WORKSPACE_SORTING_DUE_DATE_ASC,
        [EnumMember]
        OPPORTUNITY_DOSSIER_WORKSPACE_SORTING_DUE_DATE_DESC,
        [EnumMember]
        OPPORTUNITY_DOSSIER_WORKSPACE_SORTING_NAME_ASC,
        [EnumMember]
        OPPORTUNITY_DOSSIER_WORKSPACE_SORTING_NAME_DESC,
        [EnumMember]
        OPPORTUNITY_DOSSIER_WORKSPACE_SORTING_RELEVANCE
    }
}
