/*
 * Defines the abstract bases for a result-set model that holds one string value node, together
 * with its validator, its value-node wrapper and two collection bases. The constructor creates the
 * node, registers it through AddChildNode and installs the concrete validator. IsDirty is true
 * when either the base or that node reports a change.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [System.Serializable]
    public abstract class GetPaymentModesItemsByExternalIdQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Assigned in the constructor, or by a derived class through the protected setter. IsDirty
        /// dereferences it, so it must not be null.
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
        /// Evaluates base.IsDirty first and reads the node only when the base reports no change.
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
        /// The node is registered before the validator is set, so both are in place before the
        /// derived model's own constructor body runs.
        /// </summary>
        public GetPaymentModesItemsByExternalIdQueryResultSetModelGenerated()
		{
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
			
			Validator = new GetPaymentModesItemsByExternalIdQueryResultSetModelValidator();
		}

        
    }

    
    [System.Serializable]
    public abstract class GetPaymentModesItemsByExternalIdQueryResultSetModelValidatorGenerated
        : NodeValidator<GetPaymentModesItemsByExternalIdQueryResultSetModel>
    {
        /// <summary>
        /// Always returns true without reading node, so no result row fails validation here.
        /// </summary>
        protected override bool OnValidate(GetPaymentModesItemsByExternalIdQueryResultSetModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }

            
    [System.Serializable]
    public abstract class GetPaymentModesItemsByExternalIdQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetPaymentModesItemsByExternalIdQueryResultSetModel>
    {
        #region Constructors

        public GetPaymentModesItemsByExternalIdQueryResultSetModelValueNodeGenerated()
			: base()
		{}

		public GetPaymentModesItemsByExternalIdQueryResultSetModelValueNodeGenerated(GetPaymentModesItemsByExternalIdQueryResultSetModel value)
			: base(value)
		{}

        #endregion
    }

    
    [System.Serializable]
    public abstract class GetPaymentModesItemsByExternalIdQueryResultSetModelCollectionGenerated
        : NodeBase<GetPaymentModesItemsByExternalIdQueryResultSetModel>
    {
    }

    
    [System.Serializable]
    public abstract class GetPaymentModesItemsByExternalIdQueryResultSetModelValueNodeCollectionValueNodeGenerated
        : MVCModelValueNodeCollectionBase<GetPaymentModesItemsByExternalIdQueryResultSetModelValueNode, GetPaymentModesItemsByExternalIdQueryResultSetModel>
    {
    }
}
