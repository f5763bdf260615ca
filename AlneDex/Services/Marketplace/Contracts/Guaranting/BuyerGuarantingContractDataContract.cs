// Stand-in for the product's own code: the data contract BuyerGuarantingContractDataContract, which no part ships:
// a buyer's guaranting contract on the wire (its id, state and plafond).
namespace AlneDex.Services.Marketplace.Contracts.Guaranting
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.Guaranting")]
    public class BuyerGuarantingContractDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public GuarantingContractStateDataContract State { get; set; }

        [DataMember]
        public decimal Plafond { get; set; }
    }
}
