// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.DataSheet.GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.DataSheet
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get reply analysis for negotiation by dossier unique identifier query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetDataContract
    {
    }
}
