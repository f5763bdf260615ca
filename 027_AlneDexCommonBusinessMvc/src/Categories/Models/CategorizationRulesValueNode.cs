/*
 * Wraps a CategorizationRulesDataContract enum value in a serializable tree value node and lets it
 * be compared with enum member names given as strings. Both operators treat a null node, or a node
 * whose Value is null, as matching only a null, empty or whitespace string. Otherwise the string
 * is parsed with Enum.Parse and compared with the held value.
 */
using System;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    [Serializable]
    public class CategorizationRulesValueNode : EnumValueNodeBase<CategorizationRulesDataContract>
    {
        public CategorizationRulesValueNode() : base() { }

        public CategorizationRulesValueNode(CategorizationRulesDataContract value) : base(value) { }

        /// <summary>
        /// A node holding a member equals that member's exact name. Enum.Parse here is
        /// case-sensitive and throws for a non-blank string that names no member.
        /// </summary>
        public static bool operator ==(CategorizationRulesValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((CategorizationRulesDataContract)Enum.Parse(typeof(CategorizationRulesDataContract), v2));
                else
                    return false;
            }
            else if (string.IsNullOrWhiteSpace(v2))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the exact negation of == in every case, including null nodes and blank strings.
        /// </summary>
        public static bool operator !=(CategorizationRulesValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((CategorizationRulesDataContract)Enum.Parse(typeof(CategorizationRulesDataContract), v2));
                else
                    return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Both overrides defer to the base, so object equality between nodes is unaffected by the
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
