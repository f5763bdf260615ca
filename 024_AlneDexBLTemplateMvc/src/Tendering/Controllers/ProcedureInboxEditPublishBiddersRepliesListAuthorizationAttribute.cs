/*
 * Authorizes publishing the bidders' replies list only when the generated base check passes and
 * the current step of the ProcedureInboxEditController model lists an action named
 * "ProcedureInbox_PublishBiddersRepliesList" that is enabled.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Authorization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Resolver;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ProcedureInboxEditPublishBiddersRepliesListAuthorizationAttribute : ProcedureInboxEditPublishBiddersRepliesListAuthorizationAttributeGenerated
    {
        public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            // If the base check fails, the step's actions are never looked at.
            if (!base.ValidateAuthorizationRulesInternal(filterContext))
                return false;

            ProcedureInboxEditModel m = ((ProcedureInboxEditController)filterContext.Controller).Model;
            IEnumerable<StepMetaDataActionModelValueNode> actions = m.CurrentStep.Value.Actions.Value.ChildNodes.Where(InList => InList.Value.Name.Value == "ProcedureInbox_PublishBiddersRepliesList");
            if (actions != null && actions.Count() > 0)
                return actions.FirstOrDefault().Value.Enabled.Value.GetValueOrDefault(false);
            return false;
        }

    }
}
