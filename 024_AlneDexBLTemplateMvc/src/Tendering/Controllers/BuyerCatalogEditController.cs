/*
 * Drives a multi-step buyer catalog edit screen on top of BuyerCatalogEditControllerGenerated by
 * overriding its hooks. Each step navigation calls the base action and then rebuilds and renders
 * the top and bottom toolbars, so that the previous-step and DorviFen buttons match where the
 * current step sits among the visible steps. Language and high-contrast switches drop the cached
 * RequestEvaluation element data before the base call and dispose both questionnaire models after
 * it. Saves also validate the catalog's virtual category. Lot rows get a translated quoted-status
 * text and, for inherited categories, a main category label taken from the catalog.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.Common.Log;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Utils;
using Fenlalio.CommonLibrary.EntitiesBase;

using Newtonsoft.Json;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;

using AlneDex.Mvc.Community.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerCatalogEditController : BuyerCatalogEditControllerGenerated
    {
        public const string CATALOG_REPLY_FLAT_TREE_DATA_KEY = "QuestionnaireReply";

        public const string CATALOG_FLAT_TREE_DATA_KEY = "QuestionnaireRequest";

        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();

            // AddIfNew leaves the list unchanged when a code is already present, so repeated
            // initialization does not add duplicates.
            this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.BuyerCatalog.ValidationMessages");
            this.IncludedScreenCodes.AddIfNew("CommonBusiness.Categories.Categorization.ValidationMessages");
        }

        /// <summary>
        /// Only the stpContractAuthorities step selects a toolbar item: PreviousStepButton in the
        /// ViewBuyerCatalog perspective and CreateButton in any other perspective. Every other step
        /// returns null.
        /// </summary>
        protected override BuyerCatalogEditControllerGenerated.ToolBarEnum? GetToolBarSelectedItem()
        {
            if (this.Model.CurrentPerspective == BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog)
            {
                if (this._stpmStepManager.CurrentStep.Id.Equals("stpContractAuthorities"))
                {
                    return ToolBarEnum.PreviousStepButton;
                }
                return null;
            }
            else
            {
                if (this._stpmStepManager.CurrentStep.Id.Equals("stpContractAuthorities"))
                {
                    return ToolBarEnum.CreateButton;
                }
                return null;
            }
        }

        private void InitializeAndRenderToolBars()
        {
            // The toolbar elements are initialized before SetToolbarNavigationButtonsState writes
            // their IsVisible flags, so the flags apply to the elements that are rendered below.
            this.InitializeMainFormMainTableRow1Cell1ToolBarElement();
            this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderElement();

            this.SetToolbarNavigationButtonsState();

            // Both toolbars are written into one writer, which the using block disposes after the
            // second Render.
            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(writer);
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.Render(writer);
            }
        }

        public override System.Web.Mvc.ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
        {
            // The base action moves the step first, so the toolbars rendered afterwards reflect
            // the new current step.
            System.Web.Mvc.ActionResult result = base.StepManagerGoToPreviousStep(frmData);

            InitializeAndRenderToolBars();
            return result;
        }

        public override System.Web.Mvc.ActionResult StepManagerGoToDorviFen(FormCollection frmData)
        {
            System.Web.Mvc.ActionResult result = base.StepManagerGoToDorviFen(frmData);

            InitializeAndRenderToolBars();
            return result;
        }

        public override System.Web.Mvc.ActionResult StepManagerGoToStep(FormCollection frmData)
        {
            System.Web.Mvc.ActionResult result = base.StepManagerGoToStep(frmData);
            // The posted JSON values for business items, pricelist lines and evaluation data are
            // stored against the step being left, which is PreviousCurrentStep. If no previous
            // step is recorded, null is passed as the step id.
            SaveViewModelInStep(StepManagerGoToStepJSONStringBusinessItemValues, StepManagerGoToStepJSONPricelistLineValues, StepManagerGoToStepJSONEvaluationData,
                this.Model.StepManager.PreviousCurrentStep != null ? this.Model.StepManager.PreviousCurrentStep.Id : null);

            InitializeAndRenderToolBars();
            return result;
        }

        /// <summary>
        /// Compares the current step with the first and last visible steps. If there is only one
        /// visible step, all four navigation buttons are hidden. On the last step only the two
        /// DorviFen buttons are hidden, and on the first step only the two previous-step buttons
        /// are hidden. In every other case all four are shown.
        /// </summary>
        private void SetToolbarNavigationButtonsState()
        {
            if (this.Model.StepManager.CurrentStep.Equals(this.Model.StepManager.GetFirstVisibleStep()) &&
                this.Model.StepManager.CurrentStep.Equals(this.Model.StepManager.GetLastVisibleStep()))
            {
                this._btnDorviFenButton.IsVisible = new BooleanValueWrapper(false);
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton.IsVisible = new BooleanValueWrapper(false);
                this._btnPreviousStepButton.IsVisible = new BooleanValueWrapper(false);
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton.IsVisible = new BooleanValueWrapper(false);
            }
            else if (this.Model.StepManager.CurrentStep.Equals(this.Model.StepManager.GetLastVisibleStep()))
            {
                this._btnDorviFenButton.IsVisible = new BooleanValueWrapper(false);
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton.IsVisible = new BooleanValueWrapper(false);
            }
            else if (this.Model.StepManager.CurrentStep.Equals(this.Model.StepManager.GetFirstVisibleStep()))
            {
                this._btnPreviousStepButton.IsVisible = new BooleanValueWrapper(false);
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton.IsVisible = new BooleanValueWrapper(false);
            }
            else
            {
                this._btnDorviFenButton.IsVisible = new BooleanValueWrapper(true);
                this._btnPreviousStepButton.IsVisible = new BooleanValueWrapper(true);
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton.IsVisible = new BooleanValueWrapper(true);
                this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton.IsVisible = new BooleanValueWrapper(true);
            }
        }

        private void ResetFlatTree()
        {
            // The HasElementData guard means RemoveElementData is only called when
            // RequestEvaluation data exists.
            if (this.HasElementData("RequestEvaluation"))
            {
                this.RemoveElementData("RequestEvaluation");
            }
        }

        /// <summary>
        /// Each questionnaire is handled separately. If its key is set and its controller holds a
        /// model, the model is disposed and both the controller's key and this model's key are
        /// cleared. If the controller has no model, the key on this model stays set.
        /// </summary>
        private void ResetQuestionnaire()
        {
            if (this.Model.QuestionnaireModelKey.HasValue)
            {
                var questionnaireController = GetQuestionnaireController();

                if (questionnaireController.Model != null)
                {
                    // delete the old value
                    questionnaireController.Model.Dispose();
                    questionnaireController.ModelKey = null;
                    this.Model.QuestionnaireModelKey.Value = null;
                }
            }

            if (this.Model.QuotationQuestionnaireModelKey.HasValue)
            {
                var questionnaireController = GetQuotationQuestionnaireController();

                if (questionnaireController.Model != null)
                {
                    // delete the old value
                    questionnaireController.Model.Dispose();
                    questionnaireController.ModelKey = null;
                    this.Model.QuotationQuestionnaireModelKey.Value = null;
                }
            }
        }

        public override ActionResult SwitchLanguageForUrl(string languageCode, string currentUrl)
        {
            // The element data is removed before the base switch runs, and the questionnaire
            // models are disposed only after it returns. ToggleHighContrastMode below keeps the
            // same order.
            this.ResetFlatTree();
            var result = base.SwitchLanguageForUrl(languageCode, currentUrl);
            this.ResetQuestionnaire();

            return result;
        }

        public override ActionResult ToggleHighContrastMode()
        {
            this.ResetFlatTree();
            var result = base.ToggleHighContrastMode();
            this.ResetQuestionnaire();

            return result;
        }

        protected override void AddValidationNodesForSave()
        {
            base.AddValidationNodesForSave();

            // Adds the catalog's virtual category to the current validation context on top of the
            // base nodes. CurrentCatalog and VirtualCategory must both hold values here.
            NodeValidationContext.Current.AddNode(this.Model.CurrentCatalog.Value.VirtualCategory.Value);
        }

        protected override void AddValidationNodesForSaveAndReturn()
        {
            base.AddValidationNodesForSaveAndReturn();

            NodeValidationContext.Current.AddNode(this.Model.CurrentCatalog.Value.VirtualCategory.Value);
        }

        /// <summary>
        /// A missing enum value is written back to the node as RegardingAll before the text is
        /// built, so the node is changed as a side effect.
        /// </summary>
        protected override string GetLotQuotationStatus(object parameter0)
        {
            var item = (parameter0 as LotQuotedStateEnumValueNode);

            if (item.HasValue == false)
            {
                item.Value = LotQuotedStateEnumDataContract.RegardingAll;
            }

            LotQuotedStateEnumDataContract? resultItem = item.Value;

            if (resultItem.HasValue == false)
            {
                item.Value = LotQuotedStateEnumDataContract.RegardingAll;
                resultItem = item.Value;
            }

            // The screen code is the prefix followed by the enum name, and the enum name itself is
            // the DefaultValue. For example, RegardingAll gives the screen code
            // "Marketplace.Tendering.LotQuotedStateEnum.RegardingAll" with default text
            // "RegardingAll". The wrapper's Value is returned.
            return new TranslatorValueWrapper()
            {
                ScreenCode = "Marketplace.Tendering.LotQuotedStateEnum." + item.Value.Value.ToString(),
                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.EnumValue,
                DefaultValue = new StringValueWrapper(item.Value.Value.ToString())
            }.Value;
        }

        /// <summary>
        /// Maps each selected lot id to the Identifier of the catalog lot with that id, keeping the
        /// selection order. Lots whose Value is null are skipped.
        /// </summary>
        private CustomListDataContract<string> GetSelectedLotIdentifiers()
        {
            var result = new CustomListDataContract<string>();

            foreach (var lotId in this.Model.LotsSelected.Value)
            {
                // First throws when no catalog lot has the selected id.
                var lot = this.Model.CurrentCatalog.Value.Lots.Value.First(item => (item.Value.Id.Value == lotId.Value));

                if (lot.Value != null)
                {
                    result.Add(lot.Value.Identifier.Value);
                }
            }

            return result;
        }

        public override void InitializeElements()
        {
            base.InitializeElements();

            // In the CreateBuyerCatalog perspective these six steps are hidden. The button state
            // is set afterwards, so the first and last visible steps are worked out from the steps
            // that remain.
            if (this.Model.CurrentPerspective == BuyerCatalogEditPerspectiveEnum.CreateBuyerCatalog)
            {
                this._stpProductsAndServicesInfo.IsVisible = BooleanValueWrapper.FALSE;
                this._stpQualifiedSuppliersInfo.IsVisible = BooleanValueWrapper.FALSE;
                this._stpItemsQuotations.IsVisible = BooleanValueWrapper.FALSE;
                this._stpContractAuthorities.IsVisible = BooleanValueWrapper.FALSE;
                this._stpEvaluationStep.IsVisible = BooleanValueWrapper.FALSE;
                this._stpContractDocumentsStep.IsVisible = BooleanValueWrapper.FALSE;
            }

            this.SetToolbarNavigationButtonsState();
        }

        public override MVCViewSpan InitializeLotMainCategoryElement(MVCViewElement lotCategoryColumnColumn, LotModelValueNode item, int rowIdxCatalogLotsGrid)
        {
            // Both the value node and the nullable flag inside it are checked before the flag is
            // read. SelectedMainCategory is overwritten only when the flag is true, the catalog
            // has a virtual category, its main category has a non-empty ref data code and the
            // cache returns an item. Otherwise the existing value is kept.
            if (item.Value.IsCategoryInherited.HasValue) {
                var isCategoryInherited = item.Value.IsCategoryInherited.Value;

                if (isCategoryInherited.HasValue)
                {
                    if (isCategoryInherited.Value && this.Model.CurrentCatalog.Value.VirtualCategory.HasValue)
                    {
                        var categorization = this.Model.CurrentCatalog.Value.VirtualCategory.Value.GetMainCategory();

                        if (categorization != null && !String.IsNullOrEmpty(categorization.CategoryRefDataCode.Value))
                        {
                            var catRefDataItemModel = AlneDex.ReferenceData.Mvc.Client.Helpers.CategoryRefDataCache.Instance.Get(categorization.CategoryRefDataCode.Value, categorization.CategoryTypeRefDataCode.Value);

                            if (catRefDataItemModel != null)
                            {
                                // The label is "code - description", with the description in the
                                // current UI language. For example, code "A12" with description
                                // "Paint" gives "A12 - Paint".
                                item.Value.SelectedMainCategory.Value = $"{catRefDataItemModel.Code.Value} - {catRefDataItemModel.Description.GetValueFromCulture(Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.CurrentLanguage.Name, false)}";
                            }
                        }
                    }
                }
            }

            // The base method builds the cell element from the item, using any label set above.
            return base.InitializeLotMainCategoryElement(lotCategoryColumnColumn, item, rowIdxCatalogLotsGrid);
        }

        public override void InitializeQuestionnaireElement()
        {
            // When CurrentCatalogData holds no value, the questionnaire element is not initialized
            // at all.
            if (this.Model.CurrentCatalogData.Value != null)
                base.InitializeQuestionnaireElement();
        }
    }
}
