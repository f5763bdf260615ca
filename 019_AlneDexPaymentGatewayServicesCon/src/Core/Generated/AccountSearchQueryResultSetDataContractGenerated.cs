/*
 * One row of the general account search, with id, reference, name, state and scope, all required.
 * A response missing any of these elements fails to deserialize, while nil strings still come back
 * as null. Unlike the company-code rows, these rows have no timestamps but do include the scope.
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
    public class AccountSearchQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The value-typed fields Id, State and AccountScope carry their defaults when unset, for
        /// example Id 0.
        /// </summary>
        private long _id;

        private string _accountRef;

        private string _name;

        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract _state;

        private AccountScopesDataContract _accountScope;

        /// <summary>
        /// Excluded from binary serialization, while DataContractSerializer still round-trips the
        /// unknown elements it holds.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        #region Constructor

        public AccountSearchQueryResultSetDataContractGenerated()
        {
        }

        #endregion
        
        #region Properties
        
        /// <summary>
        /// Required; a row built without assigning Id serializes 0.
        /// </summary>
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
        /// Required element, but nil is allowed and gives null.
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
        /// Non-nullable, so every row states a value; there is no null state as there is in the
        /// search filter.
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
        /// Required scope; a missing element aborts deserialization of the whole response.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public AccountScopesDataContract AccountScope
        {
            get
            {
                return this._accountScope;
            }
            set
            {
                this._accountScope = value;
            }
        }

        /// <summary>
        /// Read and written by the serializer through IExtensibleDataObject, not as a DataMember.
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
