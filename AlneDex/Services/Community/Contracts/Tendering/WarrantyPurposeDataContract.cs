// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.WarrantyPurposeDataContract (the members part 004's Tendering models adapter reads and writes).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A warranty purpose (the warranty asked for a purpose, its value and end date), on the wire.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(WarrantyPurposeCreateDataContract))]
    [KnownType(typeof(WarrantyPurposeUpdateDataContract))]
    public class WarrantyPurposeDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public bool IsSelected { get; set; }

        [DataMember]
        public WarrantyPurposeTypeDataContract? WarrantyPurposeType { get; set; }

        [DataMember]
        public decimal? Value { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public bool? IsForCompanyFeedback { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public long? SupplierWarrantiesPurposesId { get; set; }
    }
}
