/*
 * Data contract with the filters of the channel lookup: a required payment channel value, two
 * optional long bounds, an optional ordering value and an optional audit-fields flag. Its shape
 * matches the account lookup parameters, except that the first member is required. A body without
 * PaymentChannel therefore fails to deserialize, while the other members may be left out and
 * arrive as null. The properties are plain get and set, so no relation between StartIdx and EndIdx
 * is enforced.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    
    /// <summary>
    /// With no Order set, this class's members are written alphabetically after those of the base
    /// contract: EndIdx, GetAuditFields, OrderParam, PaymentChannel, StartIdx.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/paymentgateway/Core")]
    public class GetChannelQueryParametersDataContractGenerated: Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        
        private PaymentChannelsDataContract _paymentChannel;

        private System.Nullable<long> _startIdx;

        private System.Nullable<long> _endIdx;

        /// <summary>
        /// Nullable over a value type, so an absent ordering arrives as null rather than as the
        /// type's default.
        /// </summary>
        private System.Nullable<GetChannelOrderParamDataContract> _orderParam;

        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// NonSerialized keeps this field out of formatter serialization of the Serializable class;
        /// the data contract serializer reaches it through ExtensionData.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PaymentChannelsDataContract PaymentChannel
        {
            get
            {
                return this._paymentChannel;
            }
            set
            {
                this._paymentChannel = value;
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
        public System.Nullable<GetChannelOrderParamDataContract> OrderParam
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

        public GetChannelQueryParametersDataContractGenerated()
            : base()
        {
        }
        
    }
}
