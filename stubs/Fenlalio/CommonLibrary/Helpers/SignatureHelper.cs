// Stand-in for the maker's framework: validates signatures (detached PKCS#7/CMS signatures in base64,
// and signatures embedded in PDF files), their time stamps and their certificates (dates, OCSP); hashes data in base64 and passwords.
namespace Fenlalio.CommonLibrary.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using iTextSharp.text.pdf;
    using Org.BouncyCastle.Asn1.Pkcs;
    using Org.BouncyCastle.Asn1.Cms;
    using Org.BouncyCastle.Cms;
    using Org.BouncyCastle.Ocsp;
    using Org.BouncyCastle.Tsp;
    using CmsAttribute = Org.BouncyCastle.Asn1.Cms.Attribute;
    using BcCertificate = Org.BouncyCastle.X509.X509Certificate;

    public static class SignatureHelper
    {
        /// <summary>The outcome of a validation; its number is the code stored as the signature's validation error ("0": valid).</summary>
        public enum Validation
        {
            VALID = 0,
            INVALID = 1,
            EXPIRED = 2,
            REVOKED = 3,
            UNKNOWN = 4,
            UNSIGNED = 5,
            ERROR = 6
        }

        /// <summary>The hash algorithms of GenerateHashBase64.</summary>
        public enum HashType
        {
            SHA1,
            SHA256
        }

        /// <summary>The hash of the data in base64.</summary>
        public static string GenerateHashBase64(byte[] data, HashType hashType)
        {
            using (HashAlgorithm algorithm = hashType == HashType.SHA256 ? (HashAlgorithm)SHA256.Create() : SHA1.Create())
                return Convert.ToBase64String(algorithm.ComputeHash(data));
        }

        /// <summary>The hash a user access's password is kept under (SHA-256 of its UTF-8 text): the same password gives the same
        /// bytes, so a password's history can be compared with a new one.</summary>
        public static byte[] PasswordHash(string password)
        {
            using (SHA256 sha = SHA256.Create())
                return sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(password));
        }

        /// <summary>How a signature is kept.</summary>
        public enum SignatureType
        {
            DETACHED,
            ENVELOPED,
            EMBBEDED_PDF
        }

        /// <summary>The stored code of a validation (the same for embedded and detached signatures).</summary>
        public static string GetValidationString(Validation validation, bool isEmbeddedSignature)
        {
            return ((int)validation).ToString();
        }

        /// <summary>The validation of a stored code; an unknown code is ERROR.</summary>
        public static Validation GetValidation(string code)
        {
            int value;
            return int.TryParse(code, out value) && Enum.IsDefined(typeof(Validation), value) ? (Validation)value : Validation.ERROR;
        }

        public static SignatureType GetSignatureType(string signature)
        {
            return Parse(signature).SignedContent == null ? SignatureType.DETACHED : SignatureType.ENVELOPED;
        }

        /// <summary>The signer's certificate.</summary>
        public static X509Certificate2 GetCertificate(string signature)
        {
            CmsSignedData cms = Parse(signature);
            return new X509Certificate2(SignerCertificate(cms, Signer(cms)).GetEncoded());
        }

        /// <summary>The signing time the signer signed (UTC), or DateTime.MinValue when it signed none.</summary>
        public static DateTime GetSignatureDate(string signature)
        {
            SignerInformation signer = Signer(Parse(signature));
            CmsAttribute time = signer.SignedAttributes == null ? null : signer.SignedAttributes[CmsAttributes.SigningTime];
            return time == null ? DateTime.MinValue : Time.GetInstance(time.AttrValues[0]).ToDateTime().ToUniversalTime();
        }

        /// <summary>Whether the signature's time stamp token is sound and stamps this signature; null when it has none.</summary>
        public static bool? ValidateSignatureTimestamp(string signature, string filePath)
        {
            SignerInformation signer = Signer(Parse(signature));
            CmsAttribute stamp = signer.UnsignedAttributes == null ? null : signer.UnsignedAttributes[PkcsObjectIdentifiers.IdAASignatureTimeStampToken];
            if (stamp == null)
                return null;
            try
            {
                TimeStampToken token = new TimeStampToken(new CmsSignedData(stamp.AttrValues[0].GetEncoded()));
                BcCertificate tsaCertificate = token.GetCertificates().EnumerateMatches(token.SignerID).FirstOrDefault();
                if (tsaCertificate == null)
                    return false;
                token.Validate(tsaCertificate);
                byte[] imprint = Org.BouncyCastle.Security.DigestUtilities.CalculateDigest(token.TimeStampInfo.MessageImprintAlgOid, signer.GetSignature());
                return imprint.SequenceEqual(token.TimeStampInfo.GetMessageImprintDigest());
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Whether the signed file was modified: the signature does not verify over it, or its stored hash differs. newSignatureHash: the signature's hash.</summary>
        public static bool ValidateSignatureHash(string signature, string signatureHash, string originalFilePath, bool revalidate, out string newSignatureHash)
        {
            return Modified(new CmsSignedData(new CmsProcessableByteArray(File.ReadAllBytes(originalFilePath)), Convert.FromBase64String(signature.Trim())), signature, signatureHash, revalidate, out newSignatureHash);
        }

        /// <summary>As ValidateSignatureHash, for a signature over a PDF's hash (the signature holds the signed hash).</summary>
        public static bool ValidatePDFSignatureHash(string signature, string signatureHash, string originalFilePath, bool revalidate, out string newSignatureHash)
        {
            if (!File.Exists(originalFilePath))
                throw new FileNotFoundException("File not found", originalFilePath);
            return Modified(Parse(signature), signature, signatureHash, revalidate, out newSignatureHash);
        }

        /// <summary>The signature and its certificate's dates; the time stamp's soundness in tsaValid.</summary>
        public static Validation ValidateSignature(string signature, string filePath, out bool? tsaValid)
        {
            tsaValid = ValidateSignatureTimestamp(signature, filePath);
            CmsSignedData cms = Parse(signature);
            SignerInformation signer = Signer(cms);
            BcCertificate certificate = SignerCertificate(cms, signer);
            if (cms.SignedContent != null && !signer.Verify(certificate))
                return Validation.INVALID;
            return CertificateDates(certificate, GetSignatureDate(signature));
        }

        /// <summary>As ValidateSignature, then the certificate's status from the OCSP responder at ocspAddress.</summary>
        public static Validation ValidateSignature(string signature, string filePath, byte[] ocspRequest, string ocspAddress, out bool? tsaValid)
        {
            Validation validation = ValidateSignature(signature, filePath, out tsaValid);
            return validation == Validation.VALID ? Ocsp(ocspRequest, ocspAddress) : validation;
        }

        /// <summary>The named signature of the PDF: UNSIGNED when it has none, INVALID when it does not verify, then the certificate's dates and OCSP status.</summary>
        public static Validation ValidateEmbeddedSignature(string filePath, string signatureName, byte[] ocspRequest, string ocspAddress)
        {
            PdfReader reader = new PdfReader(filePath);
            try
            {
                PdfPkcs7 pk = reader.AcroFields.VerifySignature(signatureName);
                if (pk == null)
                    return Validation.UNSIGNED;
                if (!pk.Verify())
                    return Validation.INVALID;
                Validation validation = CertificateDates(pk.SigningCertificate, pk.SignDate.ToUniversalTime());
                return validation == Validation.VALID && !string.IsNullOrEmpty(ocspAddress) ? Ocsp(ocspRequest, ocspAddress) : validation;
            }
            finally
            {
                reader.Close();
            }
        }

        private static CmsSignedData Parse(string signature)
        {
            return new CmsSignedData(Convert.FromBase64String(signature.Trim()));
        }

        private static SignerInformation Signer(CmsSignedData cms)
        {
            SignerInformation signer = cms.GetSignerInfos().GetSigners().FirstOrDefault();
            if (signer == null)
                throw new CmsException("The signature has no signer.");
            return signer;
        }

        private static BcCertificate SignerCertificate(CmsSignedData cms, SignerInformation signer)
        {
            BcCertificate certificate = cms.GetCertificates().EnumerateMatches(signer.SignerID).FirstOrDefault();
            if (certificate == null)
                throw new CmsException("The signature does not hold its signer's certificate.");
            return certificate;
        }

        private static bool Modified(CmsSignedData cms, string signature, string signatureHash, bool revalidate, out string newSignatureHash)
        {
            string computed;
            using (SHA256 sha = SHA256.Create())
            {
                computed = Convert.ToBase64String(sha.ComputeHash(Convert.FromBase64String(signature.Trim())));
            }
            newSignatureHash = string.IsNullOrEmpty(signatureHash) || revalidate ? computed : signatureHash;
            SignerInformation signer = Signer(cms);
            bool verified;
            try
            {
                verified = signer.Verify(SignerCertificate(cms, signer));
            }
            catch (CmsException)
            {
                verified = false;
            }
            return !verified || (!string.IsNullOrEmpty(signatureHash) && signatureHash != computed);
        }

        private static Validation CertificateDates(BcCertificate certificate, DateTime signedOn)
        {
            DateTime when = signedOn == DateTime.MinValue ? DateTime.UtcNow : signedOn;
            return when < certificate.NotBefore.ToUniversalTime() || when > certificate.NotAfter.ToUniversalTime() ? Validation.EXPIRED : Validation.VALID;
        }

        private static Validation Ocsp(byte[] ocspRequest, string ocspAddress)
        {
            if (string.IsNullOrEmpty(ocspAddress))
                return Validation.VALID;
            if (ocspRequest == null || ocspRequest.Length == 0)
                return Validation.UNKNOWN;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ocspAddress);
                request.Method = "POST";
                request.ContentType = "application/ocsp-request";
                using (Stream body = request.GetRequestStream())
                {
                    body.Write(ocspRequest, 0, ocspRequest.Length);
                }
                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                {
                    OcspResp answer = new OcspResp(stream);
                    BasicOcspResp basic = answer.Status == OcspRespStatus.Successful ? answer.GetResponseObject() as BasicOcspResp : null;
                    if (basic == null || basic.Responses.Length == 0)
                        return Validation.UNKNOWN;
                    object status = basic.Responses[0].GetCertStatus();
                    return status == CertificateStatus.Good ? Validation.VALID : status is RevokedStatus ? Validation.REVOKED : Validation.UNKNOWN;
                }
            }
            catch (WebException)
            {
                return Validation.UNKNOWN;
            }
        }
    }
}
