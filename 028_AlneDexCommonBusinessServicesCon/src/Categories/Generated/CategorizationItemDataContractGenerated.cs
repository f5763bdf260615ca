/*
 * Carries a categorization item as the item get responses return it and serves as the base of
 * CategorizationItemDataContract. Its four child lists hold further items, so an item tree of any
 * depth travels in one object. The accessors only store and return their fields, with no
 * validation or change tracking. Required members must be in incoming data or reading fails, and
 * missing optional ones stay at their defaults. The member set mirrors the item create contract.
 * The class also implements ICategorizationDataContract, as the categorization contract does, so
 * both levels can be handled through that interface.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
    
    
    /// <summary>
    /// Without Order values, members follow inherited ones in ordinal name order. The sequence is
    /// CategorizationItemItemsId, CategorizationItemsId, the five Category strings from
    /// CategoryRefDataCode to CategoryTypeRefDataCode, then ComplexNodes, Id, Identifier, IsMain,
    /// IsSelected, ItemLabel, Items, MultipleNodes, SimpleNodes and Type.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Categories")]
    public class CategorizationItemDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject, ICategorizationDataContract
    {
        
        /// <summary>
        /// Collects incoming members that this contract lacks, so a read-then-write keeps them;
        /// [NonSerialized] keeps the field out of [Serializable] serialization.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Identifier, Type, IsMain, Id and IsSelected are the required members; every other member
        /// may be omitted.
        /// </summary>
        private string _identifier;
        
        /// <summary>
        /// Optional text: when the element is missing the property reads as null, and nothing here
        /// checks its format.
        /// </summary>
        private string _categoryTypeRefDataCode;
        
        private string _categoryRefDataCode;
        
        private string _categoryRefDataVersion;
        
        private string _categoryRefDataNorm;
        
        private CategorizationItemTypeDataContract _type;
        
        /// <summary>
        /// Nothing in this class limits how many items in a list set IsMain.
        /// </summary>
        private bool _isMain;
        
        /// <summary>
        /// This list and the three node lists each hold the item list type. Without reference
        /// preservation, an item placed in two lists is written twice and a cyclic tree fails to
        /// serialize.
        /// </summary>
        private CategorizationItemCUDListDataContract _items;
        
        private string _itemLabel;
        
        private string _categoryRefDataDescription;
        
        /// <summary>
        /// Required; 0 and negative values are accepted as long as the element is present.
        /// </summary>
        private long _id;
        
        private CategorizationItemCUDListDataContract _simpleNodes;
        
        private CategorizationItemCUDListDataContract _multipleNodes;
        
        private CategorizationItemCUDListDataContract _complexNodes;
        
        private bool _isSelected;
        
        /// <summary>
        /// Nullable, so omitting it leaves null, which differs from an explicit 0.
        /// </summary>
        private System.Nullable<long> _categorizationItemItemsId;
        
        /// <summary>
        /// Follows the same rule as the other optional id: an absent value means null.
        /// </summary>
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
        /// Required, so an item without a type element fails deserialization.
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
        /// Must be present in incoming data even when its value is false.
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
        /// Set and read by the serializer through IExtensibleDataObject; it carries no DataMember,
        /// so it is not serialized as a member.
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
