// Stand-in for the product's own contracts (no part ships them): the data contract SupplierWarrantiesDataContract, the fields of the SupplierWarranties
// model (as its generated model holds them) that its get by id answers.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Serializable plus DataContract lets the type pass through both runtime serialization and the
    /// data contract serializer. Under DataContract, only the members marked DataMember below are
    /// written, along with whatever the EntityDataContract base contributes.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SupplierWarrantiesDataContract : EntityDataContract
    {
        /// <summary>
        /// Id is a non-nullable long, so a contract built without setting it serializes as 0.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        /// <summary>
        /// Every member after Id is a string or a nullable value, so each can arrive as null. A
        /// null marks a value left unset, not false, zero or a default enum member.
        /// </summary>
        [DataMember]
        public string ContractUniqueIdentifier { get; set; }

        [DataMember]
        public string ParentUniqueIdentifier { get; set; }

        [DataMember]
        public bool? IsBuyerSide { get; set; }

        [DataMember]
        public int? WarrantyAnchorId { get; set; }

        /// <summary>
        /// WarrantyType, WarrantySubType and BaseState are nullable enums, so a null stays null on
        /// the wire instead of turning into the enum's first member.
        /// </summary>
        [DataMember]
        public WarrantyTypeDataContract? WarrantyType { get; set; }

        [DataMember]
        public string WarrantyNumber { get; set; }

        [DataMember]
        public string WarrantyReference { get; set; }

        [DataMember]
        public string InsuranceCompany { get; set; }

        [DataMember]
        public string InsurancePolicyNumber { get; set; }

        [DataMember]
        public string InsuredCompany { get; set; }

        [DataMember]
        public string InsuredBeneficiary { get; set; }

        [DataMember]
        public string SupportDataUniqueIdentifier { get; set; }

        [DataMember]
        public string Entity { get; set; }

        [DataMember]
        public string Bank { get; set; }

        [DataMember]
        public WarrantySubTypeDataContract? WarrantySubType { get; set; }

        [DataMember]
        public WarrantyStateDataContract? BaseState { get; set; }

        [DataMember]
        public string CreateWarrantyUserCode { get; set; }

        [DataMember]
        public DateTime? CreateWarrantyDate { get; set; }

        [DataMember]
        public bool? IsApproved { get; set; }

        [DataMember]
        public string ApprovalUserCode { get; set; }

        [DataMember]
        public DateTime? ApprovalDate { get; set; }

        [DataMember]
        public string RejectReason { get; set; }

        [DataMember]
        public string CancelReason { get; set; }

        [DataMember]
        public string CertificateNumber { get; set; }

        /// <summary>
        /// TotalValue is a nullable decimal, which keeps a missing amount distinct from a real
        /// value of 0.
        /// </summary>
        [DataMember]
        public decimal? TotalValue { get; set; }

        [DataMember]
        public DateTime? FurtherEndDate { get; set; }

        [DataMember]
        public bool? IsSeriousnessOfTheOffer { get; set; }

        [DataMember]
        public string StateCode { get; set; }

        [DataMember]
        public string StateName { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        /// <summary>
        /// A nullable long, unlike the non-nullable Id, so a warranty can be serialized with this
        /// link left unset.
        /// </summary>
        [DataMember]
        public long? ContractNoticeViewFinancialSettingsSupplierWarrantiesId { get; set; }
    }
}
