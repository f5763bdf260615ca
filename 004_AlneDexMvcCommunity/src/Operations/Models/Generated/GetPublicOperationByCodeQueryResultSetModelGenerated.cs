/*
 * Defines the generated bases for a query result row that holds an Int64 id and a string name as
 * tree value nodes. The model constructor creates both nodes, attaches them as children and
 * installs the concrete validator. After that, IsDirty reports a change in the base or in either
 * node. Companion bases wrap the model as a single value node, as a node collection, and as a
 * collection of value nodes, each closed over the concrete types declared in the partial file.
 */
using System;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Annotations;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Operations.Models;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
    /// <summary>
    /// Por codigo de operacao GetPublicOperationByCodeQueryResultSet
    /// </summary>
    [Serializable]
    public abstract class GetPublicOperationByCodeQueryResultSetModelGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Backing node for Id. It is set in the constructor and read directly by IsDirty, so it
        /// must never be left null.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;

        /// <summary>
        /// id
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
        {
            get
            {
                return this._id;
            }
            // Protected so that only derived models can swap the node. A replacement is not passed
            // to AddChildNode here, yet IsDirty will read the new node.
            protected set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// name
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
        {
            get
            {
                return this._name;
            }
            protected set
            {
                this._name = value;
            }
        }

        public override bool IsDirty
        {
          // Any single change marks the model dirty. For example, editing Name while Id is
          // untouched still yields true.
          get => base.IsDirty || this._id.IsDirty || this._name.IsDirty;
        }

        /// <summary>
        /// Each node is created before it is registered with AddChildNode, and Validator is set
        /// last. Every instance of a derived model therefore starts with both children and a
        /// validator.
        /// </summary>
        public GetPublicOperationByCodeQueryResultSetModelGenerated()
        {
            this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.Id);
            this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Name);
            base.Validator = new GetPublicOperationByCodeQueryResultSetModelValidator();
        }
    }


    [Serializable]
    public abstract class GetPublicOperationByCodeQueryResultSetModelValidatorGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetPublicOperationByCodeQueryResultSetModel>
    {
        /// <summary>
        /// No field rules are generated here. retValue starts true and is returned unchanged, so
        /// every node passes whatever Id and Name hold.
        /// </summary>
        protected override bool OnValidate(GetPublicOperationByCodeQueryResultSetModel node)
        {
            bool retValue = true;
            
            return retValue;
        }
    }


    [Serializable]
    public abstract class GetPublicOperationByCodeQueryResultSetModelValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetPublicOperationByCodeQueryResultSetModel>
    {
        public GetPublicOperationByCodeQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Hands an existing model to the base value node instead of starting without one.
        /// </summary>
        public GetPublicOperationByCodeQueryResultSetModelValueNodeGenerated(GetPublicOperationByCodeQueryResultSetModel value): base(value)
        {
        }
    }


    /// <summary>
    /// Typed node collection whose items are the concrete model. It adds no members.
    /// </summary>
    [Serializable]
    public abstract class GetPublicOperationByCodeQueryResultSetModelCollectionGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetPublicOperationByCodeQueryResultSetModel>
    {
    }


    /// <summary>
    /// Pairs the value-node wrapper with the model type, so a list of rows can itself sit in the
    /// tree as one value.
    /// </summary>
    [Serializable]
    public abstract class GetPublicOperationByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetPublicOperationByCodeQueryResultSetModelValueNode, GetPublicOperationByCodeQueryResultSetModel>
    {
    }
}
