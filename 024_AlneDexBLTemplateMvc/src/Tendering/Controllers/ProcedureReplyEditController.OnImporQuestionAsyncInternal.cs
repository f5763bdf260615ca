/*
 * Handles the reply editor's asynchronous import of a price-list spreadsheet into a question, and
 * the check on whether that import has finished. It also covers toolbar visibility rules,
 * step-manager setup and partial re-rendering of the rides sections. The import action checks the
 * file extension and builds a request from the OnImporQuestionAsync values, the reply model and a
 * DataSheetManagerModel; on success it writes a redirect to the reply's Update action. Output goes
 * through CreateHtmlTextWriter or the message panel, so the actions return EmptyResult.
 * ShowHideActions runs after the base defaults, and where two checks touch the same button the
 * later assignment wins.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.UI;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.ReferenceData.Mvc.Core;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Constants;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureReplyEditController : Generated.ProcedureReplyEditControllerGenerated, IMVCViewFlatTreeController
    {
        #region Import Questions

        protected override ActionResult OnImporQuestionAsyncInternal()
        {
            #region Parameters

            // Supplies the decimal places, currency code and reference identifier that the import
            // request takes from the data sheet rather than from the reply model.
            DataSheetManagerModel dataSheetManagerModel = GetModelInstance<DataSheetManagerModel>(OnImporQuestionAsyncDataSheetManagerModelKey);

            #endregion

            using (TenderingServiceClient service = new TenderingServiceClient())
            {
                ProcedureReplyImportPriceListRequestMessage request = new ProcedureReplyImportPriceListRequestMessage(CurrentUserContext)
                {
                    FileId = OnImporQuestionAsyncFileId,
                    FileName = OnImporQuestionAsyncFileName,
                    FileLocation = OnImporQuestionAsyncFileLocation
                };

                // Only .xls and .xlsx pass, compared on the lowered extension: "Prices.XLSX" is
                // accepted, while "prices.csv" shows a warning and returns before the service is
                // called.
                if (Path.GetExtension(request.FileName).ToLower() != ".xls" && Path.GetExtension(request.FileName).ToLower() != ".xlsx")
                {
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.DataSheetMessages.ImportAdvancedPriceListQuestionFileExtensionError.Value);

                    return new EmptyResult();
                }

                // A missing value counts as false, so each flag is sent as true only when the
                // reply explicitly holds true.
                request.AcceptAlternativeItems = Model.AcceptAlternativeItems.Value.HasValue && Model.AcceptAlternativeItems.Value.Value;
                request.AcceptExtraItems = Model.AcceptExtraItems.Value.HasValue && Model.AcceptExtraItems.Value.Value;
                request.IntermediumDecimalPlaces = dataSheetManagerModel.IntermediumDecimalPlaces.Value.Value;
                request.TotalsDecimalPlaces = dataSheetManagerModel.TotalsDecimalPlaces.Value.Value;
                request.QuestionId = OnImporQuestionAsyncQuestionId.Value;
                request.LineId = OnImporQuestionAsyncLineId.Value;
                request.CurrencyCode = dataSheetManagerModel.CurrentCurrency.Value.Code.Value;
                // The service gets the reply both by unique identifier and by reference, and the
                // line both by LineId and by the data sheet's ReferenceIdentifier.
                request.ReplyUniqueIdentifier = Model.CurrentReply.Value.UniqueIdentifier.Value;
                request.LineIdentifier = dataSheetManagerModel.ReferenceIdentifier.Value;
                request.Reference = Model.CurrentReply.Value.Reference.Value;

                // Whether the import has finished is reported separately, through ImportIsFinished
                // in CheckPriceListImportStateInternal.
                ProcedureReplyImportPriceListResponseMessage response = service.ProcedureReplyImportPriceList(request);

                // A null response is handled like an unsuccessful one, so the user sees the import
                // error message in the panel instead of an exception.
                if (response != null && response.Success)
                {
                    // Route values for the Update action: the reply's unique identifier, profile
                    // document unique name and PPI, so the redirect reopens the same reply.
                    Dictionary<string, object> parameters = new Dictionary<string, object>();

                    parameters.Add("DocUniqueIdentifier", Model.CurrentReply.Value.UniqueIdentifier.Value);
                    parameters.Add("DocUniqueName", Model.CurrentReply.Value.ProfileDocUniqueName.Value);
                    parameters.Add("PPI", Model.CurrentReply.Value.PPI.Value);

                    // The redirect is written as markup into the response rather than returned as
                    // a redirect result, which is why the method still ends with EmptyResult.
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        WriteRedirectToAction(writer, "Tendering", "ProcedureReplyEdit", "Update", parameters, false);
                    }
                }
                else
                {
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.PriceListQuestionImportError.Value);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Asks the service whether the current reply's price-list import is finished and, if so,
        /// redirects to the current step for the same reply. Otherwise nothing is written and an
        /// empty result is returned, so the page stays as it is and the check can be made again.
        /// </summary>
        protected override ActionResult CheckPriceListImportStateInternal()
        {
            using (TenderingServiceClient service = new TenderingServiceClient())
            {
                CheckReplyPriceListImportStateRequestMessage request = new CheckReplyPriceListImportStateRequestMessage(CurrentUserContext)
                {
                    ProcedureReplyId = Model.CurrentReply.Value.Id.Value.Value
                };

                CheckReplyPriceListImportStateResponseMessage response = service.CheckReplyPriceListImportState(request);

                // A null response and ImportIsFinished being false both mean no redirect.
                if (response != null && response.ImportIsFinished)
                {
                    RedirectToStep(Model.CurrentStep.Value, Model.CurrentReply.Value.UniqueIdentifier.Value, null);
                }
            }

            return new EmptyResult();
        }

        #endregion

        /// <summary>
        /// Each action appears twice, as a toolbar placeholder and as a button, and every
        /// assignment is null-checked because either element may not have been created for this
        /// view.
        /// </summary>
        protected override void ShowHideActions()
        {
            base.ShowHideActions();

            if (_tbToolBarPlaceHolderBtnEncryptSubmit != null)
            {
                _tbToolBarPlaceHolderBtnEncryptSubmit.IsVisible = new BooleanValueWrapper(CanSubmit);
            }

            if (_btnEncryptSubmit != null)
            {
                _btnEncryptSubmit.IsVisible = new BooleanValueWrapper(CanSubmit);
            }

            // Edit reply is offered only in the UpdateReply perspective when QuestionnaireLocked
            // exists, has a value and that value is true; a missing level anywhere in that chain
            // leaves it hidden.
            BooleanValueWrapper editReplyAvailable;

            if ((Model.CurrentPerspective == ProcedureReplyEditPerspectiveEnum.UpdateReply)
                && (Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.HasValue)
                && (Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value.HasValue)
                && (Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value.Value))
            {
                editReplyAvailable = BooleanValueWrapper.TRUE;
            }
            else
            {
                editReplyAvailable = BooleanValueWrapper.FALSE;
            }

            // The SignedByOffice state overrides the check above: a locked questionnaire in
            // UpdateReply still hides edit reply once the reply is in that state.
            if (Model.CurrentReply.Value.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract.SignedByOffice)
            {
                editReplyAvailable = BooleanValueWrapper.FALSE;
            }

            if (_tbToolBarPlaceHolderBtnEditReply != null)
            {
                _tbToolBarPlaceHolderBtnEditReply.IsVisible = editReplyAvailable;
            }

            if (_btnEditReply != null)
            {
                _btnEditReply.IsVisible = editReplyAvailable;
            }

            /// <summary>
            /// Quando o membro do grupo loga na tela de edição do ROP, o sistema apresenta os botões de "atualizar" e o "submeter"
            /// fazendo com que a manifestação de interesse fique inválida pois não foram submetidos e também sem a informação do membro que submeteu a manifestação
            /// por isso foi removido os botões de acordo com a lógica:
            /// Caso a operação do usuário no grupo seja submeter, os botões de atualizar e submeter resposta ficam ocultos
            /// para o membro do grupo operar na manifestação e apenas os responsáveis possam ter acesso.
            /// </summary>
            if (CurrentUserContext.IsGroupMember && CurrentUserContext.GroupOperation == GroupOperationOptions.GROUP_SUBMIT)
            {
                // Both the plain and toolbar versions of submit and update are hidden here; no
                // later block in this method shows them again.
                if (_btnSubmitReply != null)
                {
                    _btnSubmitReply.IsVisible = BooleanValueWrapper.FALSE;
                }

                if (_btnUpdateButton != null)
                {
                    _btnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;
                }

                if (_tbToolBarPlaceHolderBtnSubmitReply != null)
                {
                    _tbToolBarPlaceHolderBtnSubmitReply.IsVisible = BooleanValueWrapper.FALSE;
                }

                if (_tbToolBarPlaceHolderBtnUpdateButton != null)
                {
                    _tbToolBarPlaceHolderBtnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;
                }
            }

            // For a new reply the update buttons are hidden whatever the earlier checks decided.
            // The create-external-reply buttons are shown only when IsExternalProposal has a value
            // and it is true.
            if (Model.CurrentReply.Value.IsNew)
            {
                if (_btnUpdateButton != null)
                {
                    _btnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;
                }

                if (_tbToolBarPlaceHolderBtnUpdateButton != null)
                {
                    _tbToolBarPlaceHolderBtnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;
                }

                if (Model.CurrentReply.Value.IsExternalProposal.Value.HasValue)
                {
                    if (Model.CurrentReply.Value.IsExternalProposal.Value.Value)
                    {
                        if (_btnCreateExternalReply != null)
                        {
                            _btnCreateExternalReply.IsVisible = BooleanValueWrapper.TRUE;
                        }

                        if (_tbToolBarPlaceHolderBtnCreateExternalReply != null)
                        {
                            _tbToolBarPlaceHolderBtnCreateExternalReply.IsVisible = BooleanValueWrapper.TRUE;
                        }
                    }
                }
            }

            // Sign all is hidden once HasSignedAll is true; when false, the base class's choice
            // stands.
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
            
            // The counter-proposal submit buttons are shown, and submit reply hidden, only when
            // IsCounterProposal is true and the perspective is UpdateReply; in any other case
            // these buttons keep their earlier visibility.
            if (Model.CurrentReply.Value.IsCounterProposal.Value.HasValue)
            {
                if (Model.CurrentReply.Value.IsCounterProposal.Value.Value)
                {
                    if (Model.CurrentPerspective == ProcedureReplyEditPerspectiveEnum.UpdateReply)
                    {
                        if (_btnSubmitCounterProposal != null)
                        {
                            _btnSubmitCounterProposal.IsVisible = BooleanValueWrapper.TRUE;
                        }

                        if (_tbToolBarPlaceHolderBtnSubmitCounterProposal != null)
                        {
                            _tbToolBarPlaceHolderBtnSubmitCounterProposal.IsVisible = BooleanValueWrapper.TRUE;
                        }

                        /// <summary>
                        /// Colocado esta lógica para ocultar o btnSubmitReply na perspectiva de apresentar a contra-proposta da resposta, pois o botão deveria
                        /// ser ocultado automaticamente na condição a seguir, pois ninguem pode enviar uma resposta não habilitada para submissão.
                        /// Porém, na edição de contra-proposta a verificação dos membros da equipe ainda não foi informada no sistema, deste modo todos são listados no formulário
                        /// como não verificados, fazendo com que o procedimento não compreenda que o formulário foi alterado e permita o envio da resposta sem alterar os membros convidados.
                        /// </summary>

                        if (_btnSubmitReply != null)
                        {
                            _btnSubmitReply.IsVisible = BooleanValueWrapper.FALSE;
                        }

                        if (_tbToolBarPlaceHolderBtnSubmitReply != null)
                        {
                            _tbToolBarPlaceHolderBtnSubmitReply.IsVisible = BooleanValueWrapper.FALSE;
                        }
                    }
                }
            }

            // When the copy-proposal action is unavailable, both copy reply elements are hidden;
            // when it is available nothing changes, so the base visibility stands.
            bool copyReplyVisible = Model.IsCopyProposalActionAvailable.Value.Value;

            if (copyReplyVisible == false)
            {
                if (_tbToolBarPlaceHolderBtnCopyReply != null)
                {
                    _tbToolBarPlaceHolderBtnCopyReply.IsVisible = new BooleanValueWrapper(false);
                }

                if (_btnCopyReply != null)
                {
                    _btnCopyReply.IsVisible = new BooleanValueWrapper(false);
                }
            }
        }


        /// <summary>
        /// Extends the base step setup. The "stpLots" step is hidden when the reply has no lots
        /// node or that node has zero children, so a reply without lots shows no lots step.
        /// </summary>
        public override void InitializeStepManagerElement()
        {
            base.InitializeStepManagerElement();

            if (!Model.CurrentLots.HasValue ||
                Model.CurrentLots.Value.ChildNodesCount == 0)
            {
                Model.StepManager.GetStepById("stpLots").IsVisible = false;
            }

            // In the ViewReply perspective the step manager switches to the mode without next and
            // same-step buttons; other perspectives keep the base mode.
            if (this.Model.CurrentPerspective == ProcedureReplyEditPerspectiveEnum.ViewReply)
            {
                this._stpmStepManager.RealManager.StepsViewMode = Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManagerViewMode.ModeWithoutNextAndSameStepButtons;
            }
        }

        /// <summary>
        /// Base navigation runs first and OnChangeStep afterwards, once the base has processed the
        /// form data; the base result is returned unchanged.
        /// </summary>
        public override ActionResult StepManagerGoToDorviFen(FormCollection frmData)
        {
            ActionResult result = base.StepManagerGoToDorviFen(frmData);

            OnChangeStep();

            return result;
        }

        /// <summary>
        /// Rebuilds the rides element and renders only that fieldset into the response writer;
        /// EmptyResult is returned because the markup has already been written.
        /// </summary>
        protected override System.Web.Mvc.ActionResult RidesAvailabilityChangedInternal(FormCollection frmData)
        {
            InitializeRidesElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _fdsRides.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Same pattern for the ride configuration fieldset after an authorization type is
        /// selected: reinitialize the element, render it into the writer, then return EmptyResult.
        /// </summary>
        protected override System.Web.Mvc.ActionResult RideAuthorizationTypeSelectedInternal(FormCollection frmData)
        {
            InitializeRideConfigurationElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _fdsRideConfiguration.Render(writer);
            }

            return new EmptyResult();
        }
    }
}
