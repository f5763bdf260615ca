// Stand-in for the product's own code: the data contract CompanyFeedbackLogCreateDataContract of the Community Directory service, which no part ships (the members the Directory models adapter names).
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A history entry of a company feedback record to create.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Directory")]
    public class CompanyFeedbackLogCreateDataContract : EntityDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public DateTime? LogDate { get; set; }

        [DataMember]
        public string UserAuthorCode { get; set; }

        [DataMember]
        public string CompanyAuthorCode { get; set; }

        [DataMember]
        public string Reason { get; set; }

        [DataMember]
        public CompanyFeedbackStateDataContract? PreviousState { get; set; }

        [DataMember]
        public CompanyFeedbackStateDataContract? NextState { get; set; }

        [DataMember]
        public long? CompanyFeedbackLogsId { get; set; }
    }
}
