using System;
using System.Linq;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
    /// <summary>
    /// This is the create contract with VersionNumber added, which the update needs to identify the
    /// stored state it replaces.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/commonbusiness/Categories")]
    public class CategorizationCatalogUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        

        #region Members

        private string _metaModelUniqueName;
          private System.Nullable<int> _catalogVersion;
          private System.Nullable<bool> _active;
          private long _id;
          /// <summary>
          /// Since this is an int and the member is required, an unset value is sent as 0 rather
          /// than omitted.
          /// </summary>
          private int _versionNumber;
        /// <summary>
        /// Binary serialization skips this field. DataContract serialization carries unknown
        /// members.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategorizationCatalogUpdateDataContractGenerated"/> class.
        /// </summary>
        public CategorizationCatalogUpdateDataContractGenerated()
            : base()
        {
        }

        #endregion

        #region Properties

        
        /// <summary>
        /// Gets or sets the MetaModelUniqueName from the CategorizationCatalogUpdateDataContract.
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
        /// Gets or sets the CatalogVersion from the CategorizationCatalogUpdateDataContract.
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
        /// Gets or sets the Active from the CategorizationCatalogUpdateDataContract.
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
        /// Gets or sets the Id from the CategorizationCatalogUpdateDataContract.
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

        /// <summary>
        /// Gets or sets the VersionNumber from the CategorizationCatalogUpdateDataContract.
        /// </summary>
        /// <value>
        /// The VersionNumber.
        /// </value>
[DataMember(IsRequired=true)]        
        public int VersionNumber
        {
            get { return this._versionNumber; }
            set { this._versionNumber = value; }
        }

        #endregion

        #region IExtensibleDataObject Members

        /// <summary>
        /// Round-trips members this version does not declare.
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
