/*
 * Defines the abstract base for an MVC instance model used to edit reference data records:
 * currency, time zone, commercial term and culture items. The model is a tree of value nodes. The
 * constructor creates each node, attaches it with AddChildNode and then installs a validator.
 * IsDirty walks those same nodes to report pending changes. Enum-backed perspective properties
 * fall back to Default while unset, and InitAction falls back to Create.
 * FillRequiredModelAttributes marks certain fields of the time zone and currency items being
 * edited as required, but only once those nodes hold a value.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.UI;

namespace AlneDex.Mvc.Community.ReferenceData.Models.Generated {
  /// <summary>
  /// Abstract: a concrete subclass passes the init action and starting perspective to the
  /// constructor, and either may be null.
  /// </summary>
  [Serializable]
  public abstract class ReferenceDataEditModelGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase { 
		/// <summary>
		/// Unlike the perspective getters, this getter writes its default back into the field. For
		/// example, after construction with a null init action, the first read stores and returns
		/// Create, and every later read returns that stored Create.
		/// </summary>
		public ReferenceDataEditInitActionEnum InitAction {
			get {
				if(_initAction == null) {
					_initAction = ReferenceDataEditInitActionEnum.Create;
				}
				// The cast cannot fail here because the field was filled just above whenever it
				// was null.
				return (ReferenceDataEditInitActionEnum)_initAction;	
			}
			set {
				_initAction = value;	
			}
		}
	/// <summary>
	/// A null value means no init action was supplied; it stays null only until the first read of
	/// InitAction.
	/// </summary>
	private ReferenceDataEditInitActionEnum? _initAction;
	private List<string> availableScreenCodes;
	/// <summary>
	/// Each node field from here on is created and attached as a child in the constructor. IsDirty
	/// dereferences every one of them, so each must remain non-null.
	/// </summary>
	private Fenlalio.ReferenceData.Mvc.Core.Models.IReferenceDataModelValueNodeCollection _currentReferenceDataList;
	/// <summary>
	/// Each record type has a pair of nodes, a *BeingEdited node and a *DB node, attached as
	/// separate children. Only the time zone and currency *BeingEdited nodes receive required-field
	/// rules in FillRequiredModelAttributes.
	/// </summary>
	private Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode _currencyRefDataItemBeingEdited;
	private Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModelValueNode _timeZoneRefDataItemBeingEdited;
	private Fenlalio.ReferenceData.Mvc.Core.Models.CommercialTermRefDataModelValueNode _commercialTermRefDataItemBeingEdited;
	private Fenlalio.ReferenceData.Mvc.Core.Models.CultureRefDataModelValueNode _cultureRefDataItemBeingEdited;
	private Fenlalio.ReferenceData.Mvc.Core.Models.ReferenceDataTypeValueNodeCollection _referenceDataTypes;
	private Fenlalio.ReferenceData.Mvc.Core.Models.ReferenceDataTypeValueNode _currentReferenceDataListType;
	private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _selectCodes;
	private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.CodeVersionNormValueNodeCollection _selectCodeVersionNorm;
	private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _orderCode;
	private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _orderDescription;
	private Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode _currencyRefDataItemDB;
	private Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModelValueNode _timeZoneRefDataItemDB;
	private Fenlalio.ReferenceData.Mvc.Core.Models.CommercialTermRefDataModelValueNode _commercialTermRefDataItemDB;
	private Fenlalio.ReferenceData.Mvc.Core.Models.CultureRefDataModelValueNode _cultureRefDataItemDB;
	private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _multiLanguages;
	private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _multiLanguageSelected;
	private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _elementsGridSortOrder;
		/// <summary>
		/// Текущ перспектив
		/// </summary>
		public ReferenceDataEditPerspectiveEnum CurrentPerspective {
			// Returns Default without storing it, so the field stays null until a value is
			// assigned and the getter keeps computing the fallback.
			get {
				if(!_enumCurrentPerspective.HasValue)
					return ReferenceDataEditPerspectiveEnum.Default;
				return (ReferenceDataEditPerspectiveEnum)_enumCurrentPerspective;
			}
			set {
				_enumCurrentPerspective = value;
			}
		}
		/// <summary>
		/// Перспектива EditTimeZoneRefData
		/// </summary>
		public ReferenceDataEditEditTimeZoneRefDataPerspectiveEnum CurrentPerspective_EditTimeZoneRefData {
			get {
			// Each sub-perspective has its own nullable field. Setting one has no effect on the
			// main CurrentPerspective or on the other sub-perspectives.
			if(!_enumCurrentPerspective_EditTimeZoneRefData.HasValue) return ReferenceDataEditEditTimeZoneRefDataPerspectiveEnum.Default;
			return (ReferenceDataEditEditTimeZoneRefDataPerspectiveEnum)_enumCurrentPerspective_EditTimeZoneRefData;
		}
		set {
			_enumCurrentPerspective_EditTimeZoneRefData = value;
		}
	}
		/// <summary>
		/// Перспектива EditCurrencyRefData
		/// </summary>
		public ReferenceDataEditEditCurrencyRefDataPerspectiveEnum CurrentPerspective_EditCurrencyRefData {
			get {
			if(!_enumCurrentPerspective_EditCurrencyRefData.HasValue) return ReferenceDataEditEditCurrencyRefDataPerspectiveEnum.Default;
			return (ReferenceDataEditEditCurrencyRefDataPerspectiveEnum)_enumCurrentPerspective_EditCurrencyRefData;
		}
		set {
			_enumCurrentPerspective_EditCurrencyRefData = value;
		}
	}
		/// <summary>
		/// Перспектива EditCultureRefData
		/// </summary>
		public ReferenceDataEditEditCultureRefDataPerspectiveEnum CurrentPerspective_EditCultureRefData {
			get {
			if(!_enumCurrentPerspective_EditCultureRefData.HasValue) return ReferenceDataEditEditCultureRefDataPerspectiveEnum.Default;
			return (ReferenceDataEditEditCultureRefDataPerspectiveEnum)_enumCurrentPerspective_EditCultureRefData;
		}
		set {
			_enumCurrentPerspective_EditCultureRefData = value;
		}
	}
		/// <summary>
		/// Перспектива EditCommercialTermRefData
		/// </summary>
		public ReferenceDataEditEditCommercialTermRefDataPerspectiveEnum CurrentPerspective_EditCommercialTermRefData {
			get {
			if(!_enumCurrentPerspective_EditCommercialTermRefData.HasValue) return ReferenceDataEditEditCommercialTermRefDataPerspectiveEnum.Default;
			return (ReferenceDataEditEditCommercialTermRefDataPerspectiveEnum)_enumCurrentPerspective_EditCommercialTermRefData;
		}
		set {
			_enumCurrentPerspective_EditCommercialTermRefData = value;
		}
	}
		/// <summary>
		/// Перспектива ConfirmCancel
		/// </summary>
		public ReferenceDataEditConfirmCancelPerspectiveEnum CurrentPerspective_ConfirmCancel {
			get {
				if(!_enumCurrentPerspective_ConfirmCancel.HasValue) return ReferenceDataEditConfirmCancelPerspectiveEnum.Default;
				return (ReferenceDataEditConfirmCancelPerspectiveEnum)_enumCurrentPerspective_ConfirmCancel;
			}
			set {
				_enumCurrentPerspective_ConfirmCancel = value;
			}
		}
		/// <summary>
		/// The setter is protected, so only subclasses can swap the node. Assigning here does not
		/// call AddChildNode; the constructor attaches each node separately, right after assigning
		/// it.
		/// </summary>
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.IReferenceDataModelValueNodeCollection CurrentReferenceDataList {
			get { 
				return _currentReferenceDataList;
			}
			protected set {
				_currentReferenceDataList = value;
			}
		}
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode CurrencyRefDataItemBeingEdited {
			get { 
				return _currencyRefDataItemBeingEdited;
			}
			protected set {
				_currencyRefDataItemBeingEdited = value;
			}
		}
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModelValueNode TimeZoneRefDataItemBeingEdited {
			get { 
				return _timeZoneRefDataItemBeingEdited;
			}
			protected set {
				_timeZoneRefDataItemBeingEdited = value;
			}
		}
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CommercialTermRefDataModelValueNode CommercialTermRefDataItemBeingEdited {
			get { 
				return _commercialTermRefDataItemBeingEdited;
			}
			protected set {
				_commercialTermRefDataItemBeingEdited = value;
			}
		}
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CultureRefDataModelValueNode CultureRefDataItemBeingEdited {
			get { 
				return _cultureRefDataItemBeingEdited;
			}
			protected set {
				_cultureRefDataItemBeingEdited = value;
			}
		}
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.ReferenceDataTypeValueNodeCollection ReferenceDataTypes {
			get { 
				return _referenceDataTypes;
			}
			protected set {
				_referenceDataTypes = value;
			}
		}
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.ReferenceDataTypeValueNode CurrentReferenceDataListType {
			get { 
				return _currentReferenceDataListType;
			}
			protected set {
				_currentReferenceDataListType = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection SelectCodes {
			get { 
				return _selectCodes;
			}
			protected set {
				_selectCodes = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.CodeVersionNormValueNodeCollection SelectCodeVersionNorm {
			get { 
				return _selectCodeVersionNorm;
			}
			protected set {
				_selectCodeVersionNorm = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OrderCode {
			get { 
				return _orderCode;
			}
			protected set {
				_orderCode = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OrderDescription {
			get { 
				return _orderDescription;
			}
			protected set {
				_orderDescription = value;
			}
		}
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode CurrencyRefDataItemDB {
			get { 
				return _currencyRefDataItemDB;
			}
			protected set {
				_currencyRefDataItemDB = value;
			}
		}
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModelValueNode TimeZoneRefDataItemDB {
			get { 
				return _timeZoneRefDataItemDB;
			}
			protected set {
				_timeZoneRefDataItemDB = value;
			}
		}
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CommercialTermRefDataModelValueNode CommercialTermRefDataItemDB {
			get { 
				return _commercialTermRefDataItemDB;
			}
			protected set {
				_commercialTermRefDataItemDB = value;
			}
		}
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CultureRefDataModelValueNode CultureRefDataItemDB {
			get { 
				return _cultureRefDataItemDB;
			}
			protected set {
				_cultureRefDataItemDB = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection MultiLanguages {
			get { 
				return _multiLanguages;
			}
			protected set {
				_multiLanguages = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MultiLanguageSelected {
			get { 
				return _multiLanguageSelected;
			}
			protected set {
				_multiLanguageSelected = value;
			}
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ElementsGridSortOrder {
			get { 
				return _elementsGridSortOrder;
			}
			protected set {
				_elementsGridSortOrder = value;
			}
		}
		/// <summary>
		/// The OR chain short-circuits, with the base state checked first. For example, if only
		/// OrderCode is dirty, evaluation passes through the earlier nodes, stops at _orderCode and
		/// returns true without reading the sort-order or language nodes after it.
		/// </summary>
		public override bool IsDirty {
			get {
				return base.IsDirty ||
					_currentReferenceDataList.IsDirty  ||
					_currencyRefDataItemBeingEdited.IsDirty  ||
					_timeZoneRefDataItemBeingEdited.IsDirty  ||
					_commercialTermRefDataItemBeingEdited.IsDirty  ||
					_cultureRefDataItemBeingEdited.IsDirty  ||
					_referenceDataTypes.IsDirty  ||
					_currentReferenceDataListType.IsDirty  ||
					_selectCodes.IsDirty  ||
					_selectCodeVersionNorm.IsDirty  ||
					_orderCode.IsDirty  ||
					_orderDescription.IsDirty  ||
					_currencyRefDataItemDB.IsDirty  ||
					_timeZoneRefDataItemDB.IsDirty  ||
					_commercialTermRefDataItemDB.IsDirty  ||
					_cultureRefDataItemDB.IsDirty  ||
					_multiLanguages.IsDirty  ||
					_multiLanguageSelected.IsDirty  ||
					_elementsGridSortOrder.IsDirty ;
			}
		}
	/// <summary>
	/// All six start as null. The constructor overwrites only _enumCurrentPerspective, so the five
	/// sub-perspective getters return their Default values until a setter runs.
	/// </summary>
	private ReferenceDataEditPerspectiveEnum? _enumCurrentPerspective = null;
	private ReferenceDataEditEditTimeZoneRefDataPerspectiveEnum? _enumCurrentPerspective_EditTimeZoneRefData = null;
	private ReferenceDataEditEditCurrencyRefDataPerspectiveEnum? _enumCurrentPerspective_EditCurrencyRefData = null;
	private ReferenceDataEditEditCultureRefDataPerspectiveEnum? _enumCurrentPerspective_EditCultureRefData = null;
	private ReferenceDataEditEditCommercialTermRefDataPerspectiveEnum? _enumCurrentPerspective_EditCommercialTermRefData = null;
	private ReferenceDataEditConfirmCancelPerspectiveEnum? _enumCurrentPerspective_ConfirmCancel = null;
    /// <summary>
    /// The constructor stores both nullable arguments as given. It sets NodeId, with this model as
    /// owner, before adding any child. It then creates the eighteen nodes in the same order IsDirty
    /// lists them, attaching each one immediately after it is assigned. The validator is installed
    /// last.
    /// </summary>
    public ReferenceDataEditModelGenerated(ReferenceDataEditInitActionEnum? initAction, ReferenceDataEditPerspectiveEnum? initPerspective) {
		_initAction = initAction; 
		_enumCurrentPerspective = initPerspective;
		// The fixed name "ReferenceDataEditModel" is the same type name that the validator's
		// generic base is bound to.
		NodeId = new NodeIdentifier { Name = "ReferenceDataEditModel", Owner = this };
		CurrentReferenceDataList = new IReferenceDataModelValueNodeCollection(); 
		this.AddChildNode(CurrentReferenceDataList); 
		CurrencyRefDataItemBeingEdited = new CurrencyRefDataModelValueNode(); 
		this.AddChildNode(CurrencyRefDataItemBeingEdited); 
		TimeZoneRefDataItemBeingEdited = new TimeZoneRefDataModelValueNode(); 
		this.AddChildNode(TimeZoneRefDataItemBeingEdited); 
		CommercialTermRefDataItemBeingEdited = new CommercialTermRefDataModelValueNode(); 
		this.AddChildNode(CommercialTermRefDataItemBeingEdited); 
		CultureRefDataItemBeingEdited = new CultureRefDataModelValueNode(); 
		this.AddChildNode(CultureRefDataItemBeingEdited); 
		ReferenceDataTypes = new ReferenceDataTypeValueNodeCollection(); 
		this.AddChildNode(ReferenceDataTypes); 
		CurrentReferenceDataListType = new ReferenceDataTypeValueNode(); 
		this.AddChildNode(CurrentReferenceDataListType); 
		SelectCodes = new StringValueNodeCollection(); 
		this.AddChildNode(SelectCodes); 
		SelectCodeVersionNorm = new CodeVersionNormValueNodeCollection(); 
		this.AddChildNode(SelectCodeVersionNorm); 
		OrderCode = new StringValueNode(); 
		this.AddChildNode(OrderCode); 
		OrderDescription = new StringValueNode(); 
		this.AddChildNode(OrderDescription); 
		CurrencyRefDataItemDB = new CurrencyRefDataModelValueNode(); 
		this.AddChildNode(CurrencyRefDataItemDB); 
		TimeZoneRefDataItemDB = new TimeZoneRefDataModelValueNode(); 
		this.AddChildNode(TimeZoneRefDataItemDB); 
		CommercialTermRefDataItemDB = new CommercialTermRefDataModelValueNode(); 
		this.AddChildNode(CommercialTermRefDataItemDB); 
		CultureRefDataItemDB = new CultureRefDataModelValueNode(); 
		this.AddChildNode(CultureRefDataItemDB); 
		MultiLanguages = new StringValueNodeCollection(); 
		this.AddChildNode(MultiLanguages); 
		MultiLanguageSelected = new StringValueNode(); 
		this.AddChildNode(MultiLanguageSelected); 
		ElementsGridSortOrder = new StringValueNode(); 
		this.AddChildNode(ElementsGridSortOrder);
		// The generated validator base below returns true from OnValidate, so any validation rules
		// must come from the concrete validator class.
		Validator = new ReferenceDataEditModelValidator(); 
    }
    /// <summary>
    /// Each block tests HasValue before touching Value, so a node without a value is skipped rather
    /// than dereferenced. Time zone gets Code, Description and HtmlCode as required. Currency gets
    /// Code, NumericCode, NumberOfDecimalDigits, Description and HtmlCode. No field of the
    /// commercial term or culture items, or of any *DB node, is marked.
    /// </summary>
    public override void FillRequiredModelAttributes() { 
	if(TimeZoneRefDataItemBeingEdited.HasValue) {
		// The requirement is wrapped in a delegate that always yields true, so the flag is fixed
		// rather than dependent on other model state.
		TimeZoneRefDataItemBeingEdited.Value.Code.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=> true);
	}
	// The HasValue test is repeated for each field, so every assignment is independently guarded.
	if(TimeZoneRefDataItemBeingEdited.HasValue) {
		TimeZoneRefDataItemBeingEdited.Value.Description.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=> true);
	}
	if(TimeZoneRefDataItemBeingEdited.HasValue) {
		TimeZoneRefDataItemBeingEdited.Value.HtmlCode.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=> true);
	}
	// The currency checks run after the time zone ones. If only the currency item has a value,
	// just its five fields are marked and the time zone fields are left unchanged.
	if(CurrencyRefDataItemBeingEdited.HasValue) {
		CurrencyRefDataItemBeingEdited.Value.Code.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=> true);
	}
	if(CurrencyRefDataItemBeingEdited.HasValue) {
		CurrencyRefDataItemBeingEdited.Value.NumericCode.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=> true);
	}
	if(CurrencyRefDataItemBeingEdited.HasValue) {
		CurrencyRefDataItemBeingEdited.Value.NumberOfDecimalDigits.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=> true);
	}
	if(CurrencyRefDataItemBeingEdited.HasValue) {
		CurrencyRefDataItemBeingEdited.Value.Description.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=> true);
	}
	if(CurrencyRefDataItemBeingEdited.HasValue) {
		CurrencyRefDataItemBeingEdited.Value.HtmlCode.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=> true);
	}
    }
    }
  /// <summary>
  /// The validator base is bound to the concrete ReferenceDataEditModel type rather than to this
  /// abstract generated class.
  /// </summary>
  [Serializable] 
  public abstract class ReferenceDataEditModelValidatorGenerated:NodeValidator<ReferenceDataEditModel> {
    /// <summary>
    /// Never reads the node and returns true for any input, so validation through this base always
    /// succeeds.
    /// </summary>
    protected override bool OnValidate(ReferenceDataEditModel node) { 
		Boolean result = true;
		return result;
    }
  }
} 
