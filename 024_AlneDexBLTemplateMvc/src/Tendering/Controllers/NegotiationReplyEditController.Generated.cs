namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{

    #region Authorization

    public class NegotiationReplyEditSaveAuthorizationAttributeGenerated : Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext)
        {
            // Returns a boolean indicating if a user has permission to run the action
            return ValidateAuthorizationRulesInternal(filterContext);
        }

        /// <summary>
        /// Use this method to perform the authorization check instead of filterContext.IsChildAction
        /// that is called in the method ValidateAuthorizationRules, for actions called in child
        /// as we may need some information from the request.
        /// </summary>
        public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
        {
            var model = (((AlneDex.BLTemplate.Mvc.Tendering.Controllers.NegotiationReplyEditController)filterContext.Controller).Model);

            return true;
        }
    }

    public class NegotiationReplyEditSubmitReplyAuthorizationAttributeGenerated : Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext)
        {
            // Returns a boolean indicating if a user has permission to run the action
            return ValidateAuthorizationRulesInternal(filterContext);
        }

        /// <summary>
        /// Use this method to perform the authorization check instead of filterContext.IsChildAction
        /// that is called in the method ValidateAuthorizationRules, for actions called in child
        /// as we may need some information from the request.
        /// </summary>
        public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
        {
            var model = (((AlneDex.BLTemplate.Mvc.Tendering.Controllers.NegotiationReplyEditController)filterContext.Controller).Model);

            return true;
        }
    }

    public class NegotiationReplyEditEditReplyAuthorizationAttributeGenerated : Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute
    {
        protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext)
        {
            // Returns a boolean indicating if a user has permission to run the action
            return ValidateAuthorizationRulesInternal(filterContext);
        }

        /// <summary>
        /// Use this method to perform the authorization check instead of filterContext.IsChildAction
        /// that is called in the method ValidateAuthorizationRules, for actions called in child
        /// as we may need some information from the request.
        /// </summary>
        public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext)
        {
            var model = (((AlneDex.BLTemplate.Mvc.Tendering.Controllers.NegotiationReplyEditController)filterContext.Controller).Model);

            return true;
        }
    }

    #endregion
}
