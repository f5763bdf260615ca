// Stand-in for the product's own contracts (no part ships them): a procedure request read by its unique identifier.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class GetProcedureRequestByUniqueIdentifierQueryResultSetDataContract
    {
        [DataMember]
        public string UniqueIdentifier { get; set; }

        // The request's state (Cancelled ...).
        [DataMember]
        public ProcedureRequestStateDataContract? BaseState { get; set; }

        // The buyer dossier the request belongs to.
        [DataMember]
        public string BuyerDossierUniqueIdentifier { get; set; }

        // The request's PPI (the procedure request copy reads it to create the copy's e-auction).
        [DataMember]
        public string PPI { get; set; }
    }
}
