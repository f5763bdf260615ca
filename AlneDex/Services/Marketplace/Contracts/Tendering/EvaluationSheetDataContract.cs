// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The evaluation sheet on the wire (as part 024's evaluation sheet edit holds it).</summary>
    [Serializable]
    [DataContract]
    public class EvaluationSheetDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public int? VersionNumber { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string PPI { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string RequestUniqueIdentifier { get; set; }

        [DataMember]
        public string BuyerDossierUniqueIdentifier { get; set; }

        [DataMember]
        public EvaluationSheetBaseStateDataContract? BaseState { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string StateLabel { get; set; }

        [DataMember]
        public bool? HasMultipleWinners { get; set; }

        // The sheet's items (one a lot, or one for the whole request).
        [DataMember]
        public CustomListDataContract<EvaluationSheetItemDataContract> Items { get; set; }
    }
}
