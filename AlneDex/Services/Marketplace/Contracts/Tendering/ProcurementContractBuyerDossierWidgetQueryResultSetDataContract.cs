// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractBuyerDossierWidgetQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procurement contract buyer dossier widget query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcurementContractBuyerDossierWidgetQueryResultSetDataContract
    {
    }
}
