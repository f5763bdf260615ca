/*
 * Abstract bases for a model holding three 64-bit integer nodes (ListId, StartIdx and EndIdx) and
 * an enum-valued OrderParam node, plus its validator, a value-node wrapper and two collection
 * bases. The constructor creates the four nodes, registers each as a child and installs the
 * concrete validator. IsDirty reads the same four fields. OrderParam uses the node type from the
 * Models namespace, whose value is a nullable enum that can be compared with strings.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{


        [System.SerializableAttribute()]
        public abstract class GetPublishedProcedureInterestedListItemsQueryParametersModelGenerated : MVCModelBase
        {
            
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _listId;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;

        /// <summary>
        /// Holds a nullable enum value. Its == and != operators accept a member name as a string
        /// and parse it.
        /// </summary>
        private AlneDex.Mvc.Community.Tendering.Models.GetPublishedProcedureInterestedListItemsOrderParamValueNode _orderParam;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode ListId
        {
            get
            {
                return this._listId;
            }

            protected set
            {
                this._listId = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
        {
            get
            {
                return this._startIdx;
            }

            protected set
            {
                this._startIdx = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
        {
            get
            {
                return this._endIdx;
            }

            protected set
            {
                this._endIdx = value;
            }
        }

        /// <summary>
        /// The protected setter stores a replacement node without registering it as a child; only
        /// the constructor registers nodes.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Tendering.Models.GetPublishedProcedureInterestedListItemsOrderParamValueNode OrderParam
        {
            get
            {
                return this._orderParam;
            }

            protected set
            {
                this._orderParam = value;
            }
        }



        /// <summary>
        /// Evaluated left to right with short-circuiting. For example, when the base and ListId
        /// report false but StartIdx reports true, EndIdx and OrderParam are not read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty 
                    || this._listId.IsDirty
                    || this._startIdx.IsDirty
                    || this._endIdx.IsDirty
                    || this._orderParam.IsDirty;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetPublishedProcedureInterestedListItemsQueryParametersModelGenerated"/> class.
        /// </summary>
        public GetPublishedProcedureInterestedListItemsQueryParametersModelGenerated()
        {
            // Each node is assigned to its property before AddChildNode, so the child list and the
            // fields behind IsDirty refer to the same four instances. The nodes are registered in
            // field order.
            this.ListId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.ListId);
            this.StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            // Created through its parameterless constructor, which leaves the initial value to
            // EnumValueNodeBase.
            this.OrderParam = new AlneDex.Mvc.Community.Tendering.Models.GetPublishedProcedureInterestedListItemsOrderParamValueNode();
            this.AddChildNode(this.OrderParam);
                // A new validator instance is created for every model.
                base.Validator = new AlneDex.Mvc.Community.Tendering.Models.GetPublishedProcedureInterestedListItemsQueryParametersModelValidator();
        }
    }


    [System.SerializableAttribute()]
    public abstract class GetPublishedProcedureInterestedListItemsQueryParametersModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Tendering.Models.GetPublishedProcedureInterestedListItemsQueryParametersModel>
    {
        #region validation methods
        /// <summary>
        /// valid starts true and is returned unchanged, so any node passes at this level.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Tendering.Models.GetPublishedProcedureInterestedListItemsQueryParametersModel node)
        {
            bool valid = true;
			
            return valid;
        }
        #endregion
    }




    [System.SerializableAttribute()]
    public abstract class GetPublishedProcedureInterestedListItemsQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.GetPublishedProcedureInterestedListItemsQueryParametersModel>
    {
        public GetPublishedProcedureInterestedListItemsQueryParametersModelValueNodeGenerated()
        {
        }


        /// <summary>
        /// Wraps an existing model by passing it to the base constructor.
        /// </summary>
        public GetPublishedProcedureInterestedListItemsQueryParametersModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.GetPublishedProcedureInterestedListItemsQueryParametersModel value) : 
                base(value)
        {
        }
    }

    /// <summary>
    /// The generic argument binds NodeBase to the concrete model type.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetPublishedProcedureInterestedListItemsQueryParametersModelCollectionGenerated : 
            NodeBase<AlneDex.Mvc.Community.Tendering.Models.GetPublishedProcedureInterestedListItemsQueryParametersModel>
    {
    }

    /// <summary>
    /// The generic arguments link the concrete value-node type with the model type it wraps.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetPublishedProcedureInterestedListItemsQueryParametersModelValueNodeCollectionValueNodeGenerated : 
            MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.GetPublishedProcedureInterestedListItemsQueryParametersModelValueNode, AlneDex.Mvc.Community.Tendering.Models.GetPublishedProcedureInterestedListItemsQueryParametersModel>
    {
    }
}
