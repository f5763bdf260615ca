/*
 * Holds the reply body for the buyer catalog edit model in a WCF message contract: step metadata,
 * the catalog and its request data, lot selections, request and reply divisions, categorisation
 * choices, company invitation search state with paging, supplier selections, data sheet types,
 * questions, currency, a procedure request and documents. Each body member is an unchecked get/set
 * pair over a field, so this class does not keep an object in step with its matching identifier.
 * No body member sets an Order, so WCF writes the parts alphabetically, and each element name is
 * the property name, so renaming one changes the wire format.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Community.Contracts.Categories;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class InitBuyerCatalogEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
    	private StepMetaDataDataContract _currentStep;
    	private BuyerCatalogDataContract _currentCatalog;
    	/// <summary>
    	/// Like every list part here, this starts null rather than empty unless a caller assigns
    	/// it, so readers must check for null before iterating.
    	/// </summary>
    	private CustomListDataContract<QualifiedCntAuthSimpleDataContract> _currentQualifiedCntAuth;
    	/// <summary>
    	/// EditingLotId is held in a separate field, and setting either one never updates the
    	/// other, so callers must keep the two in agreement.
    	/// </summary>
    	private LotDataContract _editingLot;
    	private System.Nullable<long> _editingLotId;
    	/// <summary>
    	/// Both lot lists hold long values; nothing checks that LotsSelected is a subset of AllLots
    	/// or that either list is free of duplicates.
    	/// </summary>
    	private CustomListDataContract<long> _lotsSelected;
    	private CustomListDataContract<long> _allLots;
    	private RequestDataDataContract _currentCatalogData;
    	/// <summary>
    	/// Request divisions are offered as key/value pairs, while the chosen one is carried both
    	/// as a container and as a string identifier; all three are set independently.
    	/// </summary>
    	private CustomListDataContract<KeyValuePairDataContract> _requestDivisions;
    	private BusinessItemOutlineContainerSimpleUpdateDataContract _currentRequestDivision;
    	private string _currentRequestDivisionIdentifier;
    	/// <summary>
    	/// Mirrors the request division trio for replies, but the current reply division uses
    	/// BusinessItemOutlineContainerDataContract rather than the simple update type used on the
    	/// request side.
    	/// </summary>
    	private CustomListDataContract<KeyValuePairDataContract> _replyDivisions;
    	private BusinessItemOutlineContainerDataContract _currentReplyDivision;
    	private string _currentReplyDivisionIdentifier;
    	private CustomListDataContract<BuyerCatalogTypeDataContract> _catalogTypes;
    	/// <summary>
    	/// The list of categorisation systems travels with a unique name and a category code held
    	/// as plain strings; no lookup here ties either string to an entry in the list.
    	/// </summary>
    	private CustomListDataContract<GetActiveCategorizationSystemsQueryResultSetDataContract> _categorizationSystemTypes;
    	private string _categorizationSystemUniqueName;
    	private string _categoryRefDataCode;
    	private string _flatTreeClientId;
    	/// <summary>
    	/// SelectedContractAuths holds long values kept apart from the CurrentQualifiedCntAuth
    	/// objects and is never checked against them.
    	/// </summary>
    	private CustomListDataContract<long> _selectedContractAuths;
    	private string _companyCode;
    	/// <summary>
    	/// The company invitation search carries its criteria, its result rows and the selected
    	/// long values as three independent parts, so a selected value need not appear in the
    	/// current result rows.
    	/// </summary>
    	private CompanyRefSearchQueryQueryParametersDataContract _companiesToInviteSearchCriteria;
    	private CustomListDataContract<CompanyRefSearchQueryQueryResultSetDataContract> _companiesToInviteSearchResult;
    	private CustomListDataContract<long> _selectedCompaniesToInvite;
    	/// <summary>
    	/// Start index, end index and page number are nullable ints without range checks: null
    	/// means not supplied, and nothing keeps start at or below end or derives one value from
    	/// the others, so start 20, end 10 and page 0 are all accepted as set.
    	/// </summary>
    	private System.Nullable<int> _companiesToInviteStartIndex;
    	private System.Nullable<int> _companiesToInviteEndIndex;
    	private System.Nullable<int> _companiesToInvitePageNumber;
    	/// <summary>
    	/// The qualified supplier selection and the price list supplier are independent:
    	/// SelectedPriceListSupplierId may hold a value that is not in SelectedQualifiedSuppliers,
    	/// and null means no supplier is chosen.
    	/// </summary>
    	private CustomListDataContract<long> _selectedQualifiedSuppliers;
    	private System.Nullable<long> _selectedPriceListSupplierId;
    	/// <summary>
    	/// Has three states, true, false and null for not supplied; reading Value without first
    	/// checking HasValue throws when it is null.
    	/// </summary>
    	private System.Nullable<bool> _lotsQuotationVisible;
    	private CatalogSupplierDataDataContract _currentQuotationSupplier;
    	/// <summary>
    	/// Nullable&lt;T&gt; requires a value type, so DataSheetTypeDataContract is a struct or
    	/// enum; wrapping it lets each data sheet type be absent instead of falling back to the
    	/// type's default value.
    	/// </summary>
    	private System.Nullable<DataSheetTypeDataContract> _requestDataSheetType;
    	private System.Nullable<DataSheetTypeDataContract> _replyDataSheetType;
    	private CustomListDataContract<QuestionHelperDataContract> _questionsList;
    	private CurrencyRefDataDataContract _currentCurrency;
    	/// <summary>
    	/// CurrentRequest is a ProcedureRequestDataContract, distinct from CurrentCatalogData,
    	/// which is a RequestDataDataContract; the two are set and sent independently.
    	/// </summary>
    	private ProcedureRequestDataContract _currentRequest;
    	private CustomListDataContract<DocumentDataContract> _documentList;
    	/// <summary>
    	/// This UID string is a separate part from CurrentCatalog and from
    	/// BuyerDossierUniqueIdentifier; no code here derives any of them from another.
    	/// </summary>
    	private string _buyerCatalogUID;
    	private string _documentName;
    	private string _buyerDossierUniqueIdentifier;
    	private CustomListDataContract<DataSheetDivisionInformationDataContract> _divisionInformations;
    	/// <summary>
    	/// Not a body member; NonSerialized makes formatters that honour the attribute skip this
    	/// field, so extension data is not written as part of the message body.
    	/// </summary>
    	[NonSerialized]
    	private ExtensionDataObject _extensionDataField;
    
    	[MessageBodyMember]
    	public StepMetaDataDataContract CurrentStep
    	{
    		get { return _currentStep; }
    		set { _currentStep = value; }
    	}
    
    	[MessageBodyMember]
    	public BuyerCatalogDataContract CurrentCatalog
    	{
    		get { return _currentCatalog; }
    		set { _currentCatalog = value; }
    	}
    
    	[MessageBodyMember]
    	public CustomListDataContract<QualifiedCntAuthSimpleDataContract> CurrentQualifiedCntAuth
    	{
    		get { return _currentQualifiedCntAuth; }
    		set { _currentQualifiedCntAuth = value; }
    	}
    
    	[MessageBodyMember]
    	public LotDataContract EditingLot
    	{
    		get { return _editingLot; }
    		set { _editingLot = value; }
    	}
    
    	[MessageBodyMember]
    	public System.Nullable<long> EditingLotId
    	{
    		get { return _editingLotId; }
    		set { _editingLotId = value; }
    	}
    
    	[MessageBodyMember]
    	public CustomListDataContract<long> LotsSelected
    	{
    		get { return _lotsSelected; }
    		set { _lotsSelected = value; }
    	}
    
    	[MessageBodyMember]
    	public CustomListDataContract<long> AllLots
    	{
    		get { return _allLots; }
    		set { _allLots = value; }
    	}
    
    	[MessageBodyMember]
    	public RequestDataDataContract CurrentCatalogData
    	{
    		get { return _currentCatalogData; }
    		set { _currentCatalogData = value; }
    	}
    
    	[MessageBodyMember]
    	public CustomListDataContract<KeyValuePairDataContract> RequestDivisions
    	{
    		get { return _requestDivisions; }
    		set { _requestDivisions = value; }
    	}
    
    	[MessageBodyMember]
    	public BusinessItemOutlineContainerSimpleUpdateDataContract CurrentRequestDivision
    	{
    		get { return _currentRequestDivision; }
    		set { _currentRequestDivision = value; }
    	}
    
    	[MessageBodyMember]
    	public string CurrentRequestDivisionIdentifier
    	{
    		get { return _currentRequestDivisionIdentifier; }
    		set { _currentRequestDivisionIdentifier = value; }
    	}
    
    	[MessageBodyMember]
    	public CustomListDataContract<KeyValuePairDataContract> ReplyDivisions
    	{
    		get { return _replyDivisions; }
    		set { _replyDivisions = value; }
    	}
    
    	[MessageBodyMember]
    	public BusinessItemOutlineContainerDataContract CurrentReplyDivision
    	{
    		get { return _currentReplyDivision; }
    		set { _currentReplyDivision = value; }
    	}
    
    	[MessageBodyMember]
    	public string CurrentReplyDivisionIdentifier
    	{
    		get { return _currentReplyDivisionIdentifier; }
    		set { _currentReplyDivisionIdentifier = value; }
    	}
    
    	[MessageBodyMember]
    	public CustomListDataContract<BuyerCatalogTypeDataContract> CatalogTypes
    	{
    		get { return _catalogTypes; }
    		set { _catalogTypes = value; }
    	}
    
    	[MessageBodyMember]
    	public CustomListDataContract<GetActiveCategorizationSystemsQueryResultSetDataContract> CategorizationSystemTypes
    	{
    		get { return _categorizationSystemTypes; }
    		set { _categorizationSystemTypes = value; }
    	}
    
    	[MessageBodyMember]
    	public string CategorizationSystemUniqueName
    	{
    		get { return _categorizationSystemUniqueName; }
    		set { _categorizationSystemUniqueName = value; }
    	}
    
    	[MessageBodyMember]
    	public string CategoryRefDataCode
    	{
    		get { return _categoryRefDataCode; }
    		set { _categoryRefDataCode = value; }
    	}
    
    	[MessageBodyMember]
    	public string FlatTreeClientId
    	{
    		get { return _flatTreeClientId; }
    		set { _flatTreeClientId = value; }
    	}
    
    	[MessageBodyMember]
    	public CustomListDataContract<long> SelectedContractAuths
    	{
    		get { return _selectedContractAuths; }
    		set { _selectedContractAuths = value; }
    	}
    
    	[MessageBodyMember]
    	public string CompanyCode
    	{
    		get { return _companyCode; }
    		set { _companyCode = value; }
    	}
    
    	[MessageBodyMember]
    	public CompanyRefSearchQueryQueryParametersDataContract CompaniesToInviteSearchCriteria
    	{
    		get { return _companiesToInviteSearchCriteria; }
    		set { _companiesToInviteSearchCriteria = value; }
    	}
    
    	[MessageBodyMember]
    	public CustomListDataContract<CompanyRefSearchQueryQueryResultSetDataContract> CompaniesToInviteSearchResult
    	{
    		get { return _companiesToInviteSearchResult; }
    		set { _companiesToInviteSearchResult = value; }
    	}
    
    	[MessageBodyMember]
    	public CustomListDataContract<long> SelectedCompaniesToInvite
    	{
    		get { return _selectedCompaniesToInvite; }
    		set { _selectedCompaniesToInvite = value; }
    	}
    
    	[MessageBodyMember]
    	public System.Nullable<int> CompaniesToInviteStartIndex
    	{
    		get { return _companiesToInviteStartIndex; }
    		set { _companiesToInviteStartIndex = value; }
    	}
    
    	[MessageBodyMember]
    	public System.Nullable<int> CompaniesToInviteEndIndex
    	{
    		get { return _companiesToInviteEndIndex; }
    		set { _companiesToInviteEndIndex = value; }
    	}
    
    	[MessageBodyMember]
    	public System.Nullable<int> CompaniesToInvitePageNumber
    	{
    		get { return _companiesToInvitePageNumber; }
    		set { _companiesToInvitePageNumber = value; }
    	}
    
    	[MessageBodyMember]
    	public CustomListDataContract<long> SelectedQualifiedSuppliers
    	{
    		get { return _selectedQualifiedSuppliers; }
    		set { _selectedQualifiedSuppliers = value; }
    	}
    
    	[MessageBodyMember]
    	public System.Nullable<long> SelectedPriceListSupplierId
    	{
    		get { return _selectedPriceListSupplierId; }
    		set { _selectedPriceListSupplierId = value; }
    	}
    
    	[MessageBodyMember]
    	public System.Nullable<bool> LotsQuotationVisible
    	{
    		get { return _lotsQuotationVisible; }
    		set { _lotsQuotationVisible = value; }
    	}
    
    	[MessageBodyMember]
    	public CatalogSupplierDataDataContract CurrentQuotationSupplier
    	{
    		get { return _currentQuotationSupplier; }
    		set { _currentQuotationSupplier = value; }
    	}
    
    	[MessageBodyMember]
    	public System.Nullable<DataSheetTypeDataContract> RequestDataSheetType
    	{
    		get { return _requestDataSheetType; }
    		set { _requestDataSheetType = value; }
    	}
    
    	[MessageBodyMember]
    	public System.Nullable<DataSheetTypeDataContract> ReplyDataSheetType
    	{
    		get { return _replyDataSheetType; }
    		set { _replyDataSheetType = value; }
    	}
    
    	[MessageBodyMember]
    	public CustomListDataContract<QuestionHelperDataContract> QuestionsList
    	{
    		get { return _questionsList; }
    		set { _questionsList = value; }
    	}
    
    	[MessageBodyMember]
    	public CurrencyRefDataDataContract CurrentCurrency
    	{
    		get { return _currentCurrency; }
    		set { _currentCurrency = value; }
    	}
    
    	[MessageBodyMember]
    	public ProcedureRequestDataContract CurrentRequest
    	{
    		get { return _currentRequest; }
    		set { _currentRequest = value; }
    	}
    
    	[MessageBodyMember]
    	public CustomListDataContract<DocumentDataContract> DocumentList
    	{
    		get { return _documentList; }
    		set { _documentList = value; }
    	}
    
    	[MessageBodyMember]
    	public string BuyerCatalogUID
    	{
    		get { return _buyerCatalogUID; }
    		set { _buyerCatalogUID = value; }
    	}
    
    	[MessageBodyMember]
    	public string DocumentName
    	{
    		get { return _documentName; }
    		set { _documentName = value; }
    	}
    
    	[MessageBodyMember]
    	public string BuyerDossierUniqueIdentifier
    	{
    		get { return _buyerDossierUniqueIdentifier; }
    		set { _buyerDossierUniqueIdentifier = value; }
    	}
    
    	[MessageBodyMember]
    	public CustomListDataContract<DataSheetDivisionInformationDataContract> DivisionInformations
    	{
    		get { return _divisionInformations; }
    		set { _divisionInformations = value; }
    	}
    
    	public ExtensionDataObject ExtensionData
    	{
    		get { return _extensionDataField; }
    		set { _extensionDataField = value; }
    	}
    
    } // class
} // namespace
