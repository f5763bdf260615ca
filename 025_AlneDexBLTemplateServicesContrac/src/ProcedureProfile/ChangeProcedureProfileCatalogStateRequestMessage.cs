/*
 * Hand-written half of the single catalog-state change request. Its constructors only chain to the
 * generated base, where the unique name, version and new state live.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
	using System.ServiceModel;

    
    using Fenlalio.CommonLibrary.Common.Validation.FluentValidation; 
    
    
    [MessageContractAttribute()]
	public partial class ChangeProcedureProfileCatalogStateRequestMessage : AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.ChangeProcedureProfileCatalogStateRequestMessageGenerated {
        
        /// <summary>
        /// Protected, so outside code must provide a caller or request info to create the message.
        /// </summary>
        protected ChangeProcedureProfileCatalogStateRequestMessage()
            : base()
        {
        }
        
        public ChangeProcedureProfileCatalogStateRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public ChangeProcedureProfileCatalogStateRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
	}
}
