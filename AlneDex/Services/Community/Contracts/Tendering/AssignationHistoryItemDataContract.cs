// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.AssignationHistoryItemDataContract (the fields of its model, which the contract detail view's transforms copy).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The item of an assignation history on the wire.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(AssignationHistoryItemCreateDataContract))]
    [KnownType(typeof(AssignationHistoryItemUpdateDataContract))]
    public class AssignationHistoryItemDataContract : EntityDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Position { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public System.DateTime? FollowUpDate { get; set; }

        [DataMember]
        public string ChangedBy { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public long? AssignationHistoryItemsId { get; set; }
    }
}
