// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureRequestByBuyerDossierUniqueIdentifierQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A procedure request of a buyer dossier on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetProcedureRequestByBuyerDossierUniqueIdentifierQueryResultSetDataContract
    {
        [DataMember]
        public string UniqueIdentifier { get; set; }

        // The request's reference.
        [DataMember]
        public string Reference { get; set; }
    }
}
