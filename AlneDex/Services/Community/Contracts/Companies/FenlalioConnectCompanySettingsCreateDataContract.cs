// Stand-in for the product's own code: the data contract FenlalioConnectCompanySettingsCreateDataContract of the Community companies service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Settings sent for creation; this class repeats the members of
    /// FenlalioConnectCompanySettingsDataContract instead of deriving from it, so a member added
    /// there must also be added here before a create call can carry it.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class FenlalioConnectCompanySettingsCreateDataContract : EntityDataContract
    {
        [DataMember]
        public bool BlockActionsAfterValidationErrors { get; set; }

        /// <summary>
        /// This one is nullable, unlike Id below, so it may be sent as null while Id always carries
        /// a number.
        /// </summary>
        [DataMember]
        public long? CompanyFenlalioConnectSettingsId { get; set; }

        [DataMember]
        public bool DisableQuantityEditing { get; set; }

        [DataMember]
        public long Id { get; set; }

        /// <summary>
        /// Every flag is a plain bool, so a member absent from an incoming message deserializes as
        /// false rather than as an unset value.
        /// </summary>
        [DataMember]
        public bool RefuseContractIfDeliveryDateIsInThePast { get; set; }

        [DataMember]
        public bool ShowSuppliersGlobalEvaluation { get; set; }

        [DataMember]
        public bool ValidateAlternativeItemsQuantity { get; set; }

        [DataMember]
        public bool ValidateAwardedQuantity { get; set; }

        [DataMember]
        public bool ValidateIfDeliveryDateIsInFuture { get; set; }

        [DataMember]
        public bool ValidateInternalCode { get; set; }

        [DataMember]
        public bool ValidateMatchBetweenInternalCodeAndMeasurementUnit { get; set; }

        [DataMember]
        public bool ValidateMeasurementUnit { get; set; }
    }
}
