// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.GetBuyerDossierChildrenQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get buyer dossier children query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetBuyerDossierChildrenQueryResultSetDataContract
    {
        // The related dossier's identifier, reference and description (what the buyer work area shows).
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
