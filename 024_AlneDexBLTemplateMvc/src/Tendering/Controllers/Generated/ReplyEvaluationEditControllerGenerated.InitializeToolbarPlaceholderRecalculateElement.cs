/*
 * Builds the toolbar-placeholder buttons of the reply-evaluation edit screen and handles its
 * Create, Save and Recalculate requests. Each toolbar builder creates its button only while the
 * matching cached field is null, and CleanElements nulls every cached element field so the next
 * build starts fresh. The Save and Recalculate buttons post back by Ajax to the actions of the
 * same name here. Each of those actions loads the form data into the model, checks credits and
 * runs the before meta action, then delegates to a virtual Internal method, runs the after meta
 * action and records credit use on success. Create fills a new model from its optional ids in a
 * fixed order, then passes through the same credit and meta-action gate. InitializeElements
 * rebuilds the element tree before most views are returned.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Services;
    using AlneDex.Mvc.Marketplace.TenderingSupport;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Web.Mvc;
    
    
    public abstract partial class ReplyEvaluationEditControllerGenerated : BusinessLineControllerBase<ReplyEvaluationEditModel>
    {
        
        /// <summary>
        /// Creates the Recalculate toolbar button once and caches it in
        /// _tbToolbarPlaceholderBtnRecalculate. Later calls do nothing until CleanElements sets
        /// that field back to null.
        /// </summary>
        public virtual void InitializeToolbarPlaceholderRecalculateElement()
        {
            if ((this._tbToolbarPlaceholderBtnRecalculate == null))
            {
                // One wrapper serves as both the label and the help text, so changing it changes
                // both.
                StringValueWrapper text = new StringValueWrapper("Recalculate");
                MVCViewButton button = new MVCViewButton("BusinessLine.Tendering.ReplyEvaluationEdit.btnRecalculate");
                button.Controller = this;
                button.Id = "tbToolbarPlaceholder_btnRecalculate";
                button.CssClass = "btn btn-secondary btn-sm";
                // The delegate runs when visibility is read, not now, so it uses the perspective
                // current at that moment. The button is hidden in the View perspective and shown
                // in Default, Create and Update.
                button.IsVisible = new DelegateValueWrapper<bool?>(delegate ()
                        {
                            return !object.Equals(this.Model.CurrentPerspective, ReplyEvaluationEditPerspectiveEnum.View);
                        });
                // Reads the placeholder field as it is at this moment, so the placeholder must
                // already be built for the button to get a non-null parent.
                button.ParentElement = this._tbToolbarPlaceholder;
                button.HelpText = text;
                button.Text = text;
                this._tbToolbarPlaceholderBtnRecalculate = button;
                // Only a format wrapper carries substitution values. Each value becomes an entry
                // with an empty Key and the value, or an empty string when the value is unset, and
                // the list is serialized into the data-sentencevalues attribute. For example, the
                // values "3" and one unset value give two entries whose Values are "3" and empty.
                if ((this._tbToolbarPlaceholderBtnRecalculate.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatValueWrapper = (this._tbToolbarPlaceholderBtnRecalculate.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> formatValue in formatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = (formatValue.HasValue ? formatValue.Value : string.Empty) });
                    }
                    this._tbToolbarPlaceholderBtnRecalculate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking posts to the Recalculate action of this controller's area and
                // controller by Ajax, with BlockForm set. BypassFormSubmit false sends the form
                // values, which Recalculate reads through UpdateValueNodes.
                this._tbToolbarPlaceholderBtnRecalculate.OnClick.Add(new MVCViewElementPostBackTrigger()
                    {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "Recalculate",
                        UseAjax = true,
                        BlockForm = true
                    });
                // Uses the same key string, ReplyEvaluationEdit.Recalculate, that the Recalculate
                // action passes to HasCreditsToPerformAction.
                this.GetServiceActionConfiguration(new string[] {
                            "ReplyEvaluationEdit.Recalculate"}, this._tbToolbarPlaceholderBtnRecalculate);
            }
        }
        
        /// <summary>
        /// Built the same way as the Recalculate button, but labelled Save and Close and posting to
        /// the Save action. It is also hidden in the View perspective.
        /// </summary>
        public virtual void InitializeToolbarPlaceholderSaveElement()
        {
            if ((this._tbToolbarPlaceholderBtnSave == null))
            {
                StringValueWrapper text = new StringValueWrapper("Save and Close");
                MVCViewButton button = new MVCViewButton("BusinessLine.Tendering.ReplyEvaluationEdit.btnSave");
                button.Controller = this;
                button.Id = "tbToolbarPlaceholder_btnSave";
                button.CssClass = "btn btn-secondary btn-sm";
                button.IsVisible = new DelegateValueWrapper<bool?>(delegate ()
                        {
                            return !object.Equals(this.Model.CurrentPerspective, ReplyEvaluationEditPerspectiveEnum.View);
                        });
                button.ParentElement = this._tbToolbarPlaceholder;
                button.HelpText = text;
                button.Text = text;
                this._tbToolbarPlaceholderBtnSave = button;
                if ((this._tbToolbarPlaceholderBtnSave.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatValueWrapper = (this._tbToolbarPlaceholderBtnSave.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> formatValue in formatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = (formatValue.HasValue ? formatValue.Value : string.Empty) });
                    }
                    this._tbToolbarPlaceholderBtnSave.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this._tbToolbarPlaceholderBtnSave.OnClick.Add(new MVCViewElementPostBackTrigger()
                    {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "Save",
                        UseAjax = true,
                        BlockForm = true
                    });
                // The key matches the one the Save action passes to HasCreditsToPerformAction.
                this.GetServiceActionConfiguration(new string[] {
                            "ReplyEvaluationEdit.Save"}, this._tbToolbarPlaceholderBtnSave);
            }
        }
        
        /// <summary>
        /// Builds the Close button once. Unlike the other two buttons, it gets no CSS class and no
        /// service action configuration, and its click runs a client-side method instead of posting
        /// back.
        /// </summary>
        public virtual void InitializeToolbarPlaceholderClosePopUpElement()
        {
            if ((this._tbToolbarPlaceholderBtnClosePopUp == null))
            {
                StringValueWrapper text = new StringValueWrapper("Close");
                MVCViewButton button = new MVCViewButton("BusinessLine.Tendering.ReplyEvaluationEdit.tbToolbar_btnClosePopUp");
                button.Controller = this;
                button.Id = "tbToolbarPlaceholder_btnClosePopUp";
                button.IsVisible = new DelegateValueWrapper<bool?>(delegate ()
                        {
                            // Visible when the inner value of DisplayViewAsPopup is true or when
                            // this controller is a support controller. The nested Value.Value is
                            // read each time visibility is evaluated.
                            return (this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);
                        });
                button.ParentElement = this._tbToolbarPlaceholder;
                button.HelpText = text;
                button.Text = text;
                this._tbToolbarPlaceholderBtnClosePopUp = button;
                if ((this._tbToolbarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatValueWrapper = (this._tbToolbarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> formatValue in formatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = (formatValue.HasValue ? formatValue.Value : string.Empty) });
                    }
                    this._tbToolbarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Calls the client-side CloseModalSupportView function, and no server action is
                // invoked.
                this._tbToolbarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "CloseModalSupportView"
                    });
            }
        }

        /// <summary>
        /// Base elements are built first and then the main form. OnAfterInitializeElements runs
        /// last, so it sees the whole tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Every perspective case breaks without assigning, so this returns null for Default,
        /// Create, Update, View and any other value. The method is virtual, so a subclass can
        /// return placeholder text for a given perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;
            switch (base.Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditPerspectiveEnum.Default:
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditPerspectiveEnum.Create:
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditPerspectiveEnum.Update:
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditPerspectiveEnum.View:
                    break;
            }
            return value;
        }

        /// <summary>
        /// Same shape as the placeholder value: it returns null for every perspective unless
        /// overridden.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> value = null;
            switch (base.Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditPerspectiveEnum.Default:
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditPerspectiveEnum.Create:
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditPerspectiveEnum.Update:
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditPerspectiveEnum.View:
                    break;
            }
            return value;
        }

        /// <summary>
        /// Same shape again: the tooltip is null for every perspective unless overridden.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;
            switch (base.Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditPerspectiveEnum.Default:
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditPerspectiveEnum.Create:
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditPerspectiveEnum.Update:
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditPerspectiveEnum.View:
                    break;
            }
            return value;
        }

        /// <summary>
        /// Nulls every cached element field, including the toolbar placeholder and its three
        /// buttons. The null-guarded Initialize...Element methods then build new elements on their
        /// next call instead of reusing old ones. The _btnRecalculate, _btnSave and
        /// _tbToolbarBtnClosePopUp fields are separate from the _tbToolbarPlaceholderBtn fields
        /// below, and both sets are cleared.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._frmMainFormTblForm = null;
            this._frmMainFormTblFormTrRow4 = null;
            this._frmMainFormTblFormTrRow4TdCell1 = null;
            this._frmMainFormTblFormTrRow4TdCell1TblTable1 = null;
            this._frmMainFormTblFormTrRow4TdCell1TblTable1TrRowActions = null;
            this._frmMainFormTblFormTrRow4TdCell1TblTable1TrRowActionsTdCell1 = null;
            this._tbToolbar = null;
            this._btnRecalculate = null;
            this._btnSave = null;
            this._tbToolbarBtnClosePopUp = null;
            this._frmMainFormTblFormTrRow4TdCell1TblTable1TrRowTitle = null;
            this._frmMainFormTblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 = null;
            this._spnReplyEvaluationGen = null;
            this._frmMainFormTblFormTrRow4TdCell1TblTable1TrRow1 = null;
            this._frmMainFormTblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = null;
            this._fdsDetailsP2Gen = null;
            this._fdsDetailsP2GenTblHeaderTable = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow5 = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow5TdCell1 = null;
            this._lblEvaluationSheetNameGen = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow5TdCell2 = null;
            this._txtNameGen = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow5TdCell3 = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow6 = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell1 = null;
            this._lblAuthorGen = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2 = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2CtzFullName = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell3 = null;
            this._trESIRow = null;
            this._trESIRowTdCell1 = null;
            this._lblEvaluationSystemIdentifierGen = null;
            this._trESIRowTdCell2 = null;
            this._trESIRowTdCell2SpnEvaluationSystemName = null;
            this._trESIRowTdCell3 = null;
            this._trESIRowTdCell3DivScoreContainer = null;
            this._trESIRowTdCell3DivScoreContainerDivTitle = null;
            this._spnSCOREGen = null;
            this._nbxScore = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow1 = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell1 = null;
            this._lblReplyUniqueIdentifierGen = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2 = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow7 = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow7TdCell1 = null;
            this._lblReplyAnalysisUniqueIdentifierGen = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow7TdCell2 = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnAnalysisUniqueIdentifier = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow2 = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell1 = null;
            this._lblEvaluationItemGen = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell2 = null;
            this._selSelectEvaluationItem = null;
            this._trCBCRow = null;
            this._trCBCRowTdCell1 = null;
            this._lblBestCaseGen = null;
            this._trCBCRowTdCell2 = null;
            this._nbxBestCase1Gen = null;
            this._trCWCRow = null;
            this._trCWCRowTdCell1 = null;
            this._lblWorstCaseGen = null;
            this._trCWCRowTdCell2 = null;
            this._nbxWorstCase1Gen = null;
            this._trCWCRowTdCell3 = null;
            this._frmMainFormTblFormTrRow4TdCell1TblTable1TrRow2 = null;
            this._frmMainFormTblFormTrRow4TdCell1TblTable1TrRow2TdCell1 = null;
            this._fdsEvalP2Gen = null;
            this._frmMainFormTblFormTrRow4TdCell1TblTable1TrRow3 = null;
            this._frmMainFormTblFormTrRow4TdCell1TblTable1TrRow3TdCell1 = null;
            this._tbToolbarPlaceholder = null;
            this._tbToolbarPlaceholderBtnRecalculate = null;
            this._tbToolbarPlaceholderBtnSave = null;
            this._tbToolbarPlaceholderBtnClosePopUp = null;
        }

        /// <summary>
        /// Leaves the model values as the constructor and InitializeModelAttributes set them.
        /// Create calls this after ProcessCreateBoundArguments.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Gives the model an empty ReplyEvaluationModel. Create calls this right after building
        /// the model, so the steps after it find a non-null ReplyEvaluation value.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            base.Model.ReplyEvaluation.Value = new ReplyEvaluationModel();
        }

        /// <summary>
        /// Handles the Ajax post from the Save button. The posted form values arrive in frmData.
        /// </summary>
        public ActionResult Save(FormCollection frmData)
        {
            // Builds a model only when model storage is off and no model exists yet. Otherwise the
            // existing model receives the form values.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                this.InitializeModel(false, null, null, null);
            }
            // Form values are applied before the credit check, so the model holds the posted
            // values even when the action is refused and the view is shown again.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult is the default. An Ajax request that fails the credit check or the
            // before meta action gets an empty response after the message is added, while a normal
            // request gets the view with rebuilt elements.
            ActionResult result = new EmptyResult();
            // Example: with credits available and the before meta action returning true,
            // SaveInternal produces the result and the after meta action runs. Credit use is then
            // recorded under ScreenCode followed by .ReplyEvaluationEdit.Save, but only if
            // IsActionSuccesful returns true.
            if (this.HasCreditsToPerformAction("ReplyEvaluationEdit.Save"))
            {
                if (this.ExecuteBeforeActionMetaAction("Save"))
                {
                    result = this.SaveInternal(frmData);
                    this.ExecuteAfterActionMetaAction("Save");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ReplyEvaluationEdit.Save"), "ReplyEvaluationEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Save");
                    // The elements are rebuilt first because the view returned below is rendered
                    // from them.
                    if ((Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The default save handling only rebuilds the elements and returns the view. Being
        /// virtual, it can be overridden to do the save work while Save keeps the surrounding gate.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Follows Save step for step, but uses the ReplyEvaluationEdit.Recalculate credit key, the
        /// Recalculate meta-action name and RecalculateInternal.
        /// </summary>
        public ActionResult Recalculate(FormCollection frmData)
        {
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                this.InitializeModel(false, null, null, null);
            }
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ReplyEvaluationEdit.Recalculate"))
            {
                if (this.ExecuteBeforeActionMetaAction("Recalculate"))
                {
                    result = this.RecalculateInternal(frmData);
                    this.ExecuteAfterActionMetaAction("Recalculate");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ReplyEvaluationEdit.Recalculate"), "ReplyEvaluationEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Recalculate");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The default handling only rebuilds the elements and returns the view. A subclass can
        /// override it to do the recalculation.
        /// </summary>
        protected virtual ActionResult RecalculateInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Virtual hook with no body for copying main-form data into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Has no body, so the calls from Save and Recalculate change nothing here.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Builds the model from the init action and perspective held in _currentInitAction and
        /// _currentPerspective.
        /// </summary>
        protected override ReplyEvaluationEditModel CreateModel()
        {
            return new ReplyEvaluationEditModel(this._currentInitAction, this._currentPerspective);
        }

        /// <summary>
        /// Handles a GET that opens the screen to create an evaluation. All three ids are optional
        /// and may be null.
        /// </summary>
        [HttpGet()]
        public ActionResult Create(long? evaluationConfigId, long? replyAnalysisId, long? evaluationConfigItemId)
        {
            // The ids are stored in fields before any model exists, so ProcessCreateBoundArguments
            // and the later steps can read them.
            this._createEvaluationConfigId = evaluationConfigId;
            this._createReplyAnalysisId = replyAnalysisId;
            this._createEvaluationConfigItemId = evaluationConfigItemId;
            // With model storage on, the model is built here in a fixed order: the before hook,
            // construction, the after hook, attributes, bound arguments, defaults, then the
            // context URL. With it off, this block is skipped and CreateInternal still calls
            // InitModel.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A null _currentPerspective falls back to Default. For example, no perspective
                // gives a model with the Create init action in the Default perspective.
                this.Model = new ReplyEvaluationEditModel(AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditInitActionEnum.Create, ((AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditPerspectiveEnum)(this._currentPerspective.HasValue ? this._currentPerspective.Value : AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditPerspectiveEnum.Default)));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessCreateBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // The same credit and meta-action gate as Save, keyed on ReplyEvaluationEdit.Create.
            // Credit use is recorded under ScreenCode followed by .ReplyEvaluationEdit.Create.
            if (this.HasCreditsToPerformAction("ReplyEvaluationEdit.Create"))
            {
                if (this.ExecuteBeforeActionMetaAction("Create"))
                {
                    result = this.CreateInternal();
                    this.ExecuteAfterActionMetaAction("Create");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ReplyEvaluationEdit.Create"), "ReplyEvaluationEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Create");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Initializes the model, then returns an empty result when IsRequestBeingRedirected is
        /// set. That skips element building and the view.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // When AvoidInitializingElements is true, the view is returned without building
            // elements or view actions here.
            if ((this.AvoidInitializingElements == false))
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        protected virtual void ProcessCreateBoundArguments()
        {
        }

        /// <summary>
        /// Builds the relative create path with only the perspective in the query string, and the
        /// enum is written as its name. For example, the Update perspective gives
        /// Tendering/ReplyEvaluationEdit/Create?Perspective=Update. None of the three Create ids is
        /// added.
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("Tendering/ReplyEvaluationEdit/Create");
            stringBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return stringBuilder.ToString();
        }
    }
}
