/*
 * Value node holding a nullable CreationTypeInterestDataContract enum, with operators that compare
 * the node against an enum member name given as a string. The == and != operators always return
 * opposite results. A null node, or a node with no value, equals only a null, empty or whitespace
 * string. In every other case the string is parsed into the enum and compared with the stored
 * value.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
    using AlneDex.Services.Community.Contracts.Interests;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System.Runtime.CompilerServices;
    using System;

    [Serializable]
    public class CreationTypeInterestValueNode : EnumValueNodeBase<CreationTypeInterestDataContract>
    {
        public CreationTypeInterestValueNode() : base()
        {
        }

        public CreationTypeInterestValueNode(CreationTypeInterestDataContract value) : base(value)
        {
        }
       
        public static bool operator ==(CreationTypeInterestValueNode v1, string v2)
        {
            // The cast to object is needed because "v1 != null" would otherwise resolve to this
            // type's own string overload and recurse forever.
            if ((object)v1 != null && (v1.Value != null))
            {
                if (!(string.IsNullOrWhiteSpace(v2)))
                {
                    // Value.Value unwraps the nullable enum. Enum.Parse is case-sensitive in this
                    // overload and throws on an unknown name. It also accepts a numeric string
                    // such as "1".
                    return v1.Value.Value.Equals((CreationTypeInterestDataContract)Enum.Parse(typeof(CreationTypeInterestDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return string.IsNullOrWhiteSpace(v2);
            }
        }
        public static bool operator !=(CreationTypeInterestValueNode v1, string v2)
        {
            // Same null-safe test and object cast as in ==, so a null node never reaches the parse
            // step.
            if ((object)v1 != null && (v1.Value != null))
            {
                if (!(string.IsNullOrWhiteSpace(v2)))
                {
                    return !(v1.Value.Value.Equals((CreationTypeInterestDataContract)Enum.Parse(typeof(CreationTypeInterestDataContract), v2)));
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return !(string.IsNullOrWhiteSpace(v2));
            }
        }
        /// <summary>
        /// Both overrides defer to the base, so hashing and Equals(object) are unaffected by the
        /// string operators.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
              
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
