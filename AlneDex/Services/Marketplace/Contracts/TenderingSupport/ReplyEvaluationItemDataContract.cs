// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyEvaluationItemDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>An item (a criterion) of the reply evaluation on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ReplyEvaluationItemDataContract
    {
        /// <summary>
        /// Every value here is nullable, so a member left unset stays apart from zero; the
        /// serializer uses each property name as its element name, so renaming one changes the wire
        /// contract.
        /// </summary>
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string CriteriaIdentifier { get; set; }

        [DataMember]
        public string CriteriaDescriptor { get; set; }

        [DataMember]
        public int? Depth { get; set; }

        [DataMember]
        public decimal? Score { get; set; }

        [DataMember]
        public decimal? WeightPercentage { get; set; }

        [DataMember]
        public decimal? WeightedScore { get; set; }

        [DataMember]
        public decimal? CalculatedBestCase { get; set; }

        [DataMember]
        public decimal? CalculatedWorstCase { get; set; }

        /// <summary>
        /// Holds items of this same type, so criteria form a tree of any depth, and code that walks
        /// or sums scores must recurse into each item's SubItems.
        /// </summary>
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReplyEvaluationItemDataContract> SubItems { get; set; }

        /// <summary>
        /// Each input can carry InputComplex, a whole ReplyEvaluationDataContract, so a walk may
        /// descend from an item into a nested evaluation.
        /// </summary>
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReplyEvaluationItemInputDataContract> Inputs { get; set; }
    }
}
