// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get messages by buyer dossier unique identifier query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetDataContract
    {
        // The members part 024's clarifications message box reads of a message.
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public DateTime? MessageDate { get; set; }

        [DataMember]
        public string From { get; set; }

        [DataMember]
        public string FromFriendlyname { get; set; }

        [DataMember]
        public string MessageBody { get; set; }
    }
}
