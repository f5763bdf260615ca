using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Request message to initialize the grids of a specific area of the buyer dossier workspace.
    /// </summary>
    [MessageContract()]
    public class InitBuyerDossierWorkspaceSpecificAreaGridsModelRequestMessage : InitBuyerDossierWorkspaceSpecificAreaGridsModelRequestMessageGenerated
    {
		/// <summary>
        /// Constructor.
        /// </summary>
        protected InitBuyerDossierWorkspaceSpecificAreaGridsModelRequestMessage()
        { }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="reqCaller">Request's caller information</param>
        public InitBuyerDossierWorkspaceSpecificAreaGridsModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        { }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="reqInfo">Request's information</param>
        public InitBuyerDossierWorkspaceSpecificAreaGridsModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        { }
    }
}
