// Stand-in for the product's own code: the data contract ErrorMessageSearchQueryResultSetDataContract of the Community common service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Common")]
    public class ErrorMessageSearchQueryResultSetDataContract
    {
        [DataMember]
        public string CreateAuthorCode { get; set; }

        [DataMember]
        public string CreateAuthorEmail { get; set; }

        [DataMember]
        public string CreateAuthorName { get; set; }

        [DataMember]
        public string CreateCompanyCode { get; set; }

        [DataMember]
        public string CurrentUrl { get; set; }

        [DataMember]
        public string Detail { get; set; }

        [DataMember]
        public DateTime? ErrorDateTime { get; set; }

        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string MarketplaceName { get; set; }

        [DataMember]
        public string PageId { get; set; }

        [DataMember]
        public string StackTrace { get; set; }

        [DataMember]
        public string Title { get; set; }
    }
}
