// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetReplyAnalysisByReplyUniqueIdentifierQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The analysis of a reply: its unique identifier, the reply's name and its state's label.</summary>
    [Serializable]
    [DataContract]
    public class GetReplyAnalysisByReplyUniqueIdentifierQueryResultSetDataContract
    {
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string ProcedureReplyName { get; set; }

        [DataMember]
        public string StateLabel { get; set; }

        // The reply's state code (part 024's buyer dossier work area copies it to its reply row).
        [DataMember]
        public string State { get; set; }
    }
}
