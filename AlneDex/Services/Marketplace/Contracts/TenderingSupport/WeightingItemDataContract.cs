// Stand-in for the product's own code: an item of a weighting model (a criterion and its weight, or a group of sub-items).
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.TenderingSupport")]
    public class WeightingItemDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Level { get; set; }

        [DataMember]
        public int? Depth { get; set; }

        [DataMember]
        public decimal? WeightPercentage { get; set; }

        [DataMember]
        public long? CriterionId { get; set; }

        [DataMember]
        public MultiLanguageDataContractValueCollection<string> Descriptor { get; set; }

        [DataMember]
        public string DefaultLanguage { get; set; }

        [DataMember]
        public CustomListDataContract<WeightingItemDataContract> SubItems { get; set; }
    }
}
