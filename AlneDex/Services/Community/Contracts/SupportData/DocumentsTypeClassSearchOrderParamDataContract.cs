// Stand-in for the product's own code: the enumeration DocumentsTypeClassSearchOrderParamDataContract of the Community support data service, which no part ships (the members that
// part 004's SupportData models and their models adapter name).
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SupportData")]
    public enum DocumentsTypeClassSearchOrderParamDataContract
    {
        [EnumMember]
        Default,

        [EnumMember]
        SortByNameAsc,

        [EnumMember]
        SortByNameDesc,

        // The documents type class management's default order of every folder (its GetDefaultSearchOrderByFolder).
        [EnumMember]
        Code,

        // The names the documents type class bulk action reads the name orders under (not members of the contract).
        NAME_ASC = SortByNameAsc,
        NAME_DESC = SortByNameDesc,
    }
}
