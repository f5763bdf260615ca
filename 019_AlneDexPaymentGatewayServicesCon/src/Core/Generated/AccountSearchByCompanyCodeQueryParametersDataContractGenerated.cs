/*
 * Filter for searching accounts by company code. CompanyCode and UserCode must be present, while
 * the free-text words, the index range and the ordering are optional and stay null when omitted.
 * The type reaches the service as the QueryParameters body of
 * AccountSearchByCompanyCodeRequestMessageGenerated. Members are written in alphabetical order
 * after any EntityDataContract members, and the properties store values without checks.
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
    public class AccountSearchByCompanyCodeQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Nullable fields let an absent element be told apart from a zero index or a default order
        /// value.
        /// </summary>
        private string _allWords2Search;

        private string _companyCode;

        private string _userCode;

        private System.Nullable<long> _startIdx;

        private System.Nullable<long> _endIdx;

        private System.Nullable<AccountSearchByCompanyCodeOrderParamDataContract> _orderParam;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        #region Constructor

        public AccountSearchByCompanyCodeQueryParametersDataContractGenerated()
        {
        }

        #endregion
        
        #region Properties
        
        /// <summary>
        /// Optional search text: null when the element is missing, while an empty string is kept as
        /// is.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string AllWords2Search
        {
            get
            {
                return this._allWords2Search;
            }
            set
            {
                this._allWords2Search = value;
            }
        }
        
        /// <summary>
        /// Required element, so a request without it fails to deserialize, though an empty or nil
        /// string passes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }
        
        /// <summary>
        /// Also required, under the same presence-only rule as CompanyCode.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string UserCode
        {
            get
            {
                return this._userCode;
            }
            set
            {
                this._userCode = value;
            }
        }
        
        /// <summary>
        /// Optional start of the index range. StartIdx 20 with EndIdx 10 is stored as given, since
        /// no order between the two is enforced.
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
        /// Optional end of the range; negative values are not rejected here.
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
        /// Nullable, so that leaving OrderParam out gives null instead of the type's default value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public System.Nullable<AccountSearchByCompanyCodeOrderParamDataContract> OrderParam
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
