// Stand-in for the product's own code: the parameters of the search of evaluation systems by words.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.TenderingSupport")]
    public class EvaluationSystemSearchAlternativeQueryParametersDataContract
    {
        // The words the system's name holds (a LIKE pattern), the language of the names shown and the state of the systems found.
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string Language { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        // The first and last row of the page asked for (from 1).
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
