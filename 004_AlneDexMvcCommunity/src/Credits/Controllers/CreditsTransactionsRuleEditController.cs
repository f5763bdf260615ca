/*
 * Backs the edit screen for a credits transactions rule, which works in either a create or an
 * update perspective, by overriding hooks of its generated base controller. On init, the request
 * carries the rule id only when an update id is present, and the create perspective then swaps in
 * an empty rule model. The partial-refresh actions re-initialize the elements they need and write
 * HTML straight to the response, so each returns an EmptyResult. They toggle the no-charge row by
 * transaction type, fill the event autocomplete from billable BTMs and re-render the event lookup.
 * Both save actions persist the rule, queue a success message and choose where to redirect.
 */
#region

using System.Web.Mvc;
using AlneDex.Mvc.Community.Credits.Controllers.Generated;
using AlneDex.Mvc.Community.Credits.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Credits;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using CommonServiceClient = AlneDex.Services.Community.Contracts.Common.CommonServiceClient;

#endregion

namespace AlneDex.Mvc.Community.Credits.Controllers
{
    public class CreditsTransactionsRuleEditController : CreditsTransactionsRuleEditControllerGenerated
    {
        #region Protected Methods

        /// <summary>
        /// The rule id is set only when UpdateobjectId has a value, so a create request keeps
        /// whatever the base call filled in.
        /// </summary>
        protected override void FillInitModelRequestMessage(InitCreditsTransactionsRuleEditModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);

            if (UpdateobjectId.HasValue)
            {
                req.CreditsTransactionsRuleId = UpdateobjectId.Value;
            }
        }

        protected override void FillModel(InitCreditsTransactionsRuleEditModelResponseMessage resp)
        {
            base.FillModel(resp);

            // Create replaces whatever the base loaded with a fresh empty rule, while update keeps
            // the loaded rule; any other perspective is left as the base set it.
            switch (Model.CurrentPerspective)
            {
                case CreditsTransactionsRuleEditPerspectiveEnum.CreditsTransactionsRuleCreate:
                    Model.CreditsTransactionsRuleToEdit.Value = new CreditsTransactionsRuleModel();                    
                    break;

                case CreditsTransactionsRuleEditPerspectiveEnum.CreditsTransactionsRuleUpdate:
                    break;
            }
        }

        public override void InitializeElements()
        {
            base.InitializeElements();

            // The update-and-return button is hidden on create and shown on update; other
            // perspectives keep the base visibility.
            switch (Model.CurrentPerspective)
            {
                case CreditsTransactionsRuleEditPerspectiveEnum.CreditsTransactionsRuleCreate:
                    _btnUpdateAndReturn.IsVisible = new BooleanValueWrapper(false);
                    break;

                case CreditsTransactionsRuleEditPerspectiveEnum.CreditsTransactionsRuleUpdate:
                    _btnUpdateAndReturn.IsVisible = BooleanValueWrapper.TRUE;
                    break;
            }
        }

        protected override ActionResult RefreshNotChargedFieldInternal()
        {
            // Both elements are rebuilt from the current model before the visibility instruction
            // and checkbox markup are written below.
            InitializeMainFormElement();
            InitializeNotChargedElement();

            var bEnable = false;

            var type = RefreshNotChargedFieldTransactionType;

            // The null check guards the Value access; only AwardManuallyPurchaseTickets enables
            // the no-charge row.
            if (type != null && ( RefreshNotChargedFieldTransactionType.Value == CreditsTransactionsRuleTransactionTypeDataContract.AwardManuallyPurchaseTickets))
            {
                bEnable = true;                
            }
            else
            {
                bEnable = false;
                // Any other or missing type forces NoCharge to false, so a disabled row cannot
                // leave a true flag in the rule that is later persisted.
                Model.CreditsTransactionsRuleToEdit.Value.NoCharge.Value = false;
            }

            using (var writer = CreateHtmlTextWriter())
            {
                // The show/hide instruction for the "trNoCharge" row and the checkbox markup go
                // into the same response, which the EmptyResult leaves untouched.
                WriteElementChangeInstructions(writer, "trNoCharge", bEnable);
                _chkNotCharged.Render(writer);
            }            

            return new EmptyResult();
        }

        protected override ActionResult GetBTMInternal()
        {
            using (var proxy = new CommonServiceClient())
            {
                var btmSearch = new BTMGetBillableBTMsRequestMessage(UserContext.CurrentUserContext);               
                // The typed text is wrapped as a contains pattern, e.g. "abc" becomes "%abc%"; no
                // start or end index is set here, unlike the paged search in the event selection
                // controller.
                btmSearch.BTMName = "%" + GetBTMInputText + "%";
                var res = proxy.BTMGetBillableBTMs(btmSearch);

                // The results replace Model.BTM, and the event element is initialized only
                // afterwards so its autocomplete renders the new list.
                Model.BTM.Value = CommonModelsAdapter.Transform(null, res.QueryResult);
            }

            InitializeEventElement();

            using (var writer = CreateHtmlTextWriter())
            {
                _lkpEvent.AutoComplete.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// The event selection modal calls this action on its opener after a pick, so the lookup is
        /// rebuilt from the event id and name it stored in the model.
        /// </summary>
        protected override ActionResult RefreshEventLookupInternal()
        {
            InitializeEventElement();

            using (var writer = CreateHtmlTextWriter())
            {
                _lkpEvent.Render(writer);
            }

            return new EmptyResult();
        }

        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            this.SaveCreditsTransactionsRule();

            //Return to Management on create         
            if(Model.CurrentPerspective == CreditsTransactionsRuleEditPerspectiveEnum.CreditsTransactionsRuleCreate)
            {
                using (var writer = CreateHtmlTextWriter())
                {
                    WriteRedirectToAction(writer, "Credits", "CreditsTransactionsRuleManagement", "Index");
                }
            }
            
            return new EmptyResult();
        }

        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            this.SaveCreditsTransactionsRule();

            using (var writer = CreateHtmlTextWriter())
            {
                // The caller's previous context URL wins; without one the user goes to the
                // management index.
                if (Model.PreviousContextUrl != null)
                {
                    WriteRedirectToUrl(writer, Model.PreviousContextUrl.Value);
                }
                else
                {
                    WriteRedirectToAction(writer, "Credits", "CreditsTransactionsRuleManagement", "Index");
                }
            }

            return new EmptyResult();
        }

        private void SaveCreditsTransactionsRule()
        {
            // Persist runs only when a rule is present, but the success message below is queued
            // either way.
            if (Model.CreditsTransactionsRuleToEdit.HasValue)
            {                
                Model.CreditsTransactionsRuleToEdit.Value.Persist();
            }

            AddMessageToPanel(MessageType.InformationMessage, BuildEntitiesSuccessMessages("Community.Credits.CreditsTransactionsRule", "Credits Transactions Rule", 5));         
        }

        protected override ActionResult CreateInternal()
        {
            return base.CreateInternal();
        }

        protected override ActionResult UpdateInternal()
        {
            return base.UpdateInternal();
        }

        #endregion
    }
}
