// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.UserTaskWithBusinessTypeAndStateClosedQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The user task with business type and state closed query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class UserTaskWithBusinessTypeAndStateClosedQueryResultSetDataContract
    {
        /// <summary>The user who performed the task.</summary>
        [DataMember]
        public string PerformerCode { get; set; }

        /// <summary>The task's code.</summary>
        [DataMember]
        public string TaskCode { get; set; }
    }
}
