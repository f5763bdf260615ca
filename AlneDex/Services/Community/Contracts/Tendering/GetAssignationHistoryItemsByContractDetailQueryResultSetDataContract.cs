// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.GetAssignationHistoryItemsByContractDetailQueryResultSetDataContract (the fields of its model, which the contract detail view's transforms copy).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A row of a contract detail's assignation history, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetAssignationHistoryItemsByContractDetailQueryResultSetDataContract
    {

        [DataMember]
        public string Position { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public System.DateTime? FollowUpDate { get; set; }

        [DataMember]
        public string ChangedBy { get; set; }
    }
}
