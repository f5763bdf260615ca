/*
 * Gives the additional contact quick preview request its public type name in the CompanyProfiles
 * namespace. Every constructor forwards to the matching base constructor, which holds Id and
 * ControllerInitActionName.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitAdditionalContactQuickPreviewModelRequestMessage : AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated.InitAdditionalContactQuickPreviewModelRequestMessageGenerated
    {
        
        /// <summary>
        /// Stays protected like the base, keeping parameterless creation inside the hierarchy.
        /// </summary>
        protected InitAdditionalContactQuickPreviewModelRequestMessage() : 
                base()
        {
        }
        
        public InitAdditionalContactQuickPreviewModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitAdditionalContactQuickPreviewModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
