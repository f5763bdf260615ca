/*
 * Customizes a generated edit form for page redirections. When the form loads, a new redirection
 * gets default values and an existing one has its dates remembered. On save, the period is
 * rejected if it overlaps the redirection active now or any scheduled one; otherwise it is
 * persisted. Both overlap checks query the tendering service with the current UTC time and use an
 * inclusive interval test. After a successful create the form switches to the edit perspective and
 * re-renders its main table, while after an edit the remembered dates are refreshed.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    public class PageRedirectionEditController : Generated.PageRedirectionEditControllerGenerated
    {
        #region Overrides

        protected override void FillModel(InitPageRedirectionEditModelResponseMessage resp)
        {
            base.FillModel(resp);

            // A new redirection starts with no dates, no recurrence and community scope, while an
            // existing one only has its loaded dates copied into the last-active fields.
            if(Model.CurrentPerspective == PageRedirectionEditPerspectiveEnum.Create)
            {
                Model.CurrentPageRedirection.Value.ActiveFrom.Value = null;
                Model.CurrentPageRedirection.Value.ActiveUntil.Value = null;
                Model.CurrentPageRedirection.Value.Recurrence.Value = RecurrenceTypeDataContract.None;
                Model.CurrentPageRedirection.Value.RedirectionScope.Value = RedirectionScopeTypeDataContract.Community;
            }
            else
            {
                SetLastActiveDates();
            }
        }

        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            if(Model.CurrentPerspective == PageRedirectionEditPerspectiveEnum.Create)
            {
                    // A redirection being created is always saved as not canceled.
                    Model.CurrentPageRedirection.Value.Canceled.Value = false;
            }

            // Both service queries run every time, even when the first one already reports a
            // conflict.
            var IsActiveRedirectionSet =  IsSelectedPeriodBetweenActiveRedirection(Model.CurrentPageRedirection.Value);
            var IsScheduledRedirection = IsSelectedPeriodBetweenScheduledRedirection(Model.CurrentPageRedirection.Value);

            // On a conflict the same error goes to the entity's validation messages and to the
            // message panel, and the method returns before Persist, so nothing is stored.
            if(IsActiveRedirectionSet || IsScheduledRedirection)
            {
                Model.CurrentPageRedirection.Value.AddValidationMessage(new MVCViewMessage() { Text = CommunitySentences.PageRedirectionMessages.OnlyOneActiveRedirectionAllowed.Value, MessageType = MessageType.Error });
                AddMessageToPanel(MessageType.Error, CommunitySentences.PageRedirectionMessages.OnlyOneActiveRedirectionAllowed.Value);

                return new EmptyResult();
            }

            Model.CurrentPageRedirection.Value.Persist();

            // This runs while the perspective is still Create, so a new record gets the create
            // message before UpdateInterfaceToEditPerspective switches the perspective to Edit.
            ShowSuccessMessage();

            if (Model.CurrentPerspective == PageRedirectionEditPerspectiveEnum.Create)
            {
                UpdateInterfaceToEditPerspective();
            }
            else
            {
                SetLastActiveDates();
            }
            
            return new EmptyResult();
        }
       
        #endregion

        #region Methods

        /// <summary>
        /// Keeps LastActiveFrom and LastActiveUntil equal to the dates the redirection had when it
        /// was last loaded or saved.
        /// </summary>
        private void SetLastActiveDates()
        {
            Model.LastActiveFrom.Value = Model.CurrentPageRedirection.Value.ActiveFrom.Value;
            Model.LastActiveUntil.Value = Model.CurrentPageRedirection.Value.ActiveUntil.Value;
        }

        private void ShowSuccessMessage()
        {
            // Only the Create and Edit perspectives produce a success message; any other
            // perspective adds nothing.
            switch (Model.CurrentPerspective)
            {
                case PageRedirectionEditPerspectiveEnum.Create:
                    AddMessageToPanel(MessageType.Information, this.BuildEntitiesSuccessMessages("Community.Tendering.PageRedirection", "Redirection", FormOperation.Create));
                    break;
                case PageRedirectionEditPerspectiveEnum.Edit:
                    AddMessageToPanel(MessageType.Information, this.BuildEntitiesSuccessMessages("Community.Tendering.PageRedirection", "Redirection", FormOperation.Edit));
                    break;
            }
        }

        void UpdateInterfaceToEditPerspective()
        {
            // The perspective is switched before the main table is rebuilt and rendered into the
            // writer, so later saves of this record take the edit path.
            Model.CurrentPerspective = PageRedirectionEditPerspectiveEnum.Edit;
            InitializeMainFormTableElement();

            using (var stringWriter = CreateHtmlTextWriter())
            {
                _frmMainFormTblTable.Render(stringWriter);
            }
        }

        private bool IsSelectedPeriodBetweenActiveRedirection(PageRedirectionModel pageRedirectionModel)
        {
            GetActivePageRedirectionResponseMessage activeRedirectionResponseMsg = null;

            using (var manager = new TenderingServiceClient())
            {
                var msg = new GetActivePageRedirectionRequestMessage(CurrentUserContext);

                msg.QueryParameters = new GetActivePageRedirectionQueryParametersDataContract()
                {
                    SystemDate = DateTime.UtcNow
                };

                activeRedirectionResponseMsg = manager.GetActivePageRedirection(msg);
            }

            // A missing response or an empty result means there is no active redirection, so there
            // is no conflict.
            if(activeRedirectionResponseMsg != null && activeRedirectionResponseMsg.QueryResult != null)
            {
                // The comparison is skipped when the model is the active redirection itself (same
                // Id), so editing the active record does not conflict with itself.
                if(pageRedirectionModel.Id.Value != activeRedirectionResponseMsg.QueryResult.Id || !pageRedirectionModel.Id.HasValue)
                {
                    var from = activeRedirectionResponseMsg.QueryResult.ActiveFrom;
                    var until = activeRedirectionResponseMsg.QueryResult.ActiveUntil;

                    // This is an inclusive overlap test: the periods overlap unless one starts
                    // after the other ends. For an active period of 1–10 and a selected period of
                    // 10–15, neither 10 > 10 nor 15 < 1 holds, so the result is true. For 11–15,
                    // 11 > 10 holds, so the result is false.
                    return !(pageRedirectionModel.ActiveFrom.Value > until) && !(pageRedirectionModel.ActiveUntil.Value < from);
                }
            }

            return false;
        }

        private bool IsSelectedPeriodBetweenScheduledRedirection(PageRedirectionModel pageRedirectionModel)
        {
            GetScheduledPageRedirectionsResponseMessage scheduledRedirectionsResponseMsg = null;

            using (var manager = new TenderingServiceClient())
            {
                var msg = new GetScheduledPageRedirectionsRequestMessage(CurrentUserContext);

                msg.QueryParameters = new GetScheduledPageRedirectionsQueryParametersDataContract()
                {
                    SystemDate = DateTime.UtcNow
                };

                scheduledRedirectionsResponseMsg = manager.GetScheduledPageRedirections(msg);
            }

            if (scheduledRedirectionsResponseMsg != null && scheduledRedirectionsResponseMsg.QueryResult != null)
            {
                // Find returns the first scheduled redirection whose period overlaps the selected
                // one under the same inclusive test and whose Id differs from the model's, so the
                // record never matches itself.
                var matchingRedirection = scheduledRedirectionsResponseMsg.QueryResult.Items.Find(x => 
                                                                            !(pageRedirectionModel.ActiveFrom.Value > x.ActiveUntil) && 
                                                                            !(pageRedirectionModel.ActiveUntil.Value < x.ActiveFrom) &&
                                                                             x.Id != pageRedirectionModel.Id.Value);

                return matchingRedirection != null;
                
            }

            return false;
        }

        #endregion
    }
}
