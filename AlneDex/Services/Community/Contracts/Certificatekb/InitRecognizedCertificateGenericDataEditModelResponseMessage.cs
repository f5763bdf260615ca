// Stand-in for the product's own code: the response message of the Community Certificatekb service's InitRecognizedCertificateGenericDataEditModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Administration;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Holds the opening data for the generic-data step: the certificate, the driver settings,
    /// markets, portals, issuer and driver ids, certificate types and operating systems.
    /// </summary>
    [MessageContract]
    public class InitRecognizedCertificateGenericDataEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public RecognizedCertificateDataContract CurrentRecognizedCertificate { get; set; }

        [MessageBodyMember]
        public string RCDREModelKey { get; set; }

        [MessageBodyMember]
        public string UploadFileId { get; set; }

        [MessageBodyMember]
        public string BackUrl { get; set; }

        /// <summary>
        /// Issuer is a string here, but the edit response carries Issuer as a
        /// RecognizedCertificateIssuersDataContract. Code that copies between the two responses
        /// cannot assign one to the other directly.
        /// </summary>
        [MessageBodyMember]
        public string Issuer { get; set; }

        [MessageBodyMember]
        public string ImportData { get; set; }

        [MessageBodyMember]
        public string DriverName { get; set; }

        [MessageBodyMember]
        public string DriverLocation { get; set; }

        [MessageBodyMember]
        public bool? DriverManualPassword { get; set; }

        /// <summary>
        /// Nullable, so "no operating system chosen" stays distinct from Linux, which has the value
        /// 0.
        /// </summary>
        [MessageBodyMember]
        public OperatingSystemDataContract? DriverOS { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MarketDataContract> MarketsList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PortalDataContract> PortalsList { get; set; }

        /// <summary>
        /// These are ids only, as longs. The issuer and driver objects themselves are not included.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> CertificateIssuersId { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> DriversId { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CertificateTypeDataContract> CertificateTypeList { get; set; }

        /// <summary>
        /// Lists the operating system choices Linux, Mac and Windows (values 0 to 2), each
        /// serialized by name.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<OperatingSystemDataContract> OSList { get; set; }
    }
}
