// Stand-in for the certificate validator service (Certificatekb), which no part ships. It reads the
// certificate it is sent with .NET's own X.509 classes and answers what the certificate says: its
// holder, its issuer, its validity dates and whether it is valid now. Bytes that are no certificate
// fail the call with the reader's error. It recognizes no issuers and keeps nothing; the operations of
// the certificate library screens (recognized certificates, drivers, rules, logging) answer empty.
namespace ServiceHost
{
    using System;
    using System.Collections.Generic;
    using System.Security.Cryptography.X509Certificates;
    using System.ServiceModel;
    using AlneDex.CertificateValidator.Client;

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class CertificatekbServiceStandIn : ICertificatekbService
    {
        /// <summary>Reads the certificate, as the sign-in with a certificate sends it (with device data and OCSP request).</summary>
        public BusinessCertificateCreateResponseMessage BusinessCertificateCreate(BusinessCertificateCreateRequestMessage request)
        {
            return new BusinessCertificateCreateResponseMessage { Certificate = Read(request.CertificateData) };
        }

        /// <summary>Reads the certificate alone, before the sign-in.</summary>
        public PreValidateCertificateResponseMessage PreValidateCertificate(PreValidateCertificateRequestMessage request)
        {
            return new PreValidateCertificateResponseMessage { Certificate = Read(request.CertificateData) };
        }

        /// <summary>The certificate as the service describes it; a CryptographicException when the bytes are no certificate.</summary>
        public static BusinessCertificate Read(byte[] data)
        {
            if (data == null || data.Length == 0)
                throw new ArgumentException("No certificate was sent.", "CertificateData");
            var certificate = new X509Certificate2(data);
            Dictionary<string, string> subject = Attributes(certificate.SubjectName);
            DateTime now = DateTime.Now;
            return new BusinessCertificate
            {
                BinaryData = certificate.RawData,
                Subject = certificate.Subject,
                Issuer = certificate.Issuer,
                CertificateSerialNumber = certificate.SerialNumber,
                ThumbPrint = certificate.Thumbprint,
                ValidFrom = certificate.NotBefore,
                ValidTo = certificate.NotAfter,
                Validity = now > certificate.NotAfter ? ValidityDataContract.Expired
                    : now < certificate.NotBefore ? ValidityDataContract.Unknown : ValidityDataContract.Valid,
                FullName = Get(subject, "CN"),
                GivenName = Get(subject, "G", "GN", "GIVENNAME", "OID.2.5.4.42"),
                SurName = Get(subject, "SN", "SURNAME", "OID.2.5.4.4"),
                SerialNumber = Get(subject, "SERIALNUMBER", "OID.2.5.4.5"),
                Title = Get(subject, "T", "TITLE", "OID.2.5.4.12"),
                UserEmail = Get(subject, "E", "EMAIL", "EMAILADDRESS", "OID.1.2.840.113549.1.9.1"),
                UserCountry = Get(subject, "C"),
                UserState = Get(subject, "S", "ST"),
                UserLocation = Get(subject, "L"),
                CompanyName = Get(subject, "O"),
                Department = Get(subject, "OU"),
            };
        }

        // The attributes of a distinguished name by their short name (the first value of each).
        private static Dictionary<string, string> Attributes(X500DistinguishedName name)
        {
            var attributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in name.Decode(X500DistinguishedNameFlags.UseNewLines).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int equals = line.IndexOf('=');
                if (equals <= 0)
                    continue;
                string key = line.Substring(0, equals).Trim();
                string value = line.Substring(equals + 1).Trim().Trim('"');
                if (!attributes.ContainsKey(key))
                    attributes[key] = value;
            }
            return attributes;
        }

        private static string Get(Dictionary<string, string> attributes, params string[] keys)
        {
            foreach (string key in keys)
            {
                string value;
                if (attributes.TryGetValue(key, out value))
                    return value;
            }
            return null;
        }

        // The certificate library screens' operations: that backend is not in the first commit.
        public PingResponse Ping(PingRequestMessage request) { return new PingResponse(); }
        public PingWithErrorResponse PingWithError(PingWithErrorRequest request) { return new PingWithErrorResponse(); }
        public IntegrationTestResponse IntegrationTest(IntegrationTestRequest request) { return new IntegrationTestResponse(); }
        public InitRecognizedCertificateEditModelResponseMessage InitRecognizedCertificateEditModel(InitRecognizedCertificateEditModelRequestMessage request) { return new InitRecognizedCertificateEditModelResponseMessage(); }
        public InitRecognizedCertificateDisplayModelResponseMessage InitRecognizedCertificateDisplayModel(InitRecognizedCertificateDisplayModelRequestMessage request) { return new InitRecognizedCertificateDisplayModelResponseMessage(); }
        public CUDRecognizedCertificateResponseMessage CUDRecognizedCertificate(CUDRecognizedCertificateRequestMessage request) { return new CUDRecognizedCertificateResponseMessage(); }
        public InitRecognizedCertificateManagementBulkActionModelResponseMessage InitRecognizedCertificateManagementBulkActionModel(InitRecognizedCertificateManagementBulkActionModelRequestMessage request) { return new InitRecognizedCertificateManagementBulkActionModelResponseMessage(); }
        public RecognizedCertificateIssuersIssuerQueryResponseMessage RecognizedCertificateIssuersIssuerQuery(RecognizedCertificateIssuersIssuerQueryRequestMessage request) { return new RecognizedCertificateIssuersIssuerQueryResponseMessage(); }
        public InitRecognizedCertificateManagementModelResponseMessage InitRecognizedCertificateManagementModel(InitRecognizedCertificateManagementModelRequestMessage request) { return new InitRecognizedCertificateManagementModelResponseMessage(); }
        public RecognizedCertificateActivateResponseMessage RecognizedCertificateActivate(RecognizedCertificateActivateRequestMessage request) { return new RecognizedCertificateActivateResponseMessage(); }
        public BusinessCertificateCreateXMLResponseMessage BusinessCertificateCreateXML(BusinessCertificateCreateXMLRequestMessage request) { return new BusinessCertificateCreateXMLResponseMessage(); }
        public RecognizedCertificateSearchQueryResponseMessage RecognizedCertificateSearchQuery(RecognizedCertificateSearchQueryRequestMessage request) { return new RecognizedCertificateSearchQueryResponseMessage(); }
        public RecognizedCertificateDeactivateResponseMessage RecognizedCertificateDeactivate(RecognizedCertificateDeactivateRequestMessage request) { return new RecognizedCertificateDeactivateResponseMessage(); }
        public EldeDexLoggingSearchResponseMessage EldeDexLoggingSearch(EldeDexLoggingSearchRequestMessage request) { return new EldeDexLoggingSearchResponseMessage(); }
        public InitRecognizedCertificateGenericDataEditModelResponseMessage InitRecognizedCertificateGenericDataEditModel(InitRecognizedCertificateGenericDataEditModelRequestMessage request) { return new InitRecognizedCertificateGenericDataEditModelResponseMessage(); }
        public InitEldeDexManagementModelResponseMessage InitEldeDexManagementModel(InitEldeDexManagementModelRequestMessage request) { return new InitEldeDexManagementModelResponseMessage(); }
        public GetCertificateInitDataResponseMessage GetCertificateInitData(GetCertificateInitDataRequestMessage request) { return new GetCertificateInitDataResponseMessage(); }
        public InitRecognizedCertificateDataRulesEditModelResponseMessage InitRecognizedCertificateDataRulesEditModel(InitRecognizedCertificateDataRulesEditModelRequestMessage request) { return new InitRecognizedCertificateDataRulesEditModelResponseMessage(); }
        public SubmitRecognizedCertificateXMLResponseMessage SubmitRecognizedCertificateXML(SubmitRecognizedCertificateXMLRequestMessage request) { return new SubmitRecognizedCertificateXMLResponseMessage(); }
    }
}
