/*
 * Defines the abstract bases for a query-parameter model that pairs a string value node with a
 * boolean value node, along with its validator, its value-node wrapper and two collection bases.
 * The constructor builds and registers both nodes in that order and then installs the concrete
 * validator. IsDirty combines the base flag with the flags of both nodes.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [System.Serializable]
    public abstract class GetPaymentModesItemsByUniqueIdentifierQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Both fields are set in the constructor. IsDirty dereferences each one, so a derived
        /// class that replaces one through the protected setter must not pass null.
        /// </summary>
        private	StringValueNode		_uniqueIdentifier;
        private	BooleanValueNode		_getAuditFields;

    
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
        /// Unlike the other parameter, this is a BooleanValueNode. Like it, this node is created by
        /// the constructor with its default constructor.
        /// </summary>
        public virtual BooleanValueNode GetAuditFields
        {
            get
            {
                return _getAuditFields;
            }
            protected set
            {
                _getAuditFields = value;
            }
        }
    
        /// <summary>
        /// Returns true as soon as the base, UniqueIdentifier or GetAuditFields reports a change,
        /// checked in that order.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty 
                    || _uniqueIdentifier.IsDirty
                    || _getAuditFields.IsDirty
                   ;
            }
        }

        
        /// <summary>
        /// Nodes are added as children in declaration order, UniqueIdentifier first, and only then
        /// is the validator assigned.
        /// </summary>
        public GetPaymentModesItemsByUniqueIdentifierQueryParametersModelGenerated()
		{
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            GetAuditFields = new BooleanValueNode();
            AddChildNode(GetAuditFields);
			
			Validator = new GetPaymentModesItemsByUniqueIdentifierQueryParametersModelValidator();
		}

        
    }

    
    [System.Serializable]
    public abstract class GetPaymentModesItemsByUniqueIdentifierQueryParametersModelValidatorGenerated
        : NodeValidator<GetPaymentModesItemsByUniqueIdentifierQueryParametersModel>
    {
        /// <summary>
        /// Ignores node and returns true for every input.
        /// </summary>
        protected override bool OnValidate(GetPaymentModesItemsByUniqueIdentifierQueryParametersModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }

            
    [System.Serializable]
    public abstract class GetPaymentModesItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetPaymentModesItemsByUniqueIdentifierQueryParametersModel>
    {
        #region Constructors

        public GetPaymentModesItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated()
			: base()
		{}

		/// <summary>
		/// Passes an existing model straight to the base value node.
		/// </summary>
		public GetPaymentModesItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated(GetPaymentModesItemsByUniqueIdentifierQueryParametersModel value)
			: base(value)
		{}

        #endregion
    }

    
    [System.Serializable]
    public abstract class GetPaymentModesItemsByUniqueIdentifierQueryParametersModelCollectionGenerated
        : NodeBase<GetPaymentModesItemsByUniqueIdentifierQueryParametersModel>
    {
    }

    
    [System.Serializable]
    public abstract class GetPaymentModesItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated
        : MVCModelValueNodeCollectionBase<GetPaymentModesItemsByUniqueIdentifierQueryParametersModelValueNode, GetPaymentModesItemsByUniqueIdentifierQueryParametersModel>
    {
    }
}
