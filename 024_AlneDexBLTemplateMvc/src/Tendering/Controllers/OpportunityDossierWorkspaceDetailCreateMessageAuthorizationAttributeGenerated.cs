/*
 * Authorization filter whose rule check always passes. The protected ValidateAuthorizationRules
 * override hands the work to a public virtual method, so a subclass can supply real rules. That
 * virtual method casts the filter context's controller to
 * OpportunityDossierWorkspaceDetailController and reads its Model. It then returns true without
 * using the model.
 */
using System.Web.Mvc;
using System.Web.Configuration;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.CustomAttributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.Common;

using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.References.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;


using AlneDex.ProcurementProcedureDocuments.MetaModel;

using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Filters;
    using AlneDex.BLTemplate.Services.Contracts.DataContracts;

    public class OpportunityDossierWorkspaceDetailCreateMessageAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return this.ValidateAuthorizationRulesInternal(filterContext);
        }


        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            // The cast throws InvalidCastException if this attribute is placed on any other
            // controller type, so it may only decorate OpportunityDossierWorkspaceDetailController
            // actions.
            OpportunityDossierWorkspaceDetailModel model = ((OpportunityDossierWorkspaceDetailController)filterContext.Controller).Model;

            return true;
        }
    }
}
