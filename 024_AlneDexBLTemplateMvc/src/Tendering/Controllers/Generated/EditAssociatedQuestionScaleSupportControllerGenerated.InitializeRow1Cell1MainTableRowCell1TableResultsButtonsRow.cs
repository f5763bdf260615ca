/*
 * Builds the Cancel/Confirm button row at the bottom of the results table and runs the screen's
 * Confirm, PostForm, IntervalChanged, Update and RemoveSelectedIntervals actions. Each element
 * initializer creates its element only while its backing field is null, points it at its parent's
 * field and then builds and attaches its own children, so the tree goes row, cell, div, buttons.
 * CleanElements nulls these cached fields so the next InitializeElements builds them again. Every
 * action goes through the same steps: check credits, run the before-action meta action, call a
 * virtual ...Internal hook, run the after-action meta action, and charge credits on success.
 */
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configurations;
using Fenlalio.CommonLibrary.MvcLib.ViewActions;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase.ActionFilters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EditAssociatedQuestionScaleSupportControllerGenerated : BusinessLineSupportControllerBase<QuestionEvaluationConfigModel>
    {
        /// <summary>
        /// Creates the buttons row once and reuses it on later calls. ParentElement is read from
        /// the results-table field at construction time, so the results table should be initialized
        /// before this method for the row to get its parent link.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableRowCell1TableResultsButtonsRowElement(){
            if (null == _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrButtonsRow)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrButtonsRow = new MVCViewTableRow { 
                    Controller = this, 
                    Id="tblRenderElement_trRow1_tdCell1_tblMainTable_trRow_tdCell1_tblTableResults_trButtonsRow", 
                    ParentElement=_tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResults, 
                };
                // The Cells collection has to exist before the cell is added below. After a first
                // build the row holds exactly the one cell.
                _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrButtonsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell initializer reads this row's field as its ParentElement, which is why
                // the row is assigned to the field before this call.
                InitializeRenderElementRow1Cell1MainTableRowCell1TableResultsButtonsRowCell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrButtonsRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrButtonsRowTdCell1);

            }
        }        
        /// <summary>
        /// Same lazy pattern one level down: the single cell of the buttons row, holding only the
        /// bottom button div.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableRowCell1TableResultsButtonsRowCell1Element(){
            if (null == _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrButtonsRowTdCell1)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrButtonsRowTdCell1 = new MVCViewTableCell { 
                    Controller = this, 
                    Id="tblRenderElement_trRow1_tdCell1_tblMainTable_trRow_tdCell1_tblTableResults_trButtonsRow_tdCell1", 
                    ParentElement=_tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrButtonsRow, 
                };
                _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrButtonsRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The div initializer takes this cell's field as its parent, so the cell must
                // already be stored in the field.
                InitializeButtonsBottomElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrButtonsRowTdCell1.ChildElements.Add(_divButtonsBottom);

            }
        }        
        /// <summary>
        /// Creates the button div with CSS class FenlalioButtonLine. Its children are added Cancel
        /// first and Confirm second, which sets their order in the collection.
        /// </summary>
        public virtual void InitializeButtonsBottomElement(){
            if (null == _divButtonsBottom)
            {
                _divButtonsBottom = new MVCViewDiv { 
                    Controller = this, 
                    Id="divButtonsBottom", 
                    CssClass="FenlalioButtonLine", 
                    ParentElement=_tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrButtonsRowTdCell1, 
                };
                _divButtonsBottom.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeCancel1GenElement();
                _divButtonsBottom.ChildElements.Add(_btnCancel1Gen);
                InitializeConfirm1GenElement();
                _divButtonsBottom.ChildElements.Add(_btnConfirm1Gen);
            }
        }     
        /// <summary>
        /// Builds the Cancel button, whose click calls the Cancel action over AJAX instead of
        /// posting the form.
        /// </summary>
        public virtual void InitializeCancel1GenElement()
        {
            if (null == _btnCancel1Gen)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same "Cancel" string.
                var __ReadOnlyText0 = new StringValueWrapper("Cancel");
                var frmMainForm = this;
                _btnCancel1Gen = new MVCViewButton("BusinessLine.Tendering.EditAssociatedQuestionScale.btnCancel1Gen") { 
                    Controller=this, 
                    Id="btnCancel1Gen", 
                    ParentElement=_divButtonsBottom,
                    HelpText=__ReadOnlyText0, 
                    Title=__ReadOnlyText0, 
                    Text = __ReadOnlyText0 
                };
                
                // Runs only when Text is a StringFormatValueWrapper. Each inner value becomes an
                // object with an empty key, and an inner wrapper with no value becomes an empty
                // string. For example, values "3" and an unset wrapper produce
                // [{key:"",value:"3"},{key:"",value:""}], which is serialized into the
                // data-sentencevalues HTML attribute.
                if (_btnCancel1Gen.Text is StringFormatValueWrapper)
                {
                    var __values = new List<object>();
                    var __valueWrapper = _btnCancel1Gen.Text as StringFormatValueWrapper;
                    foreach (var __innnerValueWrapper in __valueWrapper.Values)
                    {
                        __values.Add(new { key = string.Empty, value = __innnerValueWrapper.HasValue ? __innnerValueWrapper.Value : string.Empty });
                    }
                    _btnCancel1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__values);
                }
                // AJAX GET to the Cancel action, built from the AREA_NAME and CONTROLLER_NAME
                // constants. BlockForm is set, which asks for the form to be blocked while the
                // call runs.
                _btnCancel1Gen.OnClick.Add(new MVCViewElementCallActionTrigger() { UseAjax = true, 
                                AreaName = AREA_NAME, 
                                ControllerName = CONTROLLER_NAME, 
                                ActionName = "Cancel", 
                                BlockForm = true, 
                                Method = HttpVerbs.Get});

                // Hands the button to GetServiceActionConfiguration under the key
                // "EditAssociatedQuestionScaleSupport.Cancel". The Confirm button uses its own
                // matching key.
                GetServiceActionConfiguration(new String[] { "EditAssociatedQuestionScaleSupport.Cancel" },_btnCancel1Gen);

            }
        }
        /// <summary>
        /// Builds the Confirm button. It uses the same text-wrapper and sentence-values handling as
        /// Cancel, but a different kind of click trigger.
        /// </summary>
        public virtual void InitializeConfirm1GenElement()
        {
            if (null == _btnConfirm1Gen)
            {
                var __ReadOnlyText1 = new StringValueWrapper("Confirm");
                var frmMainForm = this;
                _btnConfirm1Gen = new MVCViewButton("BusinessLine.Tendering.EditAssociatedQuestionScale.btnConfirm1Gen") { 
                    Controller=this, 
                    Id="btnConfirm1Gen", 
                    ParentElement=_divButtonsBottom,
                    HelpText=__ReadOnlyText1, 
                    Title=__ReadOnlyText1, 
                    Text = __ReadOnlyText1 
                };
                
                if (_btnConfirm1Gen.Text is StringFormatValueWrapper)
                {
                    var __values = new List<object>();
                    var __valueWrapper = _btnConfirm1Gen.Text as StringFormatValueWrapper;
                    foreach (var __innnerValueWrapper in __valueWrapper.Values)
                    {
                        __values.Add(new { key = string.Empty, value = __innnerValueWrapper.HasValue ? __innnerValueWrapper.Value : string.Empty });
                    }
                    _btnConfirm1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__values);
                }
                // Unlike Cancel, this is a postback trigger with BypassFormSubmit false, so the
                // form is submitted to the Confirm action below, which reads it as a
                // FormCollection. It takes area and controller from the AreaName and
                // ControllerName properties rather than the constants.
                _btnConfirm1Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() {AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Confirm", UseAjax = true, BlockForm = true } );

                GetServiceActionConfiguration(new String[] { "EditAssociatedQuestionScaleSupport.Confirm" },_btnConfirm1Gen);

            }
        }

        /// <summary>
        /// Order matters: base elements first, then the main form tree, and only then the
        /// OnAfterInitializeElements hook, so the hook sees fully built elements.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Nulls every cached element field listed here. Because each initializer builds only when
        /// its field is null, calling this before InitializeElements forces a fresh tree instead of
        /// reusing old elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _tblRenderElement = null; 
            _tblRenderElementTrRow1 = null; 
            _tblRenderElementTrRow1TdCell1 = null; 
            _tblRenderElementTrRow1TdCell1TblMainTable = null; 
            _tblRenderElementTrRow1TdCell1TblMainTableTrRow = null; 
            _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1 = null; 
            _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResults = null; 
            _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrGridRow = null; 
            _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrGridRowTdCell1 = null; 
            _fdsIntervalsRegion = null; 
            _fdsIntervalsRegionTblContainer = null; 
            _fdsIntervalsRegionTblContainerTrRow1 = null; 
            _fdsIntervalsRegionTblContainerTrRow1TdCell1 = null; 
            _tblIntervals = null; 
            _tblIntervalsTrRow1 = null; 
            _tblIntervalsTrRow1TdCell1 = null; 
            _tblIntervalsTrRow1TdCell1TblIntervals = null; 
            _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop = null; 
            _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdSelection = null; 
            _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdBoundaries = null; 
            _spnInputBoundariesGen = null; 
            _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdMatchingScore = null; 
            _spnMatchingScoreGen = null; 
            _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdAssignLabels = null; 
            _spnScoreLabelsGen = null; 
            _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom = null; 
            _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdSelection = null; 
            _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdLeftBoundary = null; 
            _spnInputLeftBoundaryinclusiveGen = null; 
            _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdRightBoundary = null; 
            _spnInputRightBoundaryexclusiveGen = null; 
            _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScore = null; 
            _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScoreSpnMatchingScore = null; 
            _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdAssignLabels = null; 
            _tblIntervalsTrRow2 = null; 
            _tblIntervalsTrRow2TdCell1 = null; 
            _tblIntervalsTrRow2TdCell1DivButtons = null; 
            _btnRemoveSelectedGen = null; 
            _btnAddIntervalGen = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrButtonsRow = null; 
            _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrButtonsRowTdCell1 = null; 
            _divButtonsBottom = null; 
            _btnCancel1Gen = null; 
            _btnConfirm1Gen = null; 
        }

        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Replaces CurrentEval.Value with a new, empty EvaluationSystemAssociatedQuestionModel,
        /// dropping any previous value. Model and CurrentEval must already be non-null here.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.CurrentEval.Value = new EvaluationSystemAssociatedQuestionModel();
        }

        /// <summary>
        /// Handles the Confirm postback. A model is built here only when model storage is off and
        /// none exists. The posted form is applied to the model before the credit and before-action
        /// checks, so a refused request re-renders with the user's values still in place.
        /// </summary>
        public ActionResult Confirm(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            this.UpdateValueNodes(frmData);
            // This method has an empty body, so the call has no effect as written.
            MainFormUpdateReferenceDataVersionNorm();
            // This EmptyResult is what the action returns when a check fails on an AJAX request,
            // since only non-AJAX requests return a view on those paths.
            var __actionResult = new EmptyResult() as ActionResult;
            if (HasCreditsToPerformAction("EditAssociatedQuestionScaleSupport.Confirm"))
            {
                if (ExecuteBeforeActionMetaAction("Confirm"))
                {
                    __actionResult = ConfirmInternal(frmData);
                    this.ExecuteAfterActionMetaAction("Confirm");

                    // Credits are charged only when the action is judged successful after both the
                    // Internal hook and the after-action meta action have run. A failed confirm is
                    // therefore not charged.
                    if (IsActionSuccesful())
                    {
                        // The charge key is ScreenCode plus the action path. For example,
                        // ScreenCode "S1" gives "S1.EditAssociatedQuestionScaleSupport.Confirm".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditAssociatedQuestionScaleSupport.Confirm", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Confirm");

                    // Non-AJAX requests get a full page again, so the elements are rebuilt before
                    // rendering. AJAX requests fall through and receive the empty result, with the
                    // failure message already added.
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        return View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
            return __actionResult;
        }

        /// <summary>
        /// The default Confirm result closes the modal. Subclasses override this to do the actual
        /// saving.
        /// </summary>
        protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
            return CloseModal();
        }

        /// <summary>
        /// Generic form post, using the same steps as Confirm. Its default Internal hook returns
        /// EmptyResult, so a successful post produces no content unless a subclass overrides it.
        /// </summary>
        public ActionResult PostForm(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            var __actionResult = new EmptyResult() as ActionResult;
            if (HasCreditsToPerformAction("EditAssociatedQuestionScaleSupport.PostForm"))
            {
                if (ExecuteBeforeActionMetaAction("PostForm"))
                {
                    __actionResult = PostFormInternal(frmData);
                    this.ExecuteAfterActionMetaAction("PostForm");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditAssociatedQuestionScaleSupport.PostForm", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PostForm");

                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        return View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
            return __actionResult;
        }

        protected virtual ActionResult PostFormInternal(FormCollection frmData)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Runs when an interval changes, using the same credit and meta-action steps. The posted
        /// values are already in the model before the hook re-renders.
        /// </summary>
        public ActionResult IntervalChanged(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            var __actionResult = new EmptyResult() as ActionResult;
            if (HasCreditsToPerformAction("EditAssociatedQuestionScaleSupport.IntervalChanged"))
            {
                if (ExecuteBeforeActionMetaAction("IntervalChanged"))
                {
                    __actionResult = IntervalChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("IntervalChanged");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditAssociatedQuestionScaleSupport.IntervalChanged", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("IntervalChanged");

                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        return View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
            return __actionResult;
        }

        /// <summary>
        /// Re-renders the whole view from the updated model. Elements are initialized first because
        /// the view needs the element tree.
        /// </summary>
        protected virtual ActionResult IntervalChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook; nothing in the shown actions calls it. The form values reach the model
        /// through UpdateValueNodes instead.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Opens the screen for a scale. scaleId is stored before ProcessUpdateBoundArguments runs,
        /// so an override of that method can read it from _updateScaleId. Bound arguments and the
        /// context URL are processed only when model storage is on.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(long? scaleId)
        {
            _updateScaleId = scaleId;
            if (ModelStorageEnabled)
            {
                ProcessUpdateBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Unlike the POST actions, this does not create a missing model. With no model the
            // modal is closed, for example when storage is off and nothing has loaded one.
            if (Model == null)
            {
                return CloseModal();
            }
            
            var __actionResult = new EmptyResult() as ActionResult;
            // Same credit and meta-action steps as the other actions, charging under the
            // ".EditAssociatedQuestionScaleSupport.Update" key on success.
            if (HasCreditsToPerformAction("EditAssociatedQuestionScaleSupport.Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    __actionResult = UpdateInternal();
                    this.ExecuteAfterActionMetaAction("Update");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditAssociatedQuestionScaleSupport.Update", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");

                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        return View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
            return __actionResult;
        }

        /// <summary>
        /// Besides building elements, the first render also initializes view actions, which the
        /// re-rendering hooks IntervalChanged and PostForm do not.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Empty extension point, called from Update only when model storage is enabled and after
        /// _updateScaleId is set.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }

        /// <summary>
        /// GET action with no form data. It works only on the model already held, and closes the
        /// modal when there is none, since it never calls InitializeModel.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveSelectedIntervals()
        {
            if (Model == null)
            {
                return CloseModal();
            }
            
            var __actionResult = new EmptyResult() as ActionResult;
            if (HasCreditsToPerformAction("EditAssociatedQuestionScaleSupport.RemoveSelectedIntervals"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveSelectedIntervals"))
                {
                    __actionResult = RemoveSelectedIntervalsInternal();
                    this.ExecuteAfterActionMetaAction("RemoveSelectedIntervals");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditAssociatedQuestionScaleSupport.RemoveSelectedIntervals", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveSelectedIntervals");

                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        return View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
            return __actionResult;
        }

        /// <summary>
        /// The default only re-renders, initializing elements and view actions as Update does.
        /// Removing the selected intervals from the model is left to an override.
        /// </summary>
        protected virtual ActionResult RemoveSelectedIntervalsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
    }
}
