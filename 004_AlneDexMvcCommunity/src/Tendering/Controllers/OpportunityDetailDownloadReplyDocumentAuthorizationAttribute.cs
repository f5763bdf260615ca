/*
 * Authorizes the reply-document download on the opportunity detail page by reading the
 * CanDownloadReplyDocuments flag from the controller's model. The empty subclass inherits this
 * rule unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
	public class OpportunityDetailDownloadReplyDocumentAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    {
        protected override Boolean ValidateAuthorizationRules(AuthorizationContext filterContext) { return ValidateAuthorizationRulesInternal(filterContext); }

        public virtual Boolean ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
			// This filter works only on an OpportunityDetailController; the cast throws for any
			// other controller, and its Model must already be populated.
			OpportunityDetailModel model = ((OpportunityDetailController) filterContext.Controller).Model;
			return model.CanDownloadReplyDocuments.Value.Value;
        }
    }

    public class OpportunityDetailDownloadReplyDocumentAuthorizationAttribute : OpportunityDetailDownloadReplyDocumentAuthorizationAttributeGenerated
	{
	}
}
