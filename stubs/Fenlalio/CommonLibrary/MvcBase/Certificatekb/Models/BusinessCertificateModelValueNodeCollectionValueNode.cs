// Stand-in for the maker's framework: a node of the model tree holding a list of business certificates.
namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BusinessCertificateModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<BusinessCertificateModelValueNode, BusinessCertificateModel>
    {
    }
}
