// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentHasChangesQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Whether a request amendment changes anything of its request: at all, in its evaluation, in its questionnaire.
    /// </summary>
    [Serializable]
    [DataContract]
    public class RequestAmendmentHasChangesQueryResultSetDataContract
    {
        [DataMember]
        public bool HasChanges { get; set; }

        [DataMember]
        public bool HasEvaluationChanges { get; set; }

        [DataMember]
        public bool HasQuestionnaireChanges { get; set; }
    }
}
