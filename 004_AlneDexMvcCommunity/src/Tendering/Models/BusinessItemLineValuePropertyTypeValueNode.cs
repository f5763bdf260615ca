/*
 * Enum value node for the business item line value property type that can also be compared
 * directly with a string holding an enum name. The == and != operators parse that string with
 * Enum.Parse, and a blank string matches only an empty node. Equals and GetHashCode keep the base
 * behaviour.
 */
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Mvc;
using System.Dynamic;
using System.Linq.Expressions;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class BusinessItemLineValuePropertyTypeValueNode : EnumValueNodeBase<BusinessItemLineValuePropertyTypeDataContract>
    {
        public BusinessItemLineValuePropertyTypeValueNode()
        {
        }
        public BusinessItemLineValuePropertyTypeValueNode(BusinessItemLineValuePropertyTypeDataContract value) : base(value)
        {
        }
        /// <summary>
        /// An empty node (a null reference or a null Value) equals only a null or whitespace
        /// string, and a filled node never equals a blank string.
        /// </summary>
        public static bool operator ==(BusinessItemLineValuePropertyTypeValueNode v1, string v2)
        {
            // The cast to object forces a plain reference check. Without it, v1 != null would bind
            // to this type's own != overload, because null converts to string, and the call would
            // recurse without end.
            if ((object)v1 != null) {
                var v1Value = v1.Value;
                if (v1Value != null) {
                    if (!string.IsNullOrWhiteSpace(v2)) {
                        // Enum.Parse is case-sensitive and throws ArgumentException for a name
                        // that is not a member. A numeric string parses to that underlying value.
                        return v1.Value.Value.Equals((BusinessItemLineValuePropertyTypeDataContract)Enum.Parse(typeof(BusinessItemLineValuePropertyTypeDataContract), v2));
                    } else {
                        return false;
                    }
                }
            }
            return string.IsNullOrWhiteSpace(v2) ? true : false;
        }
        /// <summary>
        /// Mirrors == exactly, returning its negation in every branch.
        /// </summary>
        public static bool operator !=(BusinessItemLineValuePropertyTypeValueNode v1, string v2)
        {
            if ((object)v1 != null) {
                var v1Value = v1.Value;
                if (v1Value != null) {
                    if (!string.IsNullOrWhiteSpace(v2)) {
                        return !v1.Value.Value.Equals((BusinessItemLineValuePropertyTypeDataContract)Enum.Parse(typeof(BusinessItemLineValuePropertyTypeDataContract), v2));
                    } else {
                        return true;
                    }
                }
            }
            return !string.IsNullOrWhiteSpace(v2) ? true : false;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Equals(object) keeps the base semantics and ignores the string comparison. As a result,
        /// node.Equals("Name") and node == "Name" can give different answers.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
