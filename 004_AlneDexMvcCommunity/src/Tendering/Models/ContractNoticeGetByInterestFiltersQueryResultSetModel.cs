using System;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Services.Community;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Model to be used on Views, Structure of all data used in Views.
    /// </summary>
    [Serializable]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Reviewed. Suppression OK.")]
    public class ContractNoticeGetByInterestFiltersQueryResultSetModel : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeGetByInterestFiltersQueryResultSetModelGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ContractNoticeGetByInterestFiltersQueryResultSetModel()
        {
        }
    }

    /// <summary>
    /// ValueNode type for <see cref="ContractNoticeGetByInterestFiltersQueryResultSetModel"/>
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1202:ElementsMustBeOrderedByAccess", Justification = "Reviewed. Suppression OK.")]
    public class ContractNoticeGetByInterestFiltersQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeGetByInterestFiltersQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ContractNoticeGetByInterestFiltersQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Insatantiates a <see cref="ContractNoticeGetByInterestFiltersQueryResultSetModelValueNode"/> with the given model as its value
        /// </summary>
        /// <param name="value">The <see cref="ContractNoticeGetByInterestFiltersQueryResultSetModel"/> to be used as value</param>
        public ContractNoticeGetByInterestFiltersQueryResultSetModelValueNode(ContractNoticeGetByInterestFiltersQueryResultSetModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// Collection of <see cref="ContractNoticeGetByInterestFiltersQueryResultSetModel"/> nodes.
    /// </summary>
    [Serializable]
    public class ContractNoticeGetByInterestFiltersQueryResultSetModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeGetByInterestFiltersQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ContractNoticeGetByInterestFiltersQueryResultSetModelCollection()
        {
        }
    }

    /// <summary>
    /// Collection ValueNode type for <see cref="ContractNoticeGetByInterestFiltersQueryResultSetModel"/>.
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1202:ElementsMustBeOrderedByAccess", Justification = "Reviewed. Suppression OK.")]
    public class ContractNoticeGetByInterestFiltersQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeGetByInterestFiltersQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ContractNoticeGetByInterestFiltersQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }

    /// <summary>
    /// Validator for <see cref="ContractNoticeGetByInterestFiltersQueryResultSetModel"/> instances.
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1202:ElementsMustBeOrderedByAccess", Justification = "Reviewed. Suppression OK.")]
    public class ContractNoticeGetByInterestFiltersQueryResultSetModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeGetByInterestFiltersQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ContractNoticeGetByInterestFiltersQueryResultSetModelValidator()
        {
        }
    }
}
