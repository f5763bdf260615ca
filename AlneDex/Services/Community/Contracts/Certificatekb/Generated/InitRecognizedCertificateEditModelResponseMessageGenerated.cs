// Stand-in for the product's own code: the generated base of the response message of the Community Certificatekb service's InitRecognizedCertificateEditModel (the recognized certificate edit's opening data), which no part ships.
namespace AlneDex.Services.Community.Contracts.Certificatekb.Generated
{
    using System;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Administration;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Holds the opening data for editing a recognized certificate: the certificate, the selected
    /// issuer, driver and validation rule, the driver settings and the lists to choose from.
    /// InitRecognizedCertificateEditModelResponseMessage derives from it without changes. The
    /// generic-data and data-rules responses repeat subsets of these members under the same names.
    /// </summary>
    [MessageContract]
    public class InitRecognizedCertificateEditModelResponseMessageGenerated : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public int? CurrentView { get; set; }

        [MessageBodyMember]
        public RecognizedCertificateDataContract CurrentRecognizedCertificate { get; set; }

        [MessageBodyMember]
        public RecognizedCertificateIssuersDataContract Issuer { get; set; }

        [MessageBodyMember]
        public CertificateDriversDataContract Driver { get; set; }

        [MessageBodyMember]
        public CertificateValidationRulesDataContract Field { get; set; }

        [MessageBodyMember]
        public string ImportData { get; set; }

        [MessageBodyMember]
        public string DriverName { get; set; }

        [MessageBodyMember]
        public string DriverLocation { get; set; }

        [MessageBodyMember]
        public bool? DriverManualPassword { get; set; }

        [MessageBodyMember]
        public OperatingSystemDataContract? DriverOS { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MarketDataContract> MarketsList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PortalDataContract> PortalsList { get; set; }

        /// <summary>
        /// CertificateIssuersId, DriversId and FieldsId are lists of long identifiers, not the
        /// objects themselves. Issuer, Driver and Field each carry one full object.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> CertificateIssuersId { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> DriversId { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CertificateTypeDataContract> CertificateTypeList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<OperatingSystemDataContract> OSList { get; set; }

        [MessageBodyMember]
        public string FieldName { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> FieldsId { get; set; }

        [MessageBodyMember]
        public string UploadFileId { get; set; }

        /// <summary>
        /// Thumbprints has the same type as Field, CertificateValidationRulesDataContract, so the
        /// two values can be assigned to each other without conversion.
        /// </summary>
        [MessageBodyMember]
        public CertificateValidationRulesDataContract Thumbprints { get; set; }

        /// <summary>
        /// This is nullable so that "no rule chosen" stays distinct from ChainThumbprints.
        /// ChainThumbprints has the value 0, which is what a non-nullable enum would default to.
        /// </summary>
        [MessageBodyMember]
        public ExpressionRuleDataContract? ExpressionRule { get; set; }

        [MessageBodyMember]
        public string ExpressionRuleToGet { get; set; }

        [MessageBodyMember]
        public string ExpressionRuleToValidate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ExpressionRuleDataContract> ExpressionRuleList { get; set; }

        /// <summary>
        /// Nullable, so an unset choice does not read as false.
        /// </summary>
        [MessageBodyMember]
        public bool? UsePkcsEleven { get; set; }
    }
}
