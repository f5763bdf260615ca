/*
 * Carries the reply that fills a detail view of one meta object context. It holds the context
 * itself, page identifications, a field list, selected field values, an option list, three string
 * lists for object types, field names and field types, the current user attribute, value
 * parameters and an edit-mode flag. Every value is a plain field behind a get/set pair with no
 * checks, so a caller reads exactly what the service side assigned, and anything never assigned
 * arrives as null. WCF builds the message body from the properties marked MessageBodyMember, and
 * the extension-data property is not one of them.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Common.Generated
{
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    /// <summary>
    /// As a MessageContract, the class defines the whole SOAP message rather than one data contract
    /// inside it, so each MessageBodyMember property becomes its own body element beside what the
    /// inherited ResponseMessageDataContract carries.
    /// </summary>
    [MessageContract()]
    public class InitObjectContextDetailModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Backing fields start as null, or as no value for the nullable flag, and only the
        /// implicit default constructor exists, so nothing is filled in before the service sets it.
        /// </summary>
        private MetaObjectContextDataContract _metaObjectContext;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<PageIdentificationDataContract> _pageIdentificationList;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaUserAttributeDataContract> _fieldsList;
        
        private System.Nullable<bool> _editMode;
        
        /// <summary>
        /// A list of long values, not of attribute items as in FieldsList; the class keeps no link
        /// between the two lists, so nothing here checks that they agree.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedFieldsList;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<MetaObjectContextOptionDataContract> _metaObjectContextOptions;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _objectTypes;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _objectFieldNames;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _fieldTypes;
        
        private MetaUserAttributeDataContract _currentUserAttribute;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReportParameterDataContract> _valueParameters;
        
        /// <summary>
        /// NonSerialized only affects runtime binary serialization of the field; the WCF message
        /// leaves it out anyway because its property carries no MessageBodyMember.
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
        
        /// <summary>
        /// Nullable, so three states travel: true, false and unset; a caller that treats null as
        /// false must do so itself.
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
        
        /// <summary>
        /// Satisfies IExtensibleDataObject by storing whatever object is assigned; the class itself
        /// never assigns it.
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
