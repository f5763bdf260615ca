/*
 * Places the generated grids request in the non-generated namespace. Its only body field,
 * ControllerInitActionName, and its extension data slot both come from the base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Generated;

    /// <summary>
    /// Arguments for InitOpportunityDossierWorkspaceSpecificAreaGridsModelRequestMessage request
    /// </summary>
    [MessageContract()]
    public class InitOpportunityDossierWorkspaceSpecificAreaGridsModelRequestMessage : InitOpportunityDossierWorkspaceSpecificAreaGridsModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside callers have to supply an IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected InitOpportunityDossierWorkspaceSpecificAreaGridsModelRequestMessage() { }

        /// <summary>
        /// Forwards the caller unchanged through the generated class to RequestMessageDataContract.
        /// </summary>
        public InitOpportunityDossierWorkspaceSpecificAreaGridsModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        { }

        /// <summary>
        /// Follows the same chain, starting from request info instead of a caller.
        /// </summary>
        public InitOpportunityDossierWorkspaceSpecificAreaGridsModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }
    }
}
