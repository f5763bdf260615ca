/*
 * Concrete request message type that adds no members to the generated base and only repeats its
 * three constructors, since C# constructors are not inherited.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet {
    using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class InitDataSheetManagerModelRequestMessage : InitDataSheetManagerModelRequestMessageGenerated {
        
        /// <summary>
        /// Implicitly chains to the base's protected parameterless constructor.
        /// </summary>
        protected InitDataSheetManagerModelRequestMessage() {
        }
        
        public InitDataSheetManagerModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitDataSheetManagerModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
