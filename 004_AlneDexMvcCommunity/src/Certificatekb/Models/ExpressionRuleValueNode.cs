/*
 * Wraps an optional ExpressionRuleDataContract as a tree-model value node that can be compared
 * with the name of an enum member. A null node, or one without a value, equals any null, empty or
 * whitespace string. Any other string is parsed to the enum and matched against the held value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Certificatekb;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    [Serializable]
    public class ExpressionRuleValueNode : EnumValueNodeBase<ExpressionRuleDataContract>
    {
        public ExpressionRuleValueNode()
        {
        }

        public ExpressionRuleValueNode(ExpressionRuleDataContract value)
            : base(value)
        {
        }
        
        /// <summary>
        /// Example: a valueless node == " " gives true and a valued node == "" gives false. A
        /// non-blank string naming no member makes Enum.Parse throw.
        /// </summary>
        public static bool operator ==(ExpressionRuleValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((ExpressionRuleDataContract)Enum.Parse(typeof(ExpressionRuleDataContract), v2));
                else
                    return false;
            }
            else
            {
                if (String.IsNullOrWhiteSpace(v2))
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Returns the negation of == in each of its four cases.
        /// </summary>
        public static bool operator !=(ExpressionRuleValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((ExpressionRuleDataContract)Enum.Parse(typeof(ExpressionRuleDataContract), v2));
                else
                    return true;
            }
            else
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return true;
                return false;
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equals defers to the base, so it does not apply the string comparison the operators use.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
