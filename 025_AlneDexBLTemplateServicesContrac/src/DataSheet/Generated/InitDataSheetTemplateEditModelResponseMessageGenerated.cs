/*
 * Carries the data returned when a data-sheet template edit model is initialised, as a WCF message
 * contract whose 26 MessageBodyMember properties each become one part of the SOAP body. Every one
 * of them is a plain get/set over a private backing field, with no validation, defaulting or
 * derived values, so a client reads exactly what the service assigned. The class is partial and is
 * the base of InitDataSheetTemplateEditModelResponseMessage, which adds nothing and is where
 * hand-written members belong. ExtensionData carries no MessageBodyMember attribute, so WCF does
 * not write it as a body part.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [MessageContract()]
    public partial class InitDataSheetTemplateEditModelResponseMessageGenerated
        : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Backing store for the IExtensibleDataObject buffer; NonSerialized keeps formatters that
        /// serialize fields directly from writing it, and it stays null until something assigns
        /// ExtensionData.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// All backing fields start at their C# defaults: null for the reference types and for
        /// every Nullable member. A freshly built response therefore reports "not set" for all 26
        /// values until the service assigns them.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateDataContract _templateDataField;
        
        /// <summary>
        /// Nullable&lt;bool&gt; gives three states, so a reader that wants a plain flag must decide
        /// what null means. For example, CreateDivisionInformation.GetValueOrDefault() turns null
        /// into false, and CreateDivisionInformation == true is also false for null.
        /// </summary>
        private System.Nullable<bool> _createDivisionInformationField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerSimpleViewDataContract> _templateDivisionsField;
        
        /// <summary>
        /// Nullable&lt;long&gt; lets the message say "no value" with null instead of a sentinel
        /// such as 0 or -1, so HasValue, not a comparison with zero, is the test for whether an id
        /// was sent.
        /// </summary>
        private System.Nullable<long> _divisionToRemoveIdField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateTypeDataContract> _templateTypesField;
        
        /// <summary>
        /// Both JSON members are carried as opaque text: nothing here parses or checks them, so
        /// malformed JSON only fails where the string is later read.
        /// </summary>
        private string _jSONBusinessItemValuesField;
        
        private string _jSONPriceListLineValuesField;
        
        /// <summary>
        /// Nullable&lt;T&gt; requires a value type, so DataSheetTypeDataContract is an enum or
        /// struct; null here is distinct from its default value, which a reader would otherwise get
        /// silently through GetValueOrDefault().
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> _dataSheetTypeField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.TimeUnitLovDataContract> _timeUnitsField;
        
        private System.Nullable<bool> _flatTreeSortField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionInformationDataContract> _divisionInformationsField;
        
        private System.Nullable<bool> _useDataSheetSummaryField;
        
        private System.Nullable<bool> _dataSheetSummaryDisplayedField;
        
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract _currentDivisionField;
        
        private string _currentDivisionIdentifierField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineDataContract> _divisionRootOutlinesField;
        
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract> _summaryModeField;
        
        private string _businessItemConfigurationNameField;
        
        private string _dataSheetManagerStepNameField;
        
        private System.Nullable<bool> _isInStepManagerField;
        
        private System.Nullable<bool> _useDataSheetManagerItemBoxField;
        
        private System.Nullable<bool> _itemBoxVisibleField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.PimRegistryEntityBoxItemDataContract> _questionItemsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetAvailableTemplateItemsByOwnerQueryResultSetDataContract> _templateItemsField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerTemplateSimpleViewDataContract> _recycleBinItemsField;
        
        private string _dataSheetUniqueIdentifierField;
        
        /// <summary>
        /// No Name, Namespace or Order is given, so the body element takes the property name and
        /// WCF places the part by its default rule rather than by its position in this file.
        /// Renaming a property changes the wire element and breaks clients built from the current
        /// contract.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateDataContract TemplateData
        {
            // The getter returns the stored field as is, and the setter stores the incoming value
            // with no null check, clone or change notification; every property in this class
            // follows the same pattern.
            get
            {
                return this._templateDataField;
            }
            set
            {
                this._templateDataField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CreateDivisionInformation
        {
            get
            {
                return this._createDivisionInformationField;
            }
            set
            {
                this._createDivisionInformationField = value;
            }
        }
        
        /// <summary>
        /// A null list and an empty list are different values here and nothing converts one into
        /// the other, so readers of this and the other list members should handle both.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerSimpleViewDataContract> TemplateDivisions
        {
            get
            {
                return this._templateDivisionsField;
            }
            set
            {
                this._templateDivisionsField = value;
            }
        }
        
        /// <summary>
        /// Nothing in this class relates DivisionToRemoveId to the entries of TemplateDivisions;
        /// any such link has to be kept by the code that fills the message.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> DivisionToRemoveId
        {
            get
            {
                return this._divisionToRemoveIdField;
            }
            set
            {
                this._divisionToRemoveIdField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateTypeDataContract> TemplateTypes
        {
            get
            {
                return this._templateTypesField;
            }
            set
            {
                this._templateTypesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string JSONBusinessItemValues
        {
            get
            {
                return this._jSONBusinessItemValuesField;
            }
            set
            {
                this._jSONBusinessItemValuesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string JSONPriceListLineValues
        {
            get
            {
                return this._jSONPriceListLineValuesField;
            }
            set
            {
                this._jSONPriceListLineValuesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> DataSheetType
        {
            get
            {
                return this._dataSheetTypeField;
            }
            set
            {
                this._dataSheetTypeField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.TimeUnitLovDataContract> TimeUnits
        {
            get
            {
                return this._timeUnitsField;
            }
            set
            {
                this._timeUnitsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> FlatTreeSort
        {
            get
            {
                return this._flatTreeSortField;
            }
            set
            {
                this._flatTreeSortField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionInformationDataContract> DivisionInformations
        {
            get
            {
                return this._divisionInformationsField;
            }
            set
            {
                this._divisionInformationsField = value;
            }
        }
        
        /// <summary>
        /// UseDataSheetSummary, DataSheetSummaryDisplayed and SummaryMode are independent members;
        /// this class does not keep them consistent, so a false flag can arrive together with a set
        /// SummaryMode.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> UseDataSheetSummary
        {
            get
            {
                return this._useDataSheetSummaryField;
            }
            set
            {
                this._useDataSheetSummaryField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DataSheetSummaryDisplayed
        {
            get
            {
                return this._dataSheetSummaryDisplayedField;
            }
            set
            {
                this._dataSheetSummaryDisplayedField = value;
            }
        }
        
        /// <summary>
        /// CurrentDivision and CurrentDivisionIdentifier are stored separately and never
        /// synchronised here, so the producer must set both; changing one leaves the other as it
        /// was.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract CurrentDivision
        {
            get
            {
                return this._currentDivisionField;
            }
            set
            {
                this._currentDivisionField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrentDivisionIdentifier
        {
            get
            {
                return this._currentDivisionIdentifierField;
            }
            set
            {
                this._currentDivisionIdentifierField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineDataContract> DivisionRootOutlines
        {
            get
            {
                return this._divisionRootOutlinesField;
            }
            set
            {
                this._divisionRootOutlinesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract> SummaryMode
        {
            get
            {
                return this._summaryModeField;
            }
            set
            {
                this._summaryModeField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string BusinessItemConfigurationName
        {
            get
            {
                return this._businessItemConfigurationNameField;
            }
            set
            {
                this._businessItemConfigurationNameField = value;
            }
        }
        
        /// <summary>
        /// DataSheetManagerStepName and IsInStepManager are likewise independent: a step name can
        /// be present while IsInStepManager is null or false.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string DataSheetManagerStepName
        {
            get
            {
                return this._dataSheetManagerStepNameField;
            }
            set
            {
                this._dataSheetManagerStepNameField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsInStepManager
        {
            get
            {
                return this._isInStepManagerField;
            }
            set
            {
                this._isInStepManagerField = value;
            }
        }
        
        /// <summary>
        /// UseDataSheetManagerItemBox and ItemBoxVisible are separate nullable flags with no rule
        /// between them in this class, so all nine combinations of null, false and true can be
        /// sent.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> UseDataSheetManagerItemBox
        {
            get
            {
                return this._useDataSheetManagerItemBoxField;
            }
            set
            {
                this._useDataSheetManagerItemBoxField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ItemBoxVisible
        {
            get
            {
                return this._itemBoxVisibleField;
            }
            set
            {
                this._itemBoxVisibleField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.PimRegistryEntityBoxItemDataContract> QuestionItems
        {
            get
            {
                return this._questionItemsField;
            }
            set
            {
                this._questionItemsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetAvailableTemplateItemsByOwnerQueryResultSetDataContract> TemplateItems
        {
            get
            {
                return this._templateItemsField;
            }
            set
            {
                this._templateItemsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerTemplateSimpleViewDataContract> RecycleBinItems
        {
            get
            {
                return this._recycleBinItemsField;
            }
            set
            {
                this._recycleBinItemsField = value;
            }
        }
        
        /// <summary>
        /// Stored as a plain string with no format or emptiness check, so an empty string and null
        /// are both accepted and stay different values.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string DataSheetUniqueIdentifier
        {
            get
            {
                return this._dataSheetUniqueIdentifierField;
            }
            set
            {
                this._dataSheetUniqueIdentifierField = value;
            }
        }
        
        /// <summary>
        ///Gets or sets an object that contains data not explicitly declared on this instance, but present in the incoming data.
        ///</summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Without a MessageBodyMember attribute, this buffer is not part of the message body
            // that WCF writes for this contract.
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
