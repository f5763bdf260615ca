/*
 * Defines the reply to a ride request authorization with three WCF body members: an overall result
 * flag, a flag saying whether a ride request was created, and a result text. The derived class in
 * the parent namespace adds nothing.
 */
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class BusinessLineRideRequestAuthorizationResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private bool _result;
        
        /// <summary>
        /// Set independently of Result; nothing here ties the two flags together, so any
        /// combination can be sent. Both default to false.
        /// </summary>
        private bool _rideRequestCreated;
        
        /// <summary>
        /// Null unless assigned; nothing here requires it when Result is false.
        /// </summary>
        private string _resultText;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Result {
            get {
                return this._result;
            }
            set {
                this._result = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool RideRequestCreated {
            get {
                return this._rideRequestCreated;
            }
            set {
                this._rideRequestCreated = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ResultText {
            get {
                return this._resultText;
            }
            set {
                this._resultText = value;
            }
        }

        /// <summary>
        /// Preserves unmapped serializer data. It is not a body member, so it is not written into
        /// the message.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget
{
    using AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.Generated;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [System.ServiceModel.MessageContractAttribute()]
    public partial class BusinessLineRideRequestAuthorizationResponseMessage : BusinessLineRideRequestAuthorizationResponseMessageGenerated
    {
    }
}
