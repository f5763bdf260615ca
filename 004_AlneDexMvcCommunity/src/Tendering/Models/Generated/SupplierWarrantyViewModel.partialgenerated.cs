/*
 * Defines the view model behind a supplier-warranty screen as a tree of child value nodes: flags,
 * the current warranty, lookup lists, currency settings, document selections and
 * button-availability switches. The constructor stores the initial action and perspective, names
 * the node, and then creates and registers each child through AddChildNode. After that it attaches
 * a validator that accepts any node. IsDirty rolls up the base state and the dirty state of every
 * child, so the view counts as changed when any single part changes. The value-node and collection
 * types wrap the view model so it can be nested in other trees, and the concrete subclasses below
 * add nothing beyond passing constructor arguments through.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using AlneDex.Mvc.Community.Tendering.Models;
	using AlneDex.Services.Community.Contracts.Tendering;
	
	using Fenlalio.CommonLibrary.MvcLib.STS;
	using SystemOfRecord = Fenlalio.CommonLibrary.MvcLib.UI;

    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Generated;
    using Fenlalio.CommonLibrary.MvcLib.HelperClasses;
    using ValueNodes = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

	#region SupplierWarrantyViewModel
    #region Generated Base Classes
    /// <summary>
    /// Every child-node field is assigned in the constructor. Subclasses can only replace them
    /// through the protected setters, and IsDirty depends on all of them being non-null.
    /// </summary>
    [Serializable]
	public abstract class SupplierWarrantyViewModelGenerated : MVCInstanceModelBase
    {
		
	    #region Private Fields

        /// <summary>
        /// Holds the Enum-derived value of InitAction.
        /// </summary>
        private SupplierWarrantyViewInitActionEnum? _initAction;
        
        /// <summary>
        /// Holds the Enum-derived value of CurrentPerspective.
        /// </summary>
        private SupplierWarrantyViewPerspectiveEnum? _enumCurrentPerspective = null; 
        /// <summary>
        /// There are 21 backing fields from here to _approvalInformation. Each one is created,
        /// registered and included in IsDirty in the same order.
        /// </summary>
        private BooleanValueNode _isFromMarketplace;
        private SupplierWarrantiesModelValueNode _currentWarranty;
        private WarrantyPurposeModelValueNodeCollectionValueNode _warrantyPurposesAuxList;
        private BooleanValueNode _isBuyerSide;
        private BooleanValueNode _isSeriousnessOfTheOffer;
        private WarrantyTypeValueNodeCollection _warrantyTypes;
        private WarrantySubTypeValueNodeCollection _warrantySubTypes;
        private WarrantyPurposeTypeValueNodeCollection _warrantyPurposeTypes;
        private StringValueNode _currencyCode;
        private Int16ValueNode _totalDecimalPlaces;
        private AlneDex.Mvc.Community.SupportData.Models.FiduciaryEntityModelValueNodeCollectionValueNode _fiduciaryEntitiesChoices;
        private StringValueNode _warrantyPurposeModalTitle;
        private WarrantyPurposeModelValueNode _warrantyPurposeInEdition;
        private Int64ValueNodeCollection _selectedDocuments;
        private BooleanValueNode _confirmButtonAvailable;
        private BooleanValueNode _confirmModificationButtonAvailable;
        private BooleanValueNode _approveWarrantyButtonAvailable;
        private BooleanValueNode _confirmApproveButtonAvailable;
        private StringValueNode _warrantyCatalogName;
        private BooleanValueNode _isFromContractNotice;
        private StringValueNode _approvalInformation;
        
        #endregion // Private Fields
		#region Public Properties

        /// <summary>
        /// Represents the view initialization.
        /// </summary>
        public SupplierWarrantyViewInitActionEnum InitAction
        {
            // Reading the value also sets it. A null initial action becomes View on the first read
            // and is stored, so later reads return the stored View rather than working out a
            // default again.
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = SupplierWarrantyViewInitActionEnum.View;
                }
            
                return _initAction.Value;
            }
            set
            {
                // Setting a value replaces the stored one, including the View written by the
                // getter. There is no way to go back to the unset state through this property.
                _initAction = value;                
            }
        }
        
        /// <summary>
        /// Represents the Enum-derived value of CurrentPerspective.
        /// </summary>
        public SupplierWarrantyViewPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the Default fallback is returned but not stored, so the field
                // stays null until the setter or the constructor gives it a value.
                if (!_enumCurrentPerspective.HasValue) 
                {
                    return SupplierWarrantyViewPerspectiveEnum.Default;
                }

                // Return stored value
                return _enumCurrentPerspective.Value;
            }
            set
            {
                // assign value
                _enumCurrentPerspective = value;
            }
        }
        
		/// <summary>
		/// The protected setter only swaps the field. It does not call AddChildNode, so a node
		/// assigned this way is not registered as a child by this code, and IsDirty reads the new
		/// node.
		/// </summary>
		public virtual BooleanValueNode IsFromMarketplace
        {
            get
            {
                return _isFromMarketplace;
            }
            protected set
            {
                _isFromMarketplace = value;
            }
        }
		
		/// <summary>
		/// Starts as a value node built with its parameterless constructor. The constructor shown
		/// here therefore puts no warranty in it, and one has to be supplied later.
		/// </summary>
		public virtual SupplierWarrantiesModelValueNode CurrentWarranty
        {
            get
            {
                return _currentWarranty;
            }
            protected set
            {
                _currentWarranty = value;
            }
        }
		
		public virtual WarrantyPurposeModelValueNodeCollectionValueNode WarrantyPurposesAuxList
        {
            get
            {
                return _warrantyPurposesAuxList;
            }
            protected set
            {
                _warrantyPurposesAuxList = value;
            }
        }
		
		public virtual BooleanValueNode IsBuyerSide
        {
            get
            {
                return _isBuyerSide;
            }
            protected set
            {
                _isBuyerSide = value;
            }
        }
		
		public virtual BooleanValueNode IsSeriousnessOfTheOffer
        {
            get
            {
                return _isSeriousnessOfTheOffer;
            }
            protected set
            {
                _isSeriousnessOfTheOffer = value;
            }
        }
		
		public virtual WarrantyTypeValueNodeCollection WarrantyTypes
        {
            get
            {
                return _warrantyTypes;
            }
            protected set
            {
                _warrantyTypes = value;
            }
        }
		
		public virtual WarrantySubTypeValueNodeCollection WarrantySubTypes
        {
            get
            {
                return _warrantySubTypes;
            }
            protected set
            {
                _warrantySubTypes = value;
            }
        }
		
		public virtual WarrantyPurposeTypeValueNodeCollection WarrantyPurposeTypes
        {
            get
            {
                return _warrantyPurposeTypes;
            }
            protected set
            {
                _warrantyPurposeTypes = value;
            }
        }
		
		public virtual StringValueNode CurrencyCode
        {
            get
            {
                return _currencyCode;
            }
            protected set
            {
                _currencyCode = value;
            }
        }
		
		/// <summary>
		/// The decimal-place count is held as a 16-bit value node, so any value put into it must
		/// fit in the Int16 range.
		/// </summary>
		public virtual Int16ValueNode TotalDecimalPlaces
        {
            get
            {
                return _totalDecimalPlaces;
            }
            protected set
            {
                _totalDecimalPlaces = value;
            }
        }
		
		public virtual AlneDex.Mvc.Community.SupportData.Models.FiduciaryEntityModelValueNodeCollectionValueNode FiduciaryEntitiesChoices
        {
            get
            {
                return _fiduciaryEntitiesChoices;
            }
            protected set
            {
                _fiduciaryEntitiesChoices = value;
            }
        }
		
		public virtual StringValueNode WarrantyPurposeModalTitle
        {
            get
            {
                return _warrantyPurposeModalTitle;
            }
            protected set
            {
                _warrantyPurposeModalTitle = value;
            }
        }
		
		public virtual WarrantyPurposeModelValueNode WarrantyPurposeInEdition
        {
            get
            {
                return _warrantyPurposeInEdition;
            }
            protected set
            {
                _warrantyPurposeInEdition = value;
            }
        }
		
		/// <summary>
		/// Holds document identifiers as 64-bit integers, the same key type that
		/// SupplierWarrantiesModel.GetById takes.
		/// </summary>
		public virtual Int64ValueNodeCollection SelectedDocuments
        {
            get
            {
                return _selectedDocuments;
            }
            protected set
            {
                _selectedDocuments = value;
            }
        }
		
		/// <summary>
		/// This flag and the three after it are separate Boolean nodes. Each button's availability
		/// is tracked and dirty-checked on its own.
		/// </summary>
		public virtual BooleanValueNode ConfirmButtonAvailable
        {
            get
            {
                return _confirmButtonAvailable;
            }
            protected set
            {
                _confirmButtonAvailable = value;
            }
        }
		
		public virtual BooleanValueNode ConfirmModificationButtonAvailable
        {
            get
            {
                return _confirmModificationButtonAvailable;
            }
            protected set
            {
                _confirmModificationButtonAvailable = value;
            }
        }
		
		public virtual BooleanValueNode ApproveWarrantyButtonAvailable
        {
            get
            {
                return _approveWarrantyButtonAvailable;
            }
            protected set
            {
                _approveWarrantyButtonAvailable = value;
            }
        }
		
		public virtual BooleanValueNode ConfirmApproveButtonAvailable
        {
            get
            {
                return _confirmApproveButtonAvailable;
            }
            protected set
            {
                _confirmApproveButtonAvailable = value;
            }
        }
		
		public virtual StringValueNode WarrantyCatalogName
        {
            get
            {
                return _warrantyCatalogName;
            }
            protected set
            {
                _warrantyCatalogName = value;
            }
        }
		
		public virtual BooleanValueNode IsFromContractNotice
        {
            get
            {
                return _isFromContractNotice;
            }
            protected set
            {
                _isFromContractNotice = value;
            }
        }
		
		public virtual StringValueNode ApprovalInformation
        {
            get
            {
                return _approvalInformation;
            }
            protected set
            {
                _approvalInformation = value;
            }
        }
        /// <summary>
        /// The view is dirty if the base reports dirty or any of the 21 child nodes does. For
        /// example, if only ConfirmButtonAvailable changed, the chain returns true when it reaches
        /// that child. A null child reached during the check would throw, so no protected setter
        /// may assign null.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || operators short-circuit. Evaluation stops at the first dirty node, so
                // children after it are not queried.
                return base.IsDirty ||            
					_isFromMarketplace.IsDirty ||
					_currentWarranty.IsDirty ||
					_warrantyPurposesAuxList.IsDirty ||
					_isBuyerSide.IsDirty ||
					_isSeriousnessOfTheOffer.IsDirty ||
					_warrantyTypes.IsDirty ||
					_warrantySubTypes.IsDirty ||
					_warrantyPurposeTypes.IsDirty ||
					_currencyCode.IsDirty ||
					_totalDecimalPlaces.IsDirty ||
					_fiduciaryEntitiesChoices.IsDirty ||
					_warrantyPurposeModalTitle.IsDirty ||
					_warrantyPurposeInEdition.IsDirty ||
					_selectedDocuments.IsDirty ||
					_confirmButtonAvailable.IsDirty ||
					_confirmModificationButtonAvailable.IsDirty ||
					_approveWarrantyButtonAvailable.IsDirty ||
					_confirmApproveButtonAvailable.IsDirty ||
					_warrantyCatalogName.IsDirty ||
					_isFromContractNotice.IsDirty ||
					_approvalInformation.IsDirty;
            }
        }
        #endregion // Public Properties 

		#region Constructors
        /// <summary>
        /// Either argument may be null. A null initAction makes InitAction fall back to View on
        /// first read, and a null initPerspective makes CurrentPerspective report Default until it
        /// is set.
        /// </summary>
        public SupplierWarrantyViewModelGenerated(Nullable<SupplierWarrantyViewInitActionEnum> initAction,Nullable<SupplierWarrantyViewPerspectiveEnum> initPerspective)
  	    {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            
			// The node's identity uses the fixed name "SupplierWarrantyViewModel" and points Owner
			// back at this instance.
			NodeId = new NodeIdentifier()
            {
                Name = "SupplierWarrantyViewModel",
                Owner = this
            };
            
			// Each child is assigned through its property and then added with AddChildNode. The
			// children are registered in field order, from IsFromMarketplace down to
			// ApprovalInformation.
			IsFromMarketplace = new BooleanValueNode();
            this.AddChildNode(IsFromMarketplace);
			
			CurrentWarranty = new SupplierWarrantiesModelValueNode();
            this.AddChildNode(CurrentWarranty);
			
			WarrantyPurposesAuxList = new WarrantyPurposeModelValueNodeCollectionValueNode();
            this.AddChildNode(WarrantyPurposesAuxList);
			
			IsBuyerSide = new BooleanValueNode();
            this.AddChildNode(IsBuyerSide);
			
			IsSeriousnessOfTheOffer = new BooleanValueNode();
            this.AddChildNode(IsSeriousnessOfTheOffer);
			
			WarrantyTypes = new WarrantyTypeValueNodeCollection();
            this.AddChildNode(WarrantyTypes);
			
			WarrantySubTypes = new WarrantySubTypeValueNodeCollection();
            this.AddChildNode(WarrantySubTypes);
			
			WarrantyPurposeTypes = new WarrantyPurposeTypeValueNodeCollection();
            this.AddChildNode(WarrantyPurposeTypes);
			
			CurrencyCode = new StringValueNode();
            this.AddChildNode(CurrencyCode);
			
			TotalDecimalPlaces = new Int16ValueNode();
            this.AddChildNode(TotalDecimalPlaces);
			
			FiduciaryEntitiesChoices = new AlneDex.Mvc.Community.SupportData.Models.FiduciaryEntityModelValueNodeCollectionValueNode();
            this.AddChildNode(FiduciaryEntitiesChoices);
			
			WarrantyPurposeModalTitle = new StringValueNode();
            this.AddChildNode(WarrantyPurposeModalTitle);
			
			WarrantyPurposeInEdition = new WarrantyPurposeModelValueNode();
            this.AddChildNode(WarrantyPurposeInEdition);
			
			SelectedDocuments = new Int64ValueNodeCollection();
            this.AddChildNode(SelectedDocuments);
			
			ConfirmButtonAvailable = new BooleanValueNode();
            this.AddChildNode(ConfirmButtonAvailable);
			
			ConfirmModificationButtonAvailable = new BooleanValueNode();
            this.AddChildNode(ConfirmModificationButtonAvailable);
			
			ApproveWarrantyButtonAvailable = new BooleanValueNode();
            this.AddChildNode(ApproveWarrantyButtonAvailable);
			
			ConfirmApproveButtonAvailable = new BooleanValueNode();
            this.AddChildNode(ConfirmApproveButtonAvailable);
			
			WarrantyCatalogName = new StringValueNode();
            this.AddChildNode(WarrantyCatalogName);
			
			IsFromContractNotice = new BooleanValueNode();
            this.AddChildNode(IsFromContractNotice);
			
			ApprovalInformation = new StringValueNode();
            this.AddChildNode(ApprovalInformation);
			
            // The validator is attached after all children exist.
            // SupplierWarrantyViewModelValidator inherits the OnValidate below, which always
            // returns true.
            Validator = new SupplierWarrantyViewModelValidator();
        
	    }

        #endregion // Constructors
    }
    [Serializable]
    public abstract class SupplierWarrantyViewModelValidatorGenerated : NodeValidator<SupplierWarrantyViewModel>
    {
        /// <summary>
        /// There are no checks here: the method returns true for any node passed in.
        /// </summary>
        protected override bool OnValidate(SupplierWarrantyViewModel node)
        {
            bool valid = true;
            return valid;
        }
    }
    [Serializable]
	public abstract class SupplierWarrantyViewModelValueNodeGenerated : MVCModelValueNodeBase<SupplierWarrantyViewModel>
    {
		public SupplierWarrantyViewModelValueNodeGenerated()
        {
        }

		/// <summary>
		/// Passes the wrapped view model to the base. The parameterless constructor above leaves
		/// the base to start without one.
		/// </summary>
		public SupplierWarrantyViewModelValueNodeGenerated(SupplierWarrantyViewModel value) : base(value)
        {
		}
	}

    [Serializable]
	public abstract class SupplierWarrantyViewModelCollectionGenerated : NodeBase<SupplierWarrantyViewModel>
    {
	}

	[Serializable]
	public abstract class SupplierWarrantyViewModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SupplierWarrantyViewModelValueNode, SupplierWarrantyViewModel>
    { 
    }
    
    #endregion // Generated Base Classes
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
	using AlneDex.Mvc.Community.Tendering.Models.Generated;

    using System;

    #region Extended Node Classes

    [Serializable]
	public class SupplierWarrantyViewModel : SupplierWarrantyViewModelGenerated
    {
		/// <summary>
		/// Forwards both nullable arguments unchanged, so the defaults described on InitAction and
		/// CurrentPerspective apply to this concrete class as well.
		/// </summary>
		public SupplierWarrantyViewModel(Nullable<SupplierWarrantyViewInitActionEnum> initAction,Nullable<SupplierWarrantyViewPerspectiveEnum> initPerspective) : base(initAction, initPerspective)
		{
		}
    }
    [Serializable]
    public class SupplierWarrantyViewModelValueNode : SupplierWarrantyViewModelValueNodeGenerated
    {
        public SupplierWarrantyViewModelValueNode()
        {
        }
	
		/// <summary>
		/// This wrapper carries no extra state of its own and adds no behaviour to its base.
		/// </summary>
		public SupplierWarrantyViewModelValueNode(SupplierWarrantyViewModel value) : base(value)
        {
		}
	}

    [Serializable]
	public class SupplierWarrantyViewModelCollection : SupplierWarrantyViewModelCollectionGenerated
    {
    }
    
    [Serializable]
	public class SupplierWarrantyViewModelValueNodeCollectionValueNode : SupplierWarrantyViewModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Adds no rules, so validation of the view model always succeeds unless this class overrides
    /// OnValidate.
    /// </summary>
    [Serializable]
	public class SupplierWarrantyViewModelValidator : SupplierWarrantyViewModelValidatorGenerated
    {
    }

    #endregion // Extended Node Classes

	#endregion
	
}
