// Stand-in for the product's own code: a user's access to the community (its confirmation state).
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Serializable data contract for one access of a user. UserAccessCreateDataContract and
    /// UserAccessUpdateDataContract both derive from it and add no members, so any member added or
    /// changed here goes on the wire for creates and updates alike.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class UserAccessDataContract : EntityDataContract
    {
        /// <summary>Whether the access's confirmation link has been followed.</summary>
        [DataMember]
        public bool IsConfirmed { get; set; }

        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// The password is carried as raw bytes, not as a string.
        /// </summary>
        [DataMember]
        public byte[] Password { get; set; }

        [DataMember]
        public long? CertificateId { get; set; }

        [DataMember]
        public AlneDex.Services.Community.Contracts.Common.ContactDataContract Contact { get; set; }

        [DataMember]
        public DateTime? PasswordDate { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Nullable, so an access can go out with no confirmation GUID at all.
        /// </summary>
        [DataMember]
        public Guid? ConfirmationGuid { get; set; }

        [DataMember]
        public long? DelegatedUserId { get; set; }

        /// <summary>
        /// AccessType is not nullable, so an access that never sets it serializes the enum's
        /// default (zero) value.
        /// </summary>
        [DataMember]
        public AccessTypesDataContract AccessType { get; set; }

        /// <summary>
        /// The limit and the two counters after it are nullable ints, so an unset value stays
        /// distinct from zero.
        /// </summary>
        [DataMember]
        public int? LimitFailedLoginAttempts { get; set; }

        [DataMember]
        public int? FailedLoginAttempts { get; set; }

        [DataMember]
        public int? RecoveryAttempts { get; set; }

        [DataMember]
        public DateTime? RecoveryBlockedDate { get; set; }

        /// <summary>
        /// Id and UserId are plain longs, so unset ones go out as 0 rather than as absent.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract ActivationState { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public long UserId { get; set; }
    }
}
