// Stand-in for the product's own code: a membership of a user, of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// The explicit DataContract namespace fixes the wire name, so moving or renaming this class
    /// keeps existing clients working as long as that string stays the same.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class MembershipGetByUserQueryResultSetDataContract
    {
        /// <summary>
        /// Unlike the membership detail rows, the id and state here are not nullable, so every row
        /// carries a membership.
        /// </summary>
        [DataMember]
        public long MembershipID { get; set; }

        [DataMember]
        public MembershipStateDataContract MembershipState { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        /// <summary>
        /// Being a non-nullable long, a company the sender leaves unset arrives as 0 rather than
        /// null.
        /// </summary>
        [DataMember]
        public long CompanyId { get; set; }

        [DataMember]
        public string CompanyVAT { get; set; }

        [DataMember]
        public long PrimaryContactId { get; set; }

        [DataMember]
        public long Responsable { get; set; }

        [DataMember]
        public bool IsFirstLogin { get; set; }

        [DataMember]
        public bool IsReponsable { get; set; }

        [DataMember]
        public bool IsToSendRequest { get; set; }

        /// <summary>
        /// This is Guid.Empty when the sender leaves it unset.
        /// </summary>
        [DataMember]
        public Guid InternalUID { get; set; }
    }
}
