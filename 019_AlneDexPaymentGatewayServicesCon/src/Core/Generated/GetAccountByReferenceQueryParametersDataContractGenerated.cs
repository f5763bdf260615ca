/*
 * Data contract carrying the filters of the account lookup by reference: a reference string, two
 * optional long bounds, an optional ordering value and an optional flag for audit fields. Every
 * member is optional, so a body with none of them still deserializes, and each missing member is
 * left null. The properties are plain get and set with no checks, so nothing here keeps StartIdx
 * below EndIdx or rejects a null AccountRef.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    
    /// <summary>
    /// With no Order on the members, the data contract serializer writes this class's members
    /// alphabetically after those of the base contract: AccountRef, EndIdx, GetAuditFields,
    /// OrderParam, StartIdx.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/paymentgateway/Core")]
    public class GetAccountByReferenceQueryParametersDataContractGenerated: Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        
        private string _accountRef;

        private System.Nullable<long> _startIdx;

        private System.Nullable<long> _endIdx;

        /// <summary>
        /// The ordering type is a value type, so Nullable gives it a null state when no ordering
        /// element arrives.
        /// </summary>
        private System.Nullable<GetAccountByReferenceOrderParamDataContract> _orderParam;

        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// NonSerialized matters here because the class is Serializable: formatter serialization
        /// skips the extension data, while the data contract serializer reaches it through
        /// ExtensionData.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// IsRequired=false lets the element be missing; the string then stays null instead of
        /// failing deserialization.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<GetAccountByReferenceOrderParamDataContract> OrderParam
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

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> GetAuditFields
        {
            get
            {
                return this._getAuditFields;
            }
            set
            {
                this._getAuditFields = value;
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

        public GetAccountByReferenceQueryParametersDataContractGenerated()
            : base()
        {
        }
        
    }
}
