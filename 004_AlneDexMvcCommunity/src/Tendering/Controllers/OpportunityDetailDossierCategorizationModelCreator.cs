/*
 * Concrete creator for the dossier categorization include. It adds nothing to the generated base
 * and only passes the parent model through, so LoadModel or InitIncludeModel can be overridden
 * here.
 */
using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    public class OpportunityDetailDossierCategorizationModelCreator : OpportunityDetailDossierCategorizationModelCreatorGenerated
    {
        public OpportunityDetailDossierCategorizationModelCreator(OpportunityDetailModel parentModel) : base(parentModel) { }
    }
}
