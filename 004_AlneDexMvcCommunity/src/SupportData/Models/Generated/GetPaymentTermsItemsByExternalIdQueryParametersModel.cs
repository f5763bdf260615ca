/*
 * Defines the abstract bases for the payment-term query-parameter model, which holds four string
 * value nodes, along with its validator, its value-node wrapper and two collection bases. The
 * constructor creates and registers each node through AddChildNode and then sets Validator to the
 * concrete validator in the Models namespace. IsDirty reports true if the base or any of the four
 * nodes reports a change.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [System.Serializable]
    public abstract class GetPaymentTermsItemsByExternalIdQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// All four fields are filled by the constructor. IsDirty reads every one of them directly,
        /// so a null here would throw when dirtiness is checked.
        /// </summary>
        private	StringValueNode		_externalId;
        private	StringValueNode		_companyCode;
        private	StringValueNode		_portalCode;
        private	StringValueNode		_paymentTermUniqueIdentifier;

    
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
    

        /// <summary>
        /// Only a derived class can replace this node, through the protected setter. The setter
        /// does not register the replacement as a child node, but IsDirty reads the field and so
        /// checks whichever node is stored.
        /// </summary>
        public virtual StringValueNode PaymentTermUniqueIdentifier
        {
            get
            {
                return _paymentTermUniqueIdentifier;
            }
            protected set
            {
                _paymentTermUniqueIdentifier = value;
            }
        }
    
        /// <summary>
        /// Short-circuits from left to right. For example, if the base and ExternalId are clean but
        /// CompanyCode has changed, the getter returns true without reading PortalCode or
        /// PaymentTermUniqueIdentifier.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty 
                    || _externalId.IsDirty
                    || _companyCode.IsDirty
                    || _portalCode.IsDirty
                    || _paymentTermUniqueIdentifier.IsDirty
                   ;
            }
        }

        
        /// <summary>
        /// Assigns each node before passing it to AddChildNode, in declaration order, and sets the
        /// validator last. The class is abstract, so this runs only as part of constructing a
        /// derived model.
        /// </summary>
        public GetPaymentTermsItemsByExternalIdQueryParametersModelGenerated()
		{
            ExternalId = new StringValueNode();
            AddChildNode(ExternalId);
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            PortalCode = new StringValueNode();
            AddChildNode(PortalCode);
            PaymentTermUniqueIdentifier = new StringValueNode();
            AddChildNode(PaymentTermUniqueIdentifier);
			
			Validator = new GetPaymentTermsItemsByExternalIdQueryParametersModelValidator();
		}

        
    }

    
    [System.Serializable]
    public abstract class GetPaymentTermsItemsByExternalIdQueryParametersModelValidatorGenerated
        : NodeValidator<GetPaymentTermsItemsByExternalIdQueryParametersModel>
    {
        /// <summary>
        /// The node argument is never read, and the method returns true for any input, so
        /// validation always succeeds.
        /// </summary>
        protected override bool OnValidate(GetPaymentTermsItemsByExternalIdQueryParametersModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }

            
    [System.Serializable]
    public abstract class GetPaymentTermsItemsByExternalIdQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetPaymentTermsItemsByExternalIdQueryParametersModel>
    {
        #region Constructors

        public GetPaymentTermsItemsByExternalIdQueryParametersModelValueNodeGenerated()
			: base()
		{}

		/// <summary>
		/// Hands an existing model to the base value node unchanged; the parameterless constructor
		/// builds one without a model.
		/// </summary>
		public GetPaymentTermsItemsByExternalIdQueryParametersModelValueNodeGenerated(GetPaymentTermsItemsByExternalIdQueryParametersModel value)
			: base(value)
		{}

        #endregion
    }

    
    /// <summary>
    /// Declares no members of its own; the concrete collection in the Models namespace inherits
    /// everything from NodeBase.
    /// </summary>
    [System.Serializable]
    public abstract class GetPaymentTermsItemsByExternalIdQueryParametersModelCollectionGenerated
        : NodeBase<GetPaymentTermsItemsByExternalIdQueryParametersModel>
    {
    }

    
    [System.Serializable]
    public abstract class GetPaymentTermsItemsByExternalIdQueryParametersModelValueNodeCollectionValueNodeGenerated
        : MVCModelValueNodeCollectionBase<GetPaymentTermsItemsByExternalIdQueryParametersModelValueNode, GetPaymentTermsItemsByExternalIdQueryParametersModel>
    {
    }
}
