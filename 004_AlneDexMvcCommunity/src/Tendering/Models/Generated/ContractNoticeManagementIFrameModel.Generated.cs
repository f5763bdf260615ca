/*
 * Abstract base of the iframe model: a tree node whose state lives in child value nodes. The
 * children hold search criteria, matching results, paging indexes, folders, custom query rows and
 * columns, identifier strings and authority VAT number data. The constructor stores the optional
 * init action and perspective, creates every child, registers each one with AddChildNode and then
 * attaches the validator. From then on, each property holds a node unless a derived class replaces
 * it. IsDirty combines the base flag with the flag of each child field. Thin abstract bases for
 * the validator, value-node wrapper and two collection types follow, and the concrete classes
 * complete them.
 */
using System;


using System.Xml.Serialization;
using System.Web;

using AlneDex.Mvc.Community.Companies.Models;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated{
	// ===============================================
	//  ContractNoticeManagementIFrameModel Model
	// ===============================================

	[Serializable()]
	public abstract class ContractNoticeManagementIFrameModelGenerated:MVCInstanceModelBase{

        /// <summary>
        /// Stays null until the constructor receives a value or InitAction is first read. At that
        /// point the getter writes the Index fallback into this field.
        /// </summary>
        private ContractNoticeManagementIFrameInitActionEnum? _initAction;
        /// <summary>
        /// Perspective is nullable like the init action, but its getter never fills it in, so a
        /// null here simply reads as Default. The matching result collection declared on this line
        /// receives the public search result set.
        /// </summary>
        private ContractNoticeManagementIFramePerspectiveEnum? _enumCurrentPerspective = default(ContractNoticeManagementIFramePerspectiveEnum?);        private AlneDex.Mvc.Community.Tendering.Models.ContractNoticePublicSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        /// <summary>
        /// Search parameters node. Like every node field after it, it is assigned once in the
        /// constructor and then read without a null check by IsDirty.
        /// </summary>
        private AlneDex.Mvc.Community.Tendering.Models.ContractNoticePublicSearchQueryParametersModelValueNode _searchCriteria;
        /// <summary>
        /// Two boolean nodes: one for showing advanced parameters and one for whether a search was
        /// run. Both start as fresh nodes and carry no default in this class.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted;
        /// <summary>
        /// Paging state is held in three Int32 nodes. Nothing in this class ties the page number to
        /// the start and end indexes, so any such relation is kept by the code that sets them.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
        /// <summary>
        /// Paging style is stored as a plain integer node, with no enum or range enforced here.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle;
        /// <summary>
        /// Custom search flag, kept beside the custom query row and column collections. This class
        /// does not switch between the standard and custom results based on it.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode;
        /// <summary>
        /// A single selected folder plus a separate ExtraFolders collection. Nothing here requires
        /// the selected folder to be one of the extra folders.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
        /// <summary>
        /// Free text for the main category, with a key/value collection as its autocomplete source.
        /// The two are filled independently of each other.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _mainCategoryText;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _mainCategoryAutoCompleteDatasource;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractNoticeStateValueNodeCollection _contractNoticeStates;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
        private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        /// <summary>
        /// Column definitions for the custom query rows. The external id string node declared on
        /// this line starts the group of plain string identifiers and codes.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _externalId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _logicalId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _languageCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _mainCategorizationSystem;
        /// <summary>
        /// Authority VAT numbers are held four ways: as a string node, a selected company node, a
        /// company collection node and a JSON string node. Nothing in this class keeps the four in
        /// step.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _authorityVatNumbers;
        private AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode _selectedAuthorityVATNumber;
        private AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode _authorityVatNumbersList;		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _authorityVatNumbersListJSON;		
		
		
		/// <summary>
		/// For a model built with initAction null, the first read writes Index into _initAction and
		/// returns it. Every later read returns that stored value, while a value passed to the
		/// constructor is returned unchanged.
		/// </summary>
		public ContractNoticeManagementIFrameInitActionEnum InitAction {
			get {
				if(!(_initAction.HasValue)) {
							_initAction = ContractNoticeManagementIFrameInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set {
				// The setter takes a non-nullable value, so once the init action is set it cannot
				// go back to the unset state.
				_initAction = value;
			}
		}	
		
		
		
		/// <summary>
		/// Falls back to Default on read without storing it, so _enumCurrentPerspective stays null
		/// until the constructor or setter supplies a value.
		/// </summary>
		public ContractNoticeManagementIFramePerspectiveEnum CurrentPerspective {
			get {
				if(!(_enumCurrentPerspective.HasValue)) {
					return ContractNoticeManagementIFramePerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set {
				_enumCurrentPerspective = value;
			}
		}
		
        

        /// <summary>
        /// Each node property pairs a public virtual getter with a protected setter. Outside code
        /// changes values inside a node but cannot swap the node itself. A derived class that
        /// overrides a getter could return a different node from the one registered as a child,
        /// while IsDirty still reads the backing field.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Tendering.Models.ContractNoticePublicSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult{ 
        		get{
        				 return _matchingResult;
        		} 
        		protected set {
        				 _matchingResult=value;
        		} 
        }

		public virtual AlneDex.Mvc.Community.Tendering.Models.ContractNoticePublicSearchQueryParametersModelValueNode SearchCriteria{ 
        		get{
        				 return _searchCriteria;
        		} 
        		protected set {
        				 _searchCriteria=value;
        		} 
        }

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayAdvancedParams{ 
        		get{
        				 return _displayAdvancedParams;
        		} 
        		protected set {
        				 _displayAdvancedParams=value;
        		} 
        }

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SearchExecuted{ 
        		get{
        				 return _searchExecuted;
        		} 
        		protected set {
        				 _searchExecuted=value;
        		} 
        }

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber{ 
        		get{
        				 return _pageNumber;
        		} 
        		protected set {
        				 _pageNumber=value;
        		} 
        }

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex{ 
        		get{
        				 return _startIndex;
        		} 
        		protected set {
        				 _startIndex=value;
        		} 
        }

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex{ 
        		get{
        				 return _endIndex;
        		} 
        		protected set {
        				 _endIndex=value;
        		} 
        }

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CurrentPagingStyle{ 
        		get{
        				 return _currentPagingStyle;
        		} 
        		protected set {
        				 _currentPagingStyle=value;
        		} 
        }

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CustomSearchMode{ 
        		get{
        				 return _customSearchMode;
        		} 
        		protected set {
        				 _customSearchMode=value;
        		} 
        }

		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder{ 
        		get{
        				 return _selectedFolder;
        		} 
        		protected set {
        				 _selectedFolder=value;
        		} 
        }

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MainCategoryText{ 
        		get{
        				 return _mainCategoryText;
        		} 
        		protected set {
        				 _mainCategoryText=value;
        		} 
        }

		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode MainCategoryAutoCompleteDatasource{ 
        		get{
        				 return _mainCategoryAutoCompleteDatasource;
        		} 
        		protected set {
        				 _mainCategoryAutoCompleteDatasource=value;
        		} 
        }

		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractNoticeStateValueNodeCollection ContractNoticeStates{ 
        		get{
        				 return _contractNoticeStates;
        		} 
        		protected set {
        				 _contractNoticeStates=value;
        		} 
        }

		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders{ 
        		get{
        				 return _extraFolders;
        		} 
        		protected set {
        				 _extraFolders=value;
        		} 
        }

		/// <summary>
		/// Rows and columns of a custom query are separate nodes, and nothing here checks that the
		/// row contents match the column list.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult{ 
        		get{
        				 return _customQueryResult;
        		} 
        		protected set {
        				 _customQueryResult=value;
        		} 
        }

		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns{ 
        		get{
        				 return _customQueryColumns;
        		} 
        		protected set {
        				 _customQueryColumns=value;
        		} 
        }

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ExternalId{ 
        		get{
        				 return _externalId;
        		} 
        		protected set {
        				 _externalId=value;
        		} 
        }

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LogicalId{ 
        		get{
        				 return _logicalId;
        		} 
        		protected set {
        				 _logicalId=value;
        		} 
        }

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode{ 
        		get{
        				 return _companyCode;
        		} 
        		protected set {
        				 _companyCode=value;
        		} 
        }

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LanguageCode{ 
        		get{
        				 return _languageCode;
        		} 
        		protected set {
        				 _languageCode=value;
        		} 
        }

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MainCategorizationSystem{ 
        		get{
        				 return _mainCategorizationSystem;
        		} 
        		protected set {
        				 _mainCategorizationSystem=value;
        		} 
        }

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AuthorityVatNumbers{ 
        		get{
        				 return _authorityVatNumbers;
        		} 
        		protected set {
        				 _authorityVatNumbers=value;
        		} 
        }

		/// <summary>
		/// Selected authority starts as an empty company node rather than null, in the same way as
		/// the other children.
		/// </summary>
		public virtual AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode SelectedAuthorityVATNumber{ 
        		get{
        				 return _selectedAuthorityVATNumber;
        		} 
        		protected set {
        				 _selectedAuthorityVATNumber=value;
        		} 
        }

		public virtual AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode AuthorityVatNumbersList{ 
        		get{
        				 return _authorityVatNumbersList;
        		} 
        		protected set {
        				 _authorityVatNumbersList=value;
        		} 
        }

		/// <summary>
		/// JSON form of the authority list, kept as a string node. It is not derived from
		/// AuthorityVatNumbersList anywhere in this class.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AuthorityVatNumbersListJSON{ 
        		get{
        				 return _authorityVatNumbersListJSON;
        		} 
        		protected set {
        				 _authorityVatNumbersListJSON=value;
        		} 
        }
				/// <summary>
		/// Flag wether this node is dirty,
		/// returns true if any property in this class is dirty
		/// </summary>
		public override bool IsDirty {
			// Short-circuit OR: base.IsDirty is checked first, and evaluation stops at the first
			// dirty child. The getter reads the backing fields rather than the virtual properties
			// and dereferences each one, so a child set to null through a protected setter makes
			// this throw NullReferenceException.
			get {
				return  base.IsDirty
				||      _matchingResult.IsDirty 
				||      _searchCriteria.IsDirty 
				||      _displayAdvancedParams.IsDirty 
				||      _searchExecuted.IsDirty 
				||      _pageNumber.IsDirty 
				||      _startIndex.IsDirty 
				||      _endIndex.IsDirty 
				||      _currentPagingStyle.IsDirty 
				||      _customSearchMode.IsDirty 
				||      _selectedFolder.IsDirty 
				||      _mainCategoryText.IsDirty 
				||      _mainCategoryAutoCompleteDatasource.IsDirty 
				||      _contractNoticeStates.IsDirty 
				||      _extraFolders.IsDirty 
				||      _customQueryResult.IsDirty 
				||      _customQueryColumns.IsDirty 
				||      _externalId.IsDirty 
				||      _logicalId.IsDirty 
				||      _companyCode.IsDirty 
				||      _languageCode.IsDirty 
				||      _mainCategorizationSystem.IsDirty 
				||      _authorityVatNumbers.IsDirty 
				||      _selectedAuthorityVATNumber.IsDirty 
				||      _authorityVatNumbersList.IsDirty 
				||      _authorityVatNumbersListJSON.IsDirty				;
			}
		}
				
		/// <summary>
		/// Constructor
		/// </summary>
		public ContractNoticeManagementIFrameModelGenerated(Nullable<ContractNoticeManagementIFrameInitActionEnum> initAction, Nullable<ContractNoticeManagementIFramePerspectiveEnum> initPerspective) {
			// Both nullable arguments are stored exactly as given. A null leaves the InitAction
			// and CurrentPerspective getters to apply their fallbacks.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			
						// Gives this model its identity in the node tree, with the model itself as
						// owner.
						this.NodeId = new NodeIdentifier{ Name = "ContractNoticeManagementIFrameModel",Owner = this};
			
						// Each child is assigned through its protected setter and then passed to
						// AddChildNode, so the registered child and the backing field are the same
						// instance. Adding a new child means adding a field, a property, a
						// create-and-register pair here and an IsDirty term together.
						MatchingResult = new AlneDex.Mvc.Community.Tendering.Models.ContractNoticePublicSearchQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(MatchingResult);
			SearchCriteria = new AlneDex.Mvc.Community.Tendering.Models.ContractNoticePublicSearchQueryParametersModelValueNode();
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
			MainCategoryText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(MainCategoryText);
			MainCategoryAutoCompleteDatasource = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
			AddChildNode(MainCategoryAutoCompleteDatasource);
			// Contract notice states use a collection type without the ValueNode suffix, but it is
			// created and registered the same way as the others.
			ContractNoticeStates = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractNoticeStateValueNodeCollection();
			AddChildNode(ContractNoticeStates);
			ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
			AddChildNode(ExtraFolders);
			// The custom query rows and columns are registered as two separate children, one after
			// the other, with no link between them.
			CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
			AddChildNode(CustomQueryResult);
			CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
			AddChildNode(CustomQueryColumns);
			ExternalId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(ExternalId);
			LogicalId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(LogicalId);
			CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(CompanyCode);
			LanguageCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(LanguageCode);
			MainCategorizationSystem = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(MainCategorizationSystem);
			AuthorityVatNumbers = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(AuthorityVatNumbers);
			// The selected authority node is created before the list it would come from, and
			// nothing here populates or selects it.
			SelectedAuthorityVATNumber = new AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode();
			AddChildNode(SelectedAuthorityVATNumber);
			AuthorityVatNumbersList = new AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNodeCollectionValueNode();
			AddChildNode(AuthorityVatNumbersList);
			AuthorityVatNumbersListJSON = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(AuthorityVatNumbersListJSON);
			
			// The validator is attached last, after every child exists. It is a new instance of
			// the concrete validator, whose body adds nothing to the generated check.
			Validator = new ContractNoticeManagementIFrameModelValidator();
		}
		

		
	/// <summary>
	/// Default location list from GetAllAsNodeList on LocationRefDataCache.Instance, wrapped in a
	/// new collection node on each call. The concrete model overrides this method.
	/// </summary>
	public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList() {
		Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode tempList = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode();
		tempList.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.GetAllAsNodeList();
		return tempList;
        }
		
	}



	// ========================================================
	//  ContractNoticeManagementIFrameModelValidatorGenerated
	// ========================================================	

	[Serializable()]
	public abstract class ContractNoticeManagementIFrameModelValidatorGenerated:NodeValidator<ContractNoticeManagementIFrameModel> {
		
		/// <summary>
		/// No rules are checked here: ret starts true and is returned unchanged, so every node
		/// passes this step.
		/// </summary>
		protected override bool OnValidate(ContractNoticeManagementIFrameModel node) {
			bool ret = true;
			
			return ret;
		}
	}





	// ==========================================
	//  ContractNoticeManagementIFrameModelValueNode ValueNode
	// ==========================================	
	
	[Serializable()]
	public abstract class ContractNoticeManagementIFrameModelValueNodeGenerated:MVCModelValueNodeBase<ContractNoticeManagementIFrameModel> {

		/// <summary>
		/// Both constructors forward to MVCModelValueNodeBase. The one taking a model passes it
		/// through unchanged, with no copy made in this class.
		/// </summary>
		public ContractNoticeManagementIFrameModelValueNodeGenerated()
			: base() {}

		public ContractNoticeManagementIFrameModelValueNodeGenerated(ContractNoticeManagementIFrameModel value)
			: base(value) {}
		
	}



	// =================================================
	//  ContractNoticeManagementIFrameModelValueNodeCollection Collection ValueNode
	// =================================================	

	[Serializable()]
	public abstract class ContractNoticeManagementIFrameModelValueNodeCollectionValueNodeGenerated:MVCModelValueNodeCollectionBase<ContractNoticeManagementIFrameModelValueNode,ContractNoticeManagementIFrameModel> {}



	// ===========================================
	//  ContractNoticeManagementIFrameModelCollection Collection
	// ===========================================	

	[Serializable()]
	public abstract class ContractNoticeManagementIFrameModelCollectionGenerated:NodeBase<ContractNoticeManagementIFrameModel> {}
}
