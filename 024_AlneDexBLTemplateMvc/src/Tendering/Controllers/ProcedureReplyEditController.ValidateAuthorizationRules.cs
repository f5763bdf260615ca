/*
 * Decides whether individual actions of ProcedureReplyEditController may run, through
 * authorization attribute classes, most of them in pairs. In each pair the Generated class
 * overrides ValidateAuthorizationRules to call a virtual ValidateAuthorizationRulesInternal
 * holding a base rule, and the class named without that suffix either inherits the rule or
 * overrides it, calling the base rule first and then adding checks. Every rule casts the filter
 * context's controller to ProcedureReplyEditController and reads its Model, so the outcome depends
 * on the model's perspective, reply data and current step as they stand when authorization runs.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TabControl;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.Services.Marketplace.Contracts.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureReplyEditController : ProcedureReplyEditControllerGenerated, IMVCViewFlatTreeController
    {

    }

    public class ProcedureReplyEditDoCreateExternalReplyAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    { 
        /// <summary>
        /// The result goes back to AlneDexAuthorizationAttribute; routing it through the virtual
        /// method lets the derived attribute tighten the rule without overriding this entry point.
        /// </summary>
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }

        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {  
            // The cast throws InvalidCastException if this attribute is put on an action of any
            // other controller, so it belongs only on ProcedureReplyEditController.
            var controller = (ProcedureReplyEditController)filterContext.Controller;
            var model = controller.Model;  
            // Object.Equals compares the perspective by value, so the rule holds only in the
            // CreateReply perspective.
            return Equals(model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.CreateReply);
        }
    }

    public class ProcedureReplyEditDoCreateExternalReplyAuthorizationAttribute : ProcedureReplyEditDoCreateExternalReplyAuthorizationAttributeGenerated  
    {
        /// <summary>
        /// An external reply needs, in this order, the CreateReply perspective, a buyer dossier
        /// identifier and the external-proposal flag; the first failed check denies and the later
        /// ones are not evaluated.
        /// </summary>
        public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            if (!base.ValidateAuthorizationRulesInternal(filterContext))
            {
                return false;
            }
            var controller = (ProcedureReplyEditController)filterContext.Controller;
            var model = controller.Model;

            // A missing buyer dossier identifier denies at once.
            if (!(model.BuyerDossierUniqueIdentifier).HasValue)
            {
                return false;
            }

            // Only replies flagged as external proposals may be created this way. A reply
            // without that flag is treated as false here.
            if (!(model.CurrentReply.Value.IsExternalProposal.Value ?? false))
            {
                return false;
            }

            return true;
        }

    }

    public class ProcedureReplyEditDoCreateCounterReplyAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    { 
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }

        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {  
            var controller = (ProcedureReplyEditController)filterContext.Controller;
            var model = controller.Model;  
            // The counter-reply rule is the same perspective test as the external-reply one.
            return Equals(model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.CreateReply);
        }
    }

    /// <summary>
    /// Nothing is overridden, so the CreateReply perspective check is the whole rule for creating a
    /// counter reply.
    /// </summary>
    public class ProcedureReplyEditDoCreateCounterReplyAuthorizationAttribute : ProcedureReplyEditDoCreateCounterReplyAuthorizationAttributeGenerated  
    {
    }

    public class ProcedureReplyEditSaveAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    { 
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }

        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {  
            var controller = (ProcedureReplyEditController)filterContext.Controller;
            var model = controller.Model;  
            // The base save rule adds no restriction of its own; the derived attribute's
            // step-action check decides.
            return true;
        }
    }

    public class ProcedureReplyEditSaveAuthorizationAttribute : ProcedureReplyEditSaveAuthorizationAttributeGenerated  
    {
        public override bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {
            if (!base.ValidateAuthorizationRulesInternal(filterContext))
            {
                return false;
            }

            var controller = (ProcedureReplyEditController)filterContext.Controller;
            var model = controller.Model;

            // Save is permitted only if the current step offers an action named "Reply_SaveReply",
            // matched by exact string equality.
            var action = model.CurrentStep.Value.Actions.Value.ChildNodes.Where((InList) => InList.Value.Name.Value == "Reply_SaveReply");
            if (action != null && action.Count() > 0)
            {
                // Only the first matching action counts: with two actions named "Reply_SaveReply",
                // the first disabled and the second enabled, the result is false. An Enabled value
                // that is null also denies.
                return action.FirstOrDefault().Value.Enabled.Value ?? false;
            }

            // A step with no matching action denies saving.
            return false;
        }
    }

    public class ProcedureReplyEditLockQuestionnaireAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    { 
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }

        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {  
            var controller = (ProcedureReplyEditController)filterContext.Controller;
            var model = controller.Model;  
            // Because && binds tighter than ||, the test reads as "QuestionnaireLocked unset, or
            // set with an inner value equal to false". Locking is then allowed only outside both
            // the CreateReply and ViewReply perspectives; for example, an unlocked questionnaire
            // viewed in ViewReply returns false.
            if (!model.CurrentReply.Value.Data.Value.QuestionnaireLocked.HasValue || model.CurrentReply.Value.Data.Value.QuestionnaireLocked.HasValue && Equals(model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value.Value, false))
                if (!Equals(model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.CreateReply))
                    return !Equals(model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.ViewReply);
            // Reached when the questionnaire is already locked or the perspective is CreateReply,
            // so locking is denied.
            return false;
        }
    }

    public class ProcedureReplyEditLockQuestionnaireAuthorizationAttribute : ProcedureReplyEditLockQuestionnaireAuthorizationAttributeGenerated  
    {
    }

    public class ProcedureReplyEditUnlockQuestionnaireAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    { 
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }

        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {  
            var controller = (ProcedureReplyEditController)filterContext.Controller;
            var model = controller.Model;

            // Mirror of the lock rule: unlocking needs QuestionnaireLocked set with an inner value
            // equal to true, and a perspective that is neither CreateReply nor ViewReply; anything
            // else falls through to false.
            if (model.CurrentReply.Value.Data.Value.QuestionnaireLocked.HasValue)
                if (Equals(model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value.Value, true))
                    if (!Equals(model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.CreateReply))
                        return !Equals(model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.ViewReply);
            return false;
        }
    }

    public class ProcedureReplyEditUnlockQuestionnaireAuthorizationAttribute : ProcedureReplyEditUnlockQuestionnaireAuthorizationAttributeGenerated  
    {
    }

    public class ProcedureReplyEditWithdrawReplyAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute
    { 
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext)
        {
            return ValidateAuthorizationRulesInternal(filterContext);
        }

        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext)
        {  
            var controller = (ProcedureReplyEditController)filterContext.Controller;
            var model = controller.Model;  
            // Withdrawing a reply is not restricted by any rule in this class; whatever the
            // AlneDexAuthorizationAttribute base checks still applies.
            return true;
        }
    }
}
