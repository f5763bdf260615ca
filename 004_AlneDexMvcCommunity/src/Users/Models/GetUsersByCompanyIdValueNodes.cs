/*
 * Provides an enum value node for the ordering parameter of the company-id user query. Its == and
 * != operators compare the node's enum value with a member name given as a string. Equals and
 * GetHashCode are overridden only to defer to the base, which C# expects once == is defined. A
 * collection type holds these nodes with nullable enum values.
 */
using AlneDex.Services.Community.Contracts.Users;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class GetUsersByCompanyIdOrderParamValueNode
        : EnumValueNodeBase<GetUsersByCompanyIdOrderParamDataContract>
    {
        #region Constructors and Destructors
        public GetUsersByCompanyIdOrderParamValueNode()
        {
        }

        public GetUsersByCompanyIdOrderParamValueNode(GetUsersByCompanyIdOrderParamDataContract value)
            : base(value)
        {
        }
        #endregion
        #region Comparison with string

        public static bool operator ==(GetUsersByCompanyIdOrderParamValueNode v1, string v2)
        {
            // Casting to object keeps the null test from calling this operator again.
            if (((object)v1 != null) && (v1.Value != null))
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse is case-sensitive and throws ArgumentException for a name that is
                    // not a member, so an unknown string throws rather than returning false.
                    return v1.Value.Value.Equals((GetUsersByCompanyIdOrderParamDataContract)Enum.Parse(typeof(GetUsersByCompanyIdOrderParamDataContract), v2));
                }

                // A set value never equals a blank string.
                return false;
            }

            // A null node or an unset value equals only a null, empty or whitespace string; for
            // example, an unset node compared with "  " gives true.
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        public static bool operator !=(GetUsersByCompanyIdOrderParamValueNode v1, string v2)
        {
            if (((object)v1 != null) && (v1.Value != null))
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Mirrors ==: the same parse, negated, with the same exception on an unknown
                    // name.
                    return !v1.Value.Value.Equals((GetUsersByCompanyIdOrderParamDataContract)Enum.Parse(typeof(GetUsersByCompanyIdOrderParamDataContract), v2));
                }

                return true;
            }

            // An unset or null node differs from any non-blank string.
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        #endregion Comparison with string override object members

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    [Serializable()]
    public partial class GetUsersByCompanyIdOrderParamValueNodeCollection
        : PrimitiveValueNodeCollectionBase<GetUsersByCompanyIdOrderParamValueNode, GetUsersByCompanyIdOrderParamDataContract?>
    {
    }
}
