/*
 * Holds the state of the company type management screen as a tree of value nodes: the initial
 * action and perspective, the search criteria and results, paging values, folder selections, and
 * custom query rows and columns. The constructor creates every child node, registers each one with
 * AddChildNode and then attaches the validator, so all child properties are non-null once
 * construction ends. IsDirty reports a change if the base node or any child has changed. The init
 * action and perspective are plain nullable enums, not child nodes, and fall back to Index and
 * Default when unset.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// Definition for CompanyTypeManagementModel class with default initialization.
	/// OBS! Do not change this class! It may be re-generated and all changes will be lost!
	/// </summary>
	[Serializable]
	public abstract class CompanyTypeManagementModelGenerated : MVCInstanceModelBase
	{
		#region Variables
		/// <summary>
		/// Null until set by the constructor or the InitAction setter; the InitAction getter
		/// replaces null with Index on first read.
		/// </summary>
		private CompanyTypeManagementInitActionEnum? _initAction;
		/// <summary>
		/// Null means no perspective was chosen; CurrentPerspective reports Default for it but
		/// leaves the field null.
		/// </summary>
		private CompanyTypeManagementPerspectiveEnum? _enumCurrentPerspective = null;
		private System.Collections.Generic.List<String> availableScreenCodes;
		/// <summary>
		/// Each field from here on holds one child node: the constructor fills it, AddChildNode
		/// ties it into the tree, and IsDirty reads it without a null check.
		/// </summary>
		private CompanyTypeSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		private CompanyTypeSearchQueryParametersModelValueNode _searchCriteria;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection _baseStates;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		#endregion Variables

		#region Properties
		/// <summary>
		/// Initialization action for the Community initialization. For deserialization purposes this property has a getter and a setter.
		/// Do not change the access level for those methods to private or protected!
		/// Changing the access level to non-public will cause errors while deserializing this model.
		/// </summary>
		public CompanyTypeManagementInitActionEnum InitAction
		{
			// Writes the fallback back into the field, so a model built with a null action reports
			// Index from then on, and the field itself no longer holds null.
			get
			{
				//Init action contains an undefined value
				if (_initAction == null)
				{
					_initAction = CompanyTypeManagementInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set { _initAction = value; }
		}

		public CompanyTypeManagementPerspectiveEnum CurrentPerspective
		{
			// Unlike InitAction, the fallback is only returned, not stored: with a null
			// perspective every read yields Default, and the field stays null until the setter
			// runs.
			get
			{
				//Perspective contains an undefined value
				if (_enumCurrentPerspective == null)
				{
					return CompanyTypeManagementPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set { _enumCurrentPerspective = value; }
		}

		public virtual CompanyTypeSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
		{
			get
			{
			 	return _matchingResult;
			}
			// Protected, so outside code can change only the values inside the node, not swap the
			// node itself. The setter only stores the field and does not call AddChildNode, so a
			// replacement node is not registered as a child the way the constructor's node is.
			protected set
			{
				_matchingResult = value;
			}			
		}			
		
		public virtual CompanyTypeSearchQueryParametersModelValueNode SearchCriteria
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
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayAdvancedParams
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
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SearchExecuted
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
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber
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
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex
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
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex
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
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CurrentPagingStyle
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
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CustomSearchMode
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
		
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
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
		
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection BaseStates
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
		
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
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
		
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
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
		
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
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
		#endregion Properties

		/// <summary>
		/// Combines the base flag with every child's flag. The || chain stops at the first dirty
		/// node, so if only PageNumber changed, the result is true and the children after it are
		/// not read. Every child must be non-null, which the constructor ensures; a subclass
		/// replacing one through a protected setter must not pass null.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||
					MatchingResult.IsDirty ||
					SearchCriteria.IsDirty ||
					DisplayAdvancedParams.IsDirty ||
					SearchExecuted.IsDirty ||
					PageNumber.IsDirty ||
					StartIndex.IsDirty ||
					EndIndex.IsDirty ||
					CurrentPagingStyle.IsDirty ||
					CustomSearchMode.IsDirty ||
					SelectedFolder.IsDirty ||
					BaseStates.IsDirty ||
					ExtraFolders.IsDirty ||
					CustomQueryResult.IsDirty ||
					CustomQueryColumns.IsDirty;
			}
		}

		#region Constructors
		/// <summary>
		/// CompanyTypeManagementModelGenerated constructor.
		///	Sets the initial action and perspective and creates the child nodes of the model.
		/// </summary>
		public CompanyTypeManagementModelGenerated(CompanyTypeManagementInitActionEnum? initAction,
 CompanyTypeManagementPerspectiveEnum? initPerspective
) : base()
		{
			// Stores the raw nullable arguments; null stays null here and is resolved only when
			// InitAction or CurrentPerspective is read.
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
			// Names this node in the tree and marks the model as its owner.
			NodeId = new NodeIdentifier { Name = "CompanyTypeManagementModel", Owner = this };

			// Each child is created and passed to AddChildNode right away; IsDirty depends on
			// every property set here, so dropping one assignment leaves that property null and
			// makes IsDirty throw.
			MatchingResult = new CompanyTypeSearchQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(MatchingResult);
			SearchCriteria = new CompanyTypeSearchQueryParametersModelValueNode();
			AddChildNode(SearchCriteria);
			DisplayAdvancedParams = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(DisplayAdvancedParams);
			SearchExecuted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(SearchExecuted);
			PageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			AddChildNode(PageNumber);
			StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			AddChildNode(StartIndex);
			EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			AddChildNode(EndIndex);
			CurrentPagingStyle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			AddChildNode(CurrentPagingStyle);
			CustomSearchMode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(CustomSearchMode);
			SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
			AddChildNode(SelectedFolder);
			BaseStates = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection();
			AddChildNode(BaseStates);
			ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
			AddChildNode(ExtraFolders);
			CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
			AddChildNode(CustomQueryResult);
			CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
			AddChildNode(CustomQueryColumns);

			// Attached after the children exist; its OnValidate accepts every model, so validation
			// adds no checks of its own.
			Validator = new CompanyTypeManagementModelValidator();

		}
		#endregion Constructors
	}
}
