using System;
using System.Linq;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
    /// <summary>
    /// Generated base with the serialized members. The subclass supplies the wire name
    /// "CategorizationCatalogCreate".
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/commonbusiness/Categories")]
    public class CategorizationCatalogCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        

        #region Members

        /// <summary>
        /// MetaModelUniqueName and Id are required members. CatalogVersion and Active may be absent
        /// on the wire and then stay null.
        /// </summary>
        private string _metaModelUniqueName;
          private System.Nullable<int> _catalogVersion;
          private System.Nullable<bool> _active;
          /// <summary>
          /// Id is a long with no null state. A new entry that is never assigned an id is sent as
          /// 0.
          /// </summary>
          private long _id;
        /// <summary>
        /// Marked NonSerialized so that binary serialization skips the extension data. DataContract
        /// serialization handles it through IExtensibleDataObject.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategorizationCatalogCreateDataContractGenerated"/> class.
        /// </summary>
        public CategorizationCatalogCreateDataContractGenerated()
            : base()
        {
        }

        #endregion

        #region Properties

        
        /// <summary>
        /// Gets or sets the MetaModelUniqueName from the CategorizationCatalogCreateDataContract.
        /// </summary>
        /// <value>
        /// The MetaModelUniqueName.
        /// </value>
[DataMember(IsRequired=true)]        
        public string MetaModelUniqueName
        {
            get { return this._metaModelUniqueName; }
            set { this._metaModelUniqueName = value; }
        }

        /// <summary>
        /// Gets or sets the CatalogVersion from the CategorizationCatalogCreateDataContract.
        /// </summary>
        /// <value>
        /// The CatalogVersion.
        /// </value>
[DataMember(IsRequired=false)]        
        public System.Nullable<int> CatalogVersion
        {
            get { return this._catalogVersion; }
            set { this._catalogVersion = value; }
        }

        /// <summary>
        /// Gets or sets the Active from the CategorizationCatalogCreateDataContract.
        /// </summary>
        /// <value>
        /// The Active.
        /// </value>
[DataMember(IsRequired=false)]        
        public System.Nullable<bool> Active
        {
            get { return this._active; }
            set { this._active = value; }
        }

        /// <summary>
        /// Gets or sets the Id from the CategorizationCatalogCreateDataContract.
        /// </summary>
        /// <value>
        /// The Id.
        /// </value>
[DataMember(IsRequired=true)]        
        public long Id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        #endregion

        #region IExtensibleDataObject Members

        /// <summary>
        /// Holds members unknown to this contract version so that a round trip does not lose them.
        /// </summary>
        public ExtensionDataObject ExtensionData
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

        #endregion
    }
}
