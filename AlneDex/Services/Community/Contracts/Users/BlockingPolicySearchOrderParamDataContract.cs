// Stand-in for the product's own code: the orders of the blocking policies search of the community users service (the values its screens name), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public enum BlockingPolicySearchOrderParamDataContract
    {
        [EnumMember]
        OrderByNameAsc,

        [EnumMember]
        OrderByDateDesc,

        [EnumMember]
        SortByNameAsc,

        [EnumMember]
        SortByNameDesc,

        [EnumMember]
        SortByStateAsc,

        [EnumMember]
        SortByStateDesc,

        // The names the management's bulk action gives the same orders: its columns' (name, state) and its default (the last
        // modified first).
        NAME_COL_ASC = SortByNameAsc,
        NAME_COL_DESC = SortByNameDesc,
        NameDesc = SortByNameDesc,
        STATE_COL_ASC = SortByStateAsc,
        STATE_COL_DESC = SortByStateDesc,
        ByDefaultOrder = OrderByDateDesc
    }
}
