// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract.
namespace AlneDex.Services.Community.Contracts.Help
{
    using System.Runtime.Serialization;

    /// <summary>The orders of the help entries search.</summary>
    [DataContract]
    public enum HelpManagerSearchOrderParamDataContract
    {
        [EnumMember]
        PageIdASC,
        [EnumMember]
        PageIdDESC,
        [EnumMember]
        PageTitleASC,
        [EnumMember]
        PageTitleDESC,
        [EnumMember]
        IdAsc,
        [EnumMember]
        LastModificationDateDesc,
        // The names the management screen's column headers read them under.
        PageId = PageIdASC,
        PageId_DESC = PageIdDESC,
        PageTitle = PageTitleASC,
        PageTitle_DESC = PageTitleDESC,
        // ... and those the bulk action reads.
        PageIdDescOrder = PageIdDESC,
        LastModifyDateDesc = LastModificationDateDesc
    }
}
