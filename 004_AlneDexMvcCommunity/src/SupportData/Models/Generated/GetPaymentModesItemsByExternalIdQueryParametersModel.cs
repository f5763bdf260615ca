/*
 * Defines the abstract bases for a query-parameter model that holds four string value nodes,
 * together with its validator, its value-node wrapper and two collection bases. The model's
 * constructor creates each node, registers it with AddChildNode and then installs the concrete
 * validator from the Models namespace. IsDirty reports a change when the base or any of the four
 * nodes reports one.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [System.Serializable]
    public abstract class GetPaymentModesItemsByExternalIdQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Backing fields for the four parameters. The constructor assigns each of them, and
        /// IsDirty dereferences all four, so none may be left null.
        /// </summary>
        private	StringValueNode		_externalId;
        private	StringValueNode		_companyCode;
        private	StringValueNode		_portalCode;
        private	StringValueNode		_paymentModeUniqueIdentifier;

    
        /// <summary>
        /// The setter is protected, so only a derived class can swap the node. A swapped node is
        /// not passed to AddChildNode here, but IsDirty reads the field and so checks the new node.
        /// </summary>
        public virtual StringValueNode ExternalId
        {
            get
            {
                return _externalId;
            }
            protected set
            {
                _externalId = value;
            }
        }
    

        public virtual StringValueNode CompanyCode
        {
            get
            {
                return _companyCode;
            }
            protected set
            {
                _companyCode = value;
            }
        }
    

        public virtual StringValueNode PortalCode
        {
            get
            {
                return _portalCode;
            }
            protected set
            {
                _portalCode = value;
            }
        }
    

        public virtual StringValueNode PaymentModeUniqueIdentifier
        {
            get
            {
                return _paymentModeUniqueIdentifier;
            }
            protected set
            {
                _paymentModeUniqueIdentifier = value;
            }
        }
    
        /// <summary>
        /// Ors the base flag with each node's flag and stops at the first true. For example, if
        /// only PortalCode has changed, the getter finds base, ExternalId and CompanyCode false and
        /// returns true at PortalCode without reading PaymentModeUniqueIdentifier.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty 
                    || _externalId.IsDirty
                    || _companyCode.IsDirty
                    || _portalCode.IsDirty
                    || _paymentModeUniqueIdentifier.IsDirty
                   ;
            }
        }

        
        /// <summary>
        /// Each node is assigned before it is registered, and all four exist before Validator is
        /// set. The class is abstract, so this runs only while a derived model is being
        /// constructed.
        /// </summary>
        public GetPaymentModesItemsByExternalIdQueryParametersModelGenerated()
		{
            ExternalId = new StringValueNode();
            AddChildNode(ExternalId);
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            PortalCode = new StringValueNode();
            AddChildNode(PortalCode);
            PaymentModeUniqueIdentifier = new StringValueNode();
            AddChildNode(PaymentModeUniqueIdentifier);
			
			Validator = new GetPaymentModesItemsByExternalIdQueryParametersModelValidator();
		}

        
    }

    
    [System.Serializable]
    public abstract class GetPaymentModesItemsByExternalIdQueryParametersModelValidatorGenerated
        : NodeValidator<GetPaymentModesItemsByExternalIdQueryParametersModel>
    {
        /// <summary>
        /// Reads nothing from node and returns true for every input, so this validator never
        /// rejects a model.
        /// </summary>
        protected override bool OnValidate(GetPaymentModesItemsByExternalIdQueryParametersModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }

            
    [System.Serializable]
    public abstract class GetPaymentModesItemsByExternalIdQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetPaymentModesItemsByExternalIdQueryParametersModel>
    {
        #region Constructors

        /// <summary>
        /// Both constructors forward straight to MVCModelValueNodeBase; the second one hands it an
        /// existing model.
        /// </summary>
        public GetPaymentModesItemsByExternalIdQueryParametersModelValueNodeGenerated()
			: base()
		{}

		public GetPaymentModesItemsByExternalIdQueryParametersModelValueNodeGenerated(GetPaymentModesItemsByExternalIdQueryParametersModel value)
			: base(value)
		{}

        #endregion
    }

    
    /// <summary>
    /// Adds no members to NodeBase. The concrete collection class in the Models namespace derives
    /// from it.
    /// </summary>
    [System.Serializable]
    public abstract class GetPaymentModesItemsByExternalIdQueryParametersModelCollectionGenerated
        : NodeBase<GetPaymentModesItemsByExternalIdQueryParametersModel>
    {
    }

    
    [System.Serializable]
    public abstract class GetPaymentModesItemsByExternalIdQueryParametersModelValueNodeCollectionValueNodeGenerated
        : MVCModelValueNodeCollectionBase<GetPaymentModesItemsByExternalIdQueryParametersModelValueNode, GetPaymentModesItemsByExternalIdQueryParametersModel>
    {
    }
}
