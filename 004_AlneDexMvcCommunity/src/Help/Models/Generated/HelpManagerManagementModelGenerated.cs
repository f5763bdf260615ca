 using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Help.Models.Generated
{
	/// <summary>
	/// HelpManagerManagementModel Base class
	/// </summary>
	[Serializable]
	public abstract class HelpManagerManagementModelGenerated : MVCInstanceModelBase 
	{
		#region Properties

		/// <summary>
		/// Property - Stores a value indicating to the controller how to initialize the instance data
		/// </summary>
		private HelpManagerManagementInitActionEnum? _initAction;

		/// <summary>
		/// Gets or sets a value specifying to the controller how to initialize the instance data.
		/// </summary>
		/// <value>The init action.</value>
		public HelpManagerManagementInitActionEnum InitAction
		{
			// A missing init action is resolved to Index on first read and written back, so a null
			// from the constructor becomes Index permanently.
			get 
			{
				if ((_initAction.HasValue == false))
				{
					_initAction = HelpManagerManagementInitActionEnum.Index;
				}
				return _initAction.Value; 
			}
			set 
			{
				_initAction = value;
			}
		}


		/// <summary>
		/// Gets or sets the current perspective of the instance model.
		/// </summary>
		/// <value>The current perspective.</value>
		public HelpManagerManagementPerspectiveEnum CurrentPerspective
		{
			get 
			{
				// A null perspective reads as Default without being stored, so the field stays
				// null until it is assigned.
				return _enumCurrentPerspective == null ? HelpManagerManagementPerspectiveEnum.Default : _enumCurrentPerspective.Value; 
			}
			set 
			{
				_enumCurrentPerspective = value;
			}
		}

		/// <summary>
		/// Property MatchingResult
		/// </summary>
		private HelpManagerSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;

        /// <summary>
        /// Gets or sets the matching result.
        /// </summary>
        /// <value>The matching result.</value>
		public virtual HelpManagerSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult 
		{ 
			get { return _matchingResult; }
			protected set { _matchingResult = value; }
		} 
		/// <summary>
		/// Property SearchCriteria
		/// </summary>
		private HelpManagerSearchQueryParametersModelValueNode _searchCriteria;

        /// <summary>
        /// Gets or sets the search criteria.
        /// </summary>
        /// <value>The search criteria.</value>
		public virtual HelpManagerSearchQueryParametersModelValueNode SearchCriteria 
		{ 
			get { return _searchCriteria; }
			protected set { _searchCriteria = value; }
		} 
		/// <summary>
		/// Property DisplayAdvancedParams
		/// </summary>
		private  BooleanValueNode _displayAdvancedParams;

        /// <summary>
        /// Gets or sets the display advanced params.
        /// </summary>
        /// <value>The display advanced params.</value>
		public virtual BooleanValueNode DisplayAdvancedParams 
		{ 
			get { return _displayAdvancedParams; }
			protected set { _displayAdvancedParams = value; }
		} 
		/// <summary>
		/// Property SearchExecuted
		/// </summary>
		private  BooleanValueNode _searchExecuted;

        /// <summary>
        /// Gets or sets the search executed.
        /// </summary>
        /// <value>The search executed.</value>
		public virtual BooleanValueNode SearchExecuted 
		{ 
			get { return _searchExecuted; }
			protected set { _searchExecuted = value; }
		} 
		/// <summary>
		/// Property PageNumber
		/// </summary>
		private  Int32ValueNode _pageNumber;

        /// <summary>
        /// Gets or sets the page number.
        /// </summary>
        /// <value>The page number.</value>
		public virtual Int32ValueNode PageNumber 
		{ 
			get { return _pageNumber; }
			protected set { _pageNumber = value; }
		} 
		/// <summary>
		/// Property StartIndex
		/// </summary>
		private  Int32ValueNode _startIndex;

        /// <summary>
        /// Gets or sets the start index.
        /// </summary>
        /// <value>The start index.</value>
		public virtual Int32ValueNode StartIndex 
		{ 
			get { return _startIndex; }
			protected set { _startIndex = value; }
		} 
		/// <summary>
		/// Property EndIndex
		/// </summary>
		private  Int32ValueNode _endIndex;

        /// <summary>
        /// Gets or sets the end index.
        /// </summary>
        /// <value>The end index.</value>
		public virtual Int32ValueNode EndIndex 
		{ 
			get { return _endIndex; }
			protected set { _endIndex = value; }
		} 
		/// <summary>
		/// Property CurrentPagingStyle
		/// </summary>
		private  Int32ValueNode _currentPagingStyle;

        /// <summary>
        /// Gets or sets the current paging style.
        /// </summary>
        /// <value>The current paging style.</value>
		public virtual Int32ValueNode CurrentPagingStyle 
		{ 
			get { return _currentPagingStyle; }
			protected set { _currentPagingStyle = value; }
		} 
		/// <summary>
		/// Property CustomSearchMode
		/// </summary>
		private  BooleanValueNode _customSearchMode;

        /// <summary>
        /// Gets or sets the custom search mode.
        /// </summary>
        /// <value>The custom search mode.</value>
		public virtual BooleanValueNode CustomSearchMode 
		{ 
			get { return _customSearchMode; }
			protected set { _customSearchMode = value; }
		} 
		/// <summary>
		/// Property SelectedFolder
		/// </summary>
		private  Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;

        /// <summary>
        /// Gets or sets the selected folder.
        /// </summary>
        /// <value>The selected folder.</value>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder 
		{ 
			get { return _selectedFolder; }
			protected set { _selectedFolder = value; }
		} 
		/// <summary>
		/// Property ExtraFolders
		/// </summary>
		private  Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;

        /// <summary>
        /// Gets or sets the extra folders.
        /// </summary>
        /// <value>The extra folders.</value>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders 
		{ 
			get { return _extraFolders; }
			protected set { _extraFolders = value; }
		} 
		/// <summary>
		/// Property CustomQueryResult
		/// </summary>
		private  Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;

        /// <summary>
        /// Gets or sets the custom query result.
        /// </summary>
        /// <value>The custom query result.</value>
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult 
		{ 
			get { return _customQueryResult; }
			protected set { _customQueryResult = value; }
		} 
		/// <summary>
		/// Property CustomQueryColumns
		/// </summary>
		private  Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;

        /// <summary>
        /// Gets or sets the custom query columns.
        /// </summary>
        /// <value>The custom query columns.</value>
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns 
		{ 
			get { return _customQueryColumns; }
			protected set { _customQueryColumns = value; }
		} 
		/// <summary>
		/// Property AvailableScreenCodes
		/// </summary>
		private List<string> availableScreenCodes;

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="HelpManagerManagementModelGenerated" /> is dirty.
		/// </summary>
		/// <value><c>true</c> if dirty; otherwise, <c>false</c>.</value>
		public override bool IsDirty
		{
			get
			{
				// Dirty when the base or any of the thirteen child nodes is dirty. This model has
				// no selection list or sort order node. Every node named here must be built in the
				// constructor first, or the check throws a null reference.
				return 
					base.IsDirty || 					MatchingResult.IsDirty || 					SearchCriteria.IsDirty || 					DisplayAdvancedParams.IsDirty || 					SearchExecuted.IsDirty || 					PageNumber.IsDirty || 					StartIndex.IsDirty || 					EndIndex.IsDirty || 					CurrentPagingStyle.IsDirty || 					CustomSearchMode.IsDirty || 					SelectedFolder.IsDirty || 					ExtraFolders.IsDirty || 					CustomQueryResult.IsDirty || 					CustomQueryColumns.IsDirty 					;
			}
		}

		private HelpManagerManagementPerspectiveEnum? _enumCurrentPerspective = null;	
		#endregion

		/// <summary>
		/// HelpManagerManagementModel Constructor
		/// </summary>
		public HelpManagerManagementModelGenerated (HelpManagerManagementInitActionEnum? initAction, HelpManagerManagementPerspectiveEnum? initPerspective)
		{
			// Either argument may be null. The property getters then supply Index and Default.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
		
						
			// The identity is set before any child is attached, so every child joins a tree whose
			// owner is already named.
			this.NodeId = new NodeIdentifier()
			{
				Name = "HelpManagerManagementModel",
				Owner = this
			};

			//MatchingResult Initialization 
			MatchingResult = new HelpManagerSearchQueryResultSetModelValueNodeCollectionValueNode(); 
			// Children must be attached with AddChildNode after creation; the setter alone leaves
			// a node outside the tree.
			AddChildNode(MatchingResult);

			//SearchCriteria Initialization 
			SearchCriteria = new HelpManagerSearchQueryParametersModelValueNode(); 
			AddChildNode(SearchCriteria);

			//DisplayAdvancedParams Initialization 
			DisplayAdvancedParams = new BooleanValueNode(); 
			AddChildNode(DisplayAdvancedParams);

			//SearchExecuted Initialization 
			SearchExecuted = new BooleanValueNode(); 
			AddChildNode(SearchExecuted);

			//PageNumber Initialization 
			PageNumber = new Int32ValueNode(); 
			AddChildNode(PageNumber);

			//StartIndex Initialization 
			StartIndex = new Int32ValueNode(); 
			AddChildNode(StartIndex);

			//EndIndex Initialization 
			EndIndex = new Int32ValueNode(); 
			AddChildNode(EndIndex);

			//CurrentPagingStyle Initialization 
			CurrentPagingStyle = new Int32ValueNode(); 
			AddChildNode(CurrentPagingStyle);

			//CustomSearchMode Initialization 
			CustomSearchMode = new BooleanValueNode(); 
			AddChildNode(CustomSearchMode);

			//SelectedFolder Initialization 
			SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode(); 
			AddChildNode(SelectedFolder);

			//ExtraFolders Initialization 
			ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode(); 
			AddChildNode(ExtraFolders);

			//CustomQueryResult Initialization 
			CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode(); 
			AddChildNode(CustomQueryResult);

			//CustomQueryColumns Initialization 
			CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode(); 
			AddChildNode(CustomQueryColumns);
			
			// The validator is set after all children exist, so validation never runs on a partly
			// built model.
			Validator = new HelpManagerManagementModelValidator() ;
		}
	}
}
