/*
 * Generated base layer for the result rows of the same search, built the same way as the parameter
 * layer: an abstract model, a validator that accepts every node, a value-node wrapper and two
 * collection bases. The model has three nodes: Id is Int64, Title is a string and WidgetCode is a
 * Guid. The parameter model's WidgetCode is a string, so code that moves that value between the
 * two models must convert it. The constructor creates and registers each node, then attaches the
 * concrete result-set validator.
 */
using System;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validators;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [System.SerializableAttribute()]
    public abstract class OpportunitiesWidgetIndexedSearchQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Set once in the constructor; IsDirty dereferences these three fields directly.
        /// </summary>
        private Int64ValueNode _id;

        private StringValueNode _title;

        private GuidValueNode _widgetCode;

        public virtual Int64ValueNode Id
        {
            get
            {
                return this._id;
            }
            protected set
            {
                this._id = value;
            }
        }

        public virtual StringValueNode Title
        {
            get
            {
                return this._title;
            }
            protected set
            {
                this._title = value;
            }
        }

        public virtual GuidValueNode WidgetCode
        {
            get
            {
                return this._widgetCode;
            }
            protected set
            {
                this._widgetCode = value;
            }
        }



        public override bool IsDirty
        {
            // True when the base model or any of the three nodes is dirty; evaluation stops at the
            // first true operand.
            get { return base.IsDirty || this._id.IsDirty || this._title.IsDirty || this._widgetCode.IsDirty; }
        }

        /// <summary>
        /// Nodes are assigned first and then passed to AddChildNode, so the child the tree tracks
        /// is the instance the property exposes.
        /// </summary>
        public OpportunitiesWidgetIndexedSearchQueryResultSetModelGenerated()
        {

            this.Id = new Int64ValueNode();
            AddChildNode(this.Id);

            this.Title = new StringValueNode();
            AddChildNode(this.Title);

            this.WidgetCode = new GuidValueNode();
            AddChildNode(this.WidgetCode);

            this.Validator = new OpportunitiesWidgetIndexedSearchQueryResultSetModelValidator();
        }
    }

    [System.SerializableAttribute()]
    public abstract class OpportunitiesWidgetIndexedSearchQueryResultSetModelValidatorGenerated : NodeValidator<OpportunitiesWidgetIndexedSearchQueryResultSetModel>
    {
        protected override bool OnValidate(OpportunitiesWidgetIndexedSearchQueryResultSetModel node)
        {
            // No checks are made, so any result row passes; the concrete result-set validator
            // inherits this unchanged.
            bool isValid = true;

            return isValid;
        }
    }

    [System.SerializableAttribute()]
    public abstract class OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<OpportunitiesWidgetIndexedSearchQueryResultSetModel>
    {
        public OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNodeGenerated()
        {

        }

        /// <summary>
        /// Hands the model to the base constructor; the parameterless overload takes none.
        /// </summary>
        public OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNodeGenerated(OpportunitiesWidgetIndexedSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }


    /// <summary>
    /// Empty generic bases that fix element types for the concrete result-set collections.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class OpportunitiesWidgetIndexedSearchQueryResultSetModelCollectionGenerated : NodeBase<OpportunitiesWidgetIndexedSearchQueryResultSetModel>
    {
    }

    [System.SerializableAttribute()]
    public abstract class OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNode, OpportunitiesWidgetIndexedSearchQueryResultSetModel>
    {
    }
}
