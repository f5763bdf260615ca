// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineByOwnerDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The business item line by owner on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BusinessItemLineByOwnerDataContract
    {
        /// <summary>
        /// Every member here is nullable, so a sender can leave a value unset, and the
        /// DataContractSerializer then writes it as nil rather than as zero or an empty default.
        /// </summary>
        [DataMember]
        public long? ComparativeAnalysisSupplierItemsId { get; set; }

        [DataMember]
        public string OwnerCode { get; set; }

        [DataMember]
        public string SourceUniqueIdentifier { get; set; }

        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string ReplyAnalysisUniqueIdentifier { get; set; }

        [DataMember]
        public string SourceClassName { get; set; }

        [DataMember]
        public string OwnerName { get; set; }

        [DataMember]
        public string LotIdentifier { get; set; }

        [DataMember]
        public string ReplyReference { get; set; }

        /// <summary>
        /// The score and how it was given travel as two members, this one and
        /// SupplierEvaluationType, so a reader must check each for null on its own before using
        /// them together.
        /// </summary>
        [DataMember]
        public decimal? SupplierEvaluation { get; set; }

        [DataMember]
        public string ReplyUniqueIdentifier { get; set; }

        /// <summary>
        /// IsActive and IsSelected are three-state: null stays distinct from false, and a C# test
        /// such as IsActive == true is false for an unset flag.
        /// </summary>
        [DataMember]
        public bool? IsActive { get; set; }

        [DataMember]
        public EvaluationTypeDataContract? SupplierEvaluationType { get; set; }

        [DataMember]
        public bool? IsSelected { get; set; }
    }
}
