/*
 * Wraps the search-order enum as a value node that can be compared with a string holding a member
 * name; a null node or an empty value matches only a null or blank string.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class AdminIpsSearchOrderParamValueNode : EnumValueNodeBase<AdminIpsSearchOrderParamDataContract>
    {
        public AdminIpsSearchOrderParamValueNode()
        {
        }
        public AdminIpsSearchOrderParamValueNode(AdminIpsSearchOrderParamDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// With a value present, this is true only when v2 is non-blank and Enum.Parse maps it to
        /// the same member. A blank v2 short-circuits before parsing, but an undefined name makes
        /// Enum.Parse throw ArgumentException.
        /// </summary>
        public static bool operator ==(AdminIpsSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && (AdminIpsSearchOrderParamDataContract?)v1.Value != null)
                return !string.IsNullOrWhiteSpace(v2) && v1.Value.Value == (AdminIpsSearchOrderParamDataContract)Enum.Parse(typeof(AdminIpsSearchOrderParamDataContract), v2);
            return string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Returns the exact negation of ==, including the same throw on an unparsable name.
        /// </summary>
        public static bool operator !=(AdminIpsSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && (AdminIpsSearchOrderParamDataContract?)v1.Value != null)
                return !(!string.IsNullOrWhiteSpace(v2) && v1.Value.Value == (AdminIpsSearchOrderParamDataContract)Enum.Parse(typeof(AdminIpsSearchOrderParamDataContract), v2));
            return !string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Both overrides only delegate, so object equality ignores the string operators.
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
    [Serializable]
    public class AdminIpsSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<AdminIpsSearchOrderParamValueNode, AdminIpsSearchOrderParamDataContract?>
    {
    }
}
