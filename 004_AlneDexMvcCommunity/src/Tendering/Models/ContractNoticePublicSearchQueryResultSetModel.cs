/*
 * Declares the concrete, serializable types for one public contract-notice search result: the
 * model, a value node wrapping one model, a collection of models, a collection of such value
 * nodes, and the model's validator. Each class only inherits from its counterpart in the Generated
 * namespace, where the fields, child nodes and validation live, so behaviour added here sits on
 * top of those bases.
 */
using System;

using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractNoticePublicSearchQueryResultSetModel : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticePublicSearchQueryResultSetModelGenerated
    {
        public ContractNoticePublicSearchQueryResultSetModel()
        {
		}
    }

    [Serializable]
    public class ContractNoticePublicSearchQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticePublicSearchQueryResultSetModelValueNodeGenerated
    {
        public ContractNoticePublicSearchQueryResultSetModelValueNode()
        {
		}
        /// <summary>
        /// Wraps an existing result model so it can sit as a single value inside another node tree;
        /// the parameterless constructor above just calls the base with no model.
        /// </summary>
        public ContractNoticePublicSearchQueryResultSetModelValueNode(AlneDex.Mvc.Community.Tendering.Models.ContractNoticePublicSearchQueryResultSetModel value): base(value)
		{
		}
    }

    [Serializable]
    public class ContractNoticePublicSearchQueryResultSetModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticePublicSearchQueryResultSetModelCollectionGenerated
    {
    }

    [Serializable]
    public class ContractNoticePublicSearchQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticePublicSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Adds no rules of its own, so validation is whatever the generated base's OnValidate returns,
    /// which is true for any node.
    /// </summary>
    [Serializable]
    public class ContractNoticePublicSearchQueryResultSetModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticePublicSearchQueryResultSetModelValidatorGenerated
    {

    }
}
