// Stand-in for the product's own code: a row of the sales contract integration search (part 022's search screens).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.example/marketplace/Tendering")]
    public class SalesContractIntegrationSearchQueryResultSetDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string BuyerName { get; set; }

        [DataMember]
        public string OperationName { get; set; }

        /// <summary>The sales contract type (its sentence is "Marketplace.Tendering.SalesContractType." + Type).</summary>
        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string State { get; set; }
    }
}
