// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Companies.FenlalioConnectCompanySettingsMapInfoDataContract.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The fenlalio connect company settings map info on the wire.</summary>
    [Serializable]
    [DataContract]
    public class FenlalioConnectCompanySettingsMapInfoDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public bool BlockActionsAfterValidationErrors { get; set; }

        [DataMember]
        public bool DisableQuantityEditing { get; set; }

        [DataMember]
        public bool ShowSuppliersGlobalEvaluation { get; set; }

        [DataMember]
        public bool ValidateAlternativeItemsQuantity { get; set; }

        [DataMember]
        public bool ValidateAwardedQuantity { get; set; }

        [DataMember]
        public bool ValidateInternalCode { get; set; }

        [DataMember]
        public bool ValidateMatchBetweenInternalCodeAndMeasurementUnit { get; set; }

        [DataMember]
        public bool ValidateMeasurementUnit { get; set; }
    }
}
