/*
 * Carries the reply that fills the edit view of a meta object context. It holds the same members
 * as the detail reply in this namespace, plus two more: a list of removed field attributes beside
 * the current field list, and a nullable company-type flag. Each property is a bare get/set over
 * its own field, so values pass through unchanged, lists and objects are held by reference, and
 * anything never set is null when the message is written. Only MessageBodyMember properties become
 * parts of the WCF message body.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Common.Generated
{
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    /// <summary>
    /// Defines the whole message shape; the inherited ResponseMessageDataContract supplies the
    /// common response part, and this class adds only body members.
    /// </summary>
    [MessageContract()]
    public class InitObjectContextEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        
        private MetaObjectContextDataContract _metaObjectContext;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<PageIdentificationDataContract> _pageIdentificationList;
        
        /// <summary>
        /// FieldsList and RemovedFieldsList share one item type, and nothing here stops one item
        /// from sitting in both, so the code that fills them decides how they split.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserAttributeDataContract> _fieldsList;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserAttributeDataContract> _removedFieldsList;
        
        private System.Nullable<bool> _editMode;
        
        /// <summary>
        /// Plain long values; unlike the two attribute lists they carry no per-item detail, and the
        /// class does not tie them to any entry in FieldsList.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedFieldsList;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaObjectContextOptionDataContract> _metaObjectContextOptions;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _objectTypes;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _objectFieldNames;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _fieldTypes;
        
        private MetaUserAttributeDataContract _currentUserAttribute;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReportParameterDataContract> _valueParameters;
        
        /// <summary>
        /// Nullable, so an omitted value stays distinct from false; with RemovedFieldsList it is
        /// one of the two members that the detail reply lacks.
        /// </summary>
        private System.Nullable<bool> _isTypeCompany;
        
        /// <summary>
        /// Excluded from runtime binary serialization; its property also has no MessageBodyMember,
        /// so WCF writes no body part for it.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public MetaObjectContextDataContract MetaObjectContext
        {
            get
            {
                return this._metaObjectContext;
            }
            set
            {
                this._metaObjectContext = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<PageIdentificationDataContract> PageIdentificationList
        {
            get
            {
                return this._pageIdentificationList;
            }
            set
            {
                this._pageIdentificationList = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserAttributeDataContract> FieldsList
        {
            get
            {
                return this._fieldsList;
            }
            set
            {
                this._fieldsList = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserAttributeDataContract> RemovedFieldsList
        {
            get
            {
                return this._removedFieldsList;
            }
            set
            {
                this._removedFieldsList = value;
            }
        }
        
        /// <summary>
        /// Three states reach the client: true, false, or no value when the service never set it.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> EditMode
        {
            get
            {
                return this._editMode;
            }
            set
            {
                this._editMode = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedFieldsList
        {
            get
            {
                return this._selectedFieldsList;
            }
            set
            {
                this._selectedFieldsList = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaObjectContextOptionDataContract> MetaObjectContextOptions
        {
            get
            {
                return this._metaObjectContextOptions;
            }
            set
            {
                this._metaObjectContextOptions = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ObjectTypes
        {
            get
            {
                return this._objectTypes;
            }
            set
            {
                this._objectTypes = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ObjectFieldNames
        {
            get
            {
                return this._objectFieldNames;
            }
            set
            {
                this._objectFieldNames = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> FieldTypes
        {
            get
            {
                return this._fieldTypes;
            }
            set
            {
                this._fieldTypes = value;
            }
        }
        
        /// <summary>
        /// A single attribute item held by reference; setting it neither adds it to FieldsList nor
        /// checks that it is one of that list's entries.
        /// </summary>
        [MessageBodyMember()]
        public MetaUserAttributeDataContract CurrentUserAttribute
        {
            get
            {
                return this._currentUserAttribute;
            }
            set
            {
                this._currentUserAttribute = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReportParameterDataContract> ValueParameters
        {
            get
            {
                return this._valueParameters;
            }
            set
            {
                this._valueParameters = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsTypeCompany
        {
            get
            {
                return this._isTypeCompany;
            }
            set
            {
                this._isTypeCompany = value;
            }
        }
        
        /// <summary>
        /// Stores what the IExtensibleDataObject contract is given; the class never assigns it on
        /// its own.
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
