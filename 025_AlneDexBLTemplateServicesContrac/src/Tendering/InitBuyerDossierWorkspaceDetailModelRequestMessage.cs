namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Used for viewing worksapce details for a buyer dossier
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitBuyerDossierWorkspaceDetailModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkspaceDetailModelRequestMessageGenerated
    {
        /// <summary>
        /// Kept protected to match the base, so only serializers and subclasses build an instance
        /// without caller information.
        /// </summary>
        protected InitBuyerDossierWorkspaceDetailModelRequestMessage() : 
                base()
        {
        }
        /// <summary>
        /// Add any setup this message needs here rather than in the generated base, which can be
        /// regenerated.
        /// </summary>
        public InitBuyerDossierWorkspaceDetailModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
            // No initialization required for the request caller constructor.
            // If an additional initialization is required than just create a new Request Message Object
            // inheriting this Generated message and add your own code in the regular constructor.
        }

        public InitBuyerDossierWorkspaceDetailModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
            // No initialization required for the request message info constructor.
            // If an additional initialization is required than just create a new Request Message Object
            // inheriting this Generated message and add your own code in the regular constructor.
        }
    }
}
