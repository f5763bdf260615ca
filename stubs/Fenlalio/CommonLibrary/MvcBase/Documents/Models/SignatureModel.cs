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
            AddChildNode(SignedBy = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
        }

        // Who made the signature (the certificate holder's name).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SignedBy { get; set; }

        // Who made the signature, as part 024's procedure edit names it (it sorts its documents by their first signature's).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name => SignedBy;

        public BusinessCertificateModelValueNode BusinessCertificate { get; set; }
    }
}
