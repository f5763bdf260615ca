// Stand-in for the maker's framework: reads certificates' names and tells their validity.
namespace Fenlalio.CommonLibrary.Helpers
{
    using System.Collections.Generic;
    using System.Security.Cryptography.X509Certificates;
    using Org.BouncyCastle.Asn1.X509;

    public static class CertificateHelper
    {
        /// <summary>The validity of a certificate (its dates and its OCSP answer).</summary>
        public enum Validation
        {
            Unknown,
            Valid,
            Invalid,
            Expired
        }

        /// <summary>The attributes of a distinguished name that callers read.</summary>
        public enum DomainNames
        {
            CN,
            O
        }

        /// <summary>The attribute of the subject's name ("" when it has none).</summary>
        /// <summary>What a certificate's key may be used for (the flags of its key usage extension).</summary>
        [System.Flags]
        public enum KeyUsage
        {
            None = 0,
            EncipherOnly = 1,
            CrlSign = 2,
            KeyCertSign = 4,
            KeyAgreement = 8,
            DataEncipherment = 16,
            KeyEncipherment = 32,
            NonRepudiation = 64,
            DigitalSignature = 128,
            DecipherOnly = 32768
        }

        /// <summary>The key usages that the certificate's key usage extension names (none without the extension).</summary>
        public static KeyUsage GetKeyUsage(X509Certificate2 certificate)
        {
            foreach (System.Security.Cryptography.X509Certificates.X509Extension extension in certificate.Extensions)
            {
                var keyUsage = extension as X509KeyUsageExtension;
                if (keyUsage != null)
                    return (KeyUsage)(int)keyUsage.KeyUsages;
            }
            return KeyUsage.None;
        }

        public static string GetSubjectDN(X509Certificate2 certificate, DomainNames name)
        {
            return Attribute(new X509Name(certificate.SubjectName.Name), name);
        }

        /// <summary>The attribute of the issuer's name ("" when it has none).</summary>
        public static string GetIssuerDN(X509Certificate2 certificate, DomainNames name)
        {
            return Attribute(new X509Name(certificate.IssuerName.Name), name);
        }

        private static string Attribute(X509Name distinguishedName, DomainNames name)
        {
            IList<string> values = distinguishedName.GetValueList(name == DomainNames.CN ? X509Name.CN : X509Name.O);
            return values.Count > 0 ? values[0] : string.Empty;
        }
    }
}
