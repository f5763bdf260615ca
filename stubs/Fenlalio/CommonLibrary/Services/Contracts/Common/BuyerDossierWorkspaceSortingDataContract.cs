// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceSortingDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    /// <summary>The buyer dossier workspace sorting data contract values.</summary>
    [DataContract]
    public enum BuyerDossierWorkspaceSortingDataContract
    {
        [EnumMember]
        CreateDateAsc,
        [EnumMember]
        CreateDateDesc,
        [EnumMember]
        DeadlineResponseBeforeOthers,
        [EnumMember]
        NameAsc,
        [EnumMember]
        NameDesc,
        [EnumMember]
        ReferenceAsc,
        [EnumMember]
        ReferenceDesc,
        [EnumMember]
        ReplyDeadlineAsc
    }
}
