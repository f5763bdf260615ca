// Stand-in for the product's own code: the orders a search of categories groups can be sorted by (the Community Categories service that part 004's categories groups screens call).
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum CategoriesGroupsSearchOrderParamDataContract
    {
        [EnumMember] NAME,
        [EnumMember] NameAsc,
        [EnumMember] NameDesc,
        [EnumMember] ActivationStateAsc,
        [EnumMember] ActivationStateDesc,
        [EnumMember] LAST_MODIFIED_DATE,
        // The order by the group's id, newest first (the groups bulk action's order when none is chosen).
        [EnumMember] DataItemId_DESC,
        // The names the groups bulk action reads the orders by name and by state under.
        NameAscending = NameAsc,
        NameDescending = NameDesc,
        ActivationStateAscending = ActivationStateAsc,
        ActivationStateDescending = ActivationStateDesc,
    }
}
