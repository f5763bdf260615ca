/*
 * Declares an authorization attribute class with no members of its own, so every behavior it has
 * comes from the class it extends.
 */
using AlneDex.Mvc.Marketplace;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.MetaModels.Tendering;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// With an empty body, applying this attribute behaves exactly like applying its base class.
    /// </summary>
    public class OpportunityDossierWorkspaceDetailCreateMessageAuthorizationAttribute : OpportunityDossierWorkspaceDetailCreateMessageAuthorizationAttributeGenerated
    {
    }
}
