// Stand-in for the maker's framework: a value node holding a PreOrPostLoginDataContract.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class PreOrPostLoginValueNode : EnumValueNodeBase<PreOrPostLoginDataContract>
    {
        public PreOrPostLoginValueNode()
        {
        }

        public PreOrPostLoginValueNode(PreOrPostLoginDataContract? value)
            : base(value)
        {
        }

        // A node equals a value's name (a node with no value equals only an empty text), as the generated models adapter compares it.
        public static bool operator ==(PreOrPostLoginValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
                return !string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((PreOrPostLoginDataContract)Enum.Parse(typeof(PreOrPostLoginDataContract), v2));
            return string.IsNullOrWhiteSpace(v2);
        }

        public static bool operator !=(PreOrPostLoginValueNode v1, string v2)
        {
            return !(v1 == v2);
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
