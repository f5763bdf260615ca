// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get negotiation round notices by buyer dossier unique identifier query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetDataContract
    {
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }
    }
}
