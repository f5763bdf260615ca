// Stand-in for the product's own contracts (no part ships them): a buyer dossier read by its unique identifier.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class BuyerDossierGetByUniqueIdentifierQueryResultSetDataContract
    {
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Name { get; set; }

        // The message box of the documents sent to and received from its suppliers.
        [DataMember]
        public long? SuppliersDocumentsBoxId { get; set; }
    }
}
