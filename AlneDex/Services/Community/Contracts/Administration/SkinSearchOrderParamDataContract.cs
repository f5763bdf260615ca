// Stand-in for the product's own code: SkinSearchOrderParamDataContract of the Community administration service, which no part ships; its values are
// those the screens' code names: the skin management's column orders (its header links post them by column and direction: CodeAsc ...),
// its latest-modified and latest-created orders, and the names another version of its generated pieces gives the same orders (the
// columns numbered: CodeCol2 for the code ascending ...; SkinCodeAscending), which are the same values.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public enum SkinSearchOrderParamDataContract
    {
        [EnumMember]
        CodeAsc,
        [EnumMember]
        CodeDesc,
        [EnumMember]
        NameAsc,
        [EnumMember]
        NameDesc,
        [EnumMember]
        DescriptionAsc,
        [EnumMember]
        DescriptionDesc,
        [EnumMember]
        DateTimeModifiedDescending,
        // The latest skins first: the order the bulk action's reset sets, and the one it defaults to by its number (11).
        [EnumMember]
        SkinIdDescending = 11,
        CodeCol2 = CodeAsc,
        CodeCol3 = CodeDesc,
        NameCol4 = NameAsc,
        NameCol5 = NameDesc,
        DescriptionCol6 = DescriptionAsc,
        DescriptionCol7 = DescriptionDesc,
        SkinCodeAscending = CodeAsc
    }
}
