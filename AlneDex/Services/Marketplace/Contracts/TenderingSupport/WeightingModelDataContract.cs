// Stand-in for the product's own code: a weighting model of an evaluation system.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// A weighting model as it travels on the wire. Every member is either nullable or a reference
    /// type, so an unset value arrives as null rather than as a default.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.TenderingSupport")]
    public class WeightingModelDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public MultiLanguageDataContractValueCollection<string> Name { get; set; }

        [DataMember]
        public string DefaultLanguage { get; set; }

        [DataMember]
        public long? EvaluationSystemId { get; set; }

        /// <summary>
        /// Null means the flag was not given, which is distinct from false.
        /// </summary>
        [DataMember]
        public bool? IsMainModel { get; set; }

        /// <summary>
        /// The top-level items. Each item may hold SubItems of the same type, so the model forms a
        /// tree.
        /// </summary>
        [DataMember]
        public CustomListDataContract<WeightingItemDataContract> Items { get; set; }
    }
}
