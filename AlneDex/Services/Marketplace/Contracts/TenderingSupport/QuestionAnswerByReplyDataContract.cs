// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.QuestionAnswerByReplyDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The question answer by reply on the wire.</summary>
    [Serializable]
    [DataContract]
    public class QuestionAnswerByReplyDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string QuestionPimId { get; set; }

        [DataMember]
        public string OwnerCode { get; set; }

        [DataMember]
        public BusinessItemPimTypeDataContract? QuestionType { get; set; }

        [DataMember]
        public string FullAnswer { get; set; }
    }
}
