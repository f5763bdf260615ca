// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.AssignationHistoryDataContract (the fields of its model, which the contract detail view's transforms copy).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The assignation history on the wire.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(AssignationHistoryCreateDataContract))]
    [KnownType(typeof(AssignationHistoryUpdateDataContract))]
    public class AssignationHistoryDataContract : EntityDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public long? ContractDetailAssignationHistoryId { get; set; }
    }
}
