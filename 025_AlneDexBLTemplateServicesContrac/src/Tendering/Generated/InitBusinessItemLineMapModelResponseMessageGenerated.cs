/*
 * Carries forty-five response values as a WCF message contract, Order 0 to 44 without gaps,
 * written unwrapped under the SOAP body, plus an extension-data slot that is not a body part. The
 * values hold a comparative analysis and its ids, supplier and line lists, currency and decimal
 * settings, a line search with its results and page range, evaluation data, connect settings and
 * many nullable display flags. Every property only reads or writes its own private field, so no
 * value is derived from another, and related values stay consistent only if whoever fills the
 * message keeps them so. InitBusinessItemLineMapModelResponseMessage derives from it and adds
 * nothing.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

using System.Runtime.Serialization;
using System;

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class InitBusinessItemLineMapModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
    
    /// <summary>
    /// _currentAnalysis is held apart from _comparativeAnalysisId,
    /// _comparativeAnalysisVersionNumber and _comparativeAnalysisFirstChild. Setting one never
    /// updates the others, so agreement between them rests on the code that fills the message.
    /// </summary>
    private AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisDataContract _currentAnalysis;
    
    /// <summary>
    /// Like every nullable flag in this class, null is a third state beside true and false, and
    /// nothing here maps it to false.
    /// </summary>
    private System.Nullable<bool> _displayFenlalioTrust;
    
    /// <summary>
    /// _supplierItemsBySupplier and _suppliersFullSelection are two unrelated lists with different
    /// element types, and neither is built from the other here.
    /// </summary>
    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineByOwnerDataContract> _supplierItemsBySupplier;
    
    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisItemDataContract> _suppliersFullSelection;
    
    private string _businessItemConfigName;
    
    /// <summary>
    /// _currency is a contract from the Fenlalio.ReferenceData namespace, so its fields are defined
    /// there, not in this class.
    /// </summary>
    private Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract _currency;
    
    /// <summary>
    /// _suppliersOnMap is a list of plain strings. This class neither sorts it nor removes
    /// duplicates, and it accepts null as well as an empty list.
    /// </summary>
    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _suppliersOnMap;
    
    /// <summary>
    /// _firstChildIdentifier and _comparativeAnalysisFirstChild are two distinct string fields, and
    /// nothing here makes them equal.
    /// </summary>
    private string _firstChildIdentifier;
    
    /// <summary>
    /// Because _numberOfRootLines is nullable, null and 0 are different values a receiver must tell
    /// apart.
    /// </summary>
    private System.Nullable<int> _numberOfRootLines;
    
    /// <summary>
    /// The three hide flags are independent. For example, HideRemovedLines true with HideExtraLines
    /// null sends one set and one unset flag, and nothing here fills in the unset one.
    /// </summary>
    private System.Nullable<bool> _hideRemovedLines;
    
    private System.Nullable<bool> _hideExtraLines;
    
    private System.Nullable<bool> _hideAlternativeLines;
    
    private System.Nullable<bool> _acceptComposedResult;
    
    /// <summary>
    /// _comparativeAnalysisId is a nullable long, so null means no id was sent, and 0 is passed on
    /// as an ordinary value.
    /// </summary>
    private System.Nullable<long> _comparativeAnalysisId;
    
    /// <summary>
    /// The body element takes its name from the PPINumber property, not from this field. Renaming
    /// the property changes the element on the wire, while renaming _pPINumber does not.
    /// </summary>
    private string _pPINumber;
    
    /// <summary>
    /// _requestUniqueIdentifier and _requestReference are separate strings, and neither is derived
    /// from the other.
    /// </summary>
    private string _requestUniqueIdentifier;
    
    private string _requestReference;
    
    private System.Nullable<int> _comparativeAnalysisVersionNumber;
    
    private string _comparativeAnalysisFirstChild;
    
    /// <summary>
    /// _numberOfItemsPerPage is not used to compute _businessItemLineStartIndex or
    /// _businessItemLineEndIndex. With 20 items per page and page 3, the indexes stay whatever the
    /// sender set, not 40 and 59.
    /// </summary>
    private System.Nullable<int> _numberOfItemsPerPage;
    
    private string _parentModelKey;
    
    /// <summary>
    /// The decimal places are nullable shorts stored without range checks, so a negative value or
    /// anything up to 32767 passes through, and no rounding is done in this class.
    /// </summary>
    private System.Nullable<short> _intermediumDecimalPlaces;
    
    private System.Nullable<short> _totalsDecimalPlaces;
    
    /// <summary>
    /// _businessItemLinesSearchCriteria and _businessItemLinesSearchResult travel side by side, and
    /// nothing here checks that the result matches the criteria.
    /// </summary>
    private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineSearchItemLinesForComparativeAnalysisQueryParametersDataContract _businessItemLinesSearchCriteria;
    
    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetDataContract> _businessItemLinesSearchResult;
    
    /// <summary>
    /// _selectedBusinessItemLine is a list of strings despite its singular name, so it can hold
    /// zero, one or many entries, or be null.
    /// </summary>
    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _selectedBusinessItemLine;
    
    /// <summary>
    /// _businessItemLineStartIndex, _businessItemLineEndIndex and _businessItemLinePageNumber are
    /// independent nullable ints. No relation between them is enforced, so an EndIndex below
    /// StartIndex is kept as sent.
    /// </summary>
    private System.Nullable<int> _businessItemLineStartIndex;
    
    private System.Nullable<int> _businessItemLineEndIndex;
    
    private System.Nullable<int> _businessItemLinePageNumber;
    
    /// <summary>
    /// _businessItemLineIdentifierToConvert is a single string, held apart from the
    /// _selectedBusinessItemLine list.
    /// </summary>
    private string _businessItemLineIdentifierToConvert;
    
    /// <summary>
    /// _evaluationSupplierDocUniqueIdentifier and _evaluationSupplierSupplierCode are two loose
    /// strings, and nothing checks that they match an entry in _evaluationsConnect.
    /// </summary>
    private string _evaluationSupplierDocUniqueIdentifier;
    
    private string _evaluationSupplierSupplierCode;
    
    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Fenlalioconnect.GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetDataContract> _evaluationsConnect;
    
    /// <summary>
    /// _connectSettings comes from the AlneDex.Services.Community namespace, unlike the Marketplace
    /// contracts around it, and its fields are defined there.
    /// </summary>
    private AlneDex.Services.Community.Contracts.Companies.FenlalioConnectCompanySettingsDataContract _connectSettings;
    
    private System.Nullable<bool> _showAnalysisInformation;
    
    private System.Nullable<bool> _showOtherCriteriaInformation;
    
    /// <summary>
    /// _avoidTreeInitialization and _flatTreeInitialized are separate nullable flags, and setting
    /// one does not change the other.
    /// </summary>
    private System.Nullable<bool> _avoidTreeInitialization;
    
    private System.Nullable<bool> _flatTreeInitialized;
    
    private string _unitsOfMeasurementListCode;
    
    /// <summary>
    /// _hideEditMap and _isMapInEdition are stored independently, so both can be true at once, and
    /// nothing here resolves the combination.
    /// </summary>
    private System.Nullable<bool> _hideEditMap;
    
    private System.Nullable<bool> _isMapInEdition;
    
    /// <summary>
    /// The cost, sales and ceiling price flags are independent, and any mix of true, false and null
    /// is sent as set.
    /// </summary>
    private System.Nullable<bool> _showCostPrice;
    
    private System.Nullable<bool> _showSalesPrice;
    
    private System.Nullable<bool> _showCeilingPrice;
    
    private System.Nullable<bool> _hasLeadTime;
    
    /// <summary>
    /// NonSerialized keeps this field out of field-based runtime serialization, and it is reached
    /// only through ExtensionData.
    /// </summary>
    [System.NonSerialized()]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    
    /// <summary>
    /// Order values here run from 0 to 44 with no gaps and fix each element's position in the body.
    /// A new member appended at Order 45 keeps every existing position unchanged, while inserting
    /// one in the middle shifts the layout both ends must agree on.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
    public AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisDataContract CurrentAnalysis {
        get {
            return this._currentAnalysis;
        }
        set {
            this._currentAnalysis = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
    public System.Nullable<bool> DisplayFenlalioTrust {
        get {
            return this._displayFenlalioTrust;
        }
        set {
            this._displayFenlalioTrust = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineByOwnerDataContract> SupplierItemsBySupplier {
        get {
            return this._supplierItemsBySupplier;
        }
        set {
            this._supplierItemsBySupplier = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisItemDataContract> SuppliersFullSelection {
        get {
            return this._suppliersFullSelection;
        }
        set {
            this._suppliersFullSelection = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
    public string BusinessItemConfigName {
        get {
            return this._businessItemConfigName;
        }
        set {
            this._businessItemConfigName = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=5)]
    public Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract Currency {
        get {
            return this._currency;
        }
        set {
            this._currency = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=6)]
    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SuppliersOnMap {
        get {
            return this._suppliersOnMap;
        }
        set {
            this._suppliersOnMap = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=7)]
    public string FirstChildIdentifier {
        get {
            return this._firstChildIdentifier;
        }
        set {
            this._firstChildIdentifier = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=8)]
    public System.Nullable<int> NumberOfRootLines {
        get {
            return this._numberOfRootLines;
        }
        set {
            this._numberOfRootLines = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=9)]
    public System.Nullable<bool> HideRemovedLines {
        get {
            return this._hideRemovedLines;
        }
        set {
            this._hideRemovedLines = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=10)]
    public System.Nullable<bool> HideExtraLines {
        get {
            return this._hideExtraLines;
        }
        set {
            this._hideExtraLines = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=11)]
    public System.Nullable<bool> HideAlternativeLines {
        get {
            return this._hideAlternativeLines;
        }
        set {
            this._hideAlternativeLines = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=12)]
    public System.Nullable<bool> AcceptComposedResult {
        get {
            return this._acceptComposedResult;
        }
        set {
            this._acceptComposedResult = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=13)]
    public System.Nullable<long> ComparativeAnalysisId {
        get {
            return this._comparativeAnalysisId;
        }
        set {
            this._comparativeAnalysisId = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=14)]
    public string PPINumber {
        get {
            return this._pPINumber;
        }
        set {
            this._pPINumber = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=15)]
    public string RequestUniqueIdentifier {
        get {
            return this._requestUniqueIdentifier;
        }
        set {
            this._requestUniqueIdentifier = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=16)]
    public string RequestReference {
        get {
            return this._requestReference;
        }
        set {
            this._requestReference = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=17)]
    public System.Nullable<int> ComparativeAnalysisVersionNumber {
        get {
            return this._comparativeAnalysisVersionNumber;
        }
        set {
            this._comparativeAnalysisVersionNumber = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=18)]
    public string ComparativeAnalysisFirstChild {
        get {
            return this._comparativeAnalysisFirstChild;
        }
        set {
            this._comparativeAnalysisFirstChild = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=19)]
    public System.Nullable<int> NumberOfItemsPerPage {
        get {
            return this._numberOfItemsPerPage;
        }
        set {
            this._numberOfItemsPerPage = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=20)]
    public string ParentModelKey {
        get {
            return this._parentModelKey;
        }
        set {
            this._parentModelKey = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=21)]
    public System.Nullable<short> IntermediumDecimalPlaces {
        get {
            return this._intermediumDecimalPlaces;
        }
        set {
            this._intermediumDecimalPlaces = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=22)]
    public System.Nullable<short> TotalsDecimalPlaces {
        get {
            return this._totalsDecimalPlaces;
        }
        set {
            this._totalsDecimalPlaces = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=23)]
    public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineSearchItemLinesForComparativeAnalysisQueryParametersDataContract BusinessItemLinesSearchCriteria {
        get {
            return this._businessItemLinesSearchCriteria;
        }
        set {
            this._businessItemLinesSearchCriteria = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=24)]
    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetDataContract> BusinessItemLinesSearchResult {
        get {
            return this._businessItemLinesSearchResult;
        }
        set {
            this._businessItemLinesSearchResult = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=25)]
    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedBusinessItemLine {
        get {
            return this._selectedBusinessItemLine;
        }
        set {
            this._selectedBusinessItemLine = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=26)]
    public System.Nullable<int> BusinessItemLineStartIndex {
        get {
            return this._businessItemLineStartIndex;
        }
        set {
            this._businessItemLineStartIndex = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=27)]
    public System.Nullable<int> BusinessItemLineEndIndex {
        get {
            return this._businessItemLineEndIndex;
        }
        set {
            this._businessItemLineEndIndex = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=28)]
    public System.Nullable<int> BusinessItemLinePageNumber {
        get {
            return this._businessItemLinePageNumber;
        }
        set {
            this._businessItemLinePageNumber = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=29)]
    public string BusinessItemLineIdentifierToConvert {
        get {
            return this._businessItemLineIdentifierToConvert;
        }
        set {
            this._businessItemLineIdentifierToConvert = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=30)]
    public string EvaluationSupplierDocUniqueIdentifier {
        get {
            return this._evaluationSupplierDocUniqueIdentifier;
        }
        set {
            this._evaluationSupplierDocUniqueIdentifier = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=31)]
    public string EvaluationSupplierSupplierCode {
        get {
            return this._evaluationSupplierSupplierCode;
        }
        set {
            this._evaluationSupplierSupplierCode = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=32)]
    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Fenlalioconnect.GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetDataContract> EvaluationsConnect {
        get {
            return this._evaluationsConnect;
        }
        set {
            this._evaluationsConnect = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=33)]
    public AlneDex.Services.Community.Contracts.Companies.FenlalioConnectCompanySettingsDataContract ConnectSettings {
        get {
            return this._connectSettings;
        }
        set {
            this._connectSettings = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=34)]
    public System.Nullable<bool> ShowAnalysisInformation {
        get {
            return this._showAnalysisInformation;
        }
        set {
            this._showAnalysisInformation = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=35)]
    public System.Nullable<bool> ShowOtherCriteriaInformation {
        get {
            return this._showOtherCriteriaInformation;
        }
        set {
            this._showOtherCriteriaInformation = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=36)]
    public System.Nullable<bool> AvoidTreeInitialization {
        get {
            return this._avoidTreeInitialization;
        }
        set {
            this._avoidTreeInitialization = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=37)]
    public System.Nullable<bool> FlatTreeInitialized {
        get {
            return this._flatTreeInitialized;
        }
        set {
            this._flatTreeInitialized = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=38)]
    public string UnitsOfMeasurementListCode {
        get {
            return this._unitsOfMeasurementListCode;
        }
        set {
            this._unitsOfMeasurementListCode = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=39)]
    public System.Nullable<bool> HideEditMap {
        get {
            return this._hideEditMap;
        }
        set {
            this._hideEditMap = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=40)]
    public System.Nullable<bool> IsMapInEdition {
        get {
            return this._isMapInEdition;
        }
        set {
            this._isMapInEdition = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=41)]
    public System.Nullable<bool> ShowCostPrice {
        get {
            return this._showCostPrice;
        }
        set {
            this._showCostPrice = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=42)]
    public System.Nullable<bool> ShowSalesPrice {
        get {
            return this._showSalesPrice;
        }
        set {
            this._showSalesPrice = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=43)]
    public System.Nullable<bool> ShowCeilingPrice {
        get {
            return this._showCeilingPrice;
        }
        set {
            this._showCeilingPrice = value;
        }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute(Order=44)]
    public System.Nullable<bool> HasLeadTime {
        get {
            return this._hasLeadTime;
        }
        set {
            this._hasLeadTime = value;
        }
    }
    
    /// <summary>
    /// This is the IExtensibleDataObject member: DataContractSerializer keeps unrecognized elements
    /// here when it reads this type and writes them back out. It has no MessageBodyMember
    /// attribute, so it is not a body part.
    /// </summary>
    public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
        get {
            return this._extensionDataField;
        }
        set {
            this._extensionDataField = value;
        }
    }
}
