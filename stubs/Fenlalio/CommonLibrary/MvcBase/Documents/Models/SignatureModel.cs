// Stand-in for the maker's framework: a signature of a document (the certificate it was made with).
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SignatureModel : MVCEntityModelBase
    {
        public SignatureModel()
        {
            AddChildNode(BusinessCertificate = new BusinessCertificateModelValueNode());
        }

        public BusinessCertificateModelValueNode BusinessCertificate { get; set; }
    }
}
