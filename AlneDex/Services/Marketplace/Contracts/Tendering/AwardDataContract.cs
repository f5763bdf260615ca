// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.AwardDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The award on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AwardDataContract
    {
        // The award's preliminary and final reports (part 024's award edit reads the current one of the saved award).
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CUDListDataContract<PreliminaryReportDataContract, PreliminaryReportDataContract> PreliminaryReports { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CUDListDataContract<FinalReportDataContract, FinalReportDataContract> FinalReports { get; set; }

        // The award's identifier, type and states (part 024's award edit shows them).
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public AwardTypeDataContract? AwardType { get; set; }

        [DataMember]
        public AwardStateDataContract? BaseState { get; set; }

        [DataMember]
        public string State { get; set; }

        // The award's id, its SIIF integration and its yes-or-no settings (part 024's award edit reads them).
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SIIFIntegrationDataContract SIIFIntegration { get; set; }

        [DataMember]
        public bool? UnderCreationProcess { get; set; }

        [DataMember]
        public bool? UnderConfirmProcess { get; set; }

        [DataMember]
        public bool? CreatedFromComparativeMap { get; set; }

        [DataMember]
        public bool? PreliminarReportGeneratedFromTemplate { get; set; }

        [DataMember]
        public bool? FinalReportGeneratedFromTemplate { get; set; }

        // Whether its procurement contract may be edited (part 024's award edit reads it after a save).
        [DataMember]
        public bool? AllowToEditProcurementContract { get; set; }

        // The ids of the award's attachments (part 024's award edit adds an uploaded file's copy by its id).
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> AttachmentsIds { get; set; }
    }
}
