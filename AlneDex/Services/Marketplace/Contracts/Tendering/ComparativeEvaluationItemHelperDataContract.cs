// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationItemHelperDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A reply offered to a comparative evaluation on the wire: its supplier, whether it is chosen, the previous evaluation it may reuse.</summary>
    [Serializable]
    [DataContract]
    public class ComparativeEvaluationItemHelperDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string ReplyUniqueIdentifier { get; set; }

        [DataMember]
        public string ProcedureReplyName { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public ReplyAnalysisStateDataContract? QualificationStatus { get; set; }

        [DataMember]
        public bool? IsSelected { get; set; }

        [DataMember]
        public bool? UsePreviousEvaluation { get; set; }

        [DataMember]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> PreviousEvaluations { get; set; }

        [DataMember]
        public string SelectedEvaluation { get; set; }
    }
}
