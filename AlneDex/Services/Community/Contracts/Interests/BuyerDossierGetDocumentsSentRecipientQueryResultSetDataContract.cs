// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Interests.BuyerDossierGetDocumentsSentRecipientQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Interests
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The buyer dossier get documents sent recipient query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BuyerDossierGetDocumentsSentRecipientQueryResultSetDataContract
    {
        [DataMember]
        public long? MessageId { get; set; }

        [DataMember]
        public string MessageSubject { get; set; }

        [DataMember]
        public DateTime? MessageDate { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract? MessageState { get; set; }

        [DataMember]
        public bool? IsReply { get; set; }

        [DataMember]
        public string SupplierCode { get; set; }
    }
}
