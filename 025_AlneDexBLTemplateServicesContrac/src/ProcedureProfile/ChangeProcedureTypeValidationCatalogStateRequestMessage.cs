/*
 * Hand-written half of the request that changes a procedure type validation's catalog state. It
 * only chains constructors to the generated base, which holds the unique name, version and new
 * state.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
	using System.ServiceModel;

    
    using Fenlalio.CommonLibrary.Common.Validation.FluentValidation; 
    
    
    [MessageContractAttribute()]
	public partial class ChangeProcedureTypeValidationCatalogStateRequestMessage : AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.ChangeProcedureTypeValidationCatalogStateRequestMessageGenerated {
        
        /// <summary>
        /// Protected, so only derived classes can build the message without a caller or request
        /// info.
        /// </summary>
        protected ChangeProcedureTypeValidationCatalogStateRequestMessage()
            : base()
        {
        }
        
        public ChangeProcedureTypeValidationCatalogStateRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public ChangeProcedureTypeValidationCatalogStateRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
	}
}
