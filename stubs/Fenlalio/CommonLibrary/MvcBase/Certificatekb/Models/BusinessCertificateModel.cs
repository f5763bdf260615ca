// Stand-in for the maker's framework: the certificate a signature was made with (what kind of certificate it is).
namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BusinessCertificateModel : MVCEntityModelBase
    {
        public BusinessCertificateModel()
        {
            AddChildNode(CertificateQualificationType = new CertificateQualificationTypeValueNode());
            AddChildNode(ThumbPrint = new StringValueNode());
            AddChildNode(BinaryData = new BinaryValueNode());
            AddChildNode(Subject = new StringValueNode());
            AddChildNode(Issuer = new StringValueNode());
            AddChildNode(ValidTo = new DateTimeValueNode());
            AddChildNode(Validity = new ValidityValueNode());
        }

        public CertificateQualificationTypeValueNode CertificateQualificationType { get; set; }

        // The certificate's thumbprint and its bytes (the certificate association screen fills them from the uploaded file).
        public StringValueNode ThumbPrint { get; set; }

        public BinaryValueNode BinaryData { get; set; }

        // Whom the certificate was issued to and by, until when it is valid, and its validity (the user display's certificates grid).
        public StringValueNode Subject { get; set; }

        public StringValueNode Issuer { get; set; }

        public DateTimeValueNode ValidTo { get; set; }

        public ValidityValueNode Validity { get; set; }

        /// <summary>
        /// The model of a certificate the certificate validator recognized (the registrations keep the one a user registers
        /// with): its id, thumbprint, bytes, subject, issuer, end of validity, validity and qualification, read by name from
        /// the validator's certificate (the validator's client is another assembly; its enums are read by their names);
        /// none without a certificate.
        /// </summary>
        public static BusinessCertificateModel GetBusinessCertificate(object certificate)
        {
            if (certificate == null)
                return null;
            var model = new BusinessCertificateModel();
            System.Func<string, object> read = name =>
            {
                var property = certificate.GetType().GetProperty(name);
                return property == null ? null : property.GetValue(certificate, null);
            };
            if (read("Id") is long id)
                model.Id.Value = id;
            model.ThumbPrint.Value = read("ThumbPrint") as string;
            model.BinaryData.Value = read("BinaryData") as byte[];
            model.Subject.Value = read("Subject") as string;
            model.Issuer.Value = read("Issuer") as string;
            if (read("ValidTo") is DateTime validTo)
                model.ValidTo.Value = validTo;
            Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ValidityDataContract validity;
            object validityRead = read("Validity");
            if (validityRead != null && Enum.TryParse(validityRead.ToString(), out validity))
                model.Validity.Value = validity;
            Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.CertificateQualificationTypeDataContract qualification;
            object qualificationRead = read("CertificateQualificationType");
            if (qualificationRead != null && Enum.TryParse(qualificationRead.ToString(), out qualification))
                model.CertificateQualificationType.Value = qualification;
            return model;
        }
    }
}
