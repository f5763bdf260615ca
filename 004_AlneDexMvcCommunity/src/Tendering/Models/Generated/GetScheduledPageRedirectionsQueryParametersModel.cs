/*
 * Holds the parameters for the scheduled page redirections query as a tree model with a single
 * DateTime value node, SystemDate. The constructor creates the node, passes it to AddChildNode and
 * sets the validator. IsDirty is true when the base or that node reports a change.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class GetScheduledPageRedirectionsQueryParametersModelGenerated : MVCModelBase
    {
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode SystemDate { get => _systemDate; protected set => _systemDate = value; }

        /// <summary>
        /// IsDirty reads this field directly, so it must stay non-null; the constructor assigns it
        /// before anything else runs.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _systemDate;

        public GetScheduledPageRedirectionsQueryParametersModelGenerated()
        {
            SystemDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(SystemDate);
            Validator = new GetScheduledPageRedirectionsQueryParametersModelValidator();
        }

        /// <summary>
        /// Only two flags are read, the base model's and SystemDate's, and either being true makes
        /// the whole parameter set dirty.
        /// </summary>
        public override bool IsDirty { get => base.IsDirty || _systemDate.IsDirty; }
    }
    [Serializable]
    public abstract class GetScheduledPageRedirectionsQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetScheduledPageRedirectionsQueryParametersModel>
    {
        /// <summary>
        /// Returns true whatever SystemDate holds.
        /// </summary>
        protected override bool OnValidate(GetScheduledPageRedirectionsQueryParametersModel node)
        {
            var isNodeValid = true;
            return isNodeValid;
        }
    }
    [Serializable]
    public abstract class GetScheduledPageRedirectionsQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetScheduledPageRedirectionsQueryParametersModel>
    {
        public GetScheduledPageRedirectionsQueryParametersModelValueNodeGenerated() { }
        /// <summary>
        /// Wraps an existing parameter model by handing it to the base value node.
        /// </summary>
        public GetScheduledPageRedirectionsQueryParametersModelValueNodeGenerated(GetScheduledPageRedirectionsQueryParametersModel value) : base(value) { }
    }
    [Serializable]
    public abstract class GetScheduledPageRedirectionsQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetScheduledPageRedirectionsQueryParametersModel>
    {
    }
    [Serializable]
    public abstract class GetScheduledPageRedirectionsQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetScheduledPageRedirectionsQueryParametersModelValueNode, GetScheduledPageRedirectionsQueryParametersModel>
    {
    }
}
