// Stand-in for the product's own code: a row of the user marketplace search query, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// One row of the marketplace users search. It derives from EntityDataContract and, like
    /// UserDataContract, makes every value-type member nullable, so an absent value reads as null.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class UserMarketplaceSearchQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public UserTypeDataContract? UserType { get; set; }

        /// <summary>
        /// UserMembershipState and MembershipState share the type MembershipStateDataContract but
        /// are separate members, each sent under its own name.
        /// </summary>
        [DataMember]
        public MembershipStateDataContract? UserMembershipState { get; set; }

        [DataMember]
        public DateTime? UserMembershipDate { get; set; }

        /// <summary>
        /// MembershipId travels separately from the row's Id; both are nullable longs.
        /// </summary>
        [DataMember]
        public long? MembershipId { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        [DataMember]
        public MembershipStateDataContract? MembershipState { get; set; }
    }
}
