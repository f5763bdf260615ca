/*
 * Declares the concrete, serializable types for a contract-notice total-count result: the model, a
 * value node wrapping one model, a collection of models, a collection of such value nodes, and the
 * model's validator. Each class only inherits from its generated counterpart, which owns the count
 * node and the validation logic, so behaviour added here sits on top of those bases.
 */
using System;

using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Common.ModelsAttributes;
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
    public class ContractNoticesTotalCountQueryResultSetModel : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticesTotalCountQueryResultSetModelGenerated
    {
        public ContractNoticesTotalCountQueryResultSetModel()
        {
		}
    }

    [Serializable]
    public class ContractNoticesTotalCountQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticesTotalCountQueryResultSetModelValueNodeGenerated
    {
        public ContractNoticesTotalCountQueryResultSetModelValueNode()
        {
		}
        /// <summary>
        /// Wraps an existing count model as a single value inside another node tree; the
        /// parameterless constructor above calls the base with no model.
        /// </summary>
        public ContractNoticesTotalCountQueryResultSetModelValueNode(AlneDex.Mvc.Community.Tendering.Models.ContractNoticesTotalCountQueryResultSetModel value): base(value)
		{
		}
    }

    [Serializable]
    public class ContractNoticesTotalCountQueryResultSetModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticesTotalCountQueryResultSetModelCollectionGenerated
    {
    }

    [Serializable]
    public class ContractNoticesTotalCountQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticesTotalCountQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Adds no rules, so the generated OnValidate decides, and it accepts every node.
    /// </summary>
    [Serializable]
    public class ContractNoticesTotalCountQueryResultSetModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticesTotalCountQueryResultSetModelValidatorGenerated
    {

    }
}
