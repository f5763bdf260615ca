/*
 * Exposes the workspace detail response as a wrapped message contract; it adds no members, so
 * every body member and the extension data come from the base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// The wrapper name and namespace match those on the base class, so the wrapper element of the
    /// message stays unchanged.
    /// </summary>
    [MessageContract(WrapperName = "InitOpportunityDossierWorkspaceDetailModelResponseMessage", WrapperNamespace = "http://alnedex/marketplace/services/common/2013/B/tendering", IsWrapped = true)]
    public class InitOpportunityDossierWorkspaceDetailModelResponseMessage : Generated.InitOpportunityDossierWorkspaceDetailModelResponseMessageGenerated
    {
    }
}
