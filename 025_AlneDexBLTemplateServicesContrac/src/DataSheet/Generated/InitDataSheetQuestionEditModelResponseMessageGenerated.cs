/*
 * Response message returning the state for editing a data-sheet question: PIM registry choices,
 * add and edit flags, the outline and question being edited with parent and division updates,
 * reference lines, option and helper lists, time units and price-list requirement lists, sheet,
 * container and owner identifiers, amendment and modification identifiers, a currency, screen
 * options, profile codes and auction flags. Each of the 35 body members is a field behind a
 * pass-through property, written unwrapped into the body in Order 0 to 34. The class holds no
 * logic: it does not validate, default or relate its members, so whoever fills it decides which
 * are set. Unrecognised incoming data is kept in ExtensionData.
 */
using System;
using System.Data.Common;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
   [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InitDataSheetQuestionEditModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// The field starts null and nothing here initialises it, so readers must handle null as
        /// well as an empty list.
        /// </summary>
        private CustomListDataContract<PimRegistryEntityBoxItemDataContract> _questionnairePimRegistryList;
        
        /// <summary>
        /// Plain string; nothing checks that it names an entry in _questionnairePimRegistryList.
        /// </summary>
        private string _selectedPimRegistryName;
        
        /// <summary>
        /// Independent nullable flags; the class does not prevent both being true, both false or
        /// both null.
        /// </summary>
        private bool? _isAddingBusinessItem;
        
        private bool? _isEditingBusinessItem;
        
        /// <summary>
        /// Outline under edit, sent as a whole object; the update contracts in
        /// _parentOutlineUpdates and _dataSheetDivisionUpdates are not derived from it here.
        /// </summary>
        private BusinessItemOutlineSimpleViewDataContract _businessItemOutlineInEdition;
        
        /// <summary>
        /// When the concrete object assigned here differs from the declared IQuestionDataContract
        /// type, the serializer must know that concrete type, or writing the message fails.
        /// </summary>
        private IQuestionDataContract _questionInEdition;
        
        private BusinessItemOutlineSimpleUpdateDataContract _parentOutlineUpdates;
        
        /// <summary>
        /// Both reference strings are passed through unparsed; no format is enforced.
        /// </summary>
        private string _referenceLine;
        
        private string _referenceParentLine;
        
        private BusinessItemOutlineContainerSimpleUpdateDataContract _dataSheetDivisionUpdates;
        
        /// <summary>
        /// Nullable value type; null means no add option was set.
        /// </summary>
        private DataSheetAddOptionsDataContract? _addOption;
        
        /// <summary>
        /// Values are sent exactly as supplied, including any duplicates and their order.
        /// </summary>
        private CustomListDataContract<int> _numberOfQuestionsLinesOptions;
        
        private CustomListDataContract<QuestionHelperDataContract> _questionHelperItems;
        
        /// <summary>
        /// The request carries a member with the same name, but nothing here copies it across, so
        /// this holds whatever the service sets, possibly null.
        /// </summary>
        private DataSheetTypeDataContract? _dataSheetType;
        
        /// <summary>
        /// Same type as _priceListItemOwner but a separate field; setting one leaves the other
        /// unchanged.
        /// </summary>
        private DataSheetDocumentTypeDataContract? _documentType;
        
        /// <summary>
        /// The numeric id and the string identifier travel separately, and the class does not keep
        /// them in step.
        /// </summary>
        private long? _dataSheetId;
        
        private string _dataSheetIdentifier;
        
        private long? _dataContainerId;
        
        /// <summary>
        /// Null when unset; 0 would be sent as a real value.
        /// </summary>
        private long? _sheetOwnerId;
        
        /// <summary>
        /// Amendment and modification identifiers are independent strings; either or both may be
        /// null.
        /// </summary>
        private string _amendmentUniqueIdentifier;
        
        private string _modificationUniqueIdentifier;
        
        /// <summary>
        /// Lookup lists are sent as given and stay null when not filled.
        /// </summary>
        private CustomListDataContract<TimeUnitLovDataContract> _timeUnits;
        
        private CustomListDataContract<PriceListRequirementTypeDataContract> _requirementTypes;
        
        private CustomListDataContract<PriceListRequirementRestrictionTypeDataContract> _restrictionTypes;
        
        /// <summary>
        /// Holds a list of PriceListRequirementObligatorinessTypeDataContract items rather than one
        /// selected value.
        /// </summary>
        private CustomListDataContract<PriceListRequirementObligatorinessTypeDataContract> _obligatorinessEnum;
        
        private string _businessItemConfigurationName;
        
        /// <summary>
        /// A single currency object; null if the service sets none.
        /// </summary>
        private CurrencyRefDataDataContract _currentCurrency;
        
        private DataSheetDocumentTypeDataContract? _priceListItemOwner;
        
        private string _categorizationSystemUniqueName;
        
        /// <summary>
        /// Not checked against _screenOptions, so it may name a configuration that the list lacks.
        /// </summary>
        private string _defaultScreenConfigurationName;
        
        private CustomListDataContract<PriceListScreenConfigurationDataContract> _screenOptions;
        
        /// <summary>
        /// Profile document name and procedure profile instance code mirror request members of the
        /// same names; nothing here copies them across.
        /// </summary>
        private string _profileDocUniqueName;
        
        private string _procedureProfileInstanceCode;
        
        /// <summary>
        /// Independent nullable flags; ShowFlatTreeHeaderOptionForAuctions is not tied to
        /// AllowAuction in this class.
        /// </summary>
        private bool? _allowAuction;
        
        private bool? _showFlatTreeHeaderOptionForAuctions;
        
        /// <summary>
        /// NonSerialized keeps this field out of serializers that read the fields of [Serializable]
        /// types; the data is reached through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Order values run from 0 to 34 without gaps; a new member would take 35, and changing a
        /// number changes the body layout both ends must share.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public CustomListDataContract<PimRegistryEntityBoxItemDataContract> QuestionnairePimRegistryList
        {
            get
            {
                return this._questionnairePimRegistryList;
            }
            set
            {
	            this._questionnairePimRegistryList = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public string SelectedPimRegistryName
        {
            get => this._selectedPimRegistryName;
	        set => this._selectedPimRegistryName = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public bool? IsAddingBusinessItem
        {
            get => this._isAddingBusinessItem;
	        set => this._isAddingBusinessItem = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public bool? IsEditingBusinessItem
        {
            get => this._isEditingBusinessItem;
	        set => this._isEditingBusinessItem = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public BusinessItemOutlineSimpleViewDataContract BusinessItemOutlineInEdition
        {
            get => this._businessItemOutlineInEdition;
	        set => this._businessItemOutlineInEdition = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=5)]
        public IQuestionDataContract QuestionInEdition
        {
            get => this._questionInEdition;
	        set => this._questionInEdition = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=6)]
        public BusinessItemOutlineSimpleUpdateDataContract ParentOutlineUpdates
        {
            get => this._parentOutlineUpdates;
	        set => this._parentOutlineUpdates = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=7)]
        public string ReferenceLine
        {
            get => this._referenceLine;
	        set => this._referenceLine = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=8)]
        public string ReferenceParentLine
        {
            get => this._referenceParentLine;
	        set => this._referenceParentLine = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=9)]
        public BusinessItemOutlineContainerSimpleUpdateDataContract DataSheetDivisionUpdates
        {
            get => this._dataSheetDivisionUpdates;
	        set => this._dataSheetDivisionUpdates = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=10)]
        public DataSheetAddOptionsDataContract? AddOption
        {
            get => this._addOption;
	        set => this._addOption = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=11)]
        public CustomListDataContract<int> NumberOfQuestionsLinesOptions
        {
            get
            {
                return this._numberOfQuestionsLinesOptions;
            }
            set
            {
	            this._numberOfQuestionsLinesOptions = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=12)]
        public CustomListDataContract<QuestionHelperDataContract> QuestionHelperItems
        {
            get
            {
                return this._questionHelperItems;
            }
            set
            {
	            this._questionHelperItems = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=13)]
        public DataSheetTypeDataContract? DataSheetType
        {
            get => this._dataSheetType;
	        set => this._dataSheetType = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=14)]
        public DataSheetDocumentTypeDataContract? DocumentType
        {
            get => this._documentType;
	        set => this._documentType = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=15)]
        public long? DataSheetId
        {
            get => this._dataSheetId;
	        set => this._dataSheetId = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=16)]
        public string DataSheetIdentifier
        {
            get => this._dataSheetIdentifier;
	        set => this._dataSheetIdentifier = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=17)]
        public long? DataContainerId
        {
            get => this._dataContainerId;
	        set => this._dataContainerId = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=18)]
        public long? SheetOwnerId
        {
            get => this._sheetOwnerId;
	        set => this._sheetOwnerId = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=19)]
        public string AmendmentUniqueIdentifier
        {
            get => this._amendmentUniqueIdentifier;
	        set => this._amendmentUniqueIdentifier = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=20)]
        public string ModificationUniqueIdentifier
        {
            get => this._modificationUniqueIdentifier;
	        set => this._modificationUniqueIdentifier = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=21)]
        public CustomListDataContract<TimeUnitLovDataContract> TimeUnits
        {
            get
            {
                return this._timeUnits;
            }
            set
            {
	            this._timeUnits = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=22)]
        public CustomListDataContract<PriceListRequirementTypeDataContract> RequirementTypes
        {
            get
            {
                return this._requirementTypes;
            }
            set
            {
	            this._requirementTypes = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=23)]
        public CustomListDataContract<PriceListRequirementRestrictionTypeDataContract> RestrictionTypes
        {
            get
            {
                return this._restrictionTypes;
            }
            set
            {
	            this._restrictionTypes = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=24)]
        public CustomListDataContract<PriceListRequirementObligatorinessTypeDataContract> ObligatorinessEnum
        {
            get
            {
                return this._obligatorinessEnum;
            }
            set
            {
	            this._obligatorinessEnum = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=25)]
        public string BusinessItemConfigurationName
        {
            get => this._businessItemConfigurationName;
	        set => this._businessItemConfigurationName = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=26)]
        public CurrencyRefDataDataContract CurrentCurrency
        {
            get => this._currentCurrency;
	        set => this._currentCurrency = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=27)]
        public DataSheetDocumentTypeDataContract? PriceListItemOwner
        {
            get => this._priceListItemOwner;
	        set => this._priceListItemOwner = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=28)]
        public string CategorizationSystemUniqueName
        {
            get => this._categorizationSystemUniqueName;
	        set => this._categorizationSystemUniqueName = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=29)]
        public string DefaultScreenConfigurationName
        {
            get => this._defaultScreenConfigurationName;
	        set => this._defaultScreenConfigurationName = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=30)]
        public CustomListDataContract<PriceListScreenConfigurationDataContract> ScreenOptions
        {
            get
            {
                return this._screenOptions;
            }
            set
            {
	            this._screenOptions = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=31)]
        public string ProfileDocUniqueName
        {
            get => this._profileDocUniqueName;
	        set => this._profileDocUniqueName = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=32)]
        public string ProcedureProfileInstanceCode
        {
            get => this._procedureProfileInstanceCode;
	        set => this._procedureProfileInstanceCode = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=33)]
        public bool? AllowAuction
        {
            get => this._allowAuction;
	        set => this._allowAuction = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=34)]
        public bool? ShowFlatTreeHeaderOptionForAuctions
        {
            get => this._showFlatTreeHeaderOptionForAuctions;
	        set => this._showFlatTreeHeaderOptionForAuctions = value;
        }
        
        /// <summary>
        /// Filled by the serializer with incoming data that matches no member here, so that data
        /// can be written back out unchanged.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get => this._extensionDataField;
	        set => this._extensionDataField = value;
        }
    }
}
