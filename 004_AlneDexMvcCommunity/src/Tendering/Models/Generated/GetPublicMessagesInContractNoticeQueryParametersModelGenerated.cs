/*
 * Abstract bases for a model holding two string nodes, ContractUniqueIdentifier and PortalCode,
 * plus its validator, a value-node wrapper for the model and two collection bases. The constructor
 * builds and registers both nodes and then installs the concrete validator. IsDirty reads the same
 * two fields afterwards. Each base is closed by an empty concrete class in the Models namespace,
 * and the generic arguments here refer to those classes.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{


        [System.SerializableAttribute()]
        public abstract class GetPublicMessagesInContractNoticeQueryParametersModelGenerated : MVCModelBase
        {
            
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _contractUniqueIdentifier;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _portalCode;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ContractUniqueIdentifier
        {
            get
            {
                return this._contractUniqueIdentifier;
            }

            protected set
            {
                this._contractUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Through this protected setter, a swapped-in node is stored in the field and so is seen
        /// by IsDirty. This code does not add it to the children.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PortalCode
        {
            get
            {
                return this._portalCode;
            }

            protected set
            {
                this._portalCode = value;
            }
        }



        /// <summary>
        /// Evaluated left to right with short-circuiting: the base check first, then
        /// ContractUniqueIdentifier, then PortalCode. The first true ends the evaluation.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty 
                    || this._contractUniqueIdentifier.IsDirty
                    || this._portalCode.IsDirty;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetPublicMessagesInContractNoticeQueryParametersModelGenerated"/> class.
        /// </summary>
        public GetPublicMessagesInContractNoticeQueryParametersModelGenerated()
        {
            // Assigning the property before AddChildNode keeps the registered child and the
            // backing field identical, which IsDirty depends on.
            this.ContractUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ContractUniqueIdentifier);
            this.PortalCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.PortalCode);
                // Each model instance gets its own new validator rather than a shared one.
                base.Validator = new AlneDex.Mvc.Community.Tendering.Models.GetPublicMessagesInContractNoticeQueryParametersModelValidator();
        }
    }


    [System.SerializableAttribute()]
    public abstract class GetPublicMessagesInContractNoticeQueryParametersModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Tendering.Models.GetPublicMessagesInContractNoticeQueryParametersModel>
    {
        #region validation methods
        /// <summary>
        /// Returns true for any node without reading it, so validation at this level never fails.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Tendering.Models.GetPublicMessagesInContractNoticeQueryParametersModel node)
        {
            bool valid = true;
			
            return valid;
        }
        #endregion
    }




    [System.SerializableAttribute()]
    public abstract class GetPublicMessagesInContractNoticeQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.GetPublicMessagesInContractNoticeQueryParametersModel>
    {
        public GetPublicMessagesInContractNoticeQueryParametersModelValueNodeGenerated()
        {
        }


        /// <summary>
        /// Hands an existing model to the base wrapper.
        /// </summary>
        public GetPublicMessagesInContractNoticeQueryParametersModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.GetPublicMessagesInContractNoticeQueryParametersModel value) : 
                base(value)
        {
        }
    }

    [System.SerializableAttribute()]
    public abstract class GetPublicMessagesInContractNoticeQueryParametersModelCollectionGenerated : 
            NodeBase<AlneDex.Mvc.Community.Tendering.Models.GetPublicMessagesInContractNoticeQueryParametersModel>
    {
    }

    /// <summary>
    /// The generic arguments link the concrete value-node type to the model type it wraps.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetPublicMessagesInContractNoticeQueryParametersModelValueNodeCollectionValueNodeGenerated : 
            MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.GetPublicMessagesInContractNoticeQueryParametersModelValueNode, AlneDex.Mvc.Community.Tendering.Models.GetPublicMessagesInContractNoticeQueryParametersModel>
    {
    }
}
