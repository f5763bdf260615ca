using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

/// <summary>
/// Define namespace
/// </summary>
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// A container of Init Action for SIIFIntegrationItemEditModelGenerated
    /// </summary>
    [Serializable]
    public abstract partial class SIIFIntegrationItemEditModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// The action for init
        /// </summary>
        private SIIFIntegrationItemEditInitActionEnum? _initAction;
        /// <summary>
        /// Gets the Init Action of the underlying Model
        /// </summary>
        public SIIFIntegrationItemEditInitActionEnum InitAction
        {
            // A null backing field is resolved to Edit on first read and then stored, so later
            // reads keep Edit even if the default logic changes; assigning the setter replaces it.
            get
            {
                if (!_initAction.HasValue)
                    _initAction = SIIFIntegrationItemEditInitActionEnum.Edit;
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            } 
        }    
        /// <summary>
        /// Holds the current perspective for the underlying Model
        /// </summary>
        private SIIFIntegrationItemEditPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// Gets the current perspective for the underlying Model
        /// </summary>
        public SIIFIntegrationItemEditPerspectiveEnum CurrentPerspective
        {
            // Unlike InitAction, a null perspective is never stored: each read returns Default
            // while the field stays null, so a later assignment is the only way to fix a value.
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                    return SIIFIntegrationItemEditPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            } 
        }       	
        /// <summary>
        /// Either argument may be null; a null init action becomes Edit on first read and a null
        /// perspective reads as Default.
        /// </summary>
        public SIIFIntegrationItemEditModelGenerated(SIIFIntegrationItemEditInitActionEnum? initAction, SIIFIntegrationItemEditPerspectiveEnum? initPerspective)
        {
            #region Init Code
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The node is named after the model class and owned by this instance, which is how the
            // tree identifies the root of this page model.
            NodeId = new NodeIdentifier() { Name = "SIIFIntegrationItemEditModel", Owner = this};
            // Every value node is created and attached here, so no property getter below ever
            // returns null for an instance built through this constructor; IsDirty relies on that.
            AllOptions = new ItemTypeEnumValueNodeCollection();
            // Each node must be added as a child right after creation, otherwise it stays outside
            // the tree and its state is not tracked with the model.
            AddChildNode(AllOptions);
            CurrentSIIFIntegrationItem = new SIIFIntegrationItemModelValueNode();
            AddChildNode(CurrentSIIFIntegrationItem);
            PCICode = new StringValueNode();
            AddChildNode(PCICode);
            RequestId = new Int64ValueNode();
            AddChildNode(RequestId);
            RequestModelKey = new StringValueNode();
            AddChildNode(RequestModelKey);
            AwardId = new Int64ValueNode();
            AddChildNode(AwardId);
            AwardModelKey = new StringValueNode();
            AddChildNode(AwardModelKey);
            CurrentCurrency = new CurrencyRefDataModelValueNode();
            AddChildNode(CurrentCurrency);
            CurrentRequest = new ProcedureRequestModelValueNode();
            AddChildNode(CurrentRequest);
            CurrentAmendment = new RequestAmendmentModelValueNode();
            AddChildNode(CurrentAmendment);
            CompanyRegisterInSIIF = new BooleanValueNode();
            AddChildNode(CompanyRegisterInSIIF);
            BalanceIsVisible = new BooleanValueNode();
            AddChildNode(BalanceIsVisible);
            // The validator is set last, once every child node it could inspect already exists.
            this.Validator = new SIIFIntegrationItemEditModelValidator();
            #endregion
        }

        /// <summary>
        /// Holder for AllOptions value node
        /// </summary>
        private ItemTypeEnumValueNodeCollection _allOptions;
        /// <summary>
        /// The actual AllOptions public property
        /// </summary>
        public virtual ItemTypeEnumValueNodeCollection AllOptions
        {
            get
            {
                return _allOptions;
            }
            // The setter is protected so only this class or a subclass can swap the node; a
            // replacement is not added as a child by this code.
            protected set
            { 
                _allOptions = value;
            }
        }

        /// <summary>
        /// Holder for CurrentSIIFIntegrationItem value node
        /// </summary>
        private SIIFIntegrationItemModelValueNode _currentSIIFIntegrationItem;
        /// <summary>
        /// The actual CurrentSIIFIntegrationItem public property
        /// </summary>
        public virtual SIIFIntegrationItemModelValueNode CurrentSIIFIntegrationItem
        {
            get
            {
                return _currentSIIFIntegrationItem;
            }
            protected set
            { 
                _currentSIIFIntegrationItem = value;
			}
        }

        /// <summary>
        /// Holder for PCICode value node
        /// </summary>
        private StringValueNode _pCICode;
        /// <summary>
        /// The actual PCICode public property
        /// </summary>
        public virtual StringValueNode PCICode
        {
            get
            {
                return _pCICode;
            }
            protected set
            { 
                _pCICode = value;
            }
        }

        /// <summary>
        /// Holder for RequestId value node
        /// </summary>
        private Int64ValueNode _requestId;
        /// <summary>
        /// The actual RequestId public property
        /// </summary>
        public virtual Int64ValueNode RequestId
        {
            get
            {
                return _requestId;
            }
            protected set
            { 
                _requestId = value;
            }
        }

        /// <summary>
        /// Holder for RequestModelKey value node
        /// </summary>
        private StringValueNode _requestModelKey;
        /// <summary>
        /// The actual RequestModelKey public property
        /// </summary>
        public virtual StringValueNode RequestModelKey
        {
            get
            {
                return _requestModelKey;
            }
            protected set
            { 
                _requestModelKey = value;
            }
        }

        /// <summary>
        /// Holder for AwardId value node
        /// </summary>
        private Int64ValueNode _awardId;
        /// <summary>
        /// The actual AwardId public property
        /// </summary>
        public virtual Int64ValueNode AwardId
        {
            get
            {
                return _awardId;
            }
            protected set
            { 
                _awardId = value;
            }
        }

        /// <summary>
        /// Holder for AwardModelKey value node
        /// </summary>
        private StringValueNode _awardModelKey;
        /// <summary>
        /// The actual AwardModelKey public property
        /// </summary>
        public virtual StringValueNode AwardModelKey
        {
            get
            {
                return _awardModelKey;
            }
            protected set
            { 
                _awardModelKey = value;
            }
        }

        /// <summary>
        /// Holder for CurrentCurrency value node
        /// </summary>
        private CurrencyRefDataModelValueNode _currentCurrency;
        /// <summary>
        /// The actual CurrentCurrency public property
        /// </summary>
        public virtual CurrencyRefDataModelValueNode CurrentCurrency
        {
            get
            {
                return _currentCurrency;
            }
            protected set
            { 
                _currentCurrency = value;
            }
        }

        /// <summary>
        /// Holder for CurrentRequest value node
        /// </summary>
        private ProcedureRequestModelValueNode _currentRequest;
        /// <summary>
        /// The actual CurrentRequest public property
        /// </summary>
        public virtual ProcedureRequestModelValueNode CurrentRequest
        {
            get
            {
                return _currentRequest;
            }
            protected set
            { 
                _currentRequest = value;
            }
        }

        /// <summary>
        /// Holder for CurrentAmendment value node
        /// </summary>
        private RequestAmendmentModelValueNode _currentAmendment;
        /// <summary>
        /// The actual CurrentAmendment public property
        /// </summary>
        public virtual RequestAmendmentModelValueNode CurrentAmendment
        {
            get
            {
                return _currentAmendment;
            }
            protected set
            { 
                _currentAmendment = value;
            }
        }

        /// <summary>
        /// Holder for CompanyRegisterInSIIF value node
        /// </summary>
        private BooleanValueNode _companyRegisterInSIIF;
        /// <summary>
        /// The actual CompanyRegisterInSIIF public property
        /// </summary>
        public virtual BooleanValueNode CompanyRegisterInSIIF
        {
            get
            {
                return _companyRegisterInSIIF;
            }
            protected set
            { 
                _companyRegisterInSIIF = value;
            }
        }

        /// <summary>
        /// Holder for BalanceIsVisible value node
        /// </summary>
        private BooleanValueNode _balanceIsVisible;
        /// <summary>
        /// The actual BalanceIsVisible public property
        /// </summary>
        public virtual BooleanValueNode BalanceIsVisible
        {
            get
            {
                return _balanceIsVisible;
            }
            protected set
            { 
                _balanceIsVisible = value;
            }
        }
		/// <summary>
        /// IsDirty override implementation
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The model counts as changed when the base state or any single child node is
                // dirty. Each backing field is read directly, so a subclass that sets a property
                // to null makes this throw.
                return base.IsDirty || _allOptions.IsDirty || _currentSIIFIntegrationItem.IsDirty || _pCICode.IsDirty || _requestId.IsDirty || _requestModelKey.IsDirty || _awardId.IsDirty || _awardModelKey.IsDirty || _currentCurrency.IsDirty || _currentRequest.IsDirty || _currentAmendment.IsDirty || _companyRegisterInSIIF.IsDirty || _balanceIsVisible.IsDirty;
            }
        }
        /// <summary>
        /// Marks the required attributes of the model nodes.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
			// CurrentSIIFIntegrationItem may hold no value; the required flag is only set when an
			// item is present, so the dereference of Value is guarded.
			if (CurrentSIIFIntegrationItem.HasValue)
            {
				// The rule is a delegate that always yields true, making Code required whenever an
				// item is loaded.
				CurrentSIIFIntegrationItem.Value.Code.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => true );
            }
		}
    }	
	
    /// <summary>
    /// The Validator for SIIFIntegrationItemEditModel class
    /// </summary>
    [Serializable]
    public abstract partial class SIIFIntegrationItemEditModelValidatorGenerated : NodeValidator<SIIFIntegrationItemEditModel>
    {
		/// <summary>
        /// The overridable validate method for SIIFIntegrationItemEditModel class
        /// </summary>
        /// <param name="node">
        /// The node being tested.
        /// </param>
        /// <returns>
        /// True if the validation succeeded, false otherwise.
        /// </returns>
        protected override bool OnValidate(SIIFIntegrationItemEditModel node) 
        {
			// No checks are made here, so validation of this model always succeeds unless a
			// subclass overrides this method.
			bool toReturn = true;
			return toReturn;
        }
    }
	
    /// <summary>
    /// The ValueNode for SIIFIntegrationItemEditModel, which is the ValueNode container for SIIFIntegrationItemEditModel
    /// </summary>
	[Serializable]
    public abstract partial class SIIFIntegrationItemEditModelValueNodeGenerated : MVCModelValueNodeBase<SIIFIntegrationItemEditModel>
    {
        /// <summary>
        /// A basic "empty"/"new"/"default value" constructor
        /// </summary> 
        public SIIFIntegrationItemEditModelValueNodeGenerated () {}
		/// <summary>
        /// A full constructor
        /// </summary> 
        /// <param name="value">
        /// The contract value to be loaded with the node
        /// </param>
        public SIIFIntegrationItemEditModelValueNodeGenerated (SIIFIntegrationItemEditModel value) : base(value) { }
	}
	
    /// <summary>
    /// The Collection container class for SIIFIntegrationItemEditModel
    /// </summary>
	[Serializable]
    public abstract partial class SIIFIntegrationItemEditModelCollectionGenerated : NodeBase<SIIFIntegrationItemEditModel>
    {
	}
	
    /// <summary>
    /// The ValueNode for SIIFIntegrationItemEditModel collection, which is the ValueNode container for SIIFIntegrationItemEditModel collections
    /// </summary>
	[Serializable]
    public abstract partial class SIIFIntegrationItemEditModelValueNodeCollectionValueNodeGenerated:MVCModelValueNodeCollectionBase<SIIFIntegrationItemEditModelValueNode, SIIFIntegrationItemEditModel>
    {
	}
}
