/*
 * Handles saving a buyer dossier and changing its document state in the edit controller.
 * SaveInternal collects the ids of the documents in the model's document list and asks DocHelper
 * whether they are available; if not, it shows the returned message and does not save, otherwise
 * it records a save action, saves and reports success. ChangeDocStateInternal writes the
 * posted-back state into the current dossier, announces the change, saves, and on success may add
 * a team warning before the update message.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ActionResults;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Translator;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerDossierEditController : BuyerDossierEditControllerGenerated
    {
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // Starts true, so a missing or empty document list skips the availability check and
            // goes straight to saving.
            bool canSave = true;
            Fenlalio.CommonLibrary.Messages.MessageType messageType = new Fenlalio.CommonLibrary.Messages.MessageType();
            string message = null;
            CustomListDataContract<long> ids = new CustomListDataContract<long>();
            if (Model.DocumentsList.HasValue && (Model.DocumentsList.Value.Count() > 0))
            {
                foreach (var companyNode in Model.DocumentsList.Value)
                {
                    // Only nodes that carry both a value and an id wrapper are considered; for
                    // example, three nodes where one has no id yield two ids.
                    if (companyNode.HasValue && companyNode.Value.Id.HasValue)
                    {
                        long? id = companyNode.Value.Id.Value;
                        // Filters out id wrappers that are present but hold no number.
                        if (id.HasValue)
                        {
                            ids.Add(companyNode.Value.Id.Value.Value);
                        }
                    }
                }
                // When this returns false, messageType and message carry the reason shown to the
                // user instead of saving.
                canSave = Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper.DocumentsAvailableWithMessage(ids, out messageType, out message, false, false);
            }

            if (!canSave)
            {
                AddMessageToPanel(messageType, message);
            }
            else
            {
                // The save action is signalled before Save runs, so it is raised even when saving
                // then fails.
                this.OnDocumentExecutedAction(AlneDex.ProcurementProcedureDocuments.MetaModel.ActionTypeName.SaveAction);
                // A failed save adds no message here.
                if (Save(false))
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.TypeSuccess, BuildEntitiesSuccessMessages("Marketplace.Tendering.BuyerDossier", "Buyer Dossier",
                        Fenlalio.CommonLibrary.MvcBase.Helpers.Remote.ResourceHelper.SuccessCodes.Save));
            }

            return new EmptyResult();
        }

        protected override ActionResult ChangeDocStateInternal(FormCollection frmData)
        {
            // The new state is assigned and announced before saving so that Save persists it.
            Model.CurrentDossier.Value.State.Value = PostBackArguments;
            this.OnDocumentChangedState(PostBackArguments);

            if (Save(false))
            {
                // The team warning appears only after a successful save and is shown ahead of the
                // success message.
                if (DossierHelper.ProcedureTeamHasGroups(Model.CurrentDossier.Value.Team))
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.TypeWarning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierEditSaveTeamValidation.Value);
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.TypeSuccess, BuildEntitiesSuccessMessages("Marketplace.Tendering.BuyerDossier", "Buyer Dossier",
                        Fenlalio.CommonLibrary.MvcBase.Helpers.Remote.ResourceHelper.SuccessCodes.Update));
            }
            // The response is empty; all feedback travels through the message panel.
            return new EmptyResult();
        }
    }
}
