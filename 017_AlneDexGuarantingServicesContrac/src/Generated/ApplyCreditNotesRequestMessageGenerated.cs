namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    using System.ServiceModel;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Request message data contract for the ApplyCreditNotesRequest operation
    /// </summary>
    [MessageContractAttribute()]
    public partial class ApplyCreditNotesRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Nullable so a request sent without a payment map id arrives as null rather than as zero;
        /// callers can tell the two apart.
        /// </summary>
        private System.Nullable<long> _paymentMapId;
        
        /// <summary>
        /// Marked non-serialized because IExtensibleDataObject already carries this data; it holds
        /// members unknown to this contract version so they survive a round trip.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Creates a new instance of the ApplyCreditNotesRequestMessage
        /// </summary>
        protected ApplyCreditNotesRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Creates a new instance of the ApplyCreditNotesRequestMessage
        /// </summary>
        /// <param name="reqCaller">Request info</param>
        public ApplyCreditNotesRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Creates a new instance of the ApplyCreditNotesRequestMessage
        /// </summary>
        /// <param name="reqInfo">Request info</param>
        public ApplyCreditNotesRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// PaymentMapId message body member
        /// </summary>
        [MessageBodyMemberAttribute()]
        public System.Nullable<long> PaymentMapId
        {
            get
            {
                return this._paymentMapId;
            }
            set
            {
                this._paymentMapId = value;
            }
        }

        /// <summary>
        /// Implements IExtensibleDataObject
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData 
        {
            // Left null by this class; the serializer fills it when the incoming message has extra
            // members.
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
