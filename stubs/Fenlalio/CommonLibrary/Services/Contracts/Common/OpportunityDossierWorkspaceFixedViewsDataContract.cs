// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceFixedViewsDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    /// <summary>The opportunity dossier workspace fixed views data contract values.</summary>
    [DataContract]
    public enum OpportunityDossierWorkspaceFixedViewsDataContract
    {
        [EnumMember]
        All,
        [EnumMember]
        ALL,
        [EnumMember]
        GeneralViewApp,
        [EnumMember]
        MOST_POPULAR_WATCHING,
        [EnumMember]
        MyOpportunityDossier
    }
}
