// Stand-in for the product's own code: a password policy to update, of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// Each property is put on the wire only by its DataMember attribute, so a property added
    /// without one is not sent.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class PasswordPolicyUpdateDataContract : EntityDataContract
    {
        /// <summary>
        /// Id is non-nullable, so a value left unset is sent as 0.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public int PasswordLength { get; set; }

        [DataMember]
        public int PasswordValidationPeriod { get; set; }

        [DataMember]
        public ValidationPeriodDataContract? PasswordValidationPeriodType { get; set; }

        [DataMember]
        public bool ContainLetters { get; set; }

        [DataMember]
        public bool ContainNumbers { get; set; }

        [DataMember]
        public bool ContainSpecialCharacters { get; set; }

        [DataMember]
        public bool DefaultPolicy { get; set; }

        /// <summary>
        /// MarketplacesIds, PortalsIds and CompaniesIds are CustomListDataContract&lt;long&gt;
        /// references, so each can be null as well as empty, and a reader has to check for both.
        /// </summary>
        [DataMember]
        public CustomListDataContract<long> MarketplacesIds { get; set; }

        [DataMember]
        public CustomListDataContract<long> PortalsIds { get; set; }

        [DataMember]
        public CustomListDataContract<long> CompaniesIds { get; set; }

        [DataMember]
        public int? RecoveryAttemptsLimit { get; set; }

        /// <summary>
        /// RecoveryTimeBlocked is a nullable int and RecoveryTimeBlockedType a nullable enum, so
        /// either can be sent as nil independently of the other.
        /// </summary>
        [DataMember]
        public int? RecoveryTimeBlocked { get; set; }

        [DataMember]
        public RecoveryTimeBlockedTypeDataContract? RecoveryTimeBlockedType { get; set; }

        [DataMember]
        public BaseStateDataContract ActivationState { get; set; }
    }
}
