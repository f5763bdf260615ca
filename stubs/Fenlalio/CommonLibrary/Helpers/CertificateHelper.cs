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
            O,
            // The short form of the name (the Spanish registration's certificate subject): its common name.
            ShortNetherlands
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

        /// <summary>The certificates of a PKCS#7 bundle (a .p7b file, DER or PEM).</summary>
        public static X509Certificate2Collection GetCertificatesFromP7B(byte[] data)
        {
            var certificates = new X509Certificate2Collection();
            foreach (var certificate in new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificates(data))
                certificates.Add(new X509Certificate2(certificate.GetEncoded()));
            return certificates;
        }

        /// <summary>The address of the certificate's OCSP responder (its authority information access; "" without one).</summary>
        public static string GetOCSP(X509Certificate2 certificate)
        {
            var access = Extension(certificate, X509Extensions.AuthorityInfoAccess);
            if (access != null)
                foreach (AccessDescription description in AuthorityInformationAccess.GetInstance(access).GetAccessDescriptions())
                    if (description.AccessMethod.Equals(AccessDescription.IdADOcsp) && description.AccessLocation.TagNo == GeneralName.UniformResourceIdentifier)
                        return description.AccessLocation.Name.ToString();
            return string.Empty;
        }

        /// <summary>The first address of the certificate's CRL distribution points ("" without one).</summary>
        public static string GetCRL(X509Certificate2 certificate)
        {
            var points = Extension(certificate, X509Extensions.CrlDistributionPoints);
            if (points != null)
                foreach (DistributionPoint point in CrlDistPoint.GetInstance(points).GetDistributionPoints())
                    if (point.DistributionPointName != null && point.DistributionPointName.Type == DistributionPointName.FullName)
                        foreach (GeneralName name in GeneralNames.GetInstance(point.DistributionPointName.Name).GetNames())
                            if (name.TagNo == GeneralName.UniformResourceIdentifier)
                                return name.Name.ToString();
            return string.Empty;
        }

        /// <summary>Whether the certificate is a certificate authority's (its basic constraints say so).</summary>
        public static bool IsCA(X509Certificate2 certificate)
        {
            foreach (System.Security.Cryptography.X509Certificates.X509Extension extension in certificate.Extensions)
            {
                var constraints = extension as X509BasicConstraintsExtension;
                if (constraints != null)
                    return constraints.CertificateAuthority;
            }
            return false;
        }

        /// <summary>
        /// The certificate's key usages and extended key usages by name, comma separated (e.g. "DigitalSignature, NonRepudiation,
        /// ClientAuthentication, EmailProtection").
        /// </summary>
        public static string GetKeyUsageToString(X509Certificate2 certificate)
        {
            var names = new List<string> { GetKeyUsage(certificate).ToString() };
            var extended = Extension(certificate, X509Extensions.ExtendedKeyUsage);
            if (extended != null)
                foreach (var purpose in ExtendedKeyUsage.GetInstance(extended).GetAllUsages())
                {
                    string id = purpose.ToString();
                    names.Add(id == KeyPurposeID.id_kp_serverAuth.Id ? "ServerAuthentication" : id == KeyPurposeID.id_kp_clientAuth.Id ? "ClientAuthentication"
                        : id == KeyPurposeID.id_kp_codeSigning.Id ? "CodeSigning" : id == KeyPurposeID.id_kp_emailProtection.Id ? "EmailProtection" : id);
                }
            return string.Join(", ", names);
        }

        private static Org.BouncyCastle.Asn1.Asn1Object Extension(X509Certificate2 certificate, Org.BouncyCastle.Asn1.DerObjectIdentifier oid)
        {
            var value = new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(certificate.RawData).GetExtensionValue(oid);
            return value == null ? null : Org.BouncyCastle.X509.Extension.X509ExtensionUtilities.FromExtensionValue(value);
        }

        private static string Attribute(X509Name distinguishedName, DomainNames name)
        {
            IList<string> values = distinguishedName.GetValueList(name == DomainNames.O ? X509Name.O : X509Name.CN);
            return values.Count > 0 ? values[0] : string.Empty;
        }
    }
}
