/*
 * Places the generated request contract in the non-generated namespace and adds no members, so
 * every body field comes from the generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Generated;

    /// <summary>
    /// Arguments for InitOpportunityDossierWorkspaceModelRequestMessage request
    /// </summary>
    [MessageContract()]
    public class InitOpportunityDossierWorkspaceModelRequestMessage : InitOpportunityDossierWorkspaceModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code has to use one of the two constructors below, which pass
        /// request context on to the base.
        /// </summary>
        protected InitOpportunityDossierWorkspaceModelRequestMessage() { }

        /// <summary>
        /// Passes the caller unchanged through the generated class to RequestMessageDataContract.
        /// </summary>
        public InitOpportunityDossierWorkspaceModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        { }

        public InitOpportunityDossierWorkspaceModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }
    }
}
