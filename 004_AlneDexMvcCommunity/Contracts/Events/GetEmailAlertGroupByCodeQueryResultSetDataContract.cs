// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Events.GetEmailAlertGroupByCodeQueryResultSetDataContract; its members are those its callers read.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class GetEmailAlertGroupByCodeQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public int? Code { get; set; }
    }
}
