using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Request message to initialize the buyer dossier workspace model.
    /// </summary>
    [MessageContract()]
    public class InitBuyerDossierWorkspaceModelRequestMessage : InitBuyerDossierWorkspaceModelRequestMessageGenerated
    {
		/// <summary>
        /// Constructor.
        /// </summary>
        protected InitBuyerDossierWorkspaceModelRequestMessage()
        { }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="reqCaller">Request's caller information</param>
        public InitBuyerDossierWorkspaceModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        { }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="reqInfo">Request's information</param>
        public InitBuyerDossierWorkspaceModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        { }
    }
}
