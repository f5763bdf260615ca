/*
 * The partial controller shapes how the evaluation system edit page fills its model and builds its
 * view elements. UpdateInternal and ViewInternal each call InitModel, set the selected language
 * from the current UI culture and optionally run InitializeElements before returning the view.
 * UpdateInternal first sends non-administrators to the read-only View action when they open an
 * existing, enabled template whose sharing type is Self. OnAfterFillModel seeds language and
 * currency defaults, and the multi-language actions rebuild the language-dependent elements and
 * render them straight to the output. The associated-markets actions merge popup selections into
 * the model and keep a semicolon-joined string of market codes in step with them.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.EvaluationManagement.Mvc.Common.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.EvaluationManagement.Mvc.Helpers;
using System.Linq;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Validators;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Mvc.Marketplace.Common.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
    /// <summary>
    /// Concrete class of EvaluationSystemEditControllerGenerated
    /// </summary>
    public partial class EvaluationSystemEditController : EvaluationSystemEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Executes Update specific implementations
        /// </summary>
        /// <returns>A MVC View.</returns>
        protected override ActionResult UpdateInternal()
        {
            // InitModel runs first because every later step reads Model.
            InitModel();

            // This replaces whatever language the model held with the current culture name, and
            // InitializeElements later copies it into the DesiredLanguage of the name and
            // description.
            Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;

            // The redirect needs all five conditions: not an administrator, model enabled, system
            // already saved, update perspective and Self sharing. An administrator, or a new
            // system, goes on to the edit view.
            if (!CurrentUserContext.InAnAdministratorMode && Model.IsEnabled && !Model.CurrentEvalSystem.Value.IsNew && Model.CurrentPerspective == EvaluationSystemEditPerspectiveEnum.UpdateEvalSystem &&
                Model.CurrentEvalSystem.Value.TemplateSharingType.Value == TemplateSharingTypeDataContract.Self)
            {
                // The template identifier is always passed, and the previous context label and URL
                // only when they have values, so the target page gets the same back context.
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("EvaluationSystem", Model.CurrentEvalSystem.Value.TemplateIdentifier.Value);
                if (Model.PreviousContextLabel.HasValue)
                {
                    dic.Add("prevCtxLbl", Model.PreviousContextLabel.Value);
                }
                if (Model.PreviousContextUrl.HasValue)
                {
                    dic.Add("prevCtxUrl", Model.PreviousContextUrl.Value);
                }
                // Nothing after this runs for a redirected request, so InitializeElements is
                // skipped.
                return RedirectToAction("Evaluation", "EvaluationSystemEdit", "View", dic);
            }

            // When AvoidInitializingElements is set, element setup is skipped and the view is
            // rendered from the model alone.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }

            return View(ViewName, Model);
        }

        /// <summary>
        /// Executes View specific implementations
        /// </summary>
        /// <returns>A MVC View.</returns>
        protected override ActionResult ViewInternal()
        {
            InitModel();

            Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;

            if (!AvoidInitializingElements)
            {
                InitializeElements();
                // Only the View action builds view actions. UpdateInternal does not call this.
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        /// <summary>
        /// Initialize UI elements controller and model.
        /// </summary>
        public override void InitializeElements()
        {
            // These checks can only set IsEnabled to false, never to true. A Suspended state or
            // the view perspective makes the page read-only, and any other state leaves IsEnabled
            // as it was.
            if (Model.CurrentEvalSystem.Value.ActivationState.HasValue)
            {
                if (Model.CurrentEvalSystem.Value.ActivationState.Value == BaseStateDataContract.Suspended)
                {
                    Model.IsEnabled = false;
                }
            }

            if (Model.CurrentPerspective == EvaluationSystemEditPerspectiveEnum.ViewEvalSystem)
                Model.IsEnabled = false;

            // Only a system with no template identifier yet takes the selected language as its
            // default. A saved template keeps its stored default.
            if (!Model.CurrentEvalSystem.Value.TemplateIdentifier.HasValue)
            {
                Model.CurrentEvalSystem.Value.DefaultLanguage.Value = Model.MultiLanguageSelected.Value;
            }
            Model.CurrentEvalSystem.Value.TemplateName.DesiredLanguage = Model.MultiLanguageSelected.Value;
            Model.CurrentEvalSystem.Value.Description.DesiredLanguage = Model.MultiLanguageSelected.Value;

            // For a non-administrator on an editable page, the Self option is removed from the
            // sharing choices before base.InitializeElements runs, so anything the base call
            // builds from TemplateSharingTypes sees the shorter list.
            if (!CurrentUserContext.InAnAdministratorMode && Model.IsEnabled)
            {
                // FirstOrDefault removes only the first Self node. When none exists it returns
                // null and nothing is removed.
                TemplateSharingTypeValueNode toRemove = Model.TemplateSharingTypes.Value.ChildNodes.FirstOrDefault(o => o.Value.Value == TemplateSharingTypeDataContract.Self);
                if (toRemove != null)
                {
                    Model.TemplateSharingTypes.Value.RemoveChildNode(toRemove);
                }
            }

            base.InitializeElements();
        }

        /// <summary>
        /// On post fill model.
        /// </summary>
        protected override void OnAfterFillModel()
        {
            // The base call runs first so the filled values are in place before the defaults below
            // are applied.
            base.OnAfterFillModel();

            // A new system is always marked as a template, with the current culture as its default
            // language.
            if (Model.CurrentEvalSystem.Value.IsNew)
            {
                Model.CurrentEvalSystem.Value.IsTemplate.Value = true;
                Model.CurrentEvalSystem.Value.DefaultLanguage.Value = MvcCultureHelper.CurrentLanguage.Name;

                // An exact culture match is tried first, then a two-letter prefix. For example,
                // with culture "fr-CA" and a list holding "fr-FR", the exact match fails and
                // StartsWith("fr") picks "fr-FR". If neither matches, MultiLanguageSelected stays
                // unchanged.
                StringValueNode selectedLanguage = Model.MultiLanguages.Value.ChildNodes.FirstOrDefault(o => o.Value == MvcCultureHelper.CurrentLanguage.Name);

                if (selectedLanguage == null)
                {
                    selectedLanguage = Model.MultiLanguages.Value.ChildNodes.FirstOrDefault(
                        o => o.Value.StartsWith(MvcCultureHelper.CurrentLanguage.TwoLetterISOLanguageName));
                }

                if (selectedLanguage != null)
                {
                    Model.MultiLanguageSelected.Value = selectedLanguage.Value;
                }
            }
            else
            {
                // An existing system opens in its stored default language.
                Model.MultiLanguageSelected.Value = Model.CurrentEvalSystem.Value.DefaultLanguage.Value;
            }

            // The chosen language is pushed into the model's multi-language fields so they show
            // that culture.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

            // The default currency is applied only when no currency is set yet, so an existing
            // choice is kept.
            if (!Model.CurrentCurrency.HasValue)
            {
                Model.CurrentCurrency.Value = CurrencyRefDataCache.Instance.Get(GeneralConfigurationsSettings.DEFAULT_CURRENCY);
            }
        }

        /// <summary>
        /// Executes RefreshMultiLanguageFieldsInternal specific implementations
        /// </summary>
        /// <returns>A MVC ActionResult.</returns>
        protected override ActionResult RefreshMultiLanguageFieldsInternal()
        {
            // Passing null form data reuses the grid and criteria refresh, then the language
            // select is rebuilt and rendered after them. The markup goes through the writer, so
            // the action returns EmptyResult.
            MultiLanguageChangeInternal(null);
            InitializeMultiLanguageSelectElement();

            using (System.Web.UI.HtmlTextWriter writer = base.CreateHtmlTextWriter())
            {
                _selMultiLanguageSelect.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Executes MultiLanguageChangeInternal specific implementations
        /// </summary>
        /// <param name="frmData">The form Data</param>
        /// <returns>A MVC ActionResult.</returns>
        protected override ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            // The base call handles the language switch first. The four elements below display
            // language-dependent text and are rebuilt afterwards.
            base.MultiLanguageChangeInternal(frmData);

            InitializeMathFunctionVariablesElement();
            InitializeScalesGridElement();
            InitializeWeightingModelsGridElement();
            InitializeEvalCriteriaElement();

            // The elements are written to the output in this order: function variables, scales,
            // weighting models, criteria tree.
            using (System.Web.UI.HtmlTextWriter writer = base.CreateHtmlTextWriter())
            {
                _grdMathFunctionVariables.Render(writer);
                _grdScalesGrid.Render(writer);
                _grdWeightingModelsGrid.Render(writer);
                _fltEvalCriteria.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Initializes the main form main table row 1 cell 1 tool bar back element.
        /// </summary>
        public override void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
        {
            base.InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
            // The CSS class is set after the base call so that the base initialization cannot
            // overwrite it.
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack.CssClass = "LinkBack";
        }

        #region Header Table Element Overrides
        /// <summary>
        /// Initializes the header table associated markets row element.
        /// </summary>
        public override void InitializeHeaderTableAssociatedMarketsRowElement()
        {
            // The associated markets row is built only when the user may associate markets;
            // otherwise it stays uninitialized.
            if (UserCanAssociateMarkets())
            {
                base.InitializeHeaderTableAssociatedMarketsRowElement();
            }
        }

        /// <summary>
        /// Initializes the add associated markets link element.
        /// </summary>
        public override void InitializeAddAssociatedMarketsLinkElement()
        {
            base.InitializeAddAssociatedMarketsLinkElement();
            // The title of the first OnClick trigger is replaced with the localized title for the
            // market association dialog.
            var onClickTrigger = (MVCViewElementOpenPageInModalDialogBoxTrigger)_lnkAddAssociatedMarketsLink.OnClick[0];
            onClickTrigger.Title = Helpers.EvaluationManagementSentences.EvaluationMessages.AddAssociatedMarketsModalTitle.Value;
        }

        /// <summary>
        /// AddAssociatedMarkets Action
        /// </summary>
        /// <returns>The action result</returns>
        protected override ActionResult AddAssociatedMarketsActionInternal()
        {
            // The popup's model is read by its key. A null model or an empty selection leaves the
            // markets unchanged, but IsValid is still set to true.
            AssociateMarketModel model = GetModelInstance<AssociateMarketModel>(AddAssociatedMarketsActionPopupModelKey);

            if (model != null && model.SelectedMarkets != null && model.SelectedMarkets.Value.ChildNodesCount > 0)
            {
                if (Model.AssociatedMarkets.Value == null)
                {
                    Model.AssociatedMarkets.Value = new NodeBase<AlneDex.Mvc.Marketplace.References.Models.MarketRefModelValueNode>();
                }
                foreach (var SelectedMarket in model.SelectedMarkets.Value.ChildNodes)
                {
                    // Markets are deduplicated by MarketCode. For example, with A and B already
                    // associated and B and C selected, only C is added.
                    if (!Model.AssociatedMarkets.Value.Any(e => e.Value.MarketCode.Value == SelectedMarket.Value.MarketCode.Value))
                    {
                        Model.AssociatedMarkets.Value.AddChildNode(SelectedMarket);
                    }
                }
                // The code string is rebuilt before the list is refreshed, so both show the same
                // set of markets.
                UpdateAlreadyAssociatedMarketsCodes();
                RefreshAssociatedMarketsList();
            }

            Model.IsValid = true;
            return new EmptyResult();
        }

        /// <summary>
        /// UpdateAlreadyAssociatedCodes 
        /// </summary>
        private void UpdateAlreadyAssociatedMarketsCodes()
        {
            // The string is cleared first and each code is appended with a trailing semicolon, in
            // collection order. For markets A and C the result is "A;C;".
            Model.AlreadyAssociatedMarketsCodes.Value = string.Empty;
            foreach (AlneDex.Mvc.Marketplace.References.Models.MarketRefModelValueNode market in Model.AssociatedMarkets.Value)
            {
                Model.AlreadyAssociatedMarketsCodes.Value += market.Value.MarketCode.Value + ";";
            }
        }
        #endregion
    }
}
