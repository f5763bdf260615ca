// Stand-in for the maker's framework: the certificate a signature was made with (what kind of certificate it is).
namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BusinessCertificateModel : MVCEntityModelBase
    {
        public BusinessCertificateModel()
        {
            AddChildNode(CertificateQualificationType = new CertificateQualificationTypeValueNode());
        }

        public CertificateQualificationTypeValueNode CertificateQualificationType { get; set; }
    }
}
