/*
 * Saves a help-manager record only when no other record already uses its page id, checked by a
 * help-service search before persisting. SaveInternal sets saveRefused and posts an error or
 * success message to the panel. SaveAndReturnInternal calls it and reads that field to decide
 * whether to redirect to the management list. ViewInternal disables editing after the base view is
 * built.
 */
using AlneDex.Mvc.Community.Help.Controllers.Generated;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Services.Community.Contracts.Help;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Messages;

namespace AlneDex.Mvc.Community.Help.Controllers
{
    public class HelpManagerEditController : HelpManagerEditControllerGenerated
    {
        /// <summary>
        /// Lets callers tell a refused save apart, since SaveInternal returns an EmptyResult either
        /// way.
        /// </summary>
        private bool saveRefused;

        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            HelpManagerSearchResponseMessage searchResult;
            // Reset on each call so an earlier refusal on this instance does not carry into this
            // save.
            saveRefused = false;

            using (HelpServiceClient serviceClient = new HelpServiceClient())
            {
                searchResult = serviceClient.HelpManagerSearch(
                    new HelpManagerSearchRequestMessage(CurrentUserContext)
                    {
                        QueryParameters = new HelpManagerSearchQueryParametersDataContract()
                        {
                            PageId = Model.CurrentHelpManager.Value.PageId.Value
                        }
                    });
            }

            // A new record conflicts with any match; an existing one only with a match of another
            // Id. For example, editing Id 7 passes when the search returns only Id 7 but is
            // refused when it also returns Id 9.
            bool pageIdAlreadyExists = searchResult.QueryResult != null
                && searchResult.QueryResult.Count > 0
                && (Model.CurrentHelpManager.Value.IsNew || searchResult.QueryResult.Items.Exists(r => r.Id != Model.CurrentHelpManager.Value.Id.Value));

            if (!pageIdAlreadyExists)
            {
                Model.CurrentHelpManager.Value.Persist();
            }
            else
            {
                saveRefused = true;
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, CommunitySentences.HelpMessages.HelpManagerPageIdAlreadyExists.Value);
                return new EmptyResult();
            }

            if (Model.CurrentPerspective == Models.HelpManagerEditPerspectiveEnum.Create)
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, CommunitySentences.HelpMessages.HelpManagerCreatedSucess.Value);
            }
            if (Model.CurrentPerspective == Models.HelpManagerEditPerspectiveEnum.Update)
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, CommunitySentences.HelpMessages.HelpManagerUpdatedSucess.Value);
            }

            return new EmptyResult();
        }

        protected override ActionResult ViewInternal()
        {
            ActionResult result = base.ViewInternal();
            // Set after the base call has prepared the view, so the record is shown with editing
            // disabled.
            Model.IsEnabled = false;
            return result;
        }

        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            SaveInternal(frmData);
            // On refusal the error message stays on the panel and no redirect is written.
            if (saveRefused)
            {
                return new EmptyResult();
            }

            using (HtmlTextWriter strWriter = CreateHtmlTextWriter())
            {
                WriteRedirectToAction(strWriter, "Help", "HelpManagerManagement", "Index", (Dictionary<string, object>)null, false);
            }

            return new EmptyResult();
        }
    }
}
