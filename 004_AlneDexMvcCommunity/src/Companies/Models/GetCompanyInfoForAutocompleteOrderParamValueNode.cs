/*
 * Holds an optional value of the autocomplete order enum from the service contracts. It lets code
 * compare that value with a string naming an enum member. The two operators mirror each other: a
 * blank string matches an empty node, and a non-blank string is parsed into the enum and compared
 * with the stored value.
 */
using System;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompanyInfoForAutocompleteOrderParamValueNode : EnumValueNodeBase<GetCompanyInfoForAutocompleteOrderParamDataContract>
    {
        #region Constructors

        public GetCompanyInfoForAutocompleteOrderParamValueNode()
            : base() { }

        public GetCompanyInfoForAutocompleteOrderParamValueNode(GetCompanyInfoForAutocompleteOrderParamDataContract value)
            : base(value) { }
        #endregion

        #region Operators

        /// <summary>
        /// A null v1 or an empty node equals only a null, empty or whitespace string. A set node
        /// never equals a blank string. For a non-blank string, the case-sensitive Enum.Parse must
        /// yield the stored member. A string that names no member makes Enum.Parse throw instead of
        /// returning false.
        /// </summary>
        public static bool operator ==(GetCompanyInfoForAutocompleteOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((GetCompanyInfoForAutocompleteOrderParamDataContract)Enum.Parse(typeof(GetCompanyInfoForAutocompleteOrderParamDataContract), v2));
                else
                    return false;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Gives the exact negation of == for the same arguments, branch by branch, including the
        /// throw on an unparsable string.
        /// </summary>
        public static bool operator !=(GetCompanyInfoForAutocompleteOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((GetCompanyInfoForAutocompleteOrderParamDataContract)Enum.Parse(typeof(GetCompanyInfoForAutocompleteOrderParamDataContract), v2));
                else
                    return true;
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Both overrides defer to the base, so object equality is unchanged. They exist because a
        /// type that defines == is expected to override Equals and GetHashCode too.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        #endregion
    }
}
