// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>The supplier evaluation quest indexed search query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class SupplierEvaluationQuestIndexedSearchQueryParametersDataContract
    {
        /// <summary>
        /// DataContractSerializer writes members that have no Order in alphabetical order, so the
        /// order of declaration here has no meaning on the wire.
        /// </summary>
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// A nullable value type from the common contracts; with the default settings a null is
        /// written as a nil element rather than left out.
        /// </summary>
        [DataMember]
        public BaseStateDataContract? State { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public DateTime? CreateDateFrom { get; set; }

        [DataMember]
        public DateTime? CreateDateTo { get; set; }

        /// <summary>
        /// Typed by the questionnaire search's own order enum; its None member and a null are two
        /// different values.
        /// </summary>
        [DataMember]
        public SupplierEvaluationQuestIndexedSearchOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
