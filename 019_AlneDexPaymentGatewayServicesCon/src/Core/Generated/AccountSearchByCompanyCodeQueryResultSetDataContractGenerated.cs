/*
 * One row of the company-code account search: id, reference, name, state, and the creation and
 * version timestamps. Every member is required, so a row missing any element makes the whole
 * response fail to deserialize. The response message carries these rows as its QueryResult list,
 * and the members are written alphabetically after any EntityDataContract members.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Data.Debug;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Serialization;
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/paymentgateway/Core")]
    public class AccountSearchByCompanyCodeQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// All six fields must be sent. Value-typed ones go out with their defaults if never set,
        /// for example Id 0 and DateTime.MinValue for the dates.
        /// </summary>
        private long _id;

        private string _accountRef;

        private string _name;

        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract _state;

        private System.DateTime _createDate;

        private System.DateTime _versionDate;

        /// <summary>
        /// NonSerialized drops unknown-element data from binary serialization, while
        /// DataContractSerializer still round-trips it.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        #region Constructor

        public AccountSearchByCompanyCodeQueryResultSetDataContractGenerated()
        {
        }

        #endregion
        
        #region Properties
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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
        
        /// <summary>
        /// Required, but the element may be nil, so AccountRef can still come back null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string AccountRef
        {
            get
            {
                return this._accountRef;
            }
            set
            {
                this._accountRef = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        
        /// <summary>
        /// Non-nullable here, unlike the nullable State filter of the general account search.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract State
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }
        
        /// <summary>
        /// DataContractSerializer writes the DateTime together with its Kind, so a local time and a
        /// UTC time serialize differently.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.DateTime CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                this._createDate = value;
            }
        }
        
        /// <summary>
        /// The same required, non-nullable DateTime as CreateDate, so every row must supply a
        /// value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.DateTime VersionDate
        {
            get
            {
                return this._versionDate;
            }
            set
            {
                this._versionDate = value;
            }
        }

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
