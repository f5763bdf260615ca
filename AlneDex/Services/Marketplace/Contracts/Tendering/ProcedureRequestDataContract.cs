// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure request on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureRequestDataContract
    {
        // Whether the request's attestation documents show their additional information and their submission also on paper.
        [DataMember]
        public bool? ShowAdditionalInformation { get; set; }

        [DataMember]
        public bool? ShowSubmissionAlsoInPaper { get; set; }
        // The request's unique identifier, its base state and the buyer's comments on its contract documents (part 024's request
        // contract documents).
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public ProcedureRequestStateDataContract? BaseState { get; set; }

        [DataMember]
        public string ExternalComments { get; set; }

        // The request's id (part 024's buyer dossier edit dialogs move a dossier's requests to its new business operation by it).
        [DataMember]
        public long Id { get; set; }

        // Its name and reference (part 024's procedure edit's buyer dossier edit dialog saves them as its dossier's).
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Reference { get; set; }

        // The state of the request's document in its procedure profile (part 024's award edit labels the request by it).
        [DataMember]
        public string State { get; set; }

        // The request's financial settings (part 024's procedure edit shows and edits them).
        [DataMember]
        public FinancialSettingsDataContract FinancialSettings { get; set; }
    }
}
