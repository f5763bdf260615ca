using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;
namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    ///  Value Node for enum BlockingPolicySearchOrderParamDataContract
    /// </summary>
    [Serializable]
    public class BlockingPolicySearchOrderParamValueNode : EnumValueNodeBase<BlockingPolicySearchOrderParamDataContract>
    {
        /// <summary>
        /// The parameterless constructor
        /// </summary>
        public BlockingPolicySearchOrderParamValueNode()
            : base()
        {
        }
        /// <summary>
        /// Constructor with value
        /// </summary>
        /// <param name="value">the value</param>
        public BlockingPolicySearchOrderParamValueNode(BlockingPolicySearchOrderParamDataContract value)
            : base(value)
        {
        }
        /// <summary>
        /// Equals System.String type
        /// </summary>
        /// <param name="v1">the left value</param>
        /// <param name="v2">the right value</param>
        public static bool operator ==(BlockingPolicySearchOrderParamValueNode v1, string v2)
        {
            // A null node and a node with no value are treated alike; either matches only a null,
            // empty or whitespace string.
            if ((object)v1 != null && v1.Value != null)
            {
                // A non-blank string that is not a member name or number of the enum makes
                // Enum.Parse throw instead of returning false, and the match is case-sensitive.
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((BlockingPolicySearchOrderParamDataContract)Enum.Parse(typeof(BlockingPolicySearchOrderParamDataContract), v2));
                else
                    return false;
            }
            else if (string.IsNullOrWhiteSpace(v2))
                return true;
            else	
                return false;
        }
        /// <summary>
        /// Not Equals System.String type
        /// </summary>
        /// <param name="v1">the left value</param>
        /// <param name="v2">the right value</param>
        public static bool operator !=(BlockingPolicySearchOrderParamValueNode v1, string v2)
        {
            // Defined through == so the two operators can never disagree, including on null and
            // blank strings.
            return !(v1 == v2);
        }
        /// <summary>
        /// Get HashCode
        /// </summary>
        public override int GetHashCode()
        {
            // Kept only so the type compiles without warnings once == is overloaded; hashing stays
            // with the base node.
            return base.GetHashCode();
        }
        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        public override bool Equals(object obj)
        {
            // Equality with objects stays with the base node; the string comparison above is used
            // only by the operators.
            return base.Equals(obj);
        }
    }
}
