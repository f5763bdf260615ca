/*
 * Authorization filter for the award edit save-and-return action. The overridden
 * ValidateAuthorizationRules hook passes the MVC authorization context to the virtual
 * ValidateAuthorizationRulesInternal, which subclasses can override and which here grants access
 * by returning true.
 */
using System.Web;
using System.Web.Security;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Users;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Handlers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using AlneDex.BLTemplate.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public class AwardEditSaveAndReturnAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute {
        protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext) {
            return ValidateAuthorizationRulesInternal(filterContext);
        }

        #region Custom Actions

        public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext) {
				// The cast requires the filter to run on an AwardEditController; on any other
				// controller it throws InvalidCastException before access is decided.
				var model = ((AwardEditController)(filterContext.Controller)).Model;

            return true;
        }
        #endregion


    }
}
