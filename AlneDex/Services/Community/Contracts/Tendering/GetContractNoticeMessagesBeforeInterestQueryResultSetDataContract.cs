// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeMessagesBeforeInterestQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get contract notice messages before interest query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetContractNoticeMessagesBeforeInterestQueryResultSetDataContract : Fenlalio.CommonLibrary.SOA.EntityDataContract
    {
        [DataMember]
        public long? MessageId { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract? MessageType { get; set; }

        [DataMember]
        public string ObjectReference { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public DateTime? MessageDate { get; set; }

        [DataMember]
        public string AmendmentUniqueIdentifier { get; set; }
    }
}
