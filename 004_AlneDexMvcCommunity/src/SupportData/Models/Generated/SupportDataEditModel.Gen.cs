using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.Expressions;


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
/// <summary>
/// Root of the screen's value-node tree. Every child node is created and registered in the
/// constructor, and the validator is attached there too.
/// </summary>
[Serializable]
public abstract class SupportDataEditModelGenerated : MVCInstanceModelBase
{
	
	#region Private fields
	/// <summary>
	/// Null means no action was passed in. The InitAction getter then turns it into Create.
	/// </summary>
	private SupportDataEditInitActionEnum? _initAction;
	private System.Collections.Generic.List<string> availableScreenCodes = default(System.Collections.Generic.List<string>);
	
    /// <summary>
    /// This private field contains the value node that holds the actual value 
    /// and is bound to the View for viewing and editing
    /// </summary> 
	private ISupportDataModelValueNode _currentData = default(ISupportDataModelValueNode);
    /// <summary>
    /// This private field contains the value node that holds the actual value 
    /// and is bound to the View for viewing and editing
    /// </summary> 
	private ISupportDataItemModelValueNodeCollection _currentDataItems = default(ISupportDataItemModelValueNodeCollection);
    /// <summary>
    /// This private field contains the value node that holds the actual value 
    /// and is bound to the View for viewing and editing
    /// </summary> 
	private SupportDataAccessTypeValueNodeCollection _supportDataAccessTypes = default(SupportDataAccessTypeValueNodeCollection);
    /// <summary>
    /// This private field contains the value node that holds the actual value 
    /// and is bound to the View for viewing and editing
    /// </summary> 
	private SupportDataTypeValueNodeCollection _supportDataTypes = default(SupportDataTypeValueNodeCollection);
    /// <summary>
    /// This private field contains the value node that holds the actual value 
    /// and is bound to the View for viewing and editing
    /// </summary> 
	private PortalModelValueNodeCollectionValueNode _portals = default(PortalModelValueNodeCollectionValueNode);
    /// <summary>
    /// This private field contains the value node that holds the actual value 
    /// and is bound to the View for viewing and editing
    /// </summary> 
	private CompanySearchQueryQueryResultSetModelValueNodeCollectionValueNode _autoCompleteCompanies = default(CompanySearchQueryQueryResultSetModelValueNodeCollectionValueNode);
    /// <summary>
    /// This private field contains the value node that holds the actual value 
    /// and is bound to the View for viewing and editing
    /// </summary> 
	private StringValueNode _ownerCompanyName = default(StringValueNode);
    /// <summary>
    /// This private field contains the value node that holds the actual value 
    /// and is bound to the View for viewing and editing
    /// </summary> 
	private StringValueNodeCollection _multiLanguages = default(StringValueNodeCollection);
    /// <summary>
    /// This private field contains the value node that holds the actual value 
    /// and is bound to the View for viewing and editing
    /// </summary> 
	private StringValueNode _multiLanguageSelected = default(StringValueNode);
	#endregion

	#region Public properties

		/// <summary>
		/// This property represents the value with the initial action that was made on the screen when it was open or a new instance was created
		/// It can be Create, Edit, Delete, ViewOnly
		/// </summary>
		public SupportDataEditInitActionEnum InitAction {
			get 
			{
				// On the first read with no value, Create is stored in the field, so every later
				// read returns Create until the setter assigns another action.
				if (!_initAction.HasValue) {
					_initAction = SupportDataEditInitActionEnum.Create;
				}
				return _initAction.Value;
			}
			set 
			{
				_initAction = value;
			}		
		}
		private SupportDataEditPerspectiveEnum? _enumCurrentPerspective = default(SupportDataEditPerspectiveEnum?);
		
		/// <summary>
		/// This property represents the perspective that should be opened in current model
		/// </summary>
		public SupportDataEditPerspectiveEnum CurrentPerspective {
			get 
			{
				// Unlike InitAction, a missing perspective is not stored. Default is returned on
				// each read while the field stays null.
				if (!_enumCurrentPerspective.HasValue) {				
					return SupportDataEditPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set 
			{
				_enumCurrentPerspective = value;
			}
		}
		/// <summary>
		/// This property returns the value node that holds the actual value 
		/// and is bound to the View for viewing and editing
		/// </summary>    	
		public virtual ISupportDataModelValueNode CurrentData
		{
			get
			{
				return _currentData;
			}
			protected set 
			{
				_currentData = value; 
			}
		}
		
		/// <summary>
		/// This property returns the value node that holds the actual value 
		/// and is bound to the View for viewing and editing
		/// </summary>    	
		public virtual ISupportDataItemModelValueNodeCollection CurrentDataItems
		{
			get
			{
				return _currentDataItems;
			}
			protected set 
			{
				_currentDataItems = value; 
			}
		}
		
		/// <summary>
		/// This property returns the value node that holds the actual value 
		/// and is bound to the View for viewing and editing
		/// </summary>    	
		public virtual SupportDataAccessTypeValueNodeCollection SupportDataAccessTypes
		{
			get
			{
				return _supportDataAccessTypes;
			}
			protected set 
			{
				_supportDataAccessTypes = value; 
			}
		}
		
		/// <summary>
		/// This property returns the value node that holds the actual value 
		/// and is bound to the View for viewing and editing
		/// </summary>    	
		public virtual SupportDataTypeValueNodeCollection SupportDataTypes
		{
			get
			{
				return _supportDataTypes;
			}
			protected set 
			{
				_supportDataTypes = value; 
			}
		}
		
		/// <summary>
		/// This property returns the value node that holds the actual value 
		/// and is bound to the View for viewing and editing
		/// </summary>    	
		public virtual PortalModelValueNodeCollectionValueNode Portals
		{
			get
			{
				return _portals;
			}
			protected set 
			{
				_portals = value; 
			}
		}
		
		/// <summary>
		/// This property returns the value node that holds the actual value 
		/// and is bound to the View for viewing and editing
		/// </summary>    	
		public virtual CompanySearchQueryQueryResultSetModelValueNodeCollectionValueNode AutoCompleteCompanies
		{
			get
			{
				return _autoCompleteCompanies;
			}
			protected set 
			{
				_autoCompleteCompanies = value; 
			}
		}
		
		/// <summary>
		/// This property returns the value node that holds the actual value 
		/// and is bound to the View for viewing and editing
		/// </summary>    	
		public virtual StringValueNode OwnerCompanyName
		{
			get
			{
				return _ownerCompanyName;
			}
			protected set 
			{
				_ownerCompanyName = value; 
			}
		}
		
		/// <summary>
		/// This property returns the value node that holds the actual value 
		/// and is bound to the View for viewing and editing
		/// </summary>    	
		public virtual StringValueNodeCollection MultiLanguages
		{
			get
			{
				return _multiLanguages;
			}
			protected set 
			{
				_multiLanguages = value; 
			}
		}
		
		/// <summary>
		/// This property returns the value node that holds the actual value 
		/// and is bound to the View for viewing and editing
		/// </summary>    	
		public virtual StringValueNode MultiLanguageSelected
		{
			get
			{
				return _multiLanguageSelected;
			}
			protected set 
			{
				_multiLanguageSelected = value; 
			}
		}

		/// <summary>
		/// This property tells whether the model or any of its child nodes was changed
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Reads every child field directly, so all of them must be assigned by the
				// constructor. Evaluation stops at the first dirty node, so one changed child
				// makes the whole model dirty.
				return base.IsDirty
					|| _currentData.IsDirty
					|| _currentDataItems.IsDirty
					|| _supportDataAccessTypes.IsDirty
					|| _supportDataTypes.IsDirty
					|| _portals.IsDirty
					|| _autoCompleteCompanies.IsDirty
					|| _ownerCompanyName.IsDirty
					|| _multiLanguages.IsDirty
					|| _multiLanguageSelected.IsDirty;
			}
		}
		
		#endregion

		#region Constructor		
		/// <summary>
		/// Initializes a new instance of the <c>SupportDataEditModelGenerated</c> class.
		/// </summary>
		public SupportDataEditModelGenerated(SupportDataEditInitActionEnum? initAction, SupportDataEditPerspectiveEnum? initPerspective)
		{
			// Both arguments may be null. The property getters then supply Create and Default.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// node identifier
			this.NodeId = new NodeIdentifier() {
				Name = "SupportDataEditModel",
				Owner = this
			};
			// Child nodes            
			CurrentData = new ISupportDataModelValueNode(null);
			// Each child is assigned and then added to the tree. CurrentData starts with a null
			// value, which is why the required-field rules below first check HasValue.
			this.AddChildNode(CurrentData);
			CurrentDataItems = new ISupportDataItemModelValueNodeCollection();
			this.AddChildNode(CurrentDataItems);
			SupportDataAccessTypes = new SupportDataAccessTypeValueNodeCollection();
			this.AddChildNode(SupportDataAccessTypes);
			SupportDataTypes = new SupportDataTypeValueNodeCollection();
			this.AddChildNode(SupportDataTypes);
			Portals = new PortalModelValueNodeCollectionValueNode();
			this.AddChildNode(Portals);
			AutoCompleteCompanies = new CompanySearchQueryQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(AutoCompleteCompanies);
			OwnerCompanyName = new StringValueNode();
			this.AddChildNode(OwnerCompanyName);
			MultiLanguages = new StringValueNodeCollection();
			this.AddChildNode(MultiLanguages);
			MultiLanguageSelected = new StringValueNode();
			this.AddChildNode(MultiLanguageSelected);
			//
			this.Validator = new SupportDataEditModelValidator();
		}
		#endregion
       /// <summary>
		/// This function will fill the model for <see cref="RequiredAttribute"/> for value nodes and value collections.
		/// It executes when the user presses the Save button.
		/// </summary>
		public override void FillRequiredModelAttributes()      
        {             
            // Required rules are attached only when CurrentData holds a value. With no value, none
            // of the rules below is set.
            if (CurrentData.HasValue)
            {
                // The delegate is evaluated later, when the required state is read, not when it is
                // assigned here. Conditional rules therefore follow the values the fields hold at
                // that moment.
                CurrentData.Value.Description.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
            }
            if (CurrentData.HasValue)
            {
                CurrentData.Value.Type.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
            }
            if (CurrentData.HasValue)
            {
                CurrentData.Value.AccessType.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
            }
            if (CurrentData.HasValue)
            {
                // The owner portal code is required only when an access type is chosen and it
                // equals Portal. The HasValue check keeps Value from being read while unset.
                CurrentData.Value.OwnerPortalCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return CurrentData.Value.AccessType.HasValue && object.Equals(CurrentData.Value.AccessType.Value, SupportDataAccessTypeDataContract.Portal); });
            }
            if (CurrentData.HasValue)
            {
                // The derived model runs this method first and then assigns its own rule to
                // OwnerCompanyCode, so this delegate is replaced on SupportDataEditModel.
                CurrentData.Value.OwnerCompanyCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return CurrentData.Value.Type.HasValue && object.Equals(CurrentData.Value.Type.Value, SupportDataAccessTypeDataContract.Company); });
            }
        }
	}

[Serializable]
public abstract class SupportDataEditModelValidatorGenerated : NodeValidator<SupportDataEditModel>
{
    /// <summary>
    /// This method will validate if the model state is valid and will
    /// be overriden in inherited code
    /// </summary>
    /// <param name="node">model to validate</param>
    /// <returns>model was valid or not</returns>
    protected override bool OnValidate(SupportDataEditModel node)
    {
        // The generated validator accepts every model. Real checks are added by the derived
        // validator, which starts from this result.
        bool result = true;
        return result;
    }
}
/// <summary>
/// Node wrapper that holds a SupportDataEditModel as its value. It can be built empty or around an
/// existing model.
/// </summary>
[Serializable]
public abstract class SupportDataEditModelValueNodeGenerated : MVCModelValueNodeBase<SupportDataEditModel>
{        
    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <c>SupportDataEditModelValueNodeGenerated</c> class.
    /// </summary>
    public SupportDataEditModelValueNodeGenerated()
        : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <c>SupportDataEditModelValueNodeGenerated</c> class with an object
    /// </summary>
    /// <param name="value">the enclosed <see cref="SupportDataEditModel" /> of this node</param> 
    public SupportDataEditModelValueNodeGenerated(SupportDataEditModel value)
        : base(value)
    {
    }
    #endregion

}
/// <summary>
/// Base for the model collection type. It declares no members of its own.
/// </summary>
[Serializable]
public abstract class SupportDataEditModelCollectionGenerated : NodeBase<SupportDataEditModel>
{            

}

/// <summary>
/// Base for a collection node whose items are SupportDataEditModelValueNode wrappers.
/// </summary>
[Serializable]
public abstract class SupportDataEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SupportDataEditModelValueNode, SupportDataEditModel>
{

}
} // end of namespace
