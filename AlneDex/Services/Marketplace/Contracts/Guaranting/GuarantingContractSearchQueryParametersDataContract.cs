// Stand-in for the product's own code: the data contract GuarantingContractSearchQueryParametersDataContract, which no part ships:
// the page (StartIdx to EndIdx) and order of a guaranting contract search.
namespace AlneDex.Services.Marketplace.Contracts.Guaranting
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.Guaranting")]
    public class GuarantingContractSearchQueryParametersDataContract
    {
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public GuarantingContractSearchOrderParamDataContract? OrderParam { get; set; }
    }
}
