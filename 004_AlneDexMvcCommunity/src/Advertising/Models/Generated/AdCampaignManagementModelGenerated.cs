//#------------------------------------------------------------------------------
//#                            THIS FILE IS AUTO-GENERATED
//#------------------------------------------------------------------------------
//#
//#  If you need any more complex modification, please derive from this class
//#  and override any method that you need.
//#
//#  WARNING :
//#    Any modification brought to this file will be erased if this file is
//#    re-generated from scratch. You have been warned.
//#
//#------------------------------------------------------------------------------

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.PersistableValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models.JsonConverters;
using Newtonsoft.Json;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{


	/// <summary>
	/// Represents the generated base model for "AdCampaignManagement".
	/// </summary>
	[Serializable]
	public abstract class AdCampaignManagementModelGenerated : MVCInstanceModelBase
	{
	/// <summary>
	/// This is the backup field for <see cref="InitAction" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private AdCampaignManagementInitActionEnum? _initAction;
	/// <summary>
	/// This field contains the available screen codes.
	/// </summary>
	private List<string> availableScreenCodes;
	/// <summary>
	/// Gets or sets the value of the initAction field. 
	/// </summary>
	public AdCampaignManagementInitActionEnum InitAction
	{
		// The default is written into the field on first read, so later reads return Index even
		// though no setter ran; a null passed to the constructor is therefore treated as "not
		// chosen yet" rather than as a value.
		get
		{
			// Initialize value with the specified default if it is not set yet
			if ((_initAction == null))
			{
				_initAction = AdCampaignManagementInitActionEnum.Index;
			}
			return _initAction.Value;
		}
		set
		{
			_initAction = value;
		}
	}
	/// <summary>
	/// This is the backup field for <see cref="CurrentPerspective" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private AdCampaignManagementPerspectiveEnum? _enumCurrentPerspective = default(AdCampaignManagementPerspectiveEnum?);
	/// <summary>
	/// Gets or sets the value of the currentPerspective field. 
	/// </summary>
	public AdCampaignManagementPerspectiveEnum CurrentPerspective
	{
		// Unlike InitAction, the fallback is returned without being stored, so the field stays
		// null until something assigns a perspective.
		get
		{
			// Return default value
			if ((_enumCurrentPerspective == null))
			{
				return AdCampaignManagementPerspectiveEnum.Default;
			}
			return _enumCurrentPerspective.Value;
		}
		set
		{
			_enumCurrentPerspective = value;
		}
	}
	/// <summary>
	/// This is the backup field for <see cref="matchingResult" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private AdCampaignIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
	/// <summary>
	/// Gets or sets the value of the matchingResult field. 
	/// </summary>
	public virtual AdCampaignIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
	{
		get
		{
			return _matchingResult;
		}
		protected set
		{
	  		_matchingResult = value;
		}
	}
	/// <summary>
	/// This is the backup field for <see cref="searchCriteria" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private AdCampaignIndexedSearchQueryParametersModelValueNode _searchCriteria;
	/// <summary>
	/// Gets or sets the value of the searchCriteria field. 
	/// </summary>
	public virtual AdCampaignIndexedSearchQueryParametersModelValueNode SearchCriteria
	{
		get
		{
			return _searchCriteria;
		}
		protected set
		{
	  		_searchCriteria = value;
		}
	}
	/// <summary>
	/// This is the backup field for <see cref="displayAdvancedParams" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private BooleanValueNode _displayAdvancedParams;
	/// <summary>
	/// Gets or sets the value of the displayAdvancedParams field. 
	/// </summary>
	public virtual BooleanValueNode DisplayAdvancedParams
	{
		get
		{
			return _displayAdvancedParams;
		}
		protected set
		{
	  		_displayAdvancedParams = value;
		}
	}
	/// <summary>
	/// This is the backup field for <see cref="searchExecuted" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private BooleanValueNode _searchExecuted;
	/// <summary>
	/// Gets or sets the value of the searchExecuted field. 
	/// </summary>
	public virtual BooleanValueNode SearchExecuted
	{
		get
		{
			return _searchExecuted;
		}
		protected set
		{
	  		_searchExecuted = value;
		}
	}
	/// <summary>
	/// This is the backup field for <see cref="pageNumber" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private Int32ValueNode _pageNumber;
	/// <summary>
	/// Gets or sets the value of the pageNumber field. 
	/// </summary>
	public virtual Int32ValueNode PageNumber
	{
		get
		{
			return _pageNumber;
		}
		protected set
		{
	  		_pageNumber = value;
		}
	}
	/// <summary>
	/// This is the backup field for <see cref="startIndex" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private Int32ValueNode _startIndex;
	/// <summary>
	/// Gets or sets the value of the startIndex field. 
	/// </summary>
	public virtual Int32ValueNode StartIndex
	{
		get
		{
			return _startIndex;
		}
		protected set
		{
	  		_startIndex = value;
		}
	}
	/// <summary>
	/// This is the backup field for <see cref="endIndex" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private Int32ValueNode _endIndex;
	/// <summary>
	/// Gets or sets the value of the endIndex field. 
	/// </summary>
	public virtual Int32ValueNode EndIndex
	{
		get
		{
			return _endIndex;
		}
		protected set
		{
	  		_endIndex = value;
		}
	}
	/// <summary>
	/// This is the backup field for <see cref="currentPagingStyle" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private Int32ValueNode _currentPagingStyle;
	/// <summary>
	/// Gets or sets the value of the currentPagingStyle field. 
	/// </summary>
	public virtual Int32ValueNode CurrentPagingStyle
	{
		get
		{
			return _currentPagingStyle;
		}
		protected set
		{
	  		_currentPagingStyle = value;
		}
	}
	/// <summary>
	/// This is the backup field for <see cref="customSearchMode" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private BooleanValueNode _customSearchMode;
	/// <summary>
	/// Gets or sets the value of the customSearchMode field. 
	/// </summary>
	public virtual BooleanValueNode CustomSearchMode
	{
		get
		{
			return _customSearchMode;
		}
		protected set
		{
	  		_customSearchMode = value;
		}
	}
	/// <summary>
	/// This is the backup field for <see cref="selectedFolder" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private FolderModelValueNode _selectedFolder;
	/// <summary>
	/// Gets or sets the value of the selectedFolder field. 
	/// </summary>
	public virtual FolderModelValueNode SelectedFolder
	{
		get
		{
			return _selectedFolder;
		}
		protected set
		{
	  		_selectedFolder = value;
		}
	}
	/// <summary>
	/// This is the backup field for <see cref="adCampaignTargetTypes" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private AdCampaignTargetTypeValueNodeCollection _adCampaignTargetTypes;
	/// <summary>
	/// Gets or sets the value of the adCampaignTargetTypes field. 
	/// </summary>
	public virtual AdCampaignTargetTypeValueNodeCollection AdCampaignTargetTypes
	{
		get
		{
			return _adCampaignTargetTypes;
		}
		protected set
		{
	  		_adCampaignTargetTypes = value;
		}
	}
	/// <summary>
	/// This is the backup field for <see cref="BaseStates" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private BaseStateValueNodeCollection _baseStates;
	/// <summary>
	/// Gets or sets the value of the baseStates field. 
	/// </summary>
	public virtual BaseStateValueNodeCollection BaseStates
	{
		get
		{
			return _baseStates;
		}
		protected set
		{
	  		_baseStates = value;
		}
	}
	/// <summary>
	/// This is the backup field for <see cref="extraFolders" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private FolderModelValueNodeCollectionValueNode _extraFolders;
	/// <summary>
	/// Gets or sets the value of the extraFolders field. 
	/// </summary>
	public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
	{
		get
		{
			return _extraFolders;
		}
		protected set
		{
	  		_extraFolders = value;
		}
	}
	/// <summary>
	/// This is the backup field for <see cref="customQueryResult" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
	/// <summary>
	/// Gets or sets the value of the customQueryResult field. 
	/// </summary>
	public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
	{
		get
		{
			return _customQueryResult;
		}
		protected set
		{
	  		_customQueryResult = value;
		}
	}
	/// <summary>
	/// This is the backup field for <see cref="customQueryColumns" />, serves internal purposes only.
	/// It is however available for the child classes to use.
	/// </summary>
	private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
	/// <summary>
	/// Gets or sets the value of the customQueryColumns field. 
	/// </summary>
	public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
	{
		get
		{
			return _customQueryColumns;
		}
		protected set
		{
	  		_customQueryColumns = value;
		}
	}
		/// <summary>
		/// Each child node is created and then registered with AddChildNode, so it belongs to this
		/// model's tree; a node assigned later through a protected setter without AddChildNode
		/// would not be registered.
		/// </summary>
		public AdCampaignManagementModelGenerated(AdCampaignManagementInitActionEnum? initAction, AdCampaignManagementPerspectiveEnum? initPerspective)
		{
			// Either argument may be null; the property getters supply Index and Default in that
			// case.
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
			// The node is named after the model and owned by this instance, which identifies this
			// model within the tree.
			NodeIdentifier __nodeId = new NodeIdentifier() {Name = "AdCampaignManagementModel", Owner = this};
			NodeId = __nodeId;
			// The IsDirty override dereferences every one of these backing fields, so each must be
			// non-null once construction ends; removing one of these assignments would make
			// IsDirty throw.
			this.MatchingResult = new AdCampaignIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(this.MatchingResult);
			this.SearchCriteria = new AdCampaignIndexedSearchQueryParametersModelValueNode();
			this.AddChildNode(this.SearchCriteria);
			this.DisplayAdvancedParams = new BooleanValueNode();
			this.AddChildNode(this.DisplayAdvancedParams);
			this.SearchExecuted = new BooleanValueNode();
			this.AddChildNode(this.SearchExecuted);
			this.PageNumber = new Int32ValueNode();
			this.AddChildNode(this.PageNumber);
			this.StartIndex = new Int32ValueNode();
			this.AddChildNode(this.StartIndex);
			this.EndIndex = new Int32ValueNode();
			this.AddChildNode(this.EndIndex);
			this.CurrentPagingStyle = new Int32ValueNode();
			this.AddChildNode(this.CurrentPagingStyle);
			this.CustomSearchMode = new BooleanValueNode();
			this.AddChildNode(this.CustomSearchMode);
			this.SelectedFolder = new FolderModelValueNode();
			this.AddChildNode(this.SelectedFolder);
			this.AdCampaignTargetTypes = new AdCampaignTargetTypeValueNodeCollection();
			this.AddChildNode(this.AdCampaignTargetTypes);
			this.BaseStates = new BaseStateValueNodeCollection();
			this.AddChildNode(this.BaseStates);
			this.ExtraFolders = new FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(this.ExtraFolders);
			this.CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(this.CustomQueryResult);
			this.CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(this.CustomQueryColumns);
			// The validator is assigned last, after all child nodes exist, so it is never attached
			// to a partly built model.
			INodeValidator __validator = new AdCampaignManagementModelValidator();
			Validator = __validator;
		}
		/// <summary>
		/// Overriden IsDirty getter.
		/// </summary>
		public override bool IsDirty
		{
	 		get
	 		{
				// The model counts as changed when its own base state or any single child reports
				// a change; evaluation stops at the first dirty child found.
				return base.IsDirty 
				   || _matchingResult.IsDirty 
				   || _searchCriteria.IsDirty 
				   || _displayAdvancedParams.IsDirty 
				   || _searchExecuted.IsDirty 
				   || _pageNumber.IsDirty 
				   || _startIndex.IsDirty 
				   || _endIndex.IsDirty 
				   || _currentPagingStyle.IsDirty 
				   || _customSearchMode.IsDirty 
				   || _selectedFolder.IsDirty 
				   || _adCampaignTargetTypes.IsDirty 
				   || _baseStates.IsDirty 
				   || _extraFolders.IsDirty 
				   || _customQueryResult.IsDirty 
				   || _customQueryColumns.IsDirty;
	 		}
	  	}
	}
	
	/// <summary>
	/// Represents the generated validator for "AdCampaignManagementModel".
	/// </summary>
	[Serializable]
	public abstract class AdCampaignManagementModelValidatorGenerated : NodeValidator<AdCampaignManagementModel>
	{
		/// <summary>
		/// No model-level rule is checked here, so validation of this node always succeeds; derived
		/// validators can override this to add rules.
		/// </summary>
		protected override bool OnValidate(AdCampaignManagementModel node)
		{
    		var result = true;
    		return result;
		}
	}
	
	/// <summary>
	/// Represents the generated value node class for "AdCampaignManagement".
	/// </summary>
	[Serializable]
	public abstract class AdCampaignManagementModelValueNodeGenerated : MVCModelValueNodeBase<AdCampaignManagementModel>
	{
		/// <summary>
		/// The parameterless form leaves the wrapped model unset, while the other form wraps an
		/// existing model instance.
		/// </summary>
		public AdCampaignManagementModelValueNodeGenerated() : base()
		{
		}
		public AdCampaignManagementModelValueNodeGenerated(AdCampaignManagementModel value) : base(value)
		{
		}
	}
	
	/// <summary>
	/// Represents the generated collection class for "AdCampaignManagement".
	/// </summary>
	[Serializable]
	public abstract class AdCampaignManagementModelCollectionGenerated : NodeBase<AdCampaignManagementModel>
	{
	}
	
	/// <summary>
	/// Represents the generated value node collection class for "AdCampaignManagement".
	/// </summary>
	[Serializable]
	public abstract class AdCampaignManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdCampaignManagementModelValueNode, AdCampaignManagementModel>
	{
		/// <summary>
		/// Protected, so only derived collection types can be created.
		/// </summary>
		protected AdCampaignManagementModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}
}
