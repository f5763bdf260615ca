/*
 * Wraps the user-search order enum in a tree-model value node and lets a node be compared with a
 * string, which is parsed as an enum name. A blank string counts as equal only to a null node or a
 * node holding no value. The collection type holds these nodes with nullable enum values.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.ComponentModel.DataAnnotations;
    using AlneDex.Services.Community.Contracts.Administration;
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// A partial class for model MembershipAdministrativeUserSearchOrderParamValueNode.
    /// Holds the details on how to order the search results.
    /// </summary>
    [Serializable()]
    public partial class MembershipAdministrativeUserSearchOrderParamValueNode : EnumValueNodeBase<MembershipAdministrativeUserSearchOrderParamDataContract>
    {
        public MembershipAdministrativeUserSearchOrderParamValueNode()
            : base()
        {
        }

        public MembershipAdministrativeUserSearchOrderParamValueNode(MembershipAdministrativeUserSearchOrderParamDataContract value)
            : base(value)
        {

        }

        /// <summary>
        /// Compares a node with a value named, say, "X" to "X" as true and to "" as false, and
        /// compares a null node to "  " as true.
        /// </summary>
        public static bool operator ==(MembershipAdministrativeUserSearchOrderParamValueNode v1, String v2)
        {
            // The object cast makes this a plain reference check instead of a call to an
            // overloaded operator. Enum.Parse throws for a string that names no enum member.
            if ((object)v1 != null && v1.Value != null)
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((MembershipAdministrativeUserSearchOrderParamDataContract)Enum.Parse(typeof(MembershipAdministrativeUserSearchOrderParamDataContract), v2));
                else
                    return false;
            else if (String.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }
        /// <summary>
        /// Exact negation of the == operator in each of its four cases.
        /// </summary>
        public static bool operator !=(MembershipAdministrativeUserSearchOrderParamValueNode v1, String v2)
        {
            if ((object)v1 != null && v1.Value != null)
                if (!String.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((MembershipAdministrativeUserSearchOrderParamDataContract)Enum.Parse(typeof(MembershipAdministrativeUserSearchOrderParamDataContract), v2));
                else
                    return true;
            else if (!String.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Overridden because the class defines == and !=; both keep the base equality, so Equals
        /// does not use the string comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    /// <summary>
    /// A partial class for model MembershipAdministrativeUserSearchOrderParamValueNodeCollection.
    /// </summary>
    [Serializable()]
    public partial class MembershipAdministrativeUserSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<MembershipAdministrativeUserSearchOrderParamValueNode, MembershipAdministrativeUserSearchOrderParamDataContract?>
    {
    }
}
