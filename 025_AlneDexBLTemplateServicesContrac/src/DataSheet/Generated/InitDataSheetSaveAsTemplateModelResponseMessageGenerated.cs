/*
 * Carries the reply data of a WCF message contract as a set of independent body parts: a template
 * name, optional template type and source selections, lists of template types and template
 * sources, a nullable callback flag, data sheet type, document type, two forms of data sheet
 * reference and a data container id. Each property reads and writes its own backing field with no
 * checks, so nothing links one value to another. No constructor or initializer assigns any field,
 * so every value starts out null until the service fills it.
 * InitDataSheetSaveAsTemplateModelResponseMessage extends this class without adding members.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    /// <summary>
    /// IsWrapped keeps its default of true, so the body parts travel inside one wrapper element
    /// rather than as loose top-level elements. ExtensionData is the only member without a
    /// MessageBodyMember attribute, so it is not one of those parts.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitDataSheetSaveAsTemplateModelResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Strings have no Nullable wrapper because null already means no value, and no code here
        /// turns an empty string into null or the reverse.
        /// </summary>
        private string _templateName;
        
        /// <summary>
        /// A Nullable enum lets the reply say that no type was chosen. A plain enum could not,
        /// since its zero default could not be told apart from an explicit zero value. Check
        /// HasValue before reading Value, which throws InvalidOperationException when the field is
        /// null.
        /// </summary>
        private System.Nullable<DataSheetTemplateTypeDataContract> _templateType;
        
        private System.Nullable<DataSheetTemplateSourceDataContract> _selectedTemplateSourceType;
        
        /// <summary>
        /// Has the same element type as TemplateType, but nothing here requires the single value to
        /// appear in this list. The list itself is null unless it is assigned.
        /// </summary>
        private CustomListDataContract<DataSheetTemplateTypeDataContract> _templateTypes;
        
        private CustomListDataContract<DataSheetTemplateSourceDataContract> _templateSourceTypes;
        
        /// <summary>
        /// Has three states: null when unset, otherwise true or false. Code that treats it as a
        /// bool must decide how null maps, for example with GetValueOrDefault(), which gives false.
        /// </summary>
        private System.Nullable<bool> _callBackAction;
        
        private System.Nullable<DataSheetTypeDataContract> _dataSheetType;
        
        private System.Nullable<DataSheetDocumentTypeDataContract> _documentType;
        
        /// <summary>
        /// DataSheetId and DataSheetIdentifier sit side by side with no rule tying them together,
        /// so either, both or neither may be present.
        /// </summary>
        private System.Nullable<long> _dataSheetId;
        
        private string _dataSheetIdentifier;
        
        private System.Nullable<long> _dataContainerId;
        
        /// <summary>
        /// NonSerialized keeps this field out of field-based serializers that honour that
        /// attribute. The ExtensionData property is how IExtensibleDataObject reaches it.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// No Name or Order is set, so the property name becomes the element name and body parts
        /// are ordered alphabetically. Renaming a property therefore changes both its element and
        /// its position on the wire, and the other side must match the change.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string TemplateName
        {
            get
            {
                return this._templateName;
            }
            set
            {
                this._templateName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateTypeDataContract> TemplateType
        {
            get
            {
                return this._templateType;
            }
            set
            {
                this._templateType = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateSourceDataContract> SelectedTemplateSourceType
        {
            get
            {
                return this._selectedTemplateSourceType;
            }
            set
            {
                this._selectedTemplateSourceType = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateTypeDataContract> TemplateTypes
        {
            get
            {
                return this._templateTypes;
            }
            set
            {
                this._templateTypes = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateSourceDataContract> TemplateSourceTypes
        {
            get
            {
                return this._templateSourceTypes;
            }
            set
            {
                this._templateSourceTypes = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CallBackAction
        {
            get
            {
                return this._callBackAction;
            }
            set
            {
                this._callBackAction = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> DataSheetType
        {
            get
            {
                return this._dataSheetType;
            }
            set
            {
                this._dataSheetType = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract> DocumentType
        {
            get
            {
                return this._documentType;
            }
            set
            {
                this._documentType = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> DataSheetId
        {
            get
            {
                return this._dataSheetId;
            }
            set
            {
                this._dataSheetId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DataSheetIdentifier
        {
            get
            {
                return this._dataSheetIdentifier;
            }
            set
            {
                this._dataSheetIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> DataContainerId
        {
            get
            {
                return this._dataContainerId;
            }
            set
            {
                this._dataContainerId = value;
            }
        }
        
        /// <summary>
        /// Stores and returns the reference exactly as given, with no copy, so assigning one
        /// ExtensionDataObject to two messages shares it between them.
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
