// Stand-in for the product's own code: the search parameters of evaluation teams.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.TenderingSupport")]
    public class EvaluationTeamSearchQueryParametersDataContract
    {
        // The words the team's name holds (a LIKE pattern).
        [DataMember]
        public string AllWords2Search { get; set; }

        // The team's name (a LIKE pattern).
        [DataMember]
        public string Name { get; set; }

        // The order of the results.
        [DataMember]
        public EvaluationTeamSearchOrderParamDataContract? OrderParam { get; set; }

        // The company that owns the teams.
        [DataMember]
        public string CompanyOwnerCode { get; set; }

        // The first and last row of the page asked for (from 1).
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
