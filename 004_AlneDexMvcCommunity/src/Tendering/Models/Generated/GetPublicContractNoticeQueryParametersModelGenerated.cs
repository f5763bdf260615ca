/*
 * Abstract bases for a model that holds one 64-bit integer node and one boolean node, with its
 * validator, a value-node wrapper for the model and two collection bases. The model constructor
 * creates both nodes, registers them as children and installs the concrete validator. IsDirty
 * later reads the same two fields. Each base here is closed by an empty concrete class in the
 * Models namespace.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{


        [System.SerializableAttribute()]
        public abstract class GetPublicContractNoticeQueryParametersModelGenerated : MVCModelBase
        {
            
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _contractNoticeId;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _getAuditFields;

        /// <summary>
        /// The setter is protected, so only this class or a subclass can replace the node. A
        /// replacement is stored in the field, but nothing in this code registers it as a child.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode ContractNoticeId
        {
            get
            {
                return this._contractNoticeId;
            }

            protected set
            {
                this._contractNoticeId = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode GetAuditFields
        {
            get
            {
                return this._getAuditFields;
            }

            protected set
            {
                this._getAuditFields = value;
            }
        }



        /// <summary>
        /// True if the base reports a change or either node does. Both fields are read directly, so
        /// they must already be assigned, as the constructor does.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty 
                    || this._contractNoticeId.IsDirty
                    || this._getAuditFields.IsDirty;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetPublicContractNoticeQueryParametersModelGenerated"/> class.
        /// </summary>
        public GetPublicContractNoticeQueryParametersModelGenerated()
        {
            // Each node is stored through its property before AddChildNode, so the registered
            // child and the field read by IsDirty are the same instance.
            this.ContractNoticeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.ContractNoticeId);
            this.GetAuditFields = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.GetAuditFields);
                // Set last, after both children exist. The concrete validator subclass adds no
                // rules of its own.
                base.Validator = new AlneDex.Mvc.Community.Tendering.Models.GetPublicContractNoticeQueryParametersModelValidator();
        }
    }


    [System.SerializableAttribute()]
    public abstract class GetPublicContractNoticeQueryParametersModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Tendering.Models.GetPublicContractNoticeQueryParametersModel>
    {
        #region validation methods
        /// <summary>
        /// valid starts true and nothing changes it. Because node is never read, this level accepts
        /// every node, null included.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Tendering.Models.GetPublicContractNoticeQueryParametersModel node)
        {
            bool valid = true;
			
            return valid;
        }
        #endregion
    }




    [System.SerializableAttribute()]
    public abstract class GetPublicContractNoticeQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.GetPublicContractNoticeQueryParametersModel>
    {
        public GetPublicContractNoticeQueryParametersModelValueNodeGenerated()
        {
        }


        /// <summary>
        /// Wraps an existing model by handing it to the base constructor.
        /// </summary>
        public GetPublicContractNoticeQueryParametersModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.GetPublicContractNoticeQueryParametersModel value) : 
                base(value)
        {
        }
    }

    [System.SerializableAttribute()]
    public abstract class GetPublicContractNoticeQueryParametersModelCollectionGenerated : 
            NodeBase<AlneDex.Mvc.Community.Tendering.Models.GetPublicContractNoticeQueryParametersModel>
    {
    }

    [System.SerializableAttribute()]
    public abstract class GetPublicContractNoticeQueryParametersModelValueNodeCollectionValueNodeGenerated : 
            MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.GetPublicContractNoticeQueryParametersModelValueNode, AlneDex.Mvc.Community.Tendering.Models.GetPublicContractNoticeQueryParametersModel>
    {
    }
}
