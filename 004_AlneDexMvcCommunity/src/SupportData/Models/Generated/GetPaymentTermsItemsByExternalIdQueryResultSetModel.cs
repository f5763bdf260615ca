/*
 * Defines the abstract bases for the payment-term result-set model, which carries a single string
 * value node, plus its validator, its value-node wrapper and two collection bases. The constructor
 * creates the node, adds it as a child and installs the concrete validator. IsDirty is true when
 * the base or the node reports a change.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [System.Serializable]
    public abstract class GetPaymentTermsItemsByExternalIdQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Set by the constructor and replaceable only by a derived class through the protected
        /// setter. IsDirty dereferences it, so it must stay non-null.
        /// </summary>
        private	StringValueNode		_uniqueIdentifier;

    
        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                return _uniqueIdentifier;
            }
            protected set
            {
                _uniqueIdentifier = value;
            }
        }
    
        /// <summary>
        /// Reads the node's flag only when base.IsDirty is false.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty 
                    || _uniqueIdentifier.IsDirty
                   ;
            }
        }

        
        /// <summary>
        /// The node is created and registered before the validator is assigned, so both exist
        /// before the derived constructor body runs.
        /// </summary>
        public GetPaymentTermsItemsByExternalIdQueryResultSetModelGenerated()
		{
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
			
			Validator = new GetPaymentTermsItemsByExternalIdQueryResultSetModelValidator();
		}

        
    }

    
    [System.Serializable]
    public abstract class GetPaymentTermsItemsByExternalIdQueryResultSetModelValidatorGenerated
        : NodeValidator<GetPaymentTermsItemsByExternalIdQueryResultSetModel>
    {
        /// <summary>
        /// Returns true for every input without inspecting node, so no result row is rejected here.
        /// </summary>
        protected override bool OnValidate(GetPaymentTermsItemsByExternalIdQueryResultSetModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }

            
    [System.Serializable]
    public abstract class GetPaymentTermsItemsByExternalIdQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetPaymentTermsItemsByExternalIdQueryResultSetModel>
    {
        #region Constructors

        public GetPaymentTermsItemsByExternalIdQueryResultSetModelValueNodeGenerated()
			: base()
		{}

		public GetPaymentTermsItemsByExternalIdQueryResultSetModelValueNodeGenerated(GetPaymentTermsItemsByExternalIdQueryResultSetModel value)
			: base(value)
		{}

        #endregion
    }

    
    [System.Serializable]
    public abstract class GetPaymentTermsItemsByExternalIdQueryResultSetModelCollectionGenerated
        : NodeBase<GetPaymentTermsItemsByExternalIdQueryResultSetModel>
    {
    }

    
    [System.Serializable]
    public abstract class GetPaymentTermsItemsByExternalIdQueryResultSetModelValueNodeCollectionValueNodeGenerated
        : MVCModelValueNodeCollectionBase<GetPaymentTermsItemsByExternalIdQueryResultSetModelValueNode, GetPaymentTermsItemsByExternalIdQueryResultSetModel>
    {
    }
}
