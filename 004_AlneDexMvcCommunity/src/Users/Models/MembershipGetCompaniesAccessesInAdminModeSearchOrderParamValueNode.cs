/*
 * Wraps a nullable order-parameter enum as a value node and lets it be compared with a string. The
 * string is treated as an enum member name or number. A null or blank string counts as equal to a
 * node that is null or has no value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Data set node container for the query parameter 'MembershipGetCompaniesAccessesInAdminModeSearchQueryOrderParam'
    /// </summary>
    [Serializable]
    public class MembershipGetCompaniesAccessesInAdminModeSearchOrderParamValueNode : EnumValueNodeBase <MembershipGetCompaniesAccessesInAdminModeSearchOrderParamDataContract>
    {
        public MembershipGetCompaniesAccessesInAdminModeSearchOrderParamValueNode()
        {
        }

        public MembershipGetCompaniesAccessesInAdminModeSearchOrderParamValueNode(MembershipGetCompaniesAccessesInAdminModeSearchOrderParamDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// Traced cases: a node with a value and a non-blank string compares the value with
        /// Enum.Parse of that string, which throws if the string names no member. A node with a
        /// value and a blank string gives false. A null node, or one with no value, gives true only
        /// for a blank string. The operator applies only with the node on the left.
        /// </summary>
        public static bool operator ==(MembershipGetCompaniesAccessesInAdminModeSearchOrderParamValueNode v1, String v2)
        {
            // The cast to object forces a reference check. Writing v1 != null would call this
            // type's own != operator with a null string and recurse.
            if ((object)v1 != null)
            {
                MembershipGetCompaniesAccessesInAdminModeSearchOrderParamDataContract? v11 = v1.Value;
                if (v11.HasValue)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value.Equals((MembershipGetCompaniesAccessesInAdminModeSearchOrderParamDataContract)Enum.Parse(typeof(MembershipGetCompaniesAccessesInAdminModeSearchOrderParamDataContract), v2));

                    return false;
                }
            }

            if (String.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        /// <summary>
        /// Every case returns the exact negation of ==, and Enum.Parse is likewise reached only
        /// when the node has a value and the string is non-blank.
        /// </summary>
        public static bool operator !=(MembershipGetCompaniesAccessesInAdminModeSearchOrderParamValueNode v1, String v2)
        {
            if ((object)v1 != null)
            {
                MembershipGetCompaniesAccessesInAdminModeSearchOrderParamDataContract? v11 = v1.Value;
                if (v11.HasValue)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((MembershipGetCompaniesAccessesInAdminModeSearchOrderParamDataContract)Enum.Parse(typeof(MembershipGetCompaniesAccessesInAdminModeSearchOrderParamDataContract), v2));

                    return true;
                }
            }

            if (!String.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// C# expects Equals and GetHashCode overrides when == and != are defined. These keep the
        /// base behavior, so Equals with a string does not use the string comparison above.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
