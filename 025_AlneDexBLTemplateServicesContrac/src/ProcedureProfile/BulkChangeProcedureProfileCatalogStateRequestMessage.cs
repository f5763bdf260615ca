/*
 * Hand-written half of the bulk catalog-state change request. It adds nothing beyond constructors
 * that chain to the generated base, which holds the id list and the new state.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
	using System.ServiceModel;

    
    using Fenlalio.CommonLibrary.Common.Validation.FluentValidation; 
    
    
    [MessageContractAttribute()]
	public partial class BulkChangeProcedureProfileCatalogStateRequestMessage : AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.BulkChangeProcedureProfileCatalogStateRequestMessageGenerated {
        
        /// <summary>
        /// Protected, matching the base, so only derived classes can skip supplying a caller or
        /// request info.
        /// </summary>
        protected BulkChangeProcedureProfileCatalogStateRequestMessage()
            : base()
        {
        }
        
        public BulkChangeProcedureProfileCatalogStateRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public BulkChangeProcedureProfileCatalogStateRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
	}
}
