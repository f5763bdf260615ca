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
    }
}
