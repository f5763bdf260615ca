/*
 * Exposes the business indicators message quick preview request under the CompanyProfiles
 * namespace without adding members. Its single body member, ControllerInitActionName, comes from
 * the Generated base.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitBusinessIndicatorsMessageQuickPreviewModelRequestMessage : AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated.InitBusinessIndicatorsMessageQuickPreviewModelRequestMessageGenerated
    {
        
        protected InitBusinessIndicatorsMessageQuickPreviewModelRequestMessage() : 
                base()
        {
        }
        
        /// <summary>
        /// Together with the RequestMessageInfo overload, this is one of the only two public ways
        /// to create this request.
        /// </summary>
        public InitBusinessIndicatorsMessageQuickPreviewModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitBusinessIndicatorsMessageQuickPreviewModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
