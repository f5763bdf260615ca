/*
 * Shows one credits transactions rule in read-only form and lets the user delete it, building on
 * generated base handlers. The init request takes the rule id from IndexObjectId; the base class
 * loads the model, and the overrides then disable its elements. InitializeElements, which reads
 * the loaded model, hides both delete buttons for a rule already marked deleted. DeleteInternal
 * sends a delete-only request holding the displayed rule's id, then redirects to the rule
 * management index.
 */
using AlneDex.Mvc.Community.Credits.Controllers.Generated;
using AlneDex.Mvc.Community.Properties;
using AlneDex.Services.Community.Contracts.Credits;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Credits.Controllers
{
    /// <summary>
    /// Controller of the credits transactions rule display form.
    /// The BaseController is generated and is located in the Controllers/Generated folder.
    /// </summary>
    public class CreditsTransactionsRuleDisplayController : CreditsTransactionsRuleDisplayControllerGenerated
    {
        /// <summary>
        /// Fill in any control parameters here.
        /// </summary>
        protected override void FillInitModelRequestMessage(InitCreditsTransactionsRuleDisplayModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            // The base fill runs first, so this id overrides anything the base may have set.
            req.CreditsTransactionsRuleId = IndexObjectId;
        }

        protected override void FillModel(InitCreditsTransactionsRuleDisplayModelResponseMessage resp)
        {
            base.FillModel(resp);
            // Disabling after the base fill keeps the loaded values from being edited on this
            // display form.
            Model.CreditsTransactionsRuleToDisplay.IsEnabled = false;
            Model.BTM.IsEnabled = false;
        }

        public override void InitializeElements()
        {
            base.InitializeElements();
            // Comparing with BaseStateDataContract.DELETED stops a second delete of a rule that is
            // already deleted.
            if (Model.CreditsTransactionsRuleToDisplay.Value.State.Value == BaseStateDataContract.DELETED)
            {
                _btnDelete.IsVisible = new BooleanValueWrapper(false);
                _btnTopDelete.IsVisible = new BooleanValueWrapper(false);
            }
        }

        protected override ActionResult DeleteInternal()
        {
            using (CreditsServiceClient client = new CreditsServiceClient())
            {
                CUDCreditsTransactionsRuleRequestMessage req = new CUDCreditsTransactionsRuleRequestMessage(UserContext.CurrentUserContext);
                // The delete list holds exactly one id, unwrapped from the displayed model's
                // nested value wrappers.
                req.EntitiesToDelete = new CustomListDataContract<long>()
                {
                    Items = new CustomList<long>() { Model.CreditsTransactionsRuleToDisplay.Value.Id.Value.Value }
                };
                // If this call throws, the redirect below is never reached.
                client.CUDCreditsTransactionsRule(req);
            }
            // Passes null route values, so no id or other state is carried to the index page.
            return RedirectToAction("Credits", "CreditsTransactionsRuleManagement", "Index", (Dictionary<string, object>)null);
        }

    }
}
