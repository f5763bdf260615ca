// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.PlanedAcquisitionsQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The planed acquisitions query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class PlanedAcquisitionsQueryResultSetDataContract
    {
        // A planned acquisition's row as part 024's procedure edit's planned acquisitions grid shows it (the members of its model).
        [DataMember]
        public string BusinessOperation { get; set; }

        [DataMember]
        public string Categories { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public decimal? ExpectedTotalValue { get; set; }

        [DataMember]
        public AlneDex.Services.Marketplace.Contracts.App.OriginLOVDataContract? Origin { get; set; }

        [DataMember]
        public string PPCUniqueName { get; set; }

        [DataMember]
        public bool? SeleccionAbreviadaAcuerdoMarco { get; set; }

        [DataMember]
        public string SubProcedureTypeCode { get; set; }

        [DataMember]
        public string BudgetOrigin { get; set; }

        [DataMember]
        public long? RowId { get; set; }
    }
}
