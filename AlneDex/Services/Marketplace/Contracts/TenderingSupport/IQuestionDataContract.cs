// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.IQuestionDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The i question on the wire.</summary>
    [Serializable]
    [DataContract]
    public class IQuestionDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        // The question's text and type (which model of a question it is read into).
        [DataMember]
        public string Content { get; set; }

        [DataMember]
        public BusinessItemPimTypeDataContract? QuestionType { get; set; }

        [DataMember]
        public string PimId { get; set; }

        [DataMember]
        public string TextualAnswer { get; set; }
    }
}
