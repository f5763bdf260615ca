/*
 * Holds the data for creating a categorization item. It includes four child lists of the item list
 * type, so items can nest inside items to any depth. Every property is a plain accessor over its
 * field, and nothing checks codes, ids or list contents. On read, the data-contract serializer
 * rejects data that lacks a required member. Absent optional members keep their defaults, which is
 * null for the strings, the lists and the two nullable ids. The member set matches
 * CategorizationItemDataContractGenerated exactly, though this class does not implement
 * ICategorizationDataContract.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
    
    
    /// <summary>
    /// No member sets an Order, so after any inherited members the serializer writes them in
    /// ordinal name order. For example, CategorizationItemItemsId precedes CategorizationItemsId
    /// because 'I' sorts before 's'. Likewise IsMain precedes ItemLabel, ItemLabel precedes Items,
    /// and Type comes last.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Categories")]
    public class CategorizationItemCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Keeps members that are present in incoming data but unknown here, so re-serializing
        /// returns them; [NonSerialized] removes the field from [Serializable]-based serialization.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Unlike the optional strings that follow, Identifier is required: a missing element fails
        /// deserialization, though an empty string passes.
        /// </summary>
        private string _identifier;
        
        /// <summary>
        /// This string and the version, norm, label and description strings are optional and
        /// free-form; missing values come back as null.
        /// </summary>
        private string _categoryTypeRefDataCode;
        
        private string _categoryRefDataCode;
        
        private string _categoryRefDataVersion;
        
        private string _categoryRefDataNorm;
        
        private CategorizationItemTypeDataContract _type;
        
        private bool _isMain;
        
        /// <summary>
        /// Items and the three node lists all nest further item lists, so a tree of items is
        /// serialized recursively. The contract does not preserve object references, so an instance
        /// reachable twice is written twice. A cycle makes serialization fail unless the serializer
        /// is set to preserve references.
        /// </summary>
        private CategorizationItemCUDListDataContract _items;
        
        private string _itemLabel;
        
        private string _categoryRefDataDescription;
        
        private long _id;
        
        private CategorizationItemCUDListDataContract _simpleNodes;
        
        private CategorizationItemCUDListDataContract _multipleNodes;
        
        private CategorizationItemCUDListDataContract _complexNodes;
        
        private bool _isSelected;
        
        /// <summary>
        /// Both of these ids are optional and nullable, so an absent value stays null and can be
        /// told apart from 0.
        /// </summary>
        private System.Nullable<long> _categorizationItemItemsId;
        
        private System.Nullable<long> _categorizationItemsId;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Identifier
        {
            get
            {
                return this._identifier;
            }
            set
            {
                this._identifier = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CategoryTypeRefDataCode
        {
            get
            {
                return this._categoryTypeRefDataCode;
            }
            set
            {
                this._categoryTypeRefDataCode = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CategoryRefDataCode
        {
            get
            {
                return this._categoryRefDataCode;
            }
            set
            {
                this._categoryRefDataCode = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CategoryRefDataVersion
        {
            get
            {
                return this._categoryRefDataVersion;
            }
            set
            {
                this._categoryRefDataVersion = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CategoryRefDataNorm
        {
            get
            {
                return this._categoryRefDataNorm;
            }
            set
            {
                this._categoryRefDataNorm = value;
            }
        }
        
        /// <summary>
        /// Required, so incoming data must include a type element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CategorizationItemTypeDataContract Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        
        /// <summary>
        /// Required even when false; this class places no limit on how many items set it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsMain
        {
            get
            {
                return this._isMain;
            }
            set
            {
                this._isMain = value;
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ItemLabel
        {
            get
            {
                return this._itemLabel;
            }
            set
            {
                this._itemLabel = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CategoryRefDataDescription
        {
            get
            {
                return this._categoryRefDataDescription;
            }
            set
            {
                this._categoryRefDataDescription = value;
            }
        }
        
        /// <summary>
        /// Required, yet any long, including 0, is accepted once the element is present.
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
        
        /// <summary>
        /// Required, so a false value must still appear in incoming data.
        /// </summary>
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> CategorizationItemItemsId
        {
            get
            {
                return this._categorizationItemItemsId;
            }
            set
            {
                this._categorizationItemItemsId = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> CategorizationItemsId
        {
            get
            {
                return this._categorizationItemsId;
            }
            set
            {
                this._categorizationItemsId = value;
            }
        }
        
        /// <summary>
        /// Implements IExtensibleDataObject; the serializer fills and reads it, and it is not a
        /// data member itself.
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
