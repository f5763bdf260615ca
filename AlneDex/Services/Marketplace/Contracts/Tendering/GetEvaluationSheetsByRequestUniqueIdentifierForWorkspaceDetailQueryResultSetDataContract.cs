// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get evaluation sheets by request unique identifier for workspace detail query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract
    {
        // The members part 024's buyer work area grids show.
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string BaseState { get; set; }

        [DataMember]
        public DateTime? CreateDate { get; set; }

        [DataMember]
        public DateTime? ApprovedDate { get; set; }

        // The label of the sheet's state (part 024's buyer dossier workspace grids show it).
        [DataMember]
        public string StateLabel { get; set; }
    }
}
