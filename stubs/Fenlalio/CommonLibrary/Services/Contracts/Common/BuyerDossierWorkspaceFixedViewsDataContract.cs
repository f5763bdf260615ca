// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceFixedViewsDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    /// <summary>The buyer dossier workspace fixed views data contract values.</summary>
    [DataContract]
    public enum BuyerDossierWorkspaceFixedViewsDataContract
    {
        [EnumMember]
        All,
        [EnumMember]
        Instance,
        [EnumMember]
        MyWorkspace,
        [EnumMember]
        Workspace
    }
}
