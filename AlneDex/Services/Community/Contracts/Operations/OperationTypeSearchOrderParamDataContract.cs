// Stand-in for the product's own code: the orders of the Community Operations service's operation type search, which no part ships
// (the values the operation type bulk action and its models name).
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Operations")]
    public enum OperationTypeSearchOrderParamDataContract
    {
        [EnumMember] LastModified,
        [EnumMember] ByCreatedOnDesc,
        [EnumMember] CodeAsc,
        [EnumMember] CodeDesc,
        [EnumMember] NameAsc,
        [EnumMember] NameDesc,
        [EnumMember] OperationTypeNameAscending,
        [EnumMember] ReferenceAsc,
        [EnumMember] ReferenceDesc,
        [EnumMember] Title
    }
}
