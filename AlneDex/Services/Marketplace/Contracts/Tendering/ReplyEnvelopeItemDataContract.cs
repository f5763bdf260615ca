// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>An item of the reply envelope on the wire: its documents and the kind of content it answers.</summary>
    [Serializable]
    [DataContract]
    public class ReplyEnvelopeItemDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public ProcedureRequestEnvelopeContentTypeDataContract? Type { get; set; }

        // Its label, and translated.
        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public string TranslatedLabel { get; set; }

        // Whether it holds the documents the supplier added on its own, the reply's questionnaire, and whether it is left out when the
        // reply is prepared to be submitted.
        [DataMember]
        public bool? AdHocDocumentsItem { get; set; }

        [DataMember]
        public bool? IsQuestionnaireItem { get; set; }

        [DataMember]
        public bool? HideOnPrepareToSubmit { get; set; }

        [DataMember]
        public CustomListDataContract<ReplyEnvelopeItemDocDataContract> Documents { get; set; }
    }
}
