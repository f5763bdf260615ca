/*
 * Adds award-edit behaviour on top of the generated controller: after approval it rebuilds page
 * sections and renders them, and it styles the toolbar buttons from the current perspective and
 * from whether the award has supplier reports. It also rebuilds the toolbars after each
 * step-manager move, and it clears the cached flat-tree data before a language switch or a
 * high-contrast toggle. The methods share the element fields, `Model` and the element-data keys.
 * Elements must be initialized before they are rendered, and perspective styling runs only after
 * both toolbars exist.
 */
using System;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// Clears the cached classification tree data, re-runs element initialization, then renders
        /// the state span, the step manager, the sections and the tree into one writer, and finally
        /// the toolbars.
        /// </summary>
        private void RefresAfterApproval()
        {
            if (HasElementData(CLASSIFICATION_FLAT_TREE_DATA_KEY))
            {
                Model.RemoveElementData(CLASSIFICATION_FLAT_TREE_DATA_KEY);
            }
            // The cached entry was removed above, so the classification tree initializer that
            // follows no longer finds it under `CLASSIFICATION_FLAT_TREE_DATA_KEY`.
            InitializeElements();

            InitializeClassificationFlatTreeElement();
            InitializeClassification_Selection_FieldSetElement();

            using (HtmlTextWriter htw = CreateHtmlTextWriter())
            {
                _spnAwardState.Render(htw);
                _stpmStepManager.Render(htw);
                _fdsClassification_Selection_FieldSet.Render(htw);
                _fdsPreliminaryReportSection.Render(htw);
                _fdsFinalReportSection.Render(htw);
                _divLotClassificationArea.Render(htw);
                _fltClassificationFlatTree.Render(htw);
                // The toolbars are rendered through a second writer that is created while this one
                // is still open.
                InitializeAndRenderToolBars();
            }

        }

        /// <summary>
        /// Create and Update perspectives always select `UpdateButton`, whatever the step. In any
        /// other perspective, the step with Id "stpFinalReport" selects `ConfirmAward`. For
        /// example, an Update perspective on "stpFinalReport" still yields `UpdateButton`, and
        /// every other combination yields null.
        /// </summary>
        protected override AwardEditControllerGenerated.ToolBarEnum? GetToolBarSelectedItem()
        {
            if (Model.CurrentPerspective == AwardEditPerspectiveEnum.CreateAward || Model.CurrentPerspective == AwardEditPerspectiveEnum.UpdateAward)
            {
                return AwardEditControllerGenerated.ToolBarEnum.UpdateButton;
            }

            if (this._stpmStepManager.CurrentStep.Id.Equals("stpFinalReport"))
            {
                return AwardEditControllerGenerated.ToolBarEnum.ConfirmAward;
            }


            return null;
        }

        /// <summary>
        /// Each toolbar is built only if its field is still null, so a repeat call reuses existing
        /// toolbars but still re-renders them.
        /// </summary>
        private void InitializeAndRenderToolBars()
        {
            if (Object.ReferenceEquals(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar, null))
            {
                InitializeMainFormMainTableRow1Cell1ToolBarElement();
            }

            if (Object.ReferenceEquals(_tbToolBarPlaceHolder, null))
            {
                InitializeToolBarPlaceHolderElement();
            }

            // This runs on every call, after both toolbars are ensured, so the perspective styling
            // is applied again even to toolbars that were reused.
            this.OnAfterInitializeElements();

            using (HtmlTextWriter htw = this.CreateHtmlTextWriter())
            {
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(htw);
                this._tbToolBarPlaceHolder.Render(htw);
            }
        }

        /// <summary>
        /// Only the CreateAward perspective changes anything beyond the base. It gives both copies
        /// of the create button the main style and hides both copies of the update button.
        /// </summary>
        public override void OnAfterInitializeElements()
        {
            base.OnAfterInitializeElements();

            if (Model.CurrentPerspective.Equals(AwardEditPerspectiveEnum.CreateAward))
            {
                // Each button field is checked separately because either toolbar copy may not have
                // been built.
                if (!Object.ReferenceEquals(_btnCreateAward, null))
                {
                    this._btnCreateAward.CssClass = "btn-sm btn-main";

                }
                if (!Object.ReferenceEquals(this._tbToolBarPlaceHolderBtnCreateAward, null))
                {
                    this._tbToolBarPlaceHolderBtnCreateAward.CssClass = "btn-sm btn-main";
                }

                if (!Object.ReferenceEquals(this._btnUpdateButton, null))
                {
                    this._btnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;
                }

                if (!Object.ReferenceEquals(this._tbToolBarPlaceHolderBtnUpdateButton, null))
                {
                    this._tbToolBarPlaceHolderBtnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;
                }

                
            }

            
        }

        /// <summary>
        /// Restyles right-side buttons whose Id contains "Option" and also "Confirm" or "Finish".
        /// Such a button gets the main style only when the report flag has a value whose inner
        /// nullable is true. Every other case gets the secondary style: no outer value, an inner
        /// null, or false. Buttons without those Id parts are left untouched.
        /// </summary>
        public override void InitializeMainFormMainTableRow1Cell1ToolBarElement()
        {
            base.InitializeMainFormMainTableRow1Cell1ToolBarElement();

            // This check only skips the loop when there are no right elements.
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Count > 0)
            {
                foreach (var element in _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements)
                {
                    if (element is MVCViewButton)
                    {
                        var button = (MVCViewButton)element;
                        if (button.Id.Contains("Option"))
                        {
                            if (button.Id.Contains("Confirm") || button.Id.Contains("Finish"))
                            {
                                // The flag is checked in two layers: the outer wrapper must have a
                                // value, and the nullable boolean inside it must have one too.
                                if (Model.HasAwardSupplierReports.HasValue)
                                {
                                    if (Model.HasAwardSupplierReports.Value.HasValue)
                                    {
                                        if (Model.HasAwardSupplierReports.Value.Value)
                                        {
                                            button.CssClass = "btn-sm btn-main";

                                            // `continue` skips the secondary-style assignment
                                            // below, which otherwise applies to every matching
                                            // button.
                                            continue;
                                        }
                                    }
                                }

                                button.CssClass = "btn btn-secondary btn-sm";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same rules to the placeholder toolbar, so both toolbars show matching styles
        /// for the same buttons. A change to one method should be mirrored in the other.
        /// </summary>
        public override void InitializeToolBarPlaceHolderElement()
        {
            base.InitializeToolBarPlaceHolderElement();

            if (_tbToolBarPlaceHolder.RightElements.Count > 0)
            {
                foreach (var element in _tbToolBarPlaceHolder.RightElements)
                {
                    if (element is MVCViewButton)
                    {
                        var button = (MVCViewButton)element;
                        if (button.Id.Contains("Option"))
                        {
                            if (button.Id.Contains("Confirm") || button.Id.Contains("Finish"))
                            {
                                if (Model.HasAwardSupplierReports.HasValue)
                                {
                                    if (Model.HasAwardSupplierReports.Value.HasValue)
                                    {
                                        if (Model.HasAwardSupplierReports.Value.Value)
                                        {
                                            button.CssClass = "btn-sm btn-main";

                                            continue;
                                        }
                                    }
                                }

                                button.CssClass = "btn btn-secondary btn-sm";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The base performs the step move and builds the result, then the toolbars are rebuilt and
        /// `ShowHideProperties` runs. This matters because the toolbar selection depends on the
        /// current step, for example "stpFinalReport".
        /// </summary>
        public override ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
        {
            var res = base.StepManagerGoToPreviousStep(frmData);

            InitializeAndRenderToolBars();
            ShowHideProperties();

            return res;
        }

        /// <summary>
        /// Uses the same pattern as the other step moves: the base call comes first, then the
        /// toolbar refresh and `ShowHideProperties`.
        /// </summary>
        public override ActionResult StepManagerGoToDorviFen(FormCollection frmData)
        {
            var res = base.StepManagerGoToDorviFen(frmData);

            InitializeAndRenderToolBars();
            ShowHideProperties();

            return res;
        }

        /// <summary>
        /// Uses the same order here, so the toolbars reflect whichever step the base selected.
        /// </summary>
        public override ActionResult StepManagerGoToStep(FormCollection frmData)
        {
            var res = base.StepManagerGoToStep(frmData);

            InitializeAndRenderToolBars();
            ShowHideProperties();

            return res;
        }

        /// <summary>
        /// Drops the cached basket and classification tree data, each only when present. Nothing is
        /// rebuilt here, so the trees have no cached data left to reuse when they are next
        /// initialized.
        /// </summary>
        private void ResetFlatTrees()
        {
            if (HasElementData(BASKET_FLAT_TREE_DATA_KEY))
            {
                RemoveElementData(BASKET_FLAT_TREE_DATA_KEY);
            }

            if (HasElementData(CLASSIFICATION_FLAT_TREE_DATA_KEY))
            {
                RemoveElementData(CLASSIFICATION_FLAT_TREE_DATA_KEY);
            }
        }

        /// <summary>
        /// The cache is cleared before the base handles the language switch, so the trees are not
        /// rebuilt from data cached before the switch.
        /// </summary>
        public override ActionResult SwitchLanguageForUrl(string languageCode, string currentUrl)
        {
            ResetFlatTrees();

            return base.SwitchLanguageForUrl(languageCode, currentUrl);
        }

        /// <summary>
        /// The same cache reset is applied before the contrast mode is toggled.
        /// </summary>
        public override ActionResult ToggleHighContrastMode()
        {
            ResetFlatTrees();

            return base.ToggleHighContrastMode();
        }
    }
}
