// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get procedure requests by ppi for buyer dossier work area query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetDataContract
    {
        // The request's unique identifier and reference (the buyer dossier workspace detail's switch of requests).
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }
    }
}
