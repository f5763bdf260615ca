/*
 * Wraps the CompanySearchQueryOrderParamDataContract enum in an enum value node so the search
 * order can sit on view models, and lets callers compare the node directly with an enum member
 * name. Both operators treat a null node, or a node whose Value is null, as matching only a null,
 * empty or whitespace string. Otherwise the string is parsed with Enum.Parse and compared with the
 * held value. Equals and GetHashCode defer to the base.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Services.Community.Contracts.Companies;

    /// <summary>
    /// ValueNode implementation for type 'CompanySearchQueryOrderParamDataContract' to be used on view models.
    /// </summary>
    [Serializable()]
    public partial class CompanySearchQueryOrderParamValueNode : EnumValueNodeBase<CompanySearchQueryOrderParamDataContract>
    {
        #region Ctor
        public CompanySearchQueryOrderParamValueNode() : base()
        {
        }

        public CompanySearchQueryOrderParamValueNode(CompanySearchQueryOrderParamDataContract value) : base(value)
        {
        }
        #endregion

        #region Operators
        public static bool operator ==(CompanySearchQueryOrderParamValueNode v1, string v2)
        {
            // With a value set, a whitespace string returns false before Enum.Parse runs; a name
            // that is not a member (case-sensitive by default) makes Enum.Parse throw
            // ArgumentException instead of returning false.
            return v1?.Value != null
                ? !string.IsNullOrWhiteSpace(v2)
                  && v1.Value.Value.Equals((CompanySearchQueryOrderParamDataContract)Enum.Parse(typeof(CompanySearchQueryOrderParamDataContract), v2))
                : string.IsNullOrWhiteSpace(v2);
        }

        public static bool operator !=(CompanySearchQueryOrderParamValueNode v1, string v2)
        {
            // This is the exact negation of ==, including the short-circuit on whitespace and the
            // throw on an unknown name.
            return v1?.Value != null 
                ? string.IsNullOrWhiteSpace(v2) ||
                !v1.Value.Value.Equals((CompanySearchQueryOrderParamDataContract)Enum.Parse(typeof(CompanySearchQueryOrderParamDataContract), v2))
                : !string.IsNullOrWhiteSpace(v2);
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Overridden alongside the operators, but it returns the base result unchanged.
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
