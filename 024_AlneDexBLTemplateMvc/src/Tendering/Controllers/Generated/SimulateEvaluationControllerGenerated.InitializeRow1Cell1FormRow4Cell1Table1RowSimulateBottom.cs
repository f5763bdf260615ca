/*
 * Builds the bottom toolbar row of the simulate-evaluation form's inner table and wires its
 * Recalculate and Close buttons; it also holds the controller's action entry points. Each
 * Initialize...Element method builds its element only while its backing field is null and stores
 * it in that field before building children. It then calls the child initializer and adds the
 * child field to its own collection, so the chain runs row, cell, toolbar placeholder, buttons.
 * CleanElements nulls the cached fields it lists so a later InitializeElements builds fresh
 * elements. Recalculate, PostForm and GiveManualScoreChanged share one pipeline: ensure a model,
 * bind the form, check credits, run the before meta-action, delegate to a virtual Internal method,
 * run the after meta-action, and record credit use on success.
 */
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Contracts;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Translation;
using Fenlalio.CommonLibrary.Web;
using Fenlalio.ReferenceData.Entities;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class SimulateEvaluationControllerGenerated : BusinessLineControllerBase<SimulateEvaluationModel> {
        /// <summary>
        /// Lazily builds the bottom row. Its parent is whatever the Table1 field holds at call
        /// time, so the Table1 initializer must run first or the row gets a null parent. Once the
        /// field is set, later calls do nothing, so the cell is added only once.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1FormRow4Cell1Table1RowSimulateBottomElement() {
            if (_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateBottom == null) {
                var element = new MVCViewTableRow(null) {
                    Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowSimulateBottom", ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1
                };
                // The field is assigned before the child initializer runs because that initializer
                // reads this field as its ParentElement. Swapping the order would give the cell a
                // null parent.
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateBottom = element;
                // The Cells collection must exist before the Add below, which would otherwise
                // dereference null.
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateBottom.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerRow1Cell1FormRow4Cell1Table1RowSimulateBottomCell1Element();
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateBottom.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateBottomTdCell1);
            }
        }


        /// <summary>
        /// Builds the row's single cell. It follows the same pattern: the field is set first so the
        /// toolbar placeholder can take this cell as its parent.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1FormRow4Cell1Table1RowSimulateBottomCell1Element() {
            if (_frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateBottomTdCell1 == null) {
                var element = new MVCViewTableCell(null) {
                    Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowSimulateBottom_tdCell1", ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateBottom
                };
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateBottomTdCell1 = element;
                // Creates the child collection before the toolbar placeholder is added to it.
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeToolbarPlaceHolderElement();
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateBottomTdCell1.ChildElements.Add(_tbToolbarPlaceHolder);
            }
        }


        /// <summary>
        /// Builds the toolbar shown at the bottom of the form and fills its right-hand side with
        /// the two buttons.
        /// </summary>
        public virtual void InitializeToolbarPlaceHolderElement() {
            if (_tbToolbarPlaceHolder == null) {
                var element = new MVCViewToolBarWidget<ToolbarEnum>("") {
                    Controller = this, Id = "tbToolbarPlaceHolder", CssClass = "ToolBarPlaceHolder", ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateBottomTdCell1
                };
                // The selection state is copied from _tbToolbar, so _tbToolbar must already be
                // initialized when this runs. If it is null, this line throws a
                // NullReferenceException. The copy is taken once, at build time.
                element.DefaultSelected = _tbToolbar.DefaultSelected;
                element.Selected = _tbToolbar.Selected;
                element.ReleaseName = "BusinessLine";
                // Labels are passed through unchanged: the folder name is ignored and the folder
                // label is wrapped as-is.
                element.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
                _tbToolbarPlaceHolder = element;
                // RightElements is created before the Adds. The add order fixes the display order,
                // with Recalculate first and Close second.
                _tbToolbarPlaceHolder.RightElements = new MVCViewElementCollection();
                InitializeToolbarPlaceHolderRecalculateElement();
                _tbToolbarPlaceHolder.RightElements.Add(_tbToolbarPlaceHolderBtnRecalculate);
                InitializeToolbarPlaceHolderClosePopUpElement();
                _tbToolbarPlaceHolder.RightElements.Add(_tbToolbarPlaceHolderBtnClosePopUp);
                // The subclass hook receives the placeholder only after both buttons have been
                // attached, so it can adjust or extend a complete toolbar.
                OnPageToolBarInitialize(this._tbToolbarPlaceHolder);
            }
        }


        /// <summary>
        /// Builds the Recalculate button on the bottom toolbar, parented to the placeholder field,
        /// which is already set when called from InitializeToolbarPlaceHolderElement.
        /// </summary>
        public virtual void InitializeToolbarPlaceHolderRecalculateElement() {
            if (_tbToolbarPlaceHolderBtnRecalculate == null) {
                // One wrapper instance serves as both the tooltip (HelpText) and the visible Text.
                var txt = new StringValueWrapper("Recalculate");
                var element = new MVCViewButton("BusinessLine.Tendering.SimulateEvaluation.btnRecalculate") {
                    Controller = this, Id = "tbToolbarPlaceHolder_btnRecalculate", CssClass = "btn btn-secondary btn-sm", ParentElement = _tbToolbarPlaceHolder, HelpText = txt, Text = txt
                };
                _tbToolbarPlaceHolderBtnRecalculate = element;
                // The branch runs only when Text is a StringFormatValueWrapper. Each format value
                // then becomes an entry with an empty Name, and a value that is absent becomes an
                // empty string. For example, two values where the second is missing yield two
                // entries, the second with an empty Value. The entries are serialized into the
                // data-sentencevalues HTML attribute.
                if (_tbToolbarPlaceHolderBtnRecalculate.Text is StringFormatValueWrapper) {
                    var data = new List<object>();
                    var obj = _tbToolbarPlaceHolderBtnRecalculate.Text as StringFormatValueWrapper;
                    foreach (var wrapper in obj.Values)
                        data.Add(new { Name = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    _tbToolbarPlaceHolderBtnRecalculate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                }
                // A click posts the form by AJAX to this controller's Recalculate action in the
                // same area. The form is submitted rather than bypassed, and it is blocked while
                // the request runs.
                _tbToolbarPlaceHolderBtnRecalculate.OnClick.Add(new MVCViewElementPostBackTrigger() {
                    AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Recalculate", UseAjax = true, BlockForm = true
                });
                // Uses the same "SimulateEvaluation.Recalculate" key that the Recalculate action
                // passes to its credit check.
                GetServiceActionConfiguration(new[] {"SimulateEvaluation.Recalculate"}, _tbToolbarPlaceHolderBtnRecalculate);
            }
        }


        /// <summary>
        /// Builds the Close button. Unlike Recalculate, it gets no server-side action
        /// configuration.
        /// </summary>
        public virtual void InitializeToolbarPlaceHolderClosePopUpElement() {
            if (_tbToolbarPlaceHolderBtnClosePopUp == null) {
                var txt = new StringValueWrapper("Close");
                // Visibility is a delegate, so it is evaluated whenever it is read, not once at
                // build time. DisplayViewAsPopup is evaluated first, so it must hold a value even
                // for support controllers; otherwise reading the inner nullable throws an
                // InvalidOperationException.
                var element = new MVCViewButton("BusinessLine.Tendering.SimulateEvaluation.tbToolbar_btnClosePopUp") {
                    Controller = this, Id = "tbToolbarPlaceHolder_btnClosePopUp", IsVisible = (new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController)), ParentElement = _tbToolbarPlaceHolder, HelpText = txt, Text = txt
                };
                _tbToolbarPlaceHolderBtnClosePopUp = element;
                if (_tbToolbarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper) {
                    var data = new List<object>();
                    var obj = _tbToolbarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var wrapper in obj.Values)
                        data.Add(new { Name = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    _tbToolbarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                }
                // A click calls the client-side CloseModalSupportView function instead of posting
                // back to the server.
                _tbToolbarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                    MethodName = "CloseModalSupportView"
                });
            }
        }


        /// <summary>
        /// The base elements are built first, then the main form tree, and finally the
        /// after-initialize hook, so the hook sees a fully built element set. Fields that are still
        /// cached are reused, not rebuilt.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }


        /// <summary>
        /// An empty hook that subclasses override to adjust the reply-evaluation flat tree.
        /// </summary>
        protected virtual void OnAfterReplyEvaluationElementHasInitialized(MVCViewFlatTree element) {
        }


        /// <summary>
        /// Returns null as written, so callers get no placeholder value for the key unless a
        /// subclass overrides this method.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
            IValueWrapper<string> result = null;
            var value = Model.CurrentPerspective;
            return result;
        }


        /// <summary>
        /// Same pattern as the value method: it returns null unless overridden.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            IValueWrapper<string> result = null;
            var value = Model.CurrentPerspective;
            return result;
        }


        /// <summary>
        /// Returns null for the tooltip unless overridden.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            IValueWrapper<string> result = null;
            var value = Model.CurrentPerspective;
            return result;
        }


        /// <summary>
        /// Every Initialize...Element method skips its work while its field is non-null, so these
        /// fields must be cleared before a rebuild will create new elements. A field missing from
        /// this list would survive and keep its old element.
        /// </summary>
        protected virtual void CleanElements() {
            _frmMainForm = null;
            _frmMainFormTblContainer = null;
            _frmMainFormTblContainerTrRow1 = null;
            _frmMainFormTblContainerTrRow1TdCell1 = null;
            _frmMainFormTblContainerTrRow1TdCell1TblForm = null;
            _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4 = null;
            _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1 = null;
            _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1 = null;
            _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateTop = null;
            _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateTopTdCell1 = null;
            _tbToolbar = null;
            _btnRecalculate = null;
            _tbToolbarBtnClosePopUp = null;
            _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle = null;
            _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 = null;
            _spnSimulateEvaluationGen = null;
            _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowDetails = null;
            _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowDetailsTdCell1 = null;
            _fdsDetailsP2Gen = null;
            _tblHeaderTable = null;
            _tblHeaderTableTrRow0 = null;
            _tblHeaderTableTrRow0TdCell1 = null;
            _lblEvaluationSystemIdentifierGen = null;
            _tblHeaderTableTrRow0TdCell2 = null;
            _tblHeaderTableTrRow0TdCell2SpnEvaluationSystemIdentifier = null;
            _tblHeaderTableTrRow0TdCell3 = null;
            _tblHeaderTableTrRow0TdCell3DivScoreContainer = null;
            _tblHeaderTableTrRow0TdCell3DivScoreContainerDivTitle = null;
            _spnSCOREGen = null;
            _nbxScore = null;
            _tblHeaderTableTrRow1 = null;
            _tblHeaderTableTrRow1TdCell1 = null;
            _lblReplyUniqueIdentifierGen = null;
            _tblHeaderTableTrRow1TdCell2 = null;
            _tblHeaderTableTrRow1TdCell2SpnUniqueIdentifier = null;
            _tblHeaderTableTrRow2 = null;
            _tblHeaderTableTrRow2TdCell1 = null;
            _lblCurrentEvaluationItemGen = null;
            _tblHeaderTableTrRow2TdCell2 = null;
            _selSelectEvaluationItem = null;
            _tblHeaderTableTrRow3 = null;
            _tblHeaderTableTrRow3TdCell1 = null;
            _lblBestCaseGen = null;
            _tblHeaderTableTrRow3TdCell2 = null;
            _nbxBestCase1Gen = null;
            _tblHeaderTableTrRow4 = null;
            _tblHeaderTableTrRow4TdCell1 = null;
            _lblWorstCaseGen = null;
            _tblHeaderTableTrRow4TdCell2 = null;
            _nbxWorstCase1Gen = null;
            _tblHeaderTableTrRowObs = null;
            _tblHeaderTableTrRowObsTdCell1 = null;
            _spnSomeCriteriaWillBeManuallyEvalGen = null;
            _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowCriteria = null;
            _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowCriteriaTdCell1 = null;
            _fdsEvalP2Gen = null;
            _tblRenderElement = null;
            _tblRenderElementTrRow1 = null;
            _tblRenderElementTrRow1TdCell1 = null;
            _fltReplyEvaluation = null;
            _trRowTieBreakingRules = null;
            _trRowTieBreakingRulesTdCell1 = null;
            _fdsRulesP2Gen = null;
            _fdsRulesP2GenTblRules = null;
            _fdsRulesP2GenTblRulesTrRow1 = null;
            _fdsRulesP2GenTblRulesTrRow1TdCell1 = null;
            // The bottom row's fields are cleared here as well, so the next initialization
            // rebuilds the row, the cell, the placeholder and both buttons.
            _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateBottom = null;
            _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateBottomTdCell1 = null;
            _tbToolbarPlaceHolder = null;
            _tbToolbarPlaceHolderBtnRecalculate = null;
            _tbToolbarPlaceHolderBtnClosePopUp = null;
        }


        /// <summary>
        /// Defaults are applied only when no value exists, so values that were posted or stored are
        /// kept.
        /// </summary>
        protected override void SetModelDefaultValues() {
            if (!Model.ShowGraphs.HasValue)
                Model.ShowGraphs.Value = false;
            if (!Model.ShowGraphsPopup.HasValue)
                Model.ShowGraphsPopup.Value = false;
        }


        /// <summary>
        /// Replaces both reply-evaluation slots with new empty models every time it runs, whatever
        /// they held before.
        /// </summary>
        protected override void InitializeModelAttributes() {
            Model.ReplyEvaluation.Value = new ReplyEvaluationModel();
            Model.SelectedReplyEvaluation.Value = new ReplyEvaluationModel();
        }


        /// <summary>
        /// An entry point, triggered by the Recalculate button's AJAX postback.
        /// </summary>
        public ActionResult Recalculate(FormCollection frmData) {
            // A new model is created only when model storage is off and no model exists. With
            // storage on, the existing or stored model is used.
            if (ModelStorageEnabled == false && Model == null) {
                InitializeModel();
            }
            // Posted form values are bound into the model before the credit check, so the model is
            // updated even when the action is refused.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // This EmptyResult is what AJAX callers receive when the credit check or the before
            // meta-action fails.
            var result = (ActionResult)new EmptyResult();
            if (HasCreditsToPerformAction("SimulateEvaluation.Recalculate")) {
                if (ExecuteBeforeActionMetaAction("Recalculate")) {
                    // The after meta-action runs whatever result the Internal method returned.
                    // Credit use is recorded only if IsActionSuccesful reports success afterwards.
                    result = RecalculateInternal(frmData);
                    ExecuteAfterActionMetaAction("Recalculate");
                    if (IsActionSuccesful()) {
                        // The credited action key is ScreenCode followed by
                        // ".SimulateEvaluation.Recalculate", together with the view and
                        // business-line names.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SimulateEvaluation.Recalculate", "SimulateEvaluation", "BusinessLine");
                    }
                } else {
                    AddExecuteBeforeActionFailedMessage("Recalculate");
                    // For a normal (non-AJAX) request, the elements are rebuilt and the full view
                    // is returned so the failure message can be shown. For example, a plain form
                    // post with a failing before meta-action re-renders the page, while an AJAX
                    // one gets an empty response.
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                // When credits are insufficient, the Internal method and both meta-actions are
                // skipped and only the message is added.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }


        /// <summary>
        /// The default rebuilds the elements and returns the full view with the updated model.
        /// Overrides can do the actual recalculation.
        /// </summary>
        protected virtual ActionResult RecalculateInternal(FormCollection frmData) {
            InitializeElements();
            return View(ViewName, Model);
        }


        /// <summary>
        /// Follows the same pipeline as Recalculate, with its own credit key and meta-action name.
        /// </summary>
        public ActionResult PostForm(FormCollection frmData) {
            if (ModelStorageEnabled == false && Model == null) {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            var result = (ActionResult)new EmptyResult();
            if (HasCreditsToPerformAction("SimulateEvaluation.PostForm")) {
                if (ExecuteBeforeActionMetaAction("PostForm")) {
                    result = PostFormInternal(frmData);
                    ExecuteAfterActionMetaAction("PostForm");
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SimulateEvaluation.PostForm", "SimulateEvaluation", "BusinessLine");
                    }
                } else {
                    AddExecuteBeforeActionFailedMessage("PostForm");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }


        /// <summary>
        /// The default returns an empty response, so PostForm does nothing unless this method is
        /// overridden.
        /// </summary>
        protected virtual ActionResult PostFormInternal(FormCollection frmData) {
            return new EmptyResult();
        }


        /// <summary>
        /// Follows the same pipeline, keyed "SimulateEvaluation.GiveManualScoreChanged" for both
        /// credits and meta-actions.
        /// </summary>
        public ActionResult GiveManualScoreChanged(FormCollection frmData) {
            if (ModelStorageEnabled == false && Model == null) {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            var result = (ActionResult)new EmptyResult();
            if (HasCreditsToPerformAction("SimulateEvaluation.GiveManualScoreChanged")) {
                if (ExecuteBeforeActionMetaAction("GiveManualScoreChanged")) {
                    result = GiveManualScoreChangedInternal(frmData);
                    ExecuteAfterActionMetaAction("GiveManualScoreChanged");
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SimulateEvaluation.GiveManualScoreChanged", "SimulateEvaluation", "BusinessLine");
                    }
                } else {
                    AddExecuteBeforeActionFailedMessage("GiveManualScoreChanged");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }


        /// <summary>
        /// The default returns an empty response; an override supplies the handling for a changed
        /// manual score.
        /// </summary>
        protected virtual ActionResult GiveManualScoreChangedInternal(FormCollection frmData) {
            return new EmptyResult();
        }

        /// <summary>
        /// An empty virtual hook that subclasses can override to copy form data into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
        }

        /// <summary>
        /// Called by each action right after binding. It has no body here, so the call has no
        /// effect.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm() {
        }

        private void MainFormExtensibleAttributesUpdate() {
        }
    }

}
