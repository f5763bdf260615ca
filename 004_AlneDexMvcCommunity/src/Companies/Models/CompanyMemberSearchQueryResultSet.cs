/*
 * Declares the concrete company member search result types, each an empty or pass-through subclass
 * of its counterpart in the Generated namespace, so the model, its value node, both collections
 * and the validator can be used by these names.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;

    [Serializable]
    public class CompanyMemberSearchQueryResultSetModel : Generated.CompanyMemberSearchQueryResultSetModelGenerated
    {
    }

    [Serializable]
    public class CompanyMemberSearchQueryResultSetModelValueNode : Generated.CompanyMemberSearchQueryResultSetModelValueNodeGenerated
    {
        public CompanyMemberSearchQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Forwards the model unchanged to the base constructor taking a value; the parameterless
        /// constructor above uses the base parameterless one instead.
        /// </summary>
        public CompanyMemberSearchQueryResultSetModelValueNode(CompanyMemberSearchQueryResultSetModel value) : base(value)
        {
        }
    }

    [Serializable]
    public class CompanyMemberSearchQueryResultSetModelCollection : Generated.CompanyMemberSearchQueryResultSetModelCollectionGenerated
    {
    }

    [Serializable]
    public class CompanyMemberSearchQueryResultSetModelValueNodeCollectionValueNode : Generated.CompanyMemberSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public class CompanyMemberSearchQueryResultSetModelValidator : Generated.CompanyMemberSearchQueryResultSetModelValidatorGenerated
    {
    }
}
