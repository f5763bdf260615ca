/*
 * Provides the abstract bases for a validator, a value node, a node collection and a value-node
 * collection, each closed over
 * GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel. The concrete classes in the
 * Models namespace derive from these bases and add only constructors that call straight through,
 * so any change made here reaches them directly. The validator's OnValidate accepts every node.
 * The value node either starts empty or wraps a given model. Both collection bases have protected
 * constructors, so they can only be created through a subclass.
 */
using System;
using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Translation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.MVCControllerBase;
using Fenlalio.CommonLibrary.MvcLib.AppContext;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.Filtering.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.Receiver.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.ReferenceData.Mvc.Client.Models;



namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel Validator.
    /// </summary>
    [Serializable]
    public abstract class GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelValidatorGenerated : NodeValidator<GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel>
    {
        /// <summary>
        /// Provides validation logic for node.
        /// </summary>
        /// <param name="node">The node to validate.</param>
        /// <returns>true if node is valid.</returns>
        protected override bool OnValidate(GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel node)
        {
            // The flag starts true and nothing changes it, so OnValidate returns true for any node
            // it is given and never reads the node's contents.
            var valid = true;
            return valid;
        }
    }

    /// <summary>
    /// GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel Value Node.
    /// </summary>
    [Serializable]
    public abstract class GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel>
    {
        /// <summary>
        /// Leaves the wrapped model to whatever the base class's parameterless constructor sets.
        /// </summary>
        public GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// Passes value straight to MVCModelValueNodeBase without checking it, so whatever model
        /// the caller supplies, even null, reaches the base unchanged.
        /// </summary>
        public GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelValueNodeGenerated(GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel value):base(value)
        {
        }
    }

    /// <summary>
    /// GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel Collection logic.
    /// </summary>
    /// <remarks>
    /// Normally not overriden.
    /// </remarks>
    [Serializable]
    public abstract class GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelCollectionGenerated : NodeBase<GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel>
    {
        /// <summary>
        /// The constructor is protected, so only a subclass such as the concrete Collection class
        /// in the Models namespace can create one, and it adds nothing to NodeBase's own
        /// construction.
        /// </summary>
        protected GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelCollectionGenerated() : base()
        {
        }
    }

    /// <summary>
    /// GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel Collection Value Node.
    /// </summary>
    [Serializable]
    public abstract class GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelValueNode, GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel>
    {
        /// <summary>
        /// Pairs the value node type with the model type for MVCModelValueNodeCollectionBase. The
        /// concrete subclass declares no constructor, so its implicit public one reaches this
        /// protected constructor.
        /// </summary>
        protected GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelValueNodeCollectionValueNodeGenerated():base()
        { }
    }
}
