/*
 * Describes a channel as it is exchanged over the service: an optional name, a required payment
 * channel value, an id and an activation state. The hand-written ChannelDataContract derives from
 * it with the wire name Channel in the Core namespace. Its members are identical to those of
 * ChannelCreateDataContractGenerated, so the two carry the same data under different contract
 * names.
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
    /// Data Contract class for Channel
    /// </summary>
    [DataContract(Namespace="http://www.paygate.example/paymentgateway/Core")]
    [Serializable()]
    public class ChannelDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// ChannelName is the one optional member: if it is missing from a payload it stays null,
        /// whereas a missing PaymentChannel, Id or ActivationState makes deserialization throw.
        /// </summary>
        private string _channelName;
        
        private PaymentChannelsDataContract _paymentChannel;
        
        /// <summary>
        /// A long that is 0 on an instance built in code and never assigned, and that 0 is still
        /// written to the payload rather than being omitted.
        /// </summary>
        private long _id;
        
        private BaseStateDataContract _activationState;
        
        /// <summary>
        /// Holds elements the serializer did not recognise so they survive a read-then-write cycle,
        /// and is left out of [Serializable] field serialization.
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
