/*
 * Filter for the general account search: reference, name, state, scope, an index range and an
 * ordering, all optional. The value-typed filters are Nullable, so a missing element deserializes
 * to null rather than to the type's default. The class extends
 * MVCManSearchQueryParametersDataContractBase rather than EntityDataContract and stores every
 * value without validation.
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
    public class AccountSearchQueryParametersDataContractGenerated : MVCManSearchQueryParametersDataContractBase, IExtensibleDataObject
    {
        /// <summary>
        /// The fields mirror the properties one to one, and all of them start as null.
        /// </summary>
        private string _accountRef;

        private string _name;

        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _state;

        private System.Nullable<AccountScopesDataContract> _accountScope;

        private System.Nullable<long> _startIdx;

        private System.Nullable<long> _endIdx;

        private System.Nullable<AccountSearchOrderParamDataContract> _orderParam;

        /// <summary>
        /// NonSerialized keeps extension data out of binary serialization.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        #region Constructor

        public AccountSearchQueryParametersDataContractGenerated()
        {
        }

        #endregion
        
        #region Properties
        
        /// <summary>
        /// Optional: null when absent, and an empty string is kept as a distinct value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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
        
        /// <summary>
        /// Optional name filter, stored exactly as received.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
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
        /// Nullable here, while the State of a result row is a required non-nullable value; null
        /// means the element was not sent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> State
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
        /// Optional scope, even though the same AccountScopesDataContract is required and
        /// non-nullable in the result rows.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public System.Nullable<AccountScopesDataContract> AccountScope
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
        /// Start of the optional index range; nothing checks that it is non-negative.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public System.Nullable<long> StartIdx
        {
            get
            {
                return this._startIdx;
            }
            set
            {
                this._startIdx = value;
            }
        }
        
        /// <summary>
        /// End of the range. StartIdx 50 with EndIdx 10 is accepted unchanged, because neither
        /// setter compares the two.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public System.Nullable<long> EndIdx
        {
            get
            {
                return this._endIdx;
            }
            set
            {
                this._endIdx = value;
            }
        }
        
        /// <summary>
        /// Nullable ordering, so leaving it out yields null rather than the type's default.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public System.Nullable<AccountSearchOrderParamDataContract> OrderParam
        {
            get
            {
                return this._orderParam;
            }
            set
            {
                this._orderParam = value;
            }
        }

        /// <summary>
        /// Not a DataMember; the serializer uses it through IExtensibleDataObject to keep elements
        /// it does not recognise.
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
