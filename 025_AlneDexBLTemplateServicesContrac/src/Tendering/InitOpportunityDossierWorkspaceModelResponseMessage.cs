/*
 * Places the generated response contract in the non-generated namespace without adding members, so
 * every body field is inherited.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.CodeDom.Compiler;
    using System.Security.Permissions;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Generated;

    /// <summary>
    /// Return data for InitOpportunityDossierWorkspaceModelResponseMessage call
    /// </summary>
    [MessageContract()]
    public class InitOpportunityDossierWorkspaceModelResponseMessage : InitOpportunityDossierWorkspaceModelResponseMessageGenerated
    {
        /// <summary>
        /// Public and parameterless, unlike the request classes, so no caller or request info is
        /// needed to build one.
        /// </summary>
        public InitOpportunityDossierWorkspaceModelResponseMessage() { }
    }
}
