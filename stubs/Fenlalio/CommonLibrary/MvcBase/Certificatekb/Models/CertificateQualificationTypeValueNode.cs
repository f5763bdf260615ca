// Stand-in for the maker's framework: a value node holding a CertificateQualificationTypeDataContract.
namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;

    [Serializable]
    public class CertificateQualificationTypeValueNode : EnumValueNodeBase<CertificateQualificationTypeDataContract>
    {
        public CertificateQualificationTypeValueNode()
        {
        }

        public CertificateQualificationTypeValueNode(CertificateQualificationTypeDataContract? value)
            : base(value)
        {
        }
    }
}
