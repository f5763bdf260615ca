/*
 * Adapts three base screen hooks for the procedure edit questionnaire step: the post-it header,
 * the data-sheet manager box and model filling. InitializePostItContainerElement asks the
 * tendering service for the opening phases of the current request and titles the header with the
 * first phase label, or with the translated title of the dossier's actual phase. In the view
 * perspective it also restyles the header. FillModel prepares empty list nodes before the base
 * fill, then adjusts the filled model: access locks, company currency defaults, the Excel export
 * flag and invitation step names. It ends by calling ClearLotsModelObjects and
 * EnableDisableRegions.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Marketplace.Contracts.Companies;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.EntitiesBase.Common;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {

        /// <summary>
        /// Step identifier that FillModel writes into Model.DataSheetManagerStepName on every fill.
        /// </summary>
        public const string QuestionnaireStep = "stpQuestionnaireStep";
        /// <summary>
        /// Runs the base initialization first, so the title and CSS values set below overwrite
        /// whatever the base assigned.
        /// </summary>
        public override void InitializePostItContainerElement()
        {
            base.InitializePostItContainerElement();

            // The null test comes before HasValue, and the service is called only when a request
            // is loaded.
            if (Model.CurrentRequest != null && Model.CurrentRequest.HasValue)
            {
                GetOpeningPhasesByPPIAndRequestUniqueIdentifierResponseMessage resp = new GetOpeningPhasesByPPIAndRequestUniqueIdentifierResponseMessage();
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient service = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    // The query is keyed by the current request's PPI and unique identifier.
                    // GetPhaseLabel asks for the labels that the title below reads.
                    GetOpeningPhasesByPPIAndRequestUniqueIdentifierRequestMessage request = new GetOpeningPhasesByPPIAndRequestUniqueIdentifierRequestMessage(CurrentUserContext);
                    request.PPI = Model.CurrentRequest.Value.PPI;
                    request.GetPhaseLabel = true;
                    request.RequestUniqueIdentifier = Model.CurrentRequest.Value.UniqueIdentifier;

                    resp = service.GetOpeningPhasesByPPIAndRequestUniqueIdentifier(request);
                }

                // resp can be null or have no phases, and either case falls back to the translated
                // phase title.
                if (resp != null && resp.OpeningPhases != null && resp.OpeningPhases.Count > 0)
                {
                    // Only the first returned phase supplies the title. Count > 0 guarantees
                    // FirstOrDefault returns an element here.
                    _spnPostItRequestTitle.Text = new StringValueWrapper(resp.OpeningPhases.FirstOrDefault().Label);
                }
                else
                {
                    // Reads CurrentDossier.Value.ActualPhase.Value directly and translates it with
                    // the Title sentence type.
                    _spnPostItRequestTitle.Text = new StringValueWrapper(Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue(Model.CurrentDossier.Value.ActualPhase.Value, SentenceTypeDataContract.Title));
                }
            }

            if (Model.CurrentPerspective == ProcedureEditPerspectiveEnum.ViewProcedure)
            {
                if (Model.CurrentRequest.HasValue && Model.CurrentRequest != null && Model.CurrentRequest.Value.BaseState.HasValue)
                {
                    // BaseState wraps a nullable value, so the inner HasValue check below decides
                    // whether a state colour applies.
                    var colorCode =  Model.CurrentRequest.Value.BaseState.Value;

                    if (colorCode.HasValue)
                    {
                        // Combines the helper's colour class with "Bold". With a helper result of
                        // "X", the CssClass is "X Bold".
                        _spnPostItRequestState.CssClass = $"{ProcedureRequestHelper.GetColorStateCSS(colorCode.Value)} Bold";

                    }
                }

                // View perspective: grey post-it with padding, with white or grey bold labels.
                _divPostItContainer.CssClass = "GreyPostIt Padding5";

                // The cast is needed because IsVisible is typed as IValueWrapper<bool?>. FALSE
                // hides the edit button, since viewing allows no editing.
                _btnButtonEditPostIt.IsVisible = (IValueWrapper<System.Nullable<System.Boolean>>)BooleanValueWrapper.FALSE;
                _spnPostItRequestReference.CssClass = "White Bold EllipsisFullMessage";
                _spnPostItRequestType.CssClass = "Grey_5 Bold EllipsisFullMessage";
                _spnPostItRequestTitle.CssClass = "Grey_5 Bold EllipsisFullMessage";
                _lblPostItRequestBOLabel.CssClass = "White Bold";
                _lblPostItRequestTeamLabel.CssClass = "White Bold";
                _spnPostItRequestBO.CssClass = "White Bold";
                _spnTeam.CssClass = "White Bold";
                _lblPostItRequestReferenceLabel.CssClass = "White Bold";
            }
        }

        /// <summary>
        /// Without a loaded request the data-sheet manager box is left uninitialized and the base
        /// method is skipped.
        /// </summary>
        public override void InitializeDataSheetManagerItemsBoxElement()
        {

            if (Model.CurrentRequest.HasValue)
            {
                base.InitializeDataSheetManagerItemsBoxElement();

            }
        }

        protected override void FillModel(InitProcedureEditModelResponseMessage resp)
        {

            // These four lists are replaced with empty nodes before base.FillModel runs.
            Model.SelectedRelatedDossiers.Value = new NodeBase<BuyerDossierModelValueNode>();
            Model.AdditionalLocationsList.Value = new NodeBase<LocationModelValueNode>();
            Model.DocumentsList.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            Model.WarrantyDocuments.Value = new NodeBase<WarrantyDocumentModelValueNode>();

            base.FillModel(resp);

            // HasAccessToWriteDossier wraps a nullable bool, and .Value.Value reads it without a
            // null check. A false value disables the dossier.
            if (!Model.HasAccessToWriteDossier.Value.Value)
            {
                Model.CurrentDossier.IsEnabled = false;
            }


            if (Model.CurrentRequest != null)
            {
                // Disables the request the same way when write access to it is false.
                if (!Model.HasAccessToWriteRequest.Value.Value)
                {
                    Model.CurrentRequest.IsEnabled = false;
                }
            }

            if (Model.CurrentRequest.HasValue)
            {
                // Gives a loaded request an empty lots node when none was filled.
                if (!Model.CurrentLots.HasValue)
                {
                    Model.CurrentLots.Value = new NodeBase<LotModelValueNode>();
                }
            }

            Model.DataSheetManagerStepName.Value = QuestionnaireStep;


            if (Model.CurrentDossier.HasValue)
            {

                // Stays null when the company has no default values row, and then null is what the
                // empty currency fields receive below.
                string esourcingCurrencyCode = null;

                GetCompanyDefaultValuesByCodeResponseMessage companyResp = null;

                using (AlneDex.Services.Marketplace.Contracts.Companies.CompaniesServiceClient spServiceCli = new AlneDex.Services.Marketplace.Contracts.Companies.CompaniesServiceClient())
                {
                    GetCompanyDefaultValuesByCodeRequestMessage defaultValuesReq = new GetCompanyDefaultValuesByCodeRequestMessage(CurrentUserContext);
                    defaultValuesReq.QueryParameters = new GetCompanyDefaultValuesByCodeQueryParametersDataContract
                    {
                        Code = this.CurrentUserContext.CurrentCompanyCode
                    };

                    // Looks up the defaults for the current user's company code.
                    companyResp = spServiceCli.GetCompanyDefaultValuesByCodeGateway(defaultValuesReq);
                }

                // Only the first result row is used.
                var defaultValues = companyResp.QueryResult.FirstOrDefault();

                if (defaultValues != null)
                {
                    esourcingCurrencyCode = defaultValues.DefaultCurrencyCode;
                }


                // Each of the three currency codes is filled only if empty. For example, a dossier
                // whose ProcedureCurrencyCode already has a value keeps it, while the range and
                // localization codes still take the company default.
                if (!Model.CurrentDossier.Value.ProcedureCurrencyCode.HasValue)
                {
                    Model.CurrentDossier.Value.ProcedureCurrencyCode.Value = esourcingCurrencyCode;
                }

                if (!Model.CurrentDossier.Value.ProcedureCurrencyRangeCode.HasValue)
                {
                    Model.CurrentDossier.Value.ProcedureCurrencyRangeCode.Value = esourcingCurrencyCode;
                }

                if (!Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode.HasValue)
                {
                    Model.CurrentDossier.Value.ProcedureLocalizationCurrencyCode.Value = esourcingCurrencyCode;
                }
                // Makes sure the virtual category and the main location hold objects, so code that
                // reads them finds a value instead of an empty wrapper.
                if (!Model.CurrentDossier.Value.VirtualCategory.HasValue)
                {
                    Model.CurrentDossier.Value.VirtualCategory.Value = new CategorizationModel();
                }

                if (!Model.DossierMainLocation.HasValue)
                {
                    Model.DossierMainLocation.Value = new LocationModel();
                }

            }

            if (Model.CurrentRequest.HasValue)
            {
                // Export to Excel is enabled only for a loaded request in the update, view or
                // amendment perspectives. Every other combination sets it to false.
                if (Model.CurrentPerspective == ProcedureEditPerspectiveEnum.UpdateProcedure || Model.CurrentPerspective == ProcedureEditPerspectiveEnum.ViewProcedure || Model.CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest)
                {
                    Model.IsExportableToExcel.Value = true;
                }
                else
                {
                    Model.IsExportableToExcel.Value = false;
                }
            }
            else
            {
                Model.IsExportableToExcel.Value = false;
            }


            if (Model.CurrentRequestInvitations != null && Model.CurrentRequestInvitations.HasValue)
            {
               

                // Translated label from the invitation configuration screen, with "Invitation" as
                // the default text.
                TranslatorValueWrapper invitationAlias = new TranslatorValueWrapper()
                {
                    ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpInvitationConfiguration",
                    ScopeCode = SentenceTypeDataContract.Label,
                    DefaultValue = new StringValueWrapper("Invitation")
                };

                // Each of the four invitation limits that exists gets this translated name as its
                // StepName.
                if (Model.CurrentRequestInvitations.Value.MinNumberOfInvitations != null)
                {
                    Model.CurrentRequestInvitations.Value.MinNumberOfInvitations.StepName = invitationAlias.Value;
                }
                if (Model.CurrentRequestInvitations.Value.MaxNumberOfInvitations != null)
                {
                    Model.CurrentRequestInvitations.Value.MaxNumberOfInvitations.StepName = invitationAlias.Value;
                }
                if (Model.CurrentRequestInvitations.Value.MinNumberOfInvitedCategories != null)
                {
                    Model.CurrentRequestInvitations.Value.MinNumberOfInvitedCategories.StepName = invitationAlias.Value;
                }
                if (Model.CurrentRequestInvitations.Value.MaxNumberOfInvitedCategories != null)
                {
                    Model.CurrentRequestInvitations.Value.MaxNumberOfInvitedCategories.StepName = invitationAlias.Value;
                }

            }



            // Runs after all the model adjustments above.
            ClearLotsModelObjects(Model);

            // Called last with null, after the model is complete.
            EnableDisableRegions(null);


        }

    }
}
