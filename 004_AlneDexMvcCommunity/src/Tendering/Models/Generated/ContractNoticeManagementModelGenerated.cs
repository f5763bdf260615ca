/*
 * Defines the contract notice management model as a tree node whose state lives in child value
 * nodes, with an abstract base holding all the logic and a concrete class that only forwards
 * constructor arguments. The constructor builds each child node, passes it to AddChildNode under a
 * NodeId owned by this instance, and installs the validator last. IsDirty reports the model as
 * changed when the base or any child node is dirty. The initial action and perspective are
 * nullable enums kept outside the child nodes, so they never affect IsDirty. Their getters fall
 * back to fixed defaults when no value was given.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Community.Companies.Models;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
[Serializable]
public abstract class ContractNoticeManagementModelGenerated : MVCInstanceModelBase
{
	/// <summary>
	/// Holds null until a value is set or InitAction is first read; that first read writes Index
	/// here.
	/// </summary>
	private ContractNoticeManagementInitActionEnum? _initAction = null;
	private List<String> availableScreenCodes = null;
	/// <summary>
	/// Each node field from here to _selectedCompanyCodes is assigned in the constructor and must
	/// stay non-null, because IsDirty dereferences every one of them without a null check.
	/// </summary>
	private ContractNoticePublicSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult = null;
	private ContractNoticePublicSearchQueryParametersModelValueNode _searchCriteria = null;
	private BooleanValueNode _displayAdvancedParams = null;
	private BooleanValueNode _searchExecuted = null;
	private Int32ValueNode _pageNumber = null;
	private Int32ValueNode _startIndex = null;
	private Int32ValueNode _endIndex = null;
	private Int32ValueNode _currentPagingStyle = null;
	private BooleanValueNode _customSearchMode = null;
	private FolderModelValueNode _selectedFolder = null;
	private StringValueNode _mainCategoryText = null;
	private KeyValuePairModelValueNodeCollectionValueNode _mainCategoryAutoCompleteDatasource = null;
	private ContractNoticeStateValueNodeCollection _contractNoticeStates = null;
	private FolderModelValueNodeCollectionValueNode _extraFolders = null;
	private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult = null;
	private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns = null;
	private StringValueNode _externalId = null;
	private StringValueNode _logicalId = null;
	private BooleanValueNode _fromMarketplace = null;
	private StringValueNode _mainCategorizationSystem = null;
	private StringValueNode _authorityVatNumbers = null;
	private CompanyModelValueNode _selectedAuthorityVATNumber = null;
	private CompanyModelValueNodeCollectionValueNode _authorityVatNumbersList = null;
	private StringValueNode _authorityVatNumbersListJSON = null;
	private PPCatalogNamesDistinctQueryResultSetModelValueNodeCollectionValueNode _procedureProfiles = null;
	private GetCompaniesInSearchViewByCodesQueryResultSetModelValueNodeCollectionValueNode _selectedCompanyCodes = null;

	/// <summary>
	/// Reading this lazily fills in the default, so constructing with a null initAction and then
	/// reading it yields Index, and every later read returns the stored Index.
	/// </summary>
	public ContractNoticeManagementInitActionEnum InitAction
	{
		get
		{
			if (!this._initAction.HasValue)
			{
				this._initAction = ContractNoticeManagementInitActionEnum.Index;
			}
			return this._initAction.Value;
		}
		set { this._initAction = value; }
	}
	/// <summary>
	/// Unlike _initAction, a null here is never replaced: the getter returns Default on each read
	/// and leaves the field null.
	/// </summary>
	private ContractNoticeManagementPerspectiveEnum? _enumCurrentPerspective = null;
	/// <summary>
	/// For example, a model built with initPerspective null reads Default here until something
	/// assigns a perspective.
	/// </summary>
	public ContractNoticeManagementPerspectiveEnum CurrentPerspective
	{ get { return this._enumCurrentPerspective==null?ContractNoticeManagementPerspectiveEnum.Default: this._enumCurrentPerspective.Value; } set { this._enumCurrentPerspective = value; } }

	/// <summary>
	/// Setters are protected, so only this class and its subclasses can replace a node. A node
	/// assigned through a setter is not passed to AddChildNode, unlike the ones the constructor
	/// creates. These properties are virtual, but IsDirty reads the backing fields, so it checks
	/// what these base setters stored.
	/// </summary>
	public virtual ContractNoticePublicSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult { get { return this._matchingResult; } protected set { this._matchingResult = value; } }
	public virtual ContractNoticePublicSearchQueryParametersModelValueNode SearchCriteria { get { return this._searchCriteria; } protected set { this._searchCriteria = value; } }
	public virtual BooleanValueNode DisplayAdvancedParams { get { return this._displayAdvancedParams; } protected set { this._displayAdvancedParams = value; } }
	public virtual BooleanValueNode SearchExecuted { get { return this._searchExecuted; } protected set { this._searchExecuted = value; } }
	public virtual Int32ValueNode PageNumber { get { return this._pageNumber; } protected set { this._pageNumber = value; } }
	public virtual Int32ValueNode StartIndex { get { return this._startIndex; } protected set { this._startIndex = value; } }
	public virtual Int32ValueNode EndIndex { get { return this._endIndex; } protected set { this._endIndex = value; } }
	public virtual Int32ValueNode CurrentPagingStyle { get { return this._currentPagingStyle; } protected set { this._currentPagingStyle = value; } }
	public virtual BooleanValueNode CustomSearchMode { get { return this._customSearchMode; } protected set { this._customSearchMode = value; } }
	public virtual FolderModelValueNode SelectedFolder { get { return this._selectedFolder; } protected set { this._selectedFolder = value; } }
	public virtual StringValueNode MainCategoryText { get { return this._mainCategoryText; } protected set { this._mainCategoryText = value; } }
	public virtual KeyValuePairModelValueNodeCollectionValueNode MainCategoryAutoCompleteDatasource { get { return this._mainCategoryAutoCompleteDatasource; } protected set { this._mainCategoryAutoCompleteDatasource = value; } }
	public virtual ContractNoticeStateValueNodeCollection ContractNoticeStates { get { return this._contractNoticeStates; } protected set { this._contractNoticeStates = value; } }
	public virtual FolderModelValueNodeCollectionValueNode ExtraFolders { get { return this._extraFolders; } protected set { this._extraFolders = value; } }
	public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult { get { return this._customQueryResult; } protected set { this._customQueryResult = value; } }
	public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns { get { return this._customQueryColumns; } protected set { this._customQueryColumns = value; } }
	public virtual StringValueNode ExternalId { get { return this._externalId; } protected set { this._externalId = value; } }
	public virtual StringValueNode LogicalId { get { return this._logicalId; } protected set { this._logicalId = value; } }
	public virtual BooleanValueNode FromMarketplace { get { return this._fromMarketplace; } protected set { this._fromMarketplace = value; } }
	public virtual StringValueNode MainCategorizationSystem { get { return this._mainCategorizationSystem; } protected set { this._mainCategorizationSystem = value; } }
	public virtual StringValueNode AuthorityVatNumbers { get { return this._authorityVatNumbers; } protected set { this._authorityVatNumbers = value; } }
	public virtual CompanyModelValueNode SelectedAuthorityVATNumber { get { return this._selectedAuthorityVATNumber; } protected set { this._selectedAuthorityVATNumber = value; } }
	public virtual CompanyModelValueNodeCollectionValueNode AuthorityVatNumbersList { get { return this._authorityVatNumbersList; } protected set { this._authorityVatNumbersList = value; } }
	public virtual StringValueNode AuthorityVatNumbersListJSON { get { return this._authorityVatNumbersListJSON; } protected set { this._authorityVatNumbersListJSON = value; } }
	public virtual PPCatalogNamesDistinctQueryResultSetModelValueNodeCollectionValueNode ProcedureProfiles { get { return this._procedureProfiles; } protected set { this._procedureProfiles = value; } }
	public virtual GetCompaniesInSearchViewByCodesQueryResultSetModelValueNodeCollectionValueNode SelectedCompanyCodes { get { return this._selectedCompanyCodes; } protected set { this._selectedCompanyCodes = value; } }

	/// <summary>
	/// Combines the base flag with the flags of all 26 child node fields, so a change in any single
	/// field makes the whole model report dirty.
	/// </summary>
	public override Boolean IsDirty
	{
		get
		{
			// The || chain stops at the first true value, so once one node reports dirty the
			// remaining IsDirty getters are not evaluated.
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
			|| _mainCategoryText.IsDirty
			|| _mainCategoryAutoCompleteDatasource.IsDirty
			|| _contractNoticeStates.IsDirty
			|| _extraFolders.IsDirty
			|| _customQueryResult.IsDirty
			|| _customQueryColumns.IsDirty
			|| _externalId.IsDirty
			|| _logicalId.IsDirty
			|| _fromMarketplace.IsDirty
			|| _mainCategorizationSystem.IsDirty
			|| _authorityVatNumbers.IsDirty
			|| _selectedAuthorityVATNumber.IsDirty
			|| _authorityVatNumbersList.IsDirty
			|| _authorityVatNumbersListJSON.IsDirty
			|| _procedureProfiles.IsDirty
			|| _selectedCompanyCodes.IsDirty;
		}
	}
	/// <summary>
	/// Either argument may be null. A null initAction reads as Index and a null initPerspective
	/// reads as Default, through the property getters.
	/// </summary>
	public ContractNoticeManagementModelGenerated(ContractNoticeManagementInitActionEnum? initAction, ContractNoticeManagementPerspectiveEnum? initPerspective)
	:base()
	{
		// Written straight to the fields rather than through the properties, so a null argument
		// stays null here and the getters apply their defaults later.
		this._initAction = initAction;
		this._enumCurrentPerspective = initPerspective;

		// The identity is set before any child is added, with Owner pointing back at this model.
		this.NodeId = new NodeIdentifier() {Name="ContractNoticeManagementModel", Owner =this };
		// Each child follows the same two steps: assign a fresh node through the protected setter,
		// then pass the property value to AddChildNode. Skipping the assignment would leave a null
		// field that IsDirty later dereferences.
		this.MatchingResult = new ContractNoticePublicSearchQueryResultSetModelValueNodeCollectionValueNode();
		this.AddChildNode(MatchingResult);

		this.SearchCriteria = new ContractNoticePublicSearchQueryParametersModelValueNode();
		this.AddChildNode(SearchCriteria);

		this.DisplayAdvancedParams = new BooleanValueNode();
		this.AddChildNode(DisplayAdvancedParams);

		this.SearchExecuted = new BooleanValueNode();
		this.AddChildNode(SearchExecuted);

		this.PageNumber = new Int32ValueNode();
		this.AddChildNode(PageNumber);

		this.StartIndex = new Int32ValueNode();
		this.AddChildNode(StartIndex);

		this.EndIndex = new Int32ValueNode();
		this.AddChildNode(EndIndex);

		this.CurrentPagingStyle = new Int32ValueNode();
		this.AddChildNode(CurrentPagingStyle);

		this.CustomSearchMode = new BooleanValueNode();
		this.AddChildNode(CustomSearchMode);

		this.SelectedFolder = new FolderModelValueNode();
		this.AddChildNode(SelectedFolder);

		this.MainCategoryText = new StringValueNode();
		this.AddChildNode(MainCategoryText);

		this.MainCategoryAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
		this.AddChildNode(MainCategoryAutoCompleteDatasource);

		this.ContractNoticeStates = new ContractNoticeStateValueNodeCollection();
		this.AddChildNode(ContractNoticeStates);

		this.ExtraFolders = new FolderModelValueNodeCollectionValueNode();
		this.AddChildNode(ExtraFolders);

		this.CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
		this.AddChildNode(CustomQueryResult);

		this.CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
		this.AddChildNode(CustomQueryColumns);

		this.ExternalId = new StringValueNode();
		this.AddChildNode(ExternalId);

		this.LogicalId = new StringValueNode();
		this.AddChildNode(LogicalId);

		this.FromMarketplace = new BooleanValueNode();
		this.AddChildNode(FromMarketplace);

		this.MainCategorizationSystem = new StringValueNode();
		this.AddChildNode(MainCategorizationSystem);

		this.AuthorityVatNumbers = new StringValueNode();
		this.AddChildNode(AuthorityVatNumbers);

		this.SelectedAuthorityVATNumber = new CompanyModelValueNode();
		this.AddChildNode(SelectedAuthorityVATNumber);

		this.AuthorityVatNumbersList = new CompanyModelValueNodeCollectionValueNode();
		this.AddChildNode(AuthorityVatNumbersList);

		this.AuthorityVatNumbersListJSON = new StringValueNode();
		this.AddChildNode(AuthorityVatNumbersListJSON);

		this.ProcedureProfiles = new PPCatalogNamesDistinctQueryResultSetModelValueNodeCollectionValueNode();
		this.AddChildNode(ProcedureProfiles);

		this.SelectedCompanyCodes = new GetCompaniesInSearchViewByCodesQueryResultSetModelValueNodeCollectionValueNode();
		this.AddChildNode(SelectedCompanyCodes);

		// Set after all children exist. The ContractNoticeManagementModelValidator shown here sets
		// no rules of its own and inherits an OnValidate that returns true.
		this.Validator = new ContractNoticeManagementModelValidator();
	}
}// END class ContractNoticeManagementModelGenerated
} // end namespace

namespace AlneDex.Mvc.Community.Tendering.Models
{


/// <summary>
/// SerializableAttribute is not inherited, so the concrete class repeats it to stay serializable
/// like its base.
/// </summary>
[Serializable]
public class ContractNoticeManagementModel: Generated.ContractNoticeManagementModelGenerated
{
	/// <summary>
	/// Passes both nullable values to the base unchanged, so the same defaults apply.
	/// </summary>
	public ContractNoticeManagementModel(ContractNoticeManagementInitActionEnum? initAction, ContractNoticeManagementPerspectiveEnum? initPerspective): base (initAction,initPerspective)
	{
	}
}// END class ContractNoticeManagementModel

} // end namespace
