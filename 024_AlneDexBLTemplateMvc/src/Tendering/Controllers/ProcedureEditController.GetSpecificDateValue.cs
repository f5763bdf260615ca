/*
 * Applies a pending amendment to a tendering procedure request from the edit screen, and reads
 * scheduled dates for that amendment. ApplyAmendmentInternal runs a chain of checks and saves, and
 * stops with an empty result at the first one that fails. It then builds an ApplyRequestAmendment
 * request and sends it to the tendering service. The response decides whether a success message
 * and a redirect script are written or an error message is shown. GetSpecificDateValue reads the
 * amendment schedule in the shared Model; the apply path uses it to set the amendment's effective
 * date from the publicity date.
 */
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mime;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Archive.Client.Exceptions;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller to hold the Screen logic (not generated) for Screen class: ProcedureEdit
    /// </summary>
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Returns the schedule date of the given type for the current amendment, enabled only when
        /// that entry is editable. When the entry is missing, it may first add a hidden placeholder
        /// entry to the schedule and then returns an empty node.
        /// </summary>
        private DateTimeValueNode GetSpecificDateValue(DateTypeDataContract type)
        {
            // Without a loaded schedule no lookup or placeholder happens, and an empty node is
            // returned.
            if (Model.CurrentAmendment.Value.Schedule != null && Model.CurrentAmendment.Value.Schedule.Value != null)
            {
                // Dates tied to an envelope opening are skipped. SingleOrDefault throws if more
                // than one non-envelope entry has this type.
                RequestDateModelValueNode reqDateModel = Model.CurrentAmendment.Value.Schedule.Value.ChildNodes
                    .SingleOrDefault(o =>
                        o.Value.Type.Value.Value == type &&
                        !o.Value.OpeningEnvelopeIndex.HasValue);

                if (reqDateModel != null)
                {
                    DateTimeValueNode result = reqDateModel.Value.SelectedDateTime;
                    // A null Editable counts as not editable, so the returned node is disabled.
                    result.IsEnabled = reqDateModel.Value.Editable.HasValue && reqDateModel.Value.Editable.Value == true;
                    return result;
                }
                else if (type != default(DateTypeDataContract) && type != DateTypeDataContract.DataAdjudicacao)
                {
                    reqDateModel = Model.CurrentAmendment.Value.Schedule.Value.ChildNodes
                        .SingleOrDefault(o =>
                            o.Value.Type.Value.Value == type &&
                            !o.Value.OpeningEnvelopeIndex.HasValue);

                    // The placeholder is added only for types other than the enum default and
                    // DataAdjudicacao; for those two a missing entry just yields an empty node.
                    if (reqDateModel == null)
                    {
                        // The new entry gets a random id and is linked to the current amendment's
                        // id. It is marked not editable, not required and not visible, so it stays
                        // hidden in the schedule.
                        reqDateModel = new RequestDateModelValueNode();

                        reqDateModel.Value = new RequestDateModel();
                        reqDateModel.Value.Id.Value = MVCEntityModelBase.GenerateRandomId().Value;
                        reqDateModel.Value.Type.Value = type;
                        reqDateModel.Value.RequestAmendmentScheduleId.Value = Model.CurrentAmendment.Value.Id.Value;
                        reqDateModel.Value.Editable.Value = false;
                        reqDateModel.Value.Required.Value = false;
                        reqDateModel.Value.Visible.Value = false;

                        Model.CurrentAmendment.Value.Schedule.Value.AddChildNode(reqDateModel);
                    }
                }
            }

            // Reached whenever no existing entry matched, including right after a placeholder was
            // added. The caller then gets an empty date, not the placeholder's value.
            return new DateTimeValueNode();
        }

        /// <summary>
        /// Each failed step returns an empty result at once, so later steps, the save and the
        /// service call never run. Only the document check and the service outcome post messages
        /// here.
        /// </summary>
        protected override ActionResult ApplyAmendmentInternal(FormCollection frmData)
        {
            bool hasChange = true;
            bool changeInLots = false;

            string messageToShow = null;
            MessageType messageType = MessageType.Success;

            // hasChange is overwritten by this result, and on failure the message and type it
            // produced are shown to the user.
            hasChange = DocumentsAvailable(out messageType, out messageToShow);

            if (!hasChange)
            {
                AddMessageToPanel(messageType, messageToShow);
                return new EmptyResult();
            }

            // A positive lots check only sets the ChangeLots flag on the request; it does not stop
            // the apply.
            if (ValidateLotsChange(true))
            {
                changeInLots = true;
            }

            if (!ValidateCanApplyAmendment())
            {
                return new EmptyResult();
            }

            if (!AmendmentSIIFItemsAreValid())
            {
                return new EmptyResult();
            }

            if (!AmendmentSPGRItemsAreValid())
            {
                return new EmptyResult();
            }

            // Persists the four JSON payloads of item values, pricelist lines, evaluation and lots
            // before the amendment values are checked.
            if (!SaveViewModel(ApplyAmendmentViewModelsDataJSONStringBusinessItemValues,
                               ApplyAmendmentViewModelsDataJSONPricelistLineValues,
                               ApplyAmendmentViewModelsDataJSONStringEvaluation,
                               ApplyAmendmentviewModelsDataJSONLotValues))
            {
                return new EmptyResult();
            }

            // Runs after the save and before the value-update check, so that check sees the saved
            // data.
            OnDocumentExecutedAction(ActionTypeName.ApplyAmendment);

            if (!ValidateAmendmentValuesUpdate())
            {
                return new EmptyResult();
            }

            // These flags are read again later to choose which HTML snapshots go into the request.
            RequestAmendmentHasChangesQueryResultSetDataContract specificsHaveChanges = ValidateAmendmentHasChanges();

            // The || chain short-circuits: with no changes, neither the questionnaire nor the
            // dispatch text is validated.
            if (!specificsHaveChanges.HasChanges ||
               !ValidateQuestionnaire(null, Model.CurrentAmendment.Value.Id.Value.Value, false) ||
               !ValidateAmendmentDispatchText())
            {
                return new EmptyResult();
            }

            ApplyRequestAmendmentResponseMessage response = null;

            // Fetched up front but used only when the questionnaire has changes.
            DataSheetManagerController questionnaireControllerInstance = GetQuestionnaireController();

            // Both state names come from the current step's ApplyAmendment action parameters and
            // are passed to the service as they are.
            string readyState = CurrentStep.GetActionParameterValue(ActionTypeName.ApplyAmendment,
                "ReadyState", false);

            string startingState = CurrentStep.GetActionParameterValue(ActionTypeName.ApplyAmendment,
                "StartingState", false);

            try
            {
                // The client is disposed when the using block ends. The response is kept in the
                // outer variable and checked after it.
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    ApplyRequestAmendmentRequestMessage request = new ApplyRequestAmendmentRequestMessage(CurrentUserContext)
                    {
                        RequestUniqueIdentifier = Model.CurrentRequest.Value.UniqueIdentifier.Value,
                        ChangeLots = changeInLots
                    };

                    // Writes into the model before the call. If no publicity date entry exists,
                    // the effective date gets the value of an empty node.
                    Model.CurrentAmendment.Value.EffectiveDate.Value = GetSpecificDateValue(DateTypeDataContract.DataPublicidade).Value;

                    request.RequestAmendmentUniqueIdentifier = Model.CurrentAmendment.Value.UniqueIdentifier.Value;
                    request.CurrentStep = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(CurrentStep);

                    // Evaluation HTML is printed only when the evaluation changed.
                    if (specificsHaveChanges.HasEvaluationChanges)
                    {
                        request.EvaluationHTML = PrintEvaluationHTMLAmendmentMode();
                    }

                    // The questionnaire is printed and stored in runtime perspective, and only the
                    // returned hash is sent.
                    if (specificsHaveChanges.HasQuestionnaireChanges)
                    {
                        request.QuestionnaireHTMLHash = questionnaireControllerInstance.
                            PrintAndStoreQuestionnaire(DataSheetManagerPerspectiveEnum.Runtime);
                    }

                    request.ReadyState = readyState;
                    request.StartingState = startingState;

                    // Adds the business transaction process info for the buyer side to the
                    // request.
                    AlneDex.BLTemplate.Mvc.ProcedureProfile.ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(request,
                        ProcedureOriginSideDataContract.Buyer, CurrentDocument, null);

                    response = client.ApplyRequestAmendment(request);
                }

                if (response.Success)
                {
                    // For example, a dossier id "D1" gives "?DocUniqueIdentifier=D1", which is
                    // appended to the work-area link to form PrevCtxUrl. The View redirect itself
                    // uses the request's own identifier.
                    string redirectionArguments = "?DocUniqueIdentifier=" + Model.CurrentRequest.Value.BuyerDossierUniqueIdentifier.Value;

                    using (HtmlTextWriter tw = CreateHtmlTextWriter())
                    {
                        AddMessageToPanel(MessageType.Success, TenderingMessages.ProcedureRequestEditApplyAmendmentSuccess.Value);
                        Dictionary<string, object> parameters = new Dictionary<string, object>
                                                                        {
                                                                            { "DocUniqueIdentifier", Model.CurrentRequest.Value.UniqueIdentifier.Value },
                                                                            { "PrevCtxLbl", "Work Area" },
                                                                            { "PrevCtxUrl", GetScreenLink("BusinessLine.Tendering.BuyerWorkArea", "Index") + redirectionArguments }
                                                                        };

                        // The redirect goes out through the writer, not through an ActionResult.
                        WriteRedirectToAction(tw, "Tendering", "ProcedureEdit", "View", parameters, false);
                    }
                }
                else if (!string.IsNullOrEmpty(response.InternalErrorMessage))
                {
                    // With internal detail the message reads "Sentence (detail)", where the
                    // sentence comes from the error code with ErrorMessage as its fallback input.
                    AddMessageToPanel(MessageType.Error, string.Format("{0} ({1})",
                        GetGlobalSentenceValue(response.ErrorMessageCode, response.ErrorMessage), response.InternalErrorMessage));
                }
                else
                {
                    AddMessageToPanel(MessageType.Error, GetGlobalSentenceValue(response.ErrorMessageCode, response.ErrorMessage));
                }
            }
            catch (ArchiveClientException ex)
            {
                // Only archive client failures are caught, logged and turned into a generic
                // message; other exceptions propagate.
                LogHelper.Instance.Error(ex);
                AddMessageToPanel(MessageType.Error, MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
                return new EmptyResult();
            }

            // Every path returns an empty result, and the outcome reaches the user only through
            // the message panel and the written redirect.
            return new EmptyResult();
        }
    }
}
