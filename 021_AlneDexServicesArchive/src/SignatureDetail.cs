using System;
using Fenlalio.CommonLibrary.Helpers;
using System.Runtime.Serialization;

namespace AlneDex.Services.Archive
{
    /// <summary>
    /// Type is used for return information about signature.
    /// </summary>
    [DataContract]
    public class SignatureDetail
    {
        /// <summary>
        /// Customer description for signed document
        /// </summary>
        [DataMember]
        public string DocumentDescription { get; set; }

        /// <summary>
        /// Document name to which signature belongs
        /// </summary>
        [DataMember]
        public string DocumentName { get; set; }

        /// <summary>
        /// Document (file) hash
        /// </summary>
        [DataMember]
        public string DocumentHash { get; set; }

        [DataMember]
        public string DocumentHashSha1 { get; set; }

        /// <summary>
        /// Signature type
        /// </summary>
        [DataMember]
        public Fenlalio.CommonLibrary.Helpers.SignatureHelper.SignatureType SignatureType { get; set; }

        /// <summary>
        /// Signature date
        /// </summary>
        [DataMember]
        public DateTime SignatureDate { get; set; }

        /// <summary>
        /// Indicates if signed document has been modified after signing.
        /// </summary>
        [DataMember]
        public bool DocumentModified { get; set; }

        /// <summary>
        /// State of signature valitity
        /// </summary>
        [DataMember]
        public Fenlalio.CommonLibrary.Helpers.SignatureHelper.Validation SignatureValidation { get; set; }

        /// <summary>
        /// Signature validation date
        /// </summary>
        [DataMember]
        public DateTime SignatureValidationDate { get; set; }

        /// <summary>
        /// Signature's certificate serial number
        /// </summary>
        [DataMember]
        public string CertificateSerialNumber { get; set; }

        /// <summary>
        /// Certificate issued to.
        /// </summary>
        [DataMember]
        public string CertificateIssuedTo { get; set; }

        /// <summary>
        /// Certificate issuer
        /// </summary>
        [DataMember]
        public string CertificateIssuer { get; set; }

        /// <summary>
        /// Date since the certificate is valid
        /// </summary>
        [DataMember]
        public DateTime CertificateValidFrom { get; set; }

        /// <summary>
        /// Date until the certificate is valid.
        /// </summary>
        [DataMember]
        public DateTime CertificateValidUntil { get; set; }

        /// <summary>
        /// Certificate
        /// </summary>
        [DataMember]
        public byte[] CertificateData { get; set; }

        /// <summary>
        /// Certificate Validity (based on OCSP)
        /// </summary>
        [DataMember]
        public CertificateHelper.Validation CertificateValidity { get; set; }


        [DataMember]
        public string SignatureData { get; set; }


        [DataMember]
        public string OCSPAddress { get; set; }


        [DataMember]
        public byte[] OCSPRequest { get; set; }


        [DataMember]
        public string SignatureUniqueIdentifier { get; set; }


        [DataMember]
        public bool OtherValidation { get; set; }


        [DataMember]
        public Nullable<bool> TimestampIsValid { get; set; }
    }
}
