/*
 * Abstract bases for the contract indexed search parameters. The model holds one value node or
 * value node collection per search criterion: text filters, company code and category lists,
 * flags, a status, paired From/To date bounds, StartIdx/EndIdx and an ordering node. Its
 * constructor creates each one, registers it with AddChildNode and then installs the derived
 * validator. IsDirty combines the base flag with every child's flag. The validator, value node and
 * collection bases add no logic beyond their generic base types.
 */
using System;
using System.Web;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
 #region Model
 /// <summary>
 /// Abstract, so only the derived ContractIndexedSearchQueryQueryParametersModel is instantiated;
 /// it extends MVCManSearchQueryParametersModelBase, whose IsDirty is combined with the children's
 /// flags below.
 /// </summary>
 [System.Serializable()]
 public abstract class ContractIndexedSearchQueryQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase {

	#region Fields

	/// <summary>
	/// A collection node, unlike the single-value string nodes that follow, so several 64-bit
	/// notice ids can be supplied at once.
	/// </summary>
	private Int64ValueNodeCollection _contractNoticeIds;

	private StringValueNode _companyData;

	private StringValueNode _procedureData;

	private StringValueNode _companyCode;

	private StringValueNode _buyer;

	private StringValueNode _buyerFiscalId;

	private StringValueNode _requestReference;

	private StringValueNode _requestName;

	private StringValueNode _requestDescription;

	/// <summary>
	/// SelectedCompanyCodes, Categories and FavoriteIds are string collections, while CompanyCode
	/// and MainCategory next to them each hold a single string.
	/// </summary>
	private StringValueNodeCollection _selectedCompanyCodes;

	private StringValueNode _mainCategory;

	private StringValueNodeCollection _categories;

	private BooleanValueNode _searchingCategories;

	private StringValueNode _country;

	private StringValueNode _region;

	private StringValueNode _requestType;

	private Int32ValueNode _requestStatus;

	private StringValueNode _market;

	/// <summary>
	/// Date criteria come in From/To pairs with one node per bound, so each end of a range is set
	/// and tracked for changes on its own.
	/// </summary>
	private DateTimeValueNode _publishDateFrom;

	private DateTimeValueNode _publishDateTo;

	private DateTimeValueNode _repliesDeadlineFrom;


	private DateTimeValueNode _repliesDeadlineTo;

	private DateTimeValueNode _publishDateDrFrom;

	private DateTimeValueNode _publishDateDrTo;

	private DateTimeValueNode _publishDateJoueFrom;

	private DateTimeValueNode _publishDateJoueTo;

	private DateTimeValueNode _estimatedOpeningDateFrom;

	private DateTimeValueNode _estimatedOpeningDateTo;

	private BooleanValueNode _starred;

	private StringValueNodeCollection _favoriteIds;

	/// <summary>
	/// StartIdx and EndIdx are separate Int64 nodes; nothing in this class relates one to the
	/// other, and the validator below does not compare them.
	/// </summary>
	private Int64ValueNode _startIdx;

	private Int64ValueNode _endIdx;

	/// <summary>
	/// The ordering criterion has its own node type, ContractIndexedSearchQueryOrderParamValueNode,
	/// which is created and registered like the other children.
	/// </summary>
	private ContractIndexedSearchQueryOrderParamValueNode _orderParam;

	#endregion

	#region Properties

	/// <summary>
	/// Every property is virtual with a protected setter, so outside code reads a node and changes
	/// its value through it, while only this class and subclasses can swap the node itself; the
	/// setter does not call AddChildNode for a replacement.
	/// </summary>
	public virtual Int64ValueNodeCollection ContractNoticeIds
	{ get => _contractNoticeIds; protected set => _contractNoticeIds = value; }
	public virtual StringValueNode CompanyData
	{ get => _companyData; protected set => _companyData = value; }
	public virtual StringValueNode ProcedureData
	{ get => _procedureData; protected set => _procedureData = value; }
	public virtual StringValueNode CompanyCode
	{ get => _companyCode; protected set => _companyCode = value; }
	public virtual StringValueNode Buyer
	{ get => _buyer; protected set => _buyer = value; }
	public virtual StringValueNode BuyerFiscalId
	{ get => _buyerFiscalId; protected set => _buyerFiscalId = value; }
	public virtual StringValueNode RequestReference
	{ get => _requestReference; protected set => _requestReference = value; }
	public virtual StringValueNode RequestName
	{ get => _requestName; protected set => _requestName = value; }
	public virtual StringValueNode RequestDescription
	{ get => _requestDescription; protected set => _requestDescription = value; }
	public virtual StringValueNodeCollection SelectedCompanyCodes
	{ get => _selectedCompanyCodes; protected set => _selectedCompanyCodes = value; }
	public virtual StringValueNode MainCategory
	{ get => _mainCategory; protected set => _mainCategory = value; }
	public virtual StringValueNodeCollection Categories
	{ get => _categories; protected set => _categories = value; }
	public virtual BooleanValueNode SearchingCategories
	{ get => _searchingCategories; protected set => _searchingCategories = value; }
	public virtual StringValueNode Country
	{ get => _country; protected set => _country = value; }
	public virtual StringValueNode Region
	{ get => _region; protected set => _region = value; }
	public virtual StringValueNode RequestType
	{ get => _requestType; protected set => _requestType = value; }
	public virtual Int32ValueNode RequestStatus
	{ get => _requestStatus; protected set => _requestStatus = value; }
	public virtual StringValueNode Market
	{ get => _market; protected set => _market = value; }
	public virtual DateTimeValueNode PublishDateFrom
	{ get => _publishDateFrom; protected set => _publishDateFrom = value; }
	public virtual DateTimeValueNode PublishDateTo
	{ get => _publishDateTo; protected set => _publishDateTo = value; }
	public virtual DateTimeValueNode RepliesDeadlineFrom
	{ get => _repliesDeadlineFrom; protected set => _repliesDeadlineFrom = value; }
	public virtual DateTimeValueNode RepliesDeadlineTo
	{ get => _repliesDeadlineTo; protected set => _repliesDeadlineTo = value; }
	public virtual DateTimeValueNode PublishDateDrFrom
	{ get => _publishDateDrFrom; protected set => _publishDateDrFrom = value; }
	public virtual DateTimeValueNode PublishDateDrTo
	{ get => _publishDateDrTo; protected set => _publishDateDrTo = value; }
	public virtual DateTimeValueNode PublishDateJoueFrom
	{ get => _publishDateJoueFrom; protected set => _publishDateJoueFrom = value; }
	public virtual DateTimeValueNode PublishDateJoueTo
	{ get => _publishDateJoueTo; protected set => _publishDateJoueTo = value; }
	public virtual DateTimeValueNode EstimatedOpeningDateFrom
	{ get => _estimatedOpeningDateFrom; protected set => _estimatedOpeningDateFrom = value; }
	public virtual DateTimeValueNode EstimatedOpeningDateTo
	{ get => _estimatedOpeningDateTo; protected set => _estimatedOpeningDateTo = value; }
	public virtual BooleanValueNode Starred
	{ get=>_starred; protected set=>_starred = value; }
	public virtual StringValueNodeCollection FavoriteIds
	{ get => _favoriteIds; protected set => _favoriteIds = value; }
	public virtual Int64ValueNode StartIdx
	{ get => _startIdx; protected set => _startIdx = value; }
	public virtual Int64ValueNode EndIdx
	{ get => _endIdx; protected set => _endIdx = value; }
	public virtual ContractIndexedSearchQueryOrderParamValueNode OrderParam
	{ get => _orderParam; protected set => _orderParam = value; }

	/// <summary>
	/// Short-circuits on the first dirty flag, starting with base.IsDirty and then the children in
	/// field order. Every field is dereferenced, so each must be non-null, which the constructor
	/// ensures. A new field has to be added here as well as in the constructor, or changes to it
	/// will not mark the model dirty.
	/// </summary>
	public override bool IsDirty {
		get => base.IsDirty || _contractNoticeIds.IsDirty|| _companyData.IsDirty|| _procedureData.IsDirty|| _companyCode.IsDirty|| _buyer.IsDirty|| _buyerFiscalId.IsDirty|| _requestReference.IsDirty|| _requestName.IsDirty|| _requestDescription.IsDirty|| _selectedCompanyCodes.IsDirty|| _mainCategory.IsDirty|| _categories.IsDirty|| _searchingCategories.IsDirty|| _country.IsDirty|| _region.IsDirty|| _requestType.IsDirty|| _requestStatus.IsDirty|| _market.IsDirty|| _publishDateFrom.IsDirty|| _publishDateTo.IsDirty|| _repliesDeadlineFrom.IsDirty|| _repliesDeadlineTo.IsDirty|| _publishDateDrFrom.IsDirty|| _publishDateDrTo.IsDirty|| _publishDateJoueFrom.IsDirty|| _publishDateJoueTo.IsDirty|| _estimatedOpeningDateFrom.IsDirty|| _estimatedOpeningDateTo.IsDirty|| _starred.IsDirty|| _favoriteIds.IsDirty|| _startIdx.IsDirty|| _endIdx.IsDirty|| _orderParam.IsDirty;	}

	#endregion
	
	/// <summary>
	/// Creates each child and registers it with AddChildNode in field order; a subclass constructor
	/// runs after this one, with all nodes already in place.
	/// </summary>
	public ContractIndexedSearchQueryQueryParametersModelGenerated() {
		ContractNoticeIds = new Int64ValueNodeCollection();
		AddChildNode(ContractNoticeIds);
		CompanyData = new StringValueNode();
		AddChildNode(CompanyData);
		ProcedureData = new StringValueNode();
		AddChildNode(ProcedureData);
		CompanyCode = new StringValueNode();
		AddChildNode(CompanyCode);
		Buyer = new StringValueNode();
		AddChildNode(Buyer);
		BuyerFiscalId = new StringValueNode();
		AddChildNode(BuyerFiscalId);
		RequestReference = new StringValueNode();
		AddChildNode(RequestReference);
		RequestName = new StringValueNode();
		AddChildNode(RequestName);
		RequestDescription = new StringValueNode();
		AddChildNode(RequestDescription);
		SelectedCompanyCodes = new StringValueNodeCollection();
		AddChildNode(SelectedCompanyCodes);
		MainCategory = new StringValueNode();
		AddChildNode(MainCategory);
		Categories = new StringValueNodeCollection();
		AddChildNode(Categories);
		SearchingCategories = new BooleanValueNode();
		AddChildNode(SearchingCategories);
		Country = new StringValueNode();
		AddChildNode(Country);
		Region = new StringValueNode();
		AddChildNode(Region);
		RequestType = new StringValueNode();
		AddChildNode(RequestType);
		RequestStatus = new Int32ValueNode();
		AddChildNode(RequestStatus);
		Market = new StringValueNode();
		AddChildNode(Market);
		PublishDateFrom = new DateTimeValueNode();
		AddChildNode(PublishDateFrom);
		PublishDateTo = new DateTimeValueNode();
		AddChildNode(PublishDateTo);
		RepliesDeadlineFrom = new DateTimeValueNode();
		AddChildNode(RepliesDeadlineFrom);
		RepliesDeadlineTo = new DateTimeValueNode();
		AddChildNode(RepliesDeadlineTo);
		PublishDateDrFrom = new DateTimeValueNode();
		AddChildNode(PublishDateDrFrom);
		PublishDateDrTo = new DateTimeValueNode();
		AddChildNode(PublishDateDrTo);
		PublishDateJoueFrom = new DateTimeValueNode();
		AddChildNode(PublishDateJoueFrom);
		PublishDateJoueTo = new DateTimeValueNode();
		AddChildNode(PublishDateJoueTo);
		EstimatedOpeningDateFrom = new DateTimeValueNode();
		AddChildNode(EstimatedOpeningDateFrom);
		EstimatedOpeningDateTo = new DateTimeValueNode();
		AddChildNode(EstimatedOpeningDateTo);
		Starred = new BooleanValueNode();
		AddChildNode(Starred);
		FavoriteIds = new StringValueNodeCollection();
		AddChildNode(FavoriteIds);
		StartIdx = new Int64ValueNode();
		AddChildNode(StartIdx);
		EndIdx = new Int64ValueNode();
		AddChildNode(EndIdx);
		OrderParam = new ContractIndexedSearchQueryOrderParamValueNode();
		AddChildNode(OrderParam);
		// Set last, once every child exists; it builds the derived validator from the other
		// namespace, whose OnValidate is the one in the Generated validator below.
		base.Validator = new ContractIndexedSearchQueryQueryParametersModelValidator();
	}
 }
 #endregion

 #region Validator
 /// <summary>
 /// Binds NodeValidator to the concrete model type, so OnValidate receives the model with its typed
 /// properties.
 /// </summary>
 [System.Serializable()]
 public abstract class ContractIndexedSearchQueryQueryParametersModelValidatorGenerated : NodeValidator<ContractIndexedSearchQueryQueryParametersModel> {
	/// <summary>
	/// isValid starts true and no check changes it, so every model passes here whatever its field
	/// values.
	/// </summary>
	protected override bool OnValidate(ContractIndexedSearchQueryQueryParametersModel node) {
		bool isValid = true;
		return isValid;
	}
 }
 #endregion

 #region ValueNode
 /// <summary>
 /// Typed value node whose value is a whole parameters model; both constructors forward straight to
 /// MVCModelValueNodeBase.
 /// </summary>
 [System.Serializable()]
 public abstract class ContractIndexedSearchQueryQueryParametersModelValueNodeGenerated: MVCModelValueNodeBase<ContractIndexedSearchQueryQueryParametersModel> {
	public ContractIndexedSearchQueryQueryParametersModelValueNodeGenerated() : base() {
	}
	public ContractIndexedSearchQueryQueryParametersModelValueNodeGenerated(ContractIndexedSearchQueryQueryParametersModel value) : base(value){
	}
 }
 #endregion
 #region Node Collection
 #region Collection
 /// <summary>
 /// An empty abstract class over NodeBase typed to the model; the derived collection class supplies
 /// only a constructor.
 /// </summary>
 [System.Serializable()]
 public abstract class ContractIndexedSearchQueryQueryParametersModelCollectionGenerated : NodeBase<ContractIndexedSearchQueryQueryParametersModel> {
 }
 #endregion
 #region ValueNodeCollections
 #region ValueNode Collection
 /// <summary>
 /// Collection of model value nodes that takes both the element node type and the model type as
 /// generic arguments and declares no members of its own.
 /// </summary>
 [System.Serializable()]
 public abstract class ContractIndexedSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<ContractIndexedSearchQueryQueryParametersModelValueNode, ContractIndexedSearchQueryQueryParametersModel> {
 }
 #endregion
 #endregion
 #endregion
}
