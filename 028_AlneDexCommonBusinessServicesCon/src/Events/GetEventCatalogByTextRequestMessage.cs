/*
 * Presents the event catalog text-search request under the Events namespace. It redeclares its
 * constructors because C# does not inherit them, and each one forwards its argument unchanged.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using DTOs = AlneDex.CommonBusiness.Services.Contracts;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class GetEventCatalogByTextRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.GetEventCatalogByTextRequestMessageGenerated {
        
        protected GetEventCatalogByTextRequestMessage() {
        }
        
        public GetEventCatalogByTextRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// The RequestMessageInfo goes straight to the base class; this class adds no fields.
        /// </summary>
        public GetEventCatalogByTextRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
