/*
 * Customizes the procedure edit screen's step redirects, language selection, default model flags,
 * toolbar visibility and publish-button behaviour. Each override hooks into the generated base
 * controller. Most of them call the base method first and then adjust the shared Model or view
 * elements according to Model.CurrentPerspective and the current step.
 */
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated,
                                           IMVCViewFlatTreeController
    {

        /// <summary>
        /// Redirects only when the perspective and the step's document mode disagree and the base
        /// check also agrees. The base check receives Model.CurrentRequestStep.Value, not the
        /// stepMetaDataModel argument. For example, in the ViewProcedure perspective with a step
        /// mode other than "VIEW", the edit-step condition is true and the base check decides. If
        /// DocModeName has no value, both mode conditions are false and only the AmendmentRequest
        /// perspective can lead to a redirect.
        /// </summary>
        protected override bool CheckIfRedirectIsRequired(StepMetaDataModel stepMetaDataModel)
        {
            // Front-end data is filled in for the step metadata before any condition is evaluated,
            // so it happens whether or not a redirect follows.
            ProcedureProfileRuntime.FillFrontEndData(stepMetaDataModel);

            // True for the AmendmentRequest perspective whatever the step's document mode.
            var onlyViewOrAmendmentRequestConditions = Model.CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest;

            var viewStepAndUpdateProcedurePerspective = Model.CurrentRequestStep.Value.DocModeName.HasValue &&
                                 Model.CurrentRequestStep.Value.DocModeName.Value == "VIEW" &&
                                 Model.CurrentPerspective == ProcedureEditPerspectiveEnum.UpdateProcedure;

            var editStepAndViewProcedurePerspective = Model.CurrentRequestStep.Value.DocModeName.HasValue &&
                                 Model.CurrentRequestStep.Value.DocModeName.Value != "VIEW" &&
                                 Model.CurrentPerspective == ProcedureEditPerspectiveEnum.ViewProcedure;

            return (onlyViewOrAmendmentRequestConditions || editStepAndViewProcedurePerspective || viewStepAndUpdateProcedurePerspective) && base.CheckIfRedirectIsRequired(Model.CurrentRequestStep.Value);
        }

        /// <summary>
        /// Adds the language picked in the form to both the language options and the current
        /// dossier's languages, then renders the chosen-languages grid through the controller's
        /// HTML writer. It returns an EmptyResult on every path.
        /// </summary>
        protected override ActionResult AddLanguageInternal(FormCollection frmData)
        {
            var languageId = frmData["VB_incBuyerDossierConfigureProcessselLocalizationSelect"];

            // A missing or empty selection leaves the model unchanged.
            if (string.IsNullOrEmpty(languageId))
            {
                return new EmptyResult();
            }

            LanguageRefDataModel currentLanguage = LanguageRefDataCache.Instance.Get(languageId);

            KeyValuePairModelValueNode keyPair = new KeyValuePairModelValueNode();
            keyPair.Value = new KeyValuePairModel();
            keyPair.Value.Key.Value = currentLanguage.Code.Value;
            keyPair.Value.Value.Value = currentLanguage.HtmlCode.Value;

            if (!Model.LanguageOptions.HasValue)
            {
                Model.LanguageOptions.Value = new NodeBase<KeyValuePairModelValueNode>();
            }

            // Duplicates are detected by language code. When the option list is empty, the lookup
            // is skipped. If the code is already present, nothing is added and the grid is not
            // re-rendered.
            if (Model.LanguageOptions.Value.ChildNodesCount == 0 || (Model.LanguageOptions.Value.Where(o => o.Value.Key.Value == keyPair.Value.Key.Value)).FirstOrDefault() == null)
            {
                // The option and the dossier language are added in the same branch, so the two
                // lists gain entries together.
                Model.LanguageOptions.Value.AddChildNode(keyPair);

                DossierLanguageModelValueNode lang = new DossierLanguageModelValueNode();
                lang.Value = new DossierLanguageModel();
                lang.Value.LocalizationCode.Value = currentLanguage.Code.Value;
                lang.Value.LocalizationNorm.Value = currentLanguage.Norm.Value;
                lang.Value.LocalizationVersion.Value = currentLanguage.Version.Value;

                // The dossier's language collection is created lazily on the first added language.
                if (!Model.CurrentDossier.Value.Languages.HasValue)
                {
                    Model.CurrentDossier.Value.Languages.Value = new NodeBase<DossierLanguageModelValueNode>();
                }
                Model.CurrentDossier.Value.Languages.Value.AddChildNode(lang);

                // The element is reinitialized before rendering so the grid includes the language
                // just added.
                this.InitializeChosenLanguagesElement();

                using (var writer = this.CreateHtmlTextWriter())
                {
                    this._grdChosenLanguages.Render(writer);
                }
            }

            return new EmptyResult();
        }
        /// <summary>
        /// Applies the base defaults first, then turns off flat-tree sorting and the data sheet
        /// manager item box for the read-only ViewProcedure and AmendmentRequest perspectives.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            base.SetModelDefaultValues();

            if (Model.CurrentPerspective == ProcedureEditPerspectiveEnum.ViewProcedure ||
                Model.CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest)
            {
                Model.FlatTreeSort.Value = false;
                Model.UseDataSheetManagerItemBox.Value = false;
            }
        }

        /// <summary>
        /// Runs the base visibility rules first, then only hides buttons or changes styling on top
        /// of them.
        /// </summary>
        protected override void ShowHideActions()
        {
            base.ShowHideActions();

            // When IsCopyRequestActionAvailable is null, the copy buttons keep whatever visibility
            // the base set. The button and its toolbar placeholder are checked separately because
            // either may not have been created.
            if (Model.IsCopyRequestActionAvailable != null)
            {
                if (!Model.IsCopyRequestActionAvailable.Value.Value)
                {
                    if (this._btnCopyRequest != null)
                    {
                        this._btnCopyRequest.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
                    }
                    if (this._tbToolBarPlaceHolderBtnCopyRequest != null)
                    {
                        this._tbToolBarPlaceHolderBtnCopyRequest.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
                    }
                }
            }
            if (Model.CurrentPerspective == ProcedureEditPerspectiveEnum.ViewProcedure)
            {
                if (this._btnEditRequest != null)
                {
                    this._btnEditRequest.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
                }
                if (this._tbToolBarPlaceHolderBtnEditRequest != null)
                {
                    this._tbToolBarPlaceHolderBtnEditRequest.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
                }
            }

            // Applies only in the UpdateProcedure perspective on a step whose Id contains
            // "BuyerDossierInfo".
            if (Model.CurrentPerspective == ProcedureEditPerspectiveEnum.UpdateProcedure && null != Model.StepManager.CurrentStep && Model.StepManager.CurrentStep.Id.Contains("BuyerDossierInfo"))
            {
                // The DorviFen button gets the main styling only when neither the create-procedure
                // nor the approve-dossier button is shown, meaning each is either absent or
                // hidden.
                if (this._btnCreateProcedure == null || this._btnCreateProcedure.IsVisible == Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE)
                {
                    if (this._btnApproveDossier == null || this._btnApproveDossier.IsVisible == Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE)
                    {
                        if (this._tbToolBarPlaceHolderBtnDorviFenButton != null)
                        {
                            this._btnDorviFenButton.CssClass = "btn btn-sm btn-main";
                            this._tbToolBarPlaceHolderBtnDorviFenButton.CssClass = "btn btn-sm btn-main";
                        }
                    }
                }
            }

        }

        public override void InitializePublishRequestElement()
        {
            base.InitializePublishRequestElement();

            InitializePublishRequestButton(this._btnPublishRequest);
        }

        public override void InitializeToolBarPlaceHolderPublishRequestElement()
        {
            base.InitializeToolBarPlaceHolderPublishRequestElement();

            InitializePublishRequestButton(this._tbToolBarPlaceHolderBtnPublishRequest);
        }

        /// <summary>
        /// Shared by the publish button and its toolbar placeholder so both post to the same
        /// validation action.
        /// </summary>
        private void InitializePublishRequestButton(MVCViewButton requestButton)
        {
            // Clearing first removes any click triggers the base initialization added. The click
            // then runs only the AJAX postback to ValidateDatesInPublishRequest on this controller
            // and area, without blocking the form.
            requestButton.OnClick.Clear();

            requestButton.OnClick.Add(new MVCViewElementPostBackTrigger()
            {
                AreaName = this.AreaName,
                ControllerName = this.ControllerName,
                BypassFormSubmit = false,
                ActionName = "ValidateDatesInPublishRequest",
                UseAjax = true,
                BlockForm = false
            });
        }
    }
}
