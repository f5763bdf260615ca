/*
 * Carries a request to authorize a ride request for a business line: a company code and a ride
 * identifier, both strings sent as WCF body members. The derived class in the parent namespace
 * forwards the constructors that take a request caller or request info to the shared request base.
 * It keeps the parameterless constructor protected.
 */
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class BusinessLineRideRequestAuthorizationRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Both fields are strings left null until set. Nothing here validates their format or
        /// checks that they belong together.
        /// </summary>
        private string _companyCode;
        
        private string _rideUniqueIdentifier;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// Protected, so outside code cannot build this request without caller or request
        /// information.
        /// </summary>
        protected BusinessLineRideRequestAuthorizationRequestMessageGenerated() {
        }

        public BusinessLineRideRequestAuthorizationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public BusinessLineRideRequestAuthorizationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CompanyCode {
            get {
                return this._companyCode;
            }
            set {
                this._companyCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RideUniqueIdentifier {
            get {
                return this._rideUniqueIdentifier;
            }
            set {
                this._rideUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Holds data the serializer could not map, for round-tripping through
        /// IExtensibleDataObject. It has no body-member attribute, so the message contract does not
        /// send it.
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
    using Fenlalio.CommonLibrary.SOA;

    [System.ServiceModel.MessageContractAttribute()]
    public partial class BusinessLineRideRequestAuthorizationRequestMessage : BusinessLineRideRequestAuthorizationRequestMessageGenerated
    {
        protected BusinessLineRideRequestAuthorizationRequestMessage()
        {
        }

        /// <summary>
        /// Passes the caller through the generated base to the shared request base.
        /// </summary>
        public BusinessLineRideRequestAuthorizationRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public BusinessLineRideRequestAuthorizationRequestMessage(RequestMessageInfo reqInfo) :
                base(reqInfo) 
        {
        }
    }
}
