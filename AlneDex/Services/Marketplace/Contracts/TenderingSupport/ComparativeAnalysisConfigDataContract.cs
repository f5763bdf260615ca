// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.ComparativeAnalysisConfigDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The comparative analysis config on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ComparativeAnalysisConfigDataContract
    {
        /// <summary>
        /// Id is a long?, so a config sent to the save request without an id carries null here
        /// rather than 0.
        /// </summary>
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string BuyerCode { get; set; }

        /// <summary>
        /// Each Validate flag and the flags below it is a bool?, so null stays distinct from false,
        /// and GetValueOrDefault() reads an unset flag as false.
        /// </summary>
        [DataMember]
        public bool? ValidateInternalCode { get; set; }

        [DataMember]
        public bool? ValidateMeasurementUnit { get; set; }

        [DataMember]
        public bool? ValidateMatchInternalCodeAndUnit { get; set; }

        [DataMember]
        public bool? ValidateAwardedQuantity { get; set; }

        [DataMember]
        public bool? DisableEditableQuantity { get; set; }

        [DataMember]
        public bool? BlockActionsAfterValidationErrors { get; set; }

        /// <summary>
        /// Like the flags above, this is a bool?, so null, false and true are three distinct values
        /// on the wire.
        /// </summary>
        [DataMember]
        public bool? ShowSupplierGlobalEvaluation { get; set; }
    }
}
