// Stand-in for the maker's framework: a value node holding a certificate's validity (ValidityDataContract).
namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;

    [Serializable]
    public class ValidityValueNode : EnumValueNodeBase<ValidityDataContract>
    {
        public ValidityValueNode()
        {
        }

        public ValidityValueNode(ValidityDataContract? value)
            : base(value)
        {
        }
    }
}
