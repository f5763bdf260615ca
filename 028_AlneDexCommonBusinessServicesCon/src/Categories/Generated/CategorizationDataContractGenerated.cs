/*
 * Carries a categorization as the get responses return it and serves as the base of
 * CategorizationDataContract. Its members match the create contract one for one. It also
 * implements ICategorizationDataContract, so code can work with it through that interface. Each
 * property just reads or writes its backing field, with no validation or change tracking. Required
 * members must be present when data is read back, and optional ones that are left out stay at
 * their defaults, which is null for the lists and the catalog version.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
    
    
    /// <summary>
    /// Members lacking an Order are serialized in ordinal name order after inherited ones.
    /// CatalogVersion therefore leads, Id comes before IsSelected and Items, and SimpleNodes closes
    /// the list.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Categories")]
    public class CategorizationDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject, ICategorizationDataContract
    {
        
        /// <summary>
        /// Stores unknown incoming members so that a round trip keeps them; [NonSerialized]
        /// excludes the field from [Serializable] field serialization.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _metaModelUniqueName;
        
        private System.Nullable<int> _catalogVersion;
        
        /// <summary>
        /// Items and the three node lists are independent references of one list type; any of them
        /// may be null, and nothing here ties their contents together.
        /// </summary>
        private CategorizationItemCUDListDataContract _items;
        
        private long _id;
        
        private CategorizationItemCUDListDataContract _simpleNodes;
        
        private CategorizationItemCUDListDataContract _multipleNodes;
        
        private CategorizationItemCUDListDataContract _complexNodes;
        
        private bool _isSelected;
        
        /// <summary>
        /// Required on read: an absent element is an error, while an empty value is not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MetaModelUniqueName
        {
            get
            {
                return this._metaModelUniqueName;
            }
            set
            {
                this._metaModelUniqueName = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> CatalogVersion
        {
            get
            {
                return this._catalogVersion;
            }
            set
            {
                this._catalogVersion = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public CategorizationItemCUDListDataContract Items
        {
            get
            {
                return this._items;
            }
            set
            {
                this._items = value;
            }
        }
        
        /// <summary>
        /// Required, but once the element is present any long is accepted, including 0 or a
        /// negative value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public CategorizationItemCUDListDataContract SimpleNodes
        {
            get
            {
                return this._simpleNodes;
            }
            set
            {
                this._simpleNodes = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public CategorizationItemCUDListDataContract MultipleNodes
        {
            get
            {
                return this._multipleNodes;
            }
            set
            {
                this._multipleNodes = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public CategorizationItemCUDListDataContract ComplexNodes
        {
            get
            {
                return this._complexNodes;
            }
            set
            {
                this._complexNodes = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsSelected
        {
            get
            {
                return this._isSelected;
            }
            set
            {
                this._isSelected = value;
            }
        }
        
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
