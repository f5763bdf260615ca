/*
 * Carries the data for creating a channel: an optional name, a required payment channel value, an
 * id and an activation state. The hand-written ChannelCreateDataContract derives from it under the
 * wire name ChannelCreate, and ChannelCUDListDataContract uses that type as its create element.
 * Its members match ChannelDataContractGenerated one for one, so the two carry the same data under
 * different contract names.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common.Collections;
    using Fenlalio.CommonLibrary.Common.Collections.Generic;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
    
    
    /// <summary>
    /// Data Contract class for Channel.Create
    /// </summary>
    [DataContract(Namespace="http://www.paygate.example/paymentgateway/Core")]
    [Serializable()]
    public class ChannelCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// The only optional member: a payload without ChannelName deserializes and leaves it null,
        /// while omitting any of the other three is an error.
        /// </summary>
        private string _channelName;
        
        private PaymentChannelsDataContract _paymentChannel;
        
        /// <summary>
        /// Required even on create, so an incoming create payload without an Id element is rejected
        /// rather than read as 0.
        /// </summary>
        private long _id;
        
        private BaseStateDataContract _activationState;
        
        /// <summary>
        /// Keeps unknown elements for round-tripping under IExtensibleDataObject and is excluded
        /// from [Serializable] field serialization.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [DataMemberAttribute(IsRequired=false)]
        public string ChannelName
        {
            get
            {
                return this._channelName;
            }
            set
            {
                this._channelName = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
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
        
        [DataMemberAttribute(IsRequired=true)]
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
        
        [DataMemberAttribute(IsRequired=true)]
        public BaseStateDataContract ActivationState
        {
            get
            {
                return this._activationState;
            }
            set
            {
                this._activationState = value;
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
