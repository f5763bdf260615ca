/*
 * Builds, on demand, the bottom button row of the evaluation matrix edit form: a table row, its
 * single cell, a button div, and the Cancel, Create and Update buttons. Each initializer creates
 * its element only while its backing field is null, links it to the controller and to the parent
 * stored in another field, then calls the child initializer and adds the resulting child. Create
 * and Update both post to the Save action, and each is shown only for its matching
 * Model.CurrentPerspective. Perspective-specific placeholder texts for the "Title" key, the reset
 * of every cached element field, and model defaults are kept here too.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using SentenceConstants = Sentences.Mvc.Generated.Sentences;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Logger;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.BIUsage;
    using Fenlalio.CommonLibrary.MvcLib.Caching;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Files;
    using Fenlalio.CommonLibrary.MvcLib.Globalization;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.BIUsage.Models;
    using Fenlalio.BI;
    using Fenlalio.BI.Client;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.BI.MvcLib.Controllers.Generated;
    using AlneDex.EvaluationManagement.Services.Contracts.BusinessObjects;
    using AlneDex.EvaluationManagement.Services.Contracts.BusinessObjects.Client;
    using AlneDex.EvaluationManagement.Services.Contracts.EventDrivenPattern.LifeCycle;
    using AlneDex.EvaluationManagement.Services.Contracts.EventDrivenPattern.Messages.LifeCycle;
    using AlneDex.Community.Services.Contracts.BusinessObjects.Client;
    using AlneDex.Marketplace.Services.Contracts.BusinessObjects.Client;
    using AlneDex.Marketplace.Services.Contracts.BusinessObjects.Members;
    using AlneDex.Marketplace.Services.Contracts.EventDrivenPattern.LifeCycle;
    using AlneDex.Marketplace.Services.Contracts.EventDrivenPattern.Messages.LifeCycle;
    using AlneDex.Mvc.Marketplace.Controllers;
    using AlneDex.Mvc.Marketplace.Helpers;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Grids.ServerSide;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.ReferenceData.Mvc.Client.Controllers.Generated;
    using AlneDex.ReferenceData.Mvc.Client.SDKExtensions;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.BusinessObjects;
    using Fenlalio.CommonLibrary.Services.Contracts.Client;
    using Fenlalio.CommonLibrary.Services.Contracts.EventDrivenPattern.Communication.MessageBroker;
    using Fenlalio.CommonLibrary.Services.Contracts.EventDrivenPattern.Messages.Communication;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts.Enumerations;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Entities;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    
    
    public abstract partial class EvaluationMatrixEditControllerGenerated : EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixEditModel>
    {
        public virtual void InitializeMainFormContainerRow3Element()
        {
            // The null check makes the call idempotent: once the row exists, later calls return at
            // once, so no second row is built and no cell is added twice.
            if ((_frmMainFormTblContainerTrRow3 == null))
            {
                EvaluationMatrixEditControllerGenerated controller;
                controller = this;
                MVCViewTableRow row;
                row = new MVCViewTableRow(null);
                row.Controller = ((MVCControllerBase)(this));
                row.Id = "frmMainForm_tblContainer_trRow3";
                // Reads _frmMainFormTblContainer as it is now, so the container must be
                // initialized first or this row gets a null parent.
                row.ParentElement = _frmMainFormTblContainer;
                // The row is stored in its field before the cell is built because
                // InitializeMainFormContainerRow3Cell1Element reads this field as the cell's
                // parent. Swapping the order would give the cell a null parent.
                controller._frmMainFormTblContainerTrRow3 = row;
                // A fresh cell collection is created here, and it is filled only inside this
                // one-time block.
                _frmMainFormTblContainerTrRow3.Cells = new MVCViewTableCellCollection();
                // The initializer has to run before the Add below. The Add reads the field the
                // initializer sets, so reversing them would add null.
                InitializeMainFormContainerRow3Cell1Element();
                _frmMainFormTblContainerTrRow3.Cells.Add(_frmMainFormTblContainerTrRow3TdCell1);
            }
        }
        
        public virtual void InitializeMainFormContainerRow3Cell1Element()
        {
            // The same lazy pattern as the row. A cell that already exists is kept, and it is not
            // rebuilt.
            if ((_frmMainFormTblContainerTrRow3TdCell1 == null))
            {
                EvaluationMatrixEditControllerGenerated controller;
                controller = this;
                MVCViewTableCell cell;
                cell = new MVCViewTableCell(null);
                cell.Controller = ((MVCControllerBase)(this));
                cell.Id = "frmMainForm_tblContainer_trRow3_tdCell1";
                cell.ParentElement = _frmMainFormTblContainerTrRow3;
                // Stored before the button div is built, since that initializer takes this field
                // as its parent.
                controller._frmMainFormTblContainerTrRow3TdCell1 = cell;
                _frmMainFormTblContainerTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerRow3Cell1DivButtonsElement();
                _frmMainFormTblContainerTrRow3TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow3TdCell1DivDivButtons);
            }
        }
        
        public virtual void InitializeMainFormContainerRow3Cell1DivButtonsElement()
        {
            // Guards against building the button div twice. After CleanElements sets the field
            // back to null, the next call builds a new div.
            if ((_frmMainFormTblContainerTrRow3TdCell1DivDivButtons == null))
            {
                EvaluationMatrixEditControllerGenerated controller;
                controller = this;
                MVCViewDiv div;
                div = new MVCViewDiv(null);
                div.Controller = ((MVCControllerBase)(this));
                div.Id = "frmMainForm_tblContainer_trRow3_tdCell1_divDivButtons";
                div.CssClass = "FenlalioButtonLine";
                div.ParentElement = _frmMainFormTblContainerTrRow3TdCell1;
                // Stored before the buttons are built, because each button initializer reads this
                // field as its ParentElement.
                controller._frmMainFormTblContainerTrRow3TdCell1DivDivButtons = div;
                _frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The order of these Adds sets the order of the children in the div: Cancel first,
                // then Create, then Update.
                InitializeCancel1GenElement();
                _frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ChildElements.Add(_btnCancel1Gen);
                InitializeCreateButtonElement();
                _frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ChildElements.Add(_btnCreateButton);
                InitializeUpdateButtonElement();
                _frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ChildElements.Add(_btnUpdateButton);
            }
        }
        
        public virtual void InitializeCancel1GenElement()
        {
            if ((_btnCancel1Gen == null))
            {
                StringValueWrapper text;
                // A single wrapper instance serves as help text, title and visible text, so the
                // three always show the same string.
                text = new StringValueWrapper("Cancel");
                EvaluationMatrixEditControllerGenerated controller;
                controller = this;
                System.Collections.Generic.List<object> sentenceValues;
                StringFormatValueWrapper formatWrapper;
                MVCViewButton button;
                button = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationMatrixEdit.btnCancel1Gen");
                button.Controller = ((MVCControllerBase)(this));
                button.Id = "btnCancel1Gen";
                button.ParentElement = _frmMainFormTblContainerTrRow3TdCell1DivDivButtons;
                button.HelpText = text;
                button.Title = text;
                button.Text = text;
                controller._btnCancel1Gen = button;
                // This branch runs only when Text holds a StringFormatValueWrapper. It turns each
                // format value into an entry with an empty Key, so two values "A" and a missing
                // one become [{Key:"",Value:"A"},{Key:"",Value:""}].
                if ((_btnCancel1Gen.Text is StringFormatValueWrapper))
                {
                    sentenceValues = new System.Collections.Generic.List<object>();
                    formatWrapper = (_btnCancel1Gen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueWrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add(new
                                {
                                    Key = string.Empty,
                                    Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)
                                });
                    }
                    // The list is written into the data-sentencevalues HTML attribute through
                    // JsonHelper's attribute serializer.
                    _btnCancel1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
                // Cancel only calls the client-side JavaScript method historyGoBack. It adds no
                // postback, so nothing is saved.
                _btnCancel1Gen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "historyGoBack",
                });
            }
        }
        
        public virtual void InitializeCreateButtonElement()
        {
            if ((_btnCreateButton == null))
            {
                // The condition starts as null, so the null check below always installs the
                // default perspective test.
                System.Func<bool?> isVisibleCondition = null;
                StringValueWrapper text;
                text = new StringValueWrapper("Create");
                EvaluationMatrixEditControllerGenerated controller;
                controller = this;
                System.Collections.Generic.List<object> sentenceValues;
                StringFormatValueWrapper formatWrapper;
                MVCViewButton button;
                button = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationMatrixEdit.btnCreateButton");
                button.Controller = ((MVCControllerBase)(this));
                button.Id = "btnCreateButton";
                MVCViewButton visibleButton;
                // visibleButton is a second reference to the same button object, so setting
                // IsVisible through it changes the button itself.
                visibleButton = button;
                if ((null == isVisibleCondition))
                {
                    isVisibleCondition = ()
                                    =>
                                    {
                                        // object.Equals compares the boxed perspective with
                                        // CreateEvaluationMatrix. The button is visible only in
                                        // that perspective, and with any other value, including
                                        // Update, the condition returns false.
                                        return object.Equals(Model.CurrentPerspective, Mvc.Evaluation.Models.EvaluationMatrixEditPerspectiveEnum.CreateEvaluationMatrix);
                                    };
                }
                // The condition is wrapped as a delegate rather than a fixed bool. That way the
                // perspective is read when the wrapper invokes it, not while the button is built.
                visibleButton.IsVisible = new DelegateValueWrapper<bool?>(isVisibleCondition);
                button.ParentElement = _frmMainFormTblContainerTrRow3TdCell1DivDivButtons;
                button.HelpText = text;
                button.Title = text;
                button.Text = text;
                controller._btnCreateButton = button;
                // Same sentence-values step as on the Cancel button, using this button's Text.
                if ((_btnCreateButton.Text is StringFormatValueWrapper))
                {
                    sentenceValues = new System.Collections.Generic.List<object>();
                    formatWrapper = (_btnCreateButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueWrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add(new
                                {
                                    Key = string.Empty,
                                    Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)
                                });
                    }
                    _btnCreateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
                // Clicking posts back by Ajax to the Save action of this controller's area and
                // controller. The form is submitted (BypassFormSubmit is false) and blocked while
                // the request runs.
                _btnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true,
                });
                // The button and the "EvaluationMatrixEdit.Save" key go to
                // GetServiceActionConfiguration only after the click trigger and the field
                // assignment are in place.
                GetServiceActionConfiguration(new string[] {
                        "EvaluationMatrixEdit.Save"}, _btnCreateButton);
            }
        }
        
        public virtual void InitializeUpdateButtonElement()
        {
            // Mirrors InitializeCreateButtonElement, differing only in id, text and the
            // perspective that makes it visible.
            if ((_btnUpdateButton == null))
            {
                System.Func<bool?> isVisibleCondition = null;
                StringValueWrapper text;
                text = new StringValueWrapper("Update");
                EvaluationMatrixEditControllerGenerated controller;
                controller = this;
                System.Collections.Generic.List<object> sentenceValues;
                StringFormatValueWrapper formatWrapper;
                MVCViewButton button;
                button = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationMatrixEdit.btnUpdateButton");
                button.Controller = ((MVCControllerBase)(this));
                button.Id = "btnUpdateButton";
                MVCViewButton visibleButton;
                visibleButton = button;
                if ((null == isVisibleCondition))
                {
                    isVisibleCondition = ()
                                    =>
                                    {
                                        // Visible only in the UpdateEvaluationMatrix perspective.
                                        // So in either of the two perspectives at most one of
                                        // Create and Update shows, even though both post to the
                                        // same Save action.
                                        return object.Equals(Model.CurrentPerspective, Mvc.Evaluation.Models.EvaluationMatrixEditPerspectiveEnum.UpdateEvaluationMatrix);
                                    };
                }
                visibleButton.IsVisible = new DelegateValueWrapper<bool?>(isVisibleCondition);
                button.ParentElement = _frmMainFormTblContainerTrRow3TdCell1DivDivButtons;
                button.HelpText = text;
                button.Title = text;
                button.Text = text;
                controller._btnUpdateButton = button;
                if ((_btnUpdateButton.Text is StringFormatValueWrapper))
                {
                    sentenceValues = new System.Collections.Generic.List<object>();
                    formatWrapper = (_btnUpdateButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueWrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add(new
                                {
                                    Key = string.Empty,
                                    Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)
                                });
                    }
                    _btnUpdateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
                // The trigger is identical to the Create button's. The server's Save action
                // receives the same action name whichever of the two buttons was clicked.
                _btnUpdateButton.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true,
                });
                GetServiceActionConfiguration(new string[] {
                        "EvaluationMatrixEdit.Save"}, _btnUpdateButton);
            }
        }
        
        public override void InitializeElements()
        {
            // The base elements are initialized first, then the main form tree is built, and
            // OnAfterInitializeElements runs last, so that hook sees a complete tree.
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }
        
        /// <summary>
        /// An empty virtual hook that takes the flat tree element. Its default body does nothing,
        /// so an override adds behavior without needing a base call.
        /// </summary>
        protected virtual void OnAfterEvaluationCriteriaElementHasInitialized(MVCViewFlatTree element)
        {
        }
        
        /// <summary>
        /// Returns null for any key other than "Title" and for any perspective that is neither
        /// Create nor Update. For example, Update with "Title" yields "Evaluation Matrix" and sets
        /// the sentence code ending in UpdateEvaluationMatrix_Title.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> rtn = null;
            switch (Model.CurrentPerspective)
            {
                case Mvc.Evaluation.Models.EvaluationMatrixEditPerspectiveEnum.CreateEvaluationMatrix:
                    if ((key == "Title"))
                    {
                        rtn = new StringValueWrapper("Evaluation Matrix");
                        // The null-conditional call lets callers pass a null element: the text
                        // wrapper is still returned, but no sentence code is set.
                        element?.SetSentenceCode("EvaluationManagement.Evaluation.EvaluationMatrixEdit.CreateEvaluationMatrix_Title");
                    }
                    break;
                case Mvc.Evaluation.Models.EvaluationMatrixEditPerspectiveEnum.UpdateEvaluationMatrix:
                    if ((key == "Title"))
                    {
                        rtn = new StringValueWrapper("Evaluation Matrix");
                        element?.SetSentenceCode("EvaluationManagement.Evaluation.EvaluationMatrixEdit.UpdateEvaluationMatrix_Title");
                    }
                    break;
            }
            return rtn;
        }
        
        /// <summary>
        /// For "Title" in either perspective this returns an empty-string wrapper rather than null.
        /// That separates "explicitly empty help text" from the null result given for unknown keys
        /// or perspectives.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> rtn = null;
            switch (Model.CurrentPerspective)
            {
                case Mvc.Evaluation.Models.EvaluationMatrixEditPerspectiveEnum.CreateEvaluationMatrix:
                    if ((key == "Title"))
                    {
                        rtn = new StringValueWrapper("");
                    }
                    break;
                case Mvc.Evaluation.Models.EvaluationMatrixEditPerspectiveEnum.UpdateEvaluationMatrix:
                    if ((key == "Title"))
                    {
                        rtn = new StringValueWrapper("");
                    }
                    break;
            }
            return rtn;
        }
        
        /// <summary>
        /// Follows the same rule as the help text. "Title" gets an empty tooltip wrapper in both
        /// perspectives, and everything else gets null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> rtn = null;
            switch (Model.CurrentPerspective)
            {
                case Mvc.Evaluation.Models.EvaluationMatrixEditPerspectiveEnum.CreateEvaluationMatrix:
                    if ((key == "Title"))
                    {
                        rtn = new StringValueWrapper("");
                    }
                    break;
                case Mvc.Evaluation.Models.EvaluationMatrixEditPerspectiveEnum.UpdateEvaluationMatrix:
                    if ((key == "Title"))
                    {
                        rtn = new StringValueWrapper("");
                    }
                    break;
            }
            return rtn;
        }
        
        /// <summary>
        /// Nulls every cached element field of the form tree, including the Row3 button elements
        /// built in this file. Each Initialize method's null check then passes again, so the next
        /// initialization builds a fresh tree rather than reusing old elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblContainer = null;
            _frmMainFormTblContainerTrRow1 = null;
            _frmMainFormTblContainerTrRow1TdCell1 = null;
            _frmMainFormTblContainerTrRow1TdCell1TblSubMenu = null;
            _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 = null;
            _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 = null;
            _btnCancelGen = null;
            _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 = null;
            _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 = null;
            _btnTopCreateButton = null;
            _btnTopUpdateButton = null;
            _frmMainFormTblContainerTrRow2 = null;
            _frmMainFormTblContainerTrRow2TdCell1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblForm = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = null;
            _tblRenderElement = null;
            _tblRenderElementTrRowTitle = null;
            _tblRenderElementTrRowTitleTdCell1 = null;
            _tblRenderElementTrRowTitleTdCell1SpnPageTitle = null;
            _tblRenderElementTrRow1 = null;
            _tblRenderElementTrRow1TdCell1 = null;
            _fdsGeneralDataP2Gen = null;
            _fdsGeneralDataP2GenTblGeneralDataTable = null;
            _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem = null;
            _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell1 = null;
            _lblEvaluationSystemGen = null;
            _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell2 = null;
            _lkpEvalSystem = null;
            _hdnEvalSystemHidden = null;
            _txtEvalSystemText = null;
            _btnEvalSystemButton = null;
            _lkpEvalSystemAcplAutoComplete1Spnitem = null;
            _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell3 = null;
            _fdsGeneralDataP2GenTblGeneralDataTableTrRow1 = null;
            _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1 = null;
            _lblModelNameGen = null;
            _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2 = null;
            _txtNameGen = null;
            _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell3 = null;
            _tblRenderElementTrRow2 = null;
            _tblRenderElementTrRow2TdCell1 = null;
            _fdsEvaluationCriteriaP2Gen = null;
            _tblEvaluationCriteriaTable = null;
            _tblEvaluationCriteriaTableTrRow1 = null;
            _tblEvaluationCriteriaTableTrRow1TdCell1 = null;
            _fltEvaluationCriteria = null;
            _tblEvaluationCriteriaTableTrRow2 = null;
            _tblEvaluationCriteriaTableTrRow2TdCell1 = null;
            _tblEvaluationCriteriaTableTrRow2TdCell1DivButtons = null;
            _btnCheckSumGen = null;
            _btnRemoveSelectedGen = null;
            _btnAddTopLevelItemGen = null;
            // These six fields belong to the row built in this file. Once they are cleared,
            // InitializeMainFormContainerRow3Element rebuilds the row, cell, div and all three
            // buttons.
            _frmMainFormTblContainerTrRow3 = null;
            _frmMainFormTblContainerTrRow3TdCell1 = null;
            _frmMainFormTblContainerTrRow3TdCell1DivDivButtons = null;
            _btnCancel1Gen = null;
            _btnCreateButton = null;
            _btnUpdateButton = null;
        }
        
        protected override void SetModelDefaultValues()
        {
            // The default applies only when DisplayEvaluationSystemRow has no value. An explicit
            // false that is already present is kept, and only an unset value becomes true.
            if ((Model.DisplayEvaluationSystemRow.HasValue == false))
            {
                Model.DisplayEvaluationSystemRow.Value = true;
            }
        }
        
        protected override void InitializeModelAttributes()
        {
            // Unconditionally replaces the EvaluationMatrix value with a new, empty
            // EvaluationMatrixModel, discarding whatever value it held before this call.
            Model.EvaluationMatrix.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationMatrixModel();
        }
    }
}
