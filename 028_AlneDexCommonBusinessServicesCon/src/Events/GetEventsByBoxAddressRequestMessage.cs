/*
 * Provides the box-address events request under the Events namespace. Because C# does not inherit
 * constructors, all three are redeclared here and forward unchanged to the base class.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using DTOs = AlneDex.CommonBusiness.Services.Contracts;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class GetEventsByBoxAddressRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.GetEventsByBoxAddressRequestMessageGenerated {
        
        protected GetEventsByBoxAddressRequestMessage() {
        }
        
        /// <summary>
        /// Hands the IRequestCaller to the base class, which in turn passes it on to
        /// RequestMessageDataContract.
        /// </summary>
        public GetEventsByBoxAddressRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetEventsByBoxAddressRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
