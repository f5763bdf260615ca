using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated {
	/// <summary>
	/// Model class for ProcedureProfileCatalogManagement
	/// </summary>
	[Serializable]
	public abstract class ProcedureProfileCatalogManagementModelGenerated : MVCInstanceModelBase {
		private ProcedureProfileCatalogManagementInitActionEnum? _initAction;
		private ProcedureProfileCatalogManagementPerspectiveEnum? _enumCurrentPerspective = null;

		/// <summary>
		/// Declared but not read or assigned anywhere in this class.
		/// </summary>
		private List<String> availableScreenCodes;
		/// <summary>
		/// What the screen should initially do
		/// </summary>
		public ProcedureProfileCatalogManagementInitActionEnum InitAction {
			get {
				// Lazily defaults to Index and stores it, so after the first read the field is
				// never null again.
				if (!_initAction.HasValue) _initAction = ProcedureProfileCatalogManagementInitActionEnum.Index;
				return _initAction.Value;
			}
			set { _initAction = value; }
		}

		public ProcedureProfileCatalogManagementPerspectiveEnum CurrentPerspective {
			get {
				// Unlike InitAction, the Default fallback is returned without being stored, so the
				// field stays null until set.
				if (!_enumCurrentPerspective.HasValue) return ProcedureProfileCatalogManagementPerspectiveEnum.Default;
				return _enumCurrentPerspective.Value;
			}

			set { _enumCurrentPerspective = value; }
		}

		private ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		/// <summary>
		/// MatchingResult to be displayed on the result list
		/// </summary>
		public virtual ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult {
			get { return _matchingResult; }
			protected set { _matchingResult = value; }
		}

		private ProcedureProfileCatalogIndexedSearchQueryParametersModelValueNode _searchCriteria;
		/// <summary>
		/// Parameters for the indexed search
		/// </summary>
		public virtual ProcedureProfileCatalogIndexedSearchQueryParametersModelValueNode SearchCriteria {
			get { return _searchCriteria; }
			protected set { _searchCriteria = value; }
		}

		private BooleanValueNode _displayAdvancedParams;
		/// <summary>
		/// Indicates whether the advanced parameters panel should be visible for simple users
		/// </summary>
		public virtual BooleanValueNode DisplayAdvancedParams {
			get { return _displayAdvancedParams; }
			protected set { _displayAdvancedParams = value; }
		}

		private BooleanValueNode _searchExecuted;
		/// <summary>
		/// Indicates whether the indexed search has already been executed
		/// </summary>
		public virtual BooleanValueNode SearchExecuted {
			get { return _searchExecuted; }
			protected set { _searchExecuted = value; }
		}

		private Int32ValueNode _pageNumber;
		/// <summary>
		/// Current page number for paging
		/// </summary>
		public virtual Int32ValueNode PageNumber {
			get { return _pageNumber; }
			protected set { _pageNumber = value; }
		}

		private Int32ValueNode _startIndex;
		/// <summary>
		/// Starting item index for the pagination
		/// </summary>
		public virtual Int32ValueNode StartIndex {
			get { return _startIndex; }
			protected set { _startIndex = value; }
		}

		private Int32ValueNode _endIndex;
		/// <summary>
		/// Ending item index for the pagination
		/// </summary>
		public virtual Int32ValueNode EndIndex {
			get { return _endIndex; }
			protected set { _endIndex = value; }
		}

		private Int32ValueNode _currentPagingStyle;
		/// <summary>
		/// Current index of the selected paging style
		/// </summary>
		public virtual Int32ValueNode CurrentPagingStyle {
			get { return _currentPagingStyle; }
			protected set { _currentPagingStyle = value; }
		}

		private BooleanValueNode _customSearchMode;
		/// <summary>
		/// Determines if the custom search has been selected
		/// </summary>
		public virtual BooleanValueNode CustomSearchMode {
			get { return _customSearchMode; }
			protected set { _customSearchMode = value; }
		}

		private FolderModelValueNode _selectedFolder;
		/// <summary>
		/// Selected folder
		/// </summary>
		public virtual FolderModelValueNode SelectedFolder {
			get { return _selectedFolder; }
			protected set { _selectedFolder = value; }
		}

		private ProcedureProfileCatalogStateValueNodeCollection _procedureProfileCatalogStates;
		/// <summary>
		/// The list of procedureProfileCatalogStates that can be selected
		/// </summary>
		public virtual ProcedureProfileCatalogStateValueNodeCollection ProcedureProfileCatalogStates {
			get { return _procedureProfileCatalogStates; }
			protected set { _procedureProfileCatalogStates = value; }
		}

		private FolderModelValueNodeCollectionValueNode _extraFolders;
		/// <summary>
		/// Extra folders that can also be affected by the search and ignored on the list
		/// </summary>
		public virtual FolderModelValueNodeCollectionValueNode ExtraFolders {
			get { return _extraFolders; }
			protected set { _extraFolders = value; }
		}

		private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		/// <summary>
		/// Result for a custom query
		/// </summary>
		public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult {
			get { return _customQueryResult; }
			protected set { _customQueryResult = value; }
		}

		private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		/// <summary>
		/// Columns for a custom query
		/// </summary>
		public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns {
			get { return _customQueryColumns; }
			protected set { _customQueryColumns = value; }
		}

		/// <summary>
		/// Returns true if any property of the ProcedureProfileCatalogManagementModel is dirty
		/// </summary>
		public override bool IsDirty {
			get {
				// Every child field is dereferenced here, so none may be null; the constructor
				// assigns all of them and the protected setters must never replace one with null.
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
					 || _procedureProfileCatalogStates.IsDirty
					 || _extraFolders.IsDirty
					 || _customQueryResult.IsDirty
					 || _customQueryColumns.IsDirty
				;
			}
		}
		
		
		/// <summary>
		/// A null initAction is accepted and resolves to Index on first read; a null
		/// initPerspective reads as Default.
		/// </summary>
		public ProcedureProfileCatalogManagementModelGenerated(ProcedureProfileCatalogManagementInitActionEnum? initAction, ProcedureProfileCatalogManagementPerspectiveEnum? initPerspective) {
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// Owner is this model, which ties the node identity to this instance in the data tree.
			this.NodeId = new NodeIdentifier { Name = "ProcedureProfileCatalogManagementModel", Owner = this };

			// Each child is created and then registered with AddChildNode; a property set without
			// registration would stay outside the tree.
			MatchingResult = new ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(MatchingResult);

			SearchCriteria = new ProcedureProfileCatalogIndexedSearchQueryParametersModelValueNode();
			this.AddChildNode(SearchCriteria);

			DisplayAdvancedParams = new BooleanValueNode();
			this.AddChildNode(DisplayAdvancedParams);

			SearchExecuted = new BooleanValueNode();
			this.AddChildNode(SearchExecuted);

			// PageNumber, StartIndex and EndIndex start as fresh nodes with no value set here;
			// paging code fills them in.
			PageNumber = new Int32ValueNode();
			this.AddChildNode(PageNumber);

			StartIndex = new Int32ValueNode();
			this.AddChildNode(StartIndex);

			EndIndex = new Int32ValueNode();
			this.AddChildNode(EndIndex);

			CurrentPagingStyle = new Int32ValueNode();
			this.AddChildNode(CurrentPagingStyle);

			CustomSearchMode = new BooleanValueNode();
			this.AddChildNode(CustomSearchMode);

			SelectedFolder = new FolderModelValueNode();
			this.AddChildNode(SelectedFolder);

			// States start empty; the selectable catalog states are loaded by other code.
			ProcedureProfileCatalogStates = new ProcedureProfileCatalogStateValueNodeCollection();
			this.AddChildNode(ProcedureProfileCatalogStates);

			ExtraFolders = new FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(ExtraFolders);

			// The custom query rows and columns are separate nodes, so the rows and the column
			// definitions are kept apart and must be filled together.
			CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryResult);

			CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryColumns);
			// Validator is assigned last, after every child node exists.
			Validator = new ProcedureProfileCatalogManagementModelValidator();		}
	}
	
}
