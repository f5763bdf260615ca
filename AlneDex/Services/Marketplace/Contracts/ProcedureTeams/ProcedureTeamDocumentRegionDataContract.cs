// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDocumentRegionDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure team document region on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureTeamDocumentRegionDataContract
    {
        /// <summary>The region's name in the document.</summary>
        [DataMember]
        public string Region { get; set; }

        [DataMember]
        public string Label { get; set; }
    }
}
