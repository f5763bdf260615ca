/*
 * Reply to the buyer-side price list question init, carrying everything the editor needs as
 * separate message body parts. These parts are the question, its mandatory and optional
 * requirement lists, the requirement being edited, the type, restriction and obligatoriness
 * choices, a currency, layout and screen options, and lists of long values marked for removal.
 * Every property stores exactly what it is given with no cross-checks, so any relation between
 * parts, such as a filtered list being a subset of a full list, holds only if the sender keeps it.
 * ExtensionData is not a message part.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPriceListQuestionBuyerModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListQuestionDataContract _questionInEdition;
        
        /// <summary>
        /// Nullable, so a receiver sees three states: null when the sender never set it, true, or
        /// false; reading it as a plain bool needs an explicit choice for null.
        /// </summary>
        private System.Nullable<bool> _addDefaultLines;
        
        /// <summary>
        /// Nullable int: null means no count was given, and 0 is a real count, so the two must not
        /// be merged by accident.
        /// </summary>
        private System.Nullable<int> _numberQuestionsLines;
        
        /// <summary>
        /// The setter does not check that NumberQuestionsLines is one of these values; for example,
        /// a count of 7 with options {5, 10} passes through unchanged.
        /// </summary>
        private CustomListDataContract<int> _numberOfQuestionsLinesOptions;
        
        /// <summary>
        /// Mandatory and optional requirements use the same element type and sit in separate lists,
        /// so a requirement's placement is shown by which list holds it; nothing stops the same
        /// item from being in both.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListRequirementDataContract> _mandatoryRequirements;
        
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListRequirementDataContract> _optionalRequirements;
        
        private string _businessItemConfigurationName;
        
        /// <summary>
        /// Set independently of the two requirement lists; the setter does not check that this
        /// object appears in either of them.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListRequirementDataContract _requirementInEdition;
        
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListRequirementTypeDataContract> _requirementTypes;
        
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListRequirementRestrictionTypeDataContract> _restrictionTypes;
        
        /// <summary>
        /// Same element type as RestrictionTypes, but the setter does not check that it holds a
        /// subset of that list. For example, a sender could put an item here that RestrictionTypes
        /// lacks.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListRequirementRestrictionTypeDataContract> _filteredRestrictionTypes;
        
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListRequirementObligatorinessTypeDataContract> _obligatorinessEnum;
        
        /// <summary>
        /// Single currency value sent alongside the question; null passes through if the sender
        /// does not set it.
        /// </summary>
        private CurrencyRefDataDataContract _currentCurrency;
        
        /// <summary>
        /// Key/value pairs are stored as given; duplicate keys and order are not checked here.
        /// </summary>
        private CustomListDataContract<KeyValuePairDataContract> _layoutOptions;
        
        private string _categorizationSystemUniqueName;
        
        /// <summary>
        /// Lists of long values kept apart from the requirement lists they sit next to; the setters
        /// do not check that any value matches a requirement in MandatoryRequirements or
        /// OptionalRequirements.
        /// </summary>
        private CustomListDataContract<long> _mandatoryRequirementsToRemove;
        
        private CustomListDataContract<long> _optionalRequirementsToRemove;

        /// <summary>
        /// Element type comes from the DataSheet contracts rather than TenderingSupport, unlike the
        /// other lists in this message.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.PriceListScreenConfigurationDataContract> _screenOptions;

        /// <summary>
        /// NonSerialized keeps this field out of field-based runtime serialization; the
        /// data-contract serializer reaches it only through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListQuestionDataContract QuestionInEdition
        {
            get
            {
                return this._questionInEdition;
            }
            set
            {
                this._questionInEdition = value;
            }
        }

        /// <summary>
        /// Getter and setter do nothing beyond storing the value, so null here reaches the receiver
        /// as null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> AddDefaultLines
        {
            get
            {
                return this._addDefaultLines;
            }
            set
            {
                this._addDefaultLines = value;
            }
        }

        /// <summary>
        /// No range check: negative numbers and null are stored as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> NumberQuestionsLines
        {
            get
            {
                return this._numberQuestionsLines;
            }
            set
            {
                this._numberQuestionsLines = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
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

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListRequirementDataContract> MandatoryRequirements
        {
            get
            {
                return this._mandatoryRequirements;
            }
            set
            {
                this._mandatoryRequirements = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListRequirementDataContract> OptionalRequirements
        {
            get
            {
                return this._optionalRequirements;
            }
            set
            {
                this._optionalRequirements = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BusinessItemConfigurationName
        {
            get
            {
                return this._businessItemConfigurationName;
            }
            set
            {
                this._businessItemConfigurationName = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListRequirementDataContract RequirementInEdition
        {
            get
            {
                return this._requirementInEdition;
            }
            set
            {
                this._requirementInEdition = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListRequirementTypeDataContract> RequirementTypes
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

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListRequirementRestrictionTypeDataContract> RestrictionTypes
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

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListRequirementRestrictionTypeDataContract> FilteredRestrictionTypes
        {
            get
            {
                return this._filteredRestrictionTypes;
            }
            set
            {
                this._filteredRestrictionTypes = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListRequirementObligatorinessTypeDataContract> ObligatorinessEnum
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

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CurrencyRefDataDataContract CurrentCurrency
        {
            get
            {
                return this._currentCurrency;
            }
            set
            {
                this._currentCurrency = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<KeyValuePairDataContract> LayoutOptions
        {
            get
            {
                return this._layoutOptions;
            }
            set
            {
                this._layoutOptions = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CategorizationSystemUniqueName
        {
            get
            {
                return this._categorizationSystemUniqueName;
            }
            set
            {
                this._categorizationSystemUniqueName = value;
            }
        }

        /// <summary>
        /// An empty list and null are different values here; a receiver should treat both as
        /// nothing to remove unless the sender's convention says otherwise.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<long> MandatoryRequirementsToRemove
        {
            get
            {
                return this._mandatoryRequirementsToRemove;
            }
            set
            {
                this._mandatoryRequirementsToRemove = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<long> OptionalRequirementsToRemove
        {
            get
            {
                return this._optionalRequirementsToRemove;
            }
            set
            {
                this._optionalRequirementsToRemove = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.PriceListScreenConfigurationDataContract> ScreenOptions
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
        
        /// <summary>
        /// Holds members read by the data-contract serializer that had no matching property, so
        /// they survive a round trip; without a body-member attribute it is not a message part.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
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
