/*
 * Holds the data sent to create a categorization as plain get/set properties over private fields
 * with no checks, so values go on the wire exactly as set. Members marked IsRequired=true must
 * appear in incoming data or the data-contract serializer rejects it. Optional members that are
 * missing keep their defaults, which is null for the catalog version and the four list members.
 * All four lists share one item list type.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
    
    
    /// <summary>
    /// No member sets an Order, so members are written in ordinal name order after any inherited
    /// ones: CatalogVersion, ComplexNodes, Id, IsSelected, Items, MetaModelUniqueName,
    /// MultipleNodes, SimpleNodes.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Categories")]
    public class CategorizationCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Receives members from incoming data that this contract does not define, so they are
        /// written back on re-serialization; [NonSerialized] leaves the field out of
        /// [Serializable]-based serialization.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _metaModelUniqueName;
        
        private System.Nullable<int> _catalogVersion;
        
        private CategorizationItemCUDListDataContract _items;
        
        private long _id;
        
        private CategorizationItemCUDListDataContract _simpleNodes;
        
        private CategorizationItemCUDListDataContract _multipleNodes;
        
        private CategorizationItemCUDListDataContract _complexNodes;
        
        private bool _isSelected;
        
        /// <summary>
        /// A missing element fails deserialization, but an empty string is still accepted.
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
        
        /// <summary>
        /// Nullable, so an absent version reads back as null rather than 0.
        /// </summary>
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
        /// Required, yet 0 passes like any other value; only a missing element is rejected.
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
