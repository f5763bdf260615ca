// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.ReplyAnalysisWidgetSearchQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The reply analysis widget search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ReplyAnalysisWidgetSearchQueryResultSetDataContract
    {
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string OriginatorPartyName { get; set; }

        [DataMember]
        public string OriginatorCompanyCode { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public bool? StateIsCreating { get; set; }
    }
}
