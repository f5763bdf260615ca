using System;
using System.Linq;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
    /// <summary>
    /// Generated base for the read contract. Its members match the create contract, so the adapter
    /// can copy each one directly.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/commonbusiness/Categories")]
    public class CategorizationCatalogDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        

        #region Members

        /// <summary>
        /// IsRequired=true makes deserialization fail when MetaModelUniqueName is missing. A null
        /// value that is present is still accepted.
        /// </summary>
        private string _metaModelUniqueName;
          private System.Nullable<int> _catalogVersion;
          private System.Nullable<bool> _active;
          private long _id;
        /// <summary>
        /// Excluded from binary serialization. Unknown data members are kept only through the
        /// DataContract path.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategorizationCatalogDataContractGenerated"/> class.
        /// </summary>
        public CategorizationCatalogDataContractGenerated()
            : base()
        {
        }

        #endregion

        #region Properties

        
        /// <summary>
        /// Gets or sets the MetaModelUniqueName from the CategorizationCatalogDataContract.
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
        /// Gets or sets the CatalogVersion from the CategorizationCatalogDataContract.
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
        /// Gets or sets the Active from the CategorizationCatalogDataContract.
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
        /// Gets or sets the Id from the CategorizationCatalogDataContract.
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
        /// This lets older clients pass newer fields back unchanged.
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
