// Stand-in for the product's own code: the orders of the admin IPs search of the community users service (the values its screens name), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public enum AdminIpsSearchOrderParamDataContract
    {
        [EnumMember]
        PK,

        [EnumMember]
        IPAsc,

        [EnumMember]
        IPDesc,

        /// <summary>The default order: the bulk action's opening names it by its number, its reset by its name.</summary>
        [EnumMember]
        DescrCodeASC = 5
    }
}
