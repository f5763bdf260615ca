// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get procurement contracts by request unique identifier for workspace detail query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract
    {
        // The members part 024's buyer dossier workspace grids show (its procurement contracts block).
        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract? BaseState { get; set; }

        [DataMember]
        public string StateLabel { get; set; }

        [DataMember]
        public decimal? ContractValue { get; set; }

        [DataMember]
        public DateTime? ApprovalDate { get; set; }

        [DataMember]
        public DateTime? ConfirmationDate { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string AwardUniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public bool? WasCeded { get; set; }
    }
}
