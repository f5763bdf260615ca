// Stand-in for the maker's framework: a node of the model tree holding a BusinessCertificateModel.
namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BusinessCertificateModelValueNode : MVCModelValueNodeBase<BusinessCertificateModel>
    {
        public BusinessCertificateModelValueNode()
        {
        }

        public BusinessCertificateModelValueNode(BusinessCertificateModel value)
            : base(value)
        {
        }
    }
}
