/*
 * Lets a request through to the reply-document download when the controller's view model says
 * downloads are allowed. The framework's rule check passes straight to a public virtual method.
 * That method casts the current controller to ContractNoticeViewController and returns the model's
 * flag as the decision.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using StarterSTSLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Types;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.Authorization;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Services.Contracts.Utils;
using AlneDex.CommonBusiness.Mvc.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    public class ContractNoticeViewDownloadReplyDocumentAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext)
        {
            return this.ValidateAuthorizationRulesInternal(filterContext: filterContext);
        }
        
        /// <summary>
        /// Because this is virtual, a subclass can replace the rule while the protected override
        /// keeps calling it.
        /// </summary>
        public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
        {
        
            // Expects the request to be handled by ContractNoticeViewController, with its Model
            // already set.
            AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel model = ((AlneDex.Mvc.Community.Tendering.Controllers.ContractNoticeViewController)filterContext.Controller).Model;

            // The outer Value yields an object whose own Value is the bool returned as the
            // decision.
            return model.CanDownloadReplyDocuments.Value.Value;
        
        }
    }
}
