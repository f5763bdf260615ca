/*
 * Holds the state of a certificate-request bulk-action screen as a tree of value nodes: search
 * criteria and results, paging numbers, folder choices, custom query rows and columns, a selection
 * collection and a sort order. The constructor stores the initial action and perspective and names
 * the node. It then creates each of the sixteen child nodes and registers it with AddChildNode
 * before attaching the validator. IsDirty folds the base flag together with every child's flag, so
 * a change in any one child marks the whole model dirty.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// Document model <b>CertificateRequestManagementBulkActionModel</b>: 
	///
	/// </summary>
	[Serializable]
	public abstract partial class CertificateRequestManagementBulkActionModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		//Generated
		
		private System.Nullable<CertificateRequestManagementBulkActionInitActionEnum> _initAction;
		
		/// <summary>
		/// A missing action is replaced by AcceptCertificateRequests and written back to the field,
		/// so the default sticks. After the constructor gets null, the first read stores the
		/// default and every later read sees HasValue true.
		/// </summary>
		public CertificateRequestManagementBulkActionInitActionEnum InitAction
		{
			get
			{
				if (!_initAction.HasValue)
				{
				_initAction = CertificateRequestManagementBulkActionInitActionEnum.AcceptCertificateRequests;
				}
				return _initAction.Value;
			}
			
			set
			{
				_initAction = value;
			}
		}
		
		/// <summary>
		/// Unlike InitAction, the getter returns Default without storing it, so the field stays
		/// null after reads until the constructor or the setter gives it a value.
		/// </summary>
		private System.Nullable<CertificateRequestManagementBulkActionPerspectiveEnum> _enumCurrentPerspective = default(CertificateRequestManagementBulkActionPerspectiveEnum?);
		
		public CertificateRequestManagementBulkActionPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					return CertificateRequestManagementBulkActionPerspectiveEnum.Default;
				}
				else
				return _enumCurrentPerspective.Value;
			}
			
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		
		
		private System.Collections.Generic.List<string> availableScreenCodes;
		
			private CertificateRequestSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		    /// <summary>
		    /// Every child node here has a protected setter. Code outside the class hierarchy can
		    /// change a node's contents but cannot swap the node itself, so the instance registered
		    /// in the constructor stays the one that is read.
		    /// </summary>
		    public virtual CertificateRequestSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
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
		
			private CertificateRequestSearchQueryParametersModelValueNode _searchCriteria;
		    public virtual CertificateRequestSearchQueryParametersModelValueNode SearchCriteria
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
		
			private BooleanValueNode _displayAdvancedParams;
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
		
			private BooleanValueNode _searchExecuted;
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
		
			private Int32ValueNode _pageNumber;
		    /// <summary>
		    /// PageNumber, StartIndex, EndIndex and CurrentPagingStyle are separate Int32 nodes.
		    /// Nothing in this class ties them together, so code that moves to another page must
		    /// update each of them itself.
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
		
			private Int32ValueNode _startIndex;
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
		
			private Int32ValueNode _endIndex;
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
		
			private Int32ValueNode _currentPagingStyle;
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
		
			private BooleanValueNode _customSearchMode;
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
		
			private FolderModelValueNode _selectedFolder;
		    /// <summary>
		    /// A single selected folder node, kept apart from ExtraFolders, which holds a
		    /// collection of folder nodes.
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
		
			private CertificateRequestStateValueNodeCollection _certificateRequestStates;
		    public virtual CertificateRequestStateValueNodeCollection CertificateRequestStates
			{
		        get
				{
					return _certificateRequestStates;
				}
				protected set
				{
					_certificateRequestStates = value;
				}
			}
		
			private FolderModelValueNodeCollectionValueNode _extraFolders;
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
		
			private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		    /// <summary>
		    /// CustomQueryResult and CustomQueryColumns hold rows and columns as separate
		    /// collections, and nothing here checks that the rows match the columns.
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
		
			private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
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
		
			private Int64ValueNodeCollection _certificateRequestsSelected;
		    /// <summary>
		    /// Holds long values; like the other fifteen children, it is one of the nodes IsDirty
		    /// checks.
		    /// </summary>
		    public virtual Int64ValueNodeCollection CertificateRequestsSelected
			{
		        get
				{
					return _certificateRequestsSelected;
				}
				protected set
				{
					_certificateRequestsSelected = value;
				}
			}
		
			private StringValueNode _resultListSortOrder;
		    public virtual StringValueNode ResultListSortOrder
			{
		        get
				{
					return _resultListSortOrder;
				}
				protected set
				{
					_resultListSortOrder = value;
				}
			}
		
		//End Generated
		
		
		public override bool IsDirty
		{
			 get
			{
				// The null checks keep IsDirty from throwing if a subclass sets a child to null
				// through its protected setter. The || chain checks the base flag first and stops
				// at the first dirty source.
				return 
					base.IsDirty || 
					(_matchingResult != null && _matchingResult.IsDirty) ||
					(_searchCriteria != null && _searchCriteria.IsDirty) ||
					(_displayAdvancedParams != null && _displayAdvancedParams.IsDirty) ||
					(_searchExecuted != null && _searchExecuted.IsDirty) ||
					(_pageNumber != null && _pageNumber.IsDirty) ||
					(_startIndex != null && _startIndex.IsDirty) ||
					(_endIndex != null && _endIndex.IsDirty) ||
					(_currentPagingStyle != null && _currentPagingStyle.IsDirty) ||
					(_customSearchMode != null && _customSearchMode.IsDirty) ||
					(_selectedFolder != null && _selectedFolder.IsDirty) ||
					(_certificateRequestStates != null && _certificateRequestStates.IsDirty) ||
					(_extraFolders != null && _extraFolders.IsDirty) ||
					(_customQueryResult != null && _customQueryResult.IsDirty) ||
					(_customQueryColumns != null && _customQueryColumns.IsDirty) ||
					(_certificateRequestsSelected != null && _certificateRequestsSelected.IsDirty) ||
					(_resultListSortOrder != null && _resultListSortOrder.IsDirty)
				;
			}
		}
		
		/// <summary>
		/// Either argument may be null. A null action becomes AcceptCertificateRequests on the
		/// first read of InitAction, and a null perspective reads as Default for as long as it
		/// stays unset.
		/// </summary>
		public CertificateRequestManagementBulkActionModelGenerated(System.Nullable<CertificateRequestManagementBulkActionInitActionEnum> initAction, System.Nullable<CertificateRequestManagementBulkActionPerspectiveEnum> initPerspective) : base() 
		{
					_initAction = initAction;
		
					_enumCurrentPerspective = initPerspective;
		
			// The node identity is set before any child is added, with the model's name and Owner
			// pointing back at this instance.
			NodeIdentifier id = new NodeIdentifier();
			//Initial values..
			id.Name = "CertificateRequestManagementBulkActionModel";
			id.Owner = this;
			this.NodeId = id;
	
			//Generated
			MatchingResult = new CertificateRequestSearchQueryResultSetModelValueNodeCollectionValueNode();
			// Each property is assigned first and then read back for AddChildNode, so the
			// registered child is exactly the instance the property and IsDirty use.
			AddChildNode(MatchingResult);
			SearchCriteria = new CertificateRequestSearchQueryParametersModelValueNode();
			AddChildNode(SearchCriteria);
			DisplayAdvancedParams = new BooleanValueNode();
			AddChildNode(DisplayAdvancedParams);
			SearchExecuted = new BooleanValueNode();
			AddChildNode(SearchExecuted);
			PageNumber = new Int32ValueNode();
			AddChildNode(PageNumber);
			StartIndex = new Int32ValueNode();
			AddChildNode(StartIndex);
			EndIndex = new Int32ValueNode();
			AddChildNode(EndIndex);
			CurrentPagingStyle = new Int32ValueNode();
			AddChildNode(CurrentPagingStyle);
			CustomSearchMode = new BooleanValueNode();
			AddChildNode(CustomSearchMode);
			SelectedFolder = new FolderModelValueNode();
			AddChildNode(SelectedFolder);
			CertificateRequestStates = new CertificateRequestStateValueNodeCollection();
			AddChildNode(CertificateRequestStates);
			ExtraFolders = new FolderModelValueNodeCollectionValueNode();
			AddChildNode(ExtraFolders);
			CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
			AddChildNode(CustomQueryResult);
			CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
			AddChildNode(CustomQueryColumns);
			CertificateRequestsSelected = new Int64ValueNodeCollection();
			AddChildNode(CertificateRequestsSelected);
			ResultListSortOrder = new StringValueNode();
			// The validator is attached only after all sixteen children exist.
			AddChildNode(ResultListSortOrder);
			//End Generated
			
			Validator = new CertificateRequestManagementBulkActionModelValidator();
		}
		
	}

}
