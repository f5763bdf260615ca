/*
 * Holds one row of the scheduled page redirections result set as a tree model of six value nodes:
 * an Int64 id, a string title, two DateTime bounds, and one node each of
 * RedirectionScopeTypeValueNode and RecurrenceTypeValueNode. The constructor builds the nodes in
 * declaration order, passes each to AddChildNode and only then sets the validator. IsDirty
 * combines the base flag with all six child flags, and the wrapper types let a row live in a value
 * node or a collection.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class GetScheduledPageRedirectionsQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Getters return the backing field and setters are protected, so callers outside the
        /// hierarchy change a value through the node rather than by replacing it.
        /// </summary>
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id { get => _id; protected set => _id = value; }
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Title { get => _title; protected set => _title = value; }
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ActiveFrom { get => _activeFrom; protected set => _activeFrom = value; }
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ActiveUntil { get => _activeUntil; protected set => _activeUntil = value; }
        /// <summary>
        /// Unlike the other four, these two properties use unqualified node types rather than the
        /// library's ValueNodes types.
        /// </summary>
        virtual public RedirectionScopeTypeValueNode RedirectionScope { get => _redirectionScope; protected set => _redirectionScope = value; }
        virtual public RecurrenceTypeValueNode Recurrence { get => _recurrence; protected set => _recurrence = value; }

        /// <summary>
        /// IsDirty reads these six fields directly, so a subclass that swaps a node through a
        /// property setter changes what IsDirty checks.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _title;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _activeFrom;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _activeUntil;
        private RedirectionScopeTypeValueNode _redirectionScope;
        private RecurrenceTypeValueNode _recurrence;

        public GetScheduledPageRedirectionsQueryResultSetModelGenerated()
        {
            Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(Id);
            Title = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Title);
            ActiveFrom = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(ActiveFrom);
            ActiveUntil = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(ActiveUntil);
            RedirectionScope = new RedirectionScopeTypeValueNode();
            AddChildNode(RedirectionScope);
            Recurrence = new RecurrenceTypeValueNode();
            AddChildNode(Recurrence);
            // Set last, after all six children are created and added.
            Validator = new GetScheduledPageRedirectionsQueryResultSetModelValidator();
        }

        /// <summary>
        /// Seven flags in all, and evaluation stops at the first true one. If Id has changed, only
        /// the base flag and Id's flag are read.
        /// </summary>
        public override bool IsDirty { get => base.IsDirty || _id.IsDirty || _title.IsDirty || _activeFrom.IsDirty || _activeUntil.IsDirty || _redirectionScope.IsDirty || _recurrence.IsDirty; }
    }
    [Serializable]
    public abstract class GetScheduledPageRedirectionsQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetScheduledPageRedirectionsQueryResultSetModel>
    {
        /// <summary>
        /// Returns true for every row; nothing here compares ActiveFrom with ActiveUntil or checks
        /// any other field.
        /// </summary>
        protected override bool OnValidate(GetScheduledPageRedirectionsQueryResultSetModel node)
        {
            var isNodeValid = true;
            return isNodeValid;
        }
    }
    [Serializable]
    public abstract class GetScheduledPageRedirectionsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetScheduledPageRedirectionsQueryResultSetModel>
    {
        public GetScheduledPageRedirectionsQueryResultSetModelValueNodeGenerated() { }
        /// <summary>
        /// Hands the given row to the base value node.
        /// </summary>
        public GetScheduledPageRedirectionsQueryResultSetModelValueNodeGenerated(GetScheduledPageRedirectionsQueryResultSetModel value) : base(value) { }
    }
    [Serializable]
    public abstract class GetScheduledPageRedirectionsQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetScheduledPageRedirectionsQueryResultSetModel>
    {
    }
    [Serializable]
    public abstract class GetScheduledPageRedirectionsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetScheduledPageRedirectionsQueryResultSetModelValueNode, GetScheduledPageRedirectionsQueryResultSetModel>
    {
    }
}
