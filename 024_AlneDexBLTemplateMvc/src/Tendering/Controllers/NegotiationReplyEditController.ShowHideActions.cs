/*
 * Partial controller logic for editing a negotiation reply: it decides which reply fields and
 * toolbar buttons are visible, which toolbar item is selected, and how envelope changes, edit
 * requests and questionnaire view-model values are handled. ShowHideActions is the hub: envelope
 * changes and every step-navigation override call it again after rebuilding elements, so button
 * visibility tracks the current model state. Visibility rules read shared model flags (CanSubmit,
 * EnvelopeFinshedEncryption, IsNew) and the cached HasSignedAll result. Several handlers write
 * markup straight to an HTML writer and return an EmptyResult instead of a view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.Messages;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Mvc.Community.ReferenceData;



using Fenlalio.CommonLibrary.MvcBase.Models;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine;



using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Procurement;
using AlneDex.Services.Marketplace.Contracts.Tendering;

using AlneDex.Services.Community.Contracts.Community;


using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.ServiceContracts;

using AlneDex.BusinessItemLibrary.Services;

using AlneDex.BLTemplate.Mvc.DataSheet.Models;
using AlneDex.BLTemplate.Mvc.Helpers;

using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.Mvc.Marketplace.Tendering.Models;


using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.DataSheetManager.DataSheet.Controllers;


using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class NegotiationReplyEditController : Generated.NegotiationReplyEditControllerGenerated
    {
        #region ShowHide related

        /// <summary>
        /// Runs after the base rules, so any assignment here overrides what the base set for the
        /// same element; each toolbar button and its placeholder get the same value so they stay in
        /// step.
        /// </summary>
        protected override void ShowHideActions()
        {
            base.ShowHideActions();

            // The delegate returns true, so the four reply fields below are visible whenever this
            // method runs.
            DelegateValueWrapper<bool?> fnshowReplyFields = new DelegateValueWrapper<bool?>(
                () => 
                {
                    return true;
                } 
                );

            // The four Initialize calls come before the IsVisible assignments, which use the
            // fields with no null check.
            InitializeReferenceGenElement();
            InitializeReplyNameGenElement();
            InitializeValidityTermGenElement();
            InitializeReplyValidityPeriodP2GenElement();
            _txtReferenceGen.IsVisible = fnshowReplyFields;
            _txtReplyNameGen.IsVisible = fnshowReplyFields;
            _nbxValidityTermGen.IsVisible = fnshowReplyFields;
            _selReplyValidityPeriodP2Gen.IsVisible = fnshowReplyFields;

            // Toolbar elements are null-checked because they may not exist for the current toolbar
            // set.
            if (_tbToolBarPlaceHolderBtnEncryptSubmit != null)
            {
                _tbToolBarPlaceHolderBtnEncryptSubmit.IsVisible = new BooleanValueWrapper(CanSubmit);
            }
            if (_btnEncryptSubmit != null)
            {
                _btnEncryptSubmit.IsVisible = new BooleanValueWrapper(CanSubmit);
            }
            if (_tbToolBarPlaceHolderBtnEditReply != null)
            {
                _tbToolBarPlaceHolderBtnEditReply.IsVisible = Model.EnvelopeFinshedEncryption;
            }
            if (_btnEditReply != null)
            {
                _btnEditReply.IsVisible = Model.EnvelopeFinshedEncryption;
            }
            if (_tbToolBarPlaceHolderBtnUpdateButton != null)
            {
                _tbToolBarPlaceHolderBtnUpdateButton.IsVisible = Model.EnvelopeFinshedEncryption;
            }
            if (_btnUpdateButton != null)
            {
                _btnUpdateButton.IsVisible = Model.EnvelopeFinshedEncryption;
            }
            // This block runs after the EnvelopeFinshedEncryption assignments on purpose: for a
            // new reply it forces the update button and its placeholder hidden even when
            // encryption has finished; moved earlier, it would be overwritten.
            if (Model.CurrentNegotiationReply.Value.IsNew)
            {
                if (_btnUpdateButton != null)
                {
                    _btnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;
                }
                if (_tbToolBarPlaceHolderBtnUpdateButton != null)
                {
                    _tbToolBarPlaceHolderBtnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;
                }
            }
            //NXFB-18631 - Assinar todos as necessidades
            if (HasSignedAll)
            {
                if (_tbToolBarPlaceHolderBtnSignAll != null)
                {
                    _tbToolBarPlaceHolderBtnSignAll.IsVisible = new BooleanValueWrapper(false);
                }
                if (_btnSignAll != null)
                {
                    _btnSignAll.IsVisible = new BooleanValueWrapper(false);
                }
            }
        }

        #endregion

        public override void InitializeElements()
        {
            base.InitializeElements();

            // Set after the base call so base initialization cannot re-enable the model in the
            // read-only ViewReply perspective.
            if (Model.CurrentPerspective == NegotiationReplyEditPerspectiveEnum.ViewReply)
            {
                Model.IsEnabled = false;
            }
        }
        public override void InitializeToolBarPlaceHolderUpdateButtonElement()
        {
            base.InitializeToolBarPlaceHolderUpdateButtonElement();
            // Replaces the label the base assigned with the validate-and-update sentence; the
            // button below gets the same text so both read alike.
            _tbToolBarPlaceHolderBtnUpdateButton.Text = new StringValueWrapper(BusinessLineSentences.TenderingMessages.ValidateAndUpdate.Value);
        }
        public override void InitializeUpdateButtonElement()
        {
            base.InitializeUpdateButtonElement();
            _btnUpdateButton.Text = new StringValueWrapper(BusinessLineSentences.TenderingMessages.ValidateAndUpdate.Value);
        }

        #region Processing

        public override ActionResult StepManagerGoToDorviFen(FormCollection frmData)
        {
            // Each navigation override follows the same order: base navigation, rebuild toolbars,
            // reapply visibility, then refresh, so the refresh sees the visibility just set for
            // the new step.
            ActionResult blResult = base.StepManagerGoToDorviFen(frmData);
            InitializeToolBars();
            ShowHideActions();
            RefreshToolbars();
            return blResult;
        }
        public override ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
        {
            ActionResult blResult = base.StepManagerGoToPreviousStep(frmData);
            InitializeToolBars();
            ShowHideActions();
            RefreshToolbars();
            return blResult;
        }
        public override ActionResult StepManagerGoToStep(FormCollection frmData)
        {
            ActionResult blResult = base.StepManagerGoToStep(frmData);
            InitializeToolBars();
            ShowHideActions();
            RefreshToolbars();
            return blResult;
        }

        #endregion

        #region override

        /// <summary>
        /// CanSubmit wins over every other case. With a step manager and a locked questionnaire:
        /// State "Submitted" gives Print, BaseState InWriting with HasSignedAll false gives
        /// SignAll, anything else gives SubmitReply. Unlocked, only the last visible step gives
        /// UpdateButton. Otherwise the result is null, meaning no item is selected.
        /// </summary>
        protected override ToolBarEnum? GetToolBarSelectedItem()
        {
            ToolBarEnum? toolbarEnum = null;
            if (_stpmStepManager != null)
            {
                MVCStep lastStep = _stpmStepManager.RealManager.GetLastVisibleStep();
                if (CanSubmit)
                {
                    toolbarEnum = ToolBarEnum.EncryptSubmit;
                }
                else if (lastStep != null)
                {
                    // QuestionnaireLocked is a nested wrapper, so the outer HasValue, the inner
                    // null check and the inner value must all pass before the questionnaire counts
                    // as locked.
                    if (Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.HasValue &&
                        Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.Value != null && Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.Value.Value == true)
                    {
                        if (Model.CurrentNegotiationReply.Value.State != null && Model.CurrentNegotiationReply.Value.State.Value == "Submitted")
                        {
                            toolbarEnum = ToolBarEnum.Print;
                        }
                        else if (Model.CurrentNegotiationReply.Value.BaseState.Value.Value == ReplyStateDataContract.InWriting && !HasSignedAll)
                        {
                            toolbarEnum = ToolBarEnum.SignAll;
                        }
                        else
                        {
                            toolbarEnum = ToolBarEnum.SubmitReply;
                        }
                    }
                    else if (_stpmStepManager.CurrentStep.Id.Equals(lastStep.Id))
                    {
                        toolbarEnum = ToolBarEnum.UpdateButton;
                    }
                }
            }
            else
            {
                if (CanSubmit)
                {
                    toolbarEnum = ToolBarEnum.EncryptSubmit;
                }
            }

            return toolbarEnum;
        }

        #endregion
        #region Envelope

        /// <summary>
        /// ValidateIfHasSignedAll runs only on the first read while _hasSignedAll is null; later
        /// reads return the stored result, so a signature added after that read is not seen unless
        /// the field is cleared.
        /// </summary>
        protected bool HasSignedAll
        {
            get
            {
                if (_hasSignedAll == null)
                {
                    _hasSignedAll = ValidateIfHasSignedAll();
                }

                return _hasSignedAll.Value;
            }
        }

        protected override ActionResult OnEnvelopeChangeInternal()
        {
            // check if a cutom message should be shown
            if (Request.QueryString["custommessage"] != null && !string.IsNullOrEmpty(Request.QueryString["custommessage"]))
            {
                // The query value is a temporary archive id, not the message itself; the stored
                // file is fetched for the current user and company and decoded as UTF-8.
                var archiveTempId = Request.QueryString["custommessage"];

                string[] splitchar = {"|"};
                var clArchive = new AlneDex.Archive.Client.ClientArchive();
                var fileData = clArchive.RetrieveTempFileData(archiveTempId, CurrentUserContext.GetUserCode(), CurrentUserContext.GetCompanyCode());

                archiveTempId = System.Text.Encoding.UTF8.GetString(fileData);

                //Parameter value message [0], message type [1]
                AddMessageToPanel((MessageType)(Enum.Parse(typeof(MessageType), archiveTempId.Split(splitchar, StringSplitOptions.RemoveEmptyEntries)[1])), archiveTempId.Split(splitchar, StringSplitOptions.RemoveEmptyEntries)[0]);
            }
            // check if a cutom message should be shown
            if (Request.QueryString["message"] != null && !string.IsNullOrEmpty(Request.QueryString["message"]))
            {
                string msg = Request.QueryString["message"];
                // Defaults to Information when no messagetype is given; a given name must match a
                // MessageType member exactly, since Enum.Parse is case-sensitive here.
                MessageType msgType = MessageType.Information;
                if (Request.QueryString["messagetype"] != null && !string.IsNullOrEmpty(Request.QueryString["messagetype"]))
                {
                    msgType = (MessageType)Enum.Parse(typeof(MessageType), Request.QueryString["messagetype"]);
                }
                AddMessageToPanel(msgType, msg);
            }

            //Updated EncryptSubmitElement
            Models.ReplyEnvelopeModel envModel = GetModelInstance<Models.ReplyEnvelopeModel>(OnEnvelopeChangeReplyEnvelopeModelKey);
            // Finds the reply's envelope with the same Id as the posted envelope and replaces its
            // value, so the model sees the change before visibility is computed; a posted envelope
            // missing from the reply gives null and the assignment below throws.
            AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode replyEnvelopeValueNode = Model.CurrentNegotiationReply.Value.ReplyEnvelopes.Value.Where(obj => obj.Value.Id.Value == envModel.CurrentEnvelope.Value.Id.Value).FirstOrDefault();
            replyEnvelopeValueNode.Value = envModel.CurrentEnvelope.Value;

            // The encrypt-submit button and its placeholder are rebuilt before ShowHideActions so
            // their visibility is reset against the updated envelope, then both are rendered
            // straight to the response.
            InitializeEncryptSubmitElement();
            InitializeToolBarPlaceHolderEncryptSubmitElement();

            ShowHideActions();

            using (HtmlTextWriter txtWriter = CreateHtmlTextWriter())
            {
                _btnEncryptSubmit.Render(txtWriter);
                _tbToolBarPlaceHolderBtnEncryptSubmit.Render(txtWriter);
            }
            return new EmptyResult();
        }
        #endregion

        #region Edit reply
        protected override ActionResult EditReplyInternal()
        {
            // The action is recorded and the reply saved before the redirect markup is written, so
            // the Update action loads the saved document through its DocUniqueIdentifier.
            OnDocumentExecutedAction(ActionTypeName.EditReply);
            Save();

            using (HtmlTextWriter tmpWriter = CreateHtmlTextWriter())
            {
                Dictionary<string, object> objParams = new Dictionary<string, object>();
                objParams.Add("DocUniqueIdentifier", Model.CurrentNegotiationReply.Value.UniqueIdentifier.Value);
                WriteRedirectToAction(tmpWriter, AreaName, ControllerName, "Update", objParams);
            }
            // The questionnaire is unlocked after the redirect markup is written; EmptyResult is
            // returned because the output is already on the writer.
            UnlockQuestionnaireInternalAux();
            return new EmptyResult();
        }
        #endregion
        #region BIM

        /// <summary>
        /// Maps only the names "BusinessItemValues" and "PriceListLineValues", matched
        /// case-sensitively; a null or empty name throws ArgumentNullException and any other name
        /// throws ArgumentException.
        /// </summary>
        protected override Type GetViewModelType(string viewModelName)
        {
            if (string.IsNullOrEmpty(viewModelName))
            {
                throw new ArgumentNullException("viewModelName");
            }
            Type retType = null;
            switch (viewModelName)
            {
                case "BusinessItemValues":
                    retType = typeof(BusinessItemValuesViewModel);
                    break;
                case "PriceListLineValues":
                    retType = typeof(PriceListLineValuesViewModel);
                    break;
                default:
                    throw new ArgumentException(String.Format("The type from the view model named \"{0}\" its not supported!", viewModelName), "viewModelName");
            }
            return retType;
        }
        private void SaveValuesFromViewModel(string businessItemValues, string businessItemLineValues)
        {
            // Both JSON strings are handed to the questionnaire controller's model, which persists
            // them through SaveDataSheetViewModel.
            DataSheetManagerController questionnaireController = GetQuestionnaireController();
            questionnaireController.Model.JSONBusinessItemValues.Value = businessItemValues;
            questionnaireController.Model.JSONPriceListLineValues.Value = businessItemLineValues;
            questionnaireController.SaveDataSheetViewModel();

            // Because && binds tighter than ||, notes are refreshed when the values are non-blank
            // and there is no current step, or when the current step is "stpEnvelopes" and the
            // reply has at least one envelope. For example, blank values on stpEnvelopes with two
            // envelopes still refresh.
            if (!String.IsNullOrWhiteSpace(businessItemValues) && Model.StepManager.CurrentStep == null || (Model.StepManager.CurrentStep != null && Model.StepManager.CurrentStep.Id == "stpEnvelopes" && Model.CurrentNegotiationReply.Value.ReplyEnvelopes != null && Model.CurrentNegotiationReply.Value.ReplyEnvelopes.Value != null && Model.CurrentNegotiationReply.Value.ReplyEnvelopes.Value.ChildNodesCount > 0))
            {
                RefreshReplyNotesQuestions();
            }
        }

        #endregion

    }
}
