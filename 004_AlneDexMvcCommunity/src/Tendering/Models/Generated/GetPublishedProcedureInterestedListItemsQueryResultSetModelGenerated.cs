/*
 * Abstract bases for a model holding four nodes of different kinds, plus its validator, a
 * value-node wrapper and two collection bases. The nodes are an Int32 Order, a string CompanyCode,
 * a boolean ExcludedByBuyer and a DateTime InterestInReplyingDate. The constructor builds each
 * node, registers it as a child and finally installs the concrete validator, and IsDirty reads the
 * same four fields. Every base is closed by an empty concrete class in the Models namespace.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{


        [System.SerializableAttribute()]
        public abstract class GetPublishedProcedureInterestedListItemsQueryResultSetModelGenerated : MVCModelBase
        {
            
        /// <summary>
        /// Order is an Int32 node, unlike the Int64 nodes used for identifiers and indexes by the
        /// other models in this namespace.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _order;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _excludedByBuyer;

        /// <summary>
        /// The only field backed by a DateTimeValueNode. Like the others, it is assigned once in
        /// the constructor.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _interestInReplyingDate;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode Order
        {
            get
            {
                return this._order;
            }

            protected set
            {
                this._order = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode
        {
            get
            {
                return this._companyCode;
            }

            protected set
            {
                this._companyCode = value;
            }
        }

        /// <summary>
        /// Through this protected setter, a replacement node lands in the field and is read by
        /// IsDirty, but this code does not add it as a child.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ExcludedByBuyer
        {
            get
            {
                return this._excludedByBuyer;
            }

            protected set
            {
                this._excludedByBuyer = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode InterestInReplyingDate
        {
            get
            {
                return this._interestInReplyingDate;
            }

            protected set
            {
                this._interestInReplyingDate = value;
            }
        }



        /// <summary>
        /// True when the base or any of the four nodes reports a change. The fields are read
        /// directly, so each must be non-null, as the constructor ensures.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty 
                    || this._order.IsDirty
                    || this._companyCode.IsDirty
                    || this._excludedByBuyer.IsDirty
                    || this._interestInReplyingDate.IsDirty;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetPublishedProcedureInterestedListItemsQueryResultSetModelGenerated"/> class.
        /// </summary>
        public GetPublishedProcedureInterestedListItemsQueryResultSetModelGenerated()
        {
            // Every node goes into its property before AddChildNode, so the registered child and
            // the field read by IsDirty are the same object. Registration follows field order.
            this.Order = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.Order);
            this.CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CompanyCode);
            this.ExcludedByBuyer = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.ExcludedByBuyer);
            this.InterestInReplyingDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.InterestInReplyingDate);
                // The validator is assigned last and is a fresh instance for each model.
                base.Validator = new AlneDex.Mvc.Community.Tendering.Models.GetPublishedProcedureInterestedListItemsQueryResultSetModelValidator();
        }
    }


    [System.SerializableAttribute()]
    public abstract class GetPublishedProcedureInterestedListItemsQueryResultSetModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Tendering.Models.GetPublishedProcedureInterestedListItemsQueryResultSetModel>
    {
        #region validation methods
        /// <summary>
        /// valid is never set to false, so any node passes here, null included, since node is not
        /// read.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Tendering.Models.GetPublishedProcedureInterestedListItemsQueryResultSetModel node)
        {
            bool valid = true;
			
            return valid;
        }
        #endregion
    }




    [System.SerializableAttribute()]
    public abstract class GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.GetPublishedProcedureInterestedListItemsQueryResultSetModel>
    {
        public GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNodeGenerated()
        {
        }


        /// <summary>
        /// Wraps an existing model by passing it to the base constructor.
        /// </summary>
        public GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.GetPublishedProcedureInterestedListItemsQueryResultSetModel value) : 
                base(value)
        {
        }
    }

    /// <summary>
    /// The generic argument binds NodeBase to the concrete model type.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetPublishedProcedureInterestedListItemsQueryResultSetModelCollectionGenerated : 
            NodeBase<AlneDex.Mvc.Community.Tendering.Models.GetPublishedProcedureInterestedListItemsQueryResultSetModel>
    {
    }

    /// <summary>
    /// The generic arguments tie the concrete value-node type to the model type it wraps.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNodeCollectionValueNodeGenerated : 
            MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode, AlneDex.Mvc.Community.Tendering.Models.GetPublishedProcedureInterestedListItemsQueryResultSetModel>
    {
    }
}
