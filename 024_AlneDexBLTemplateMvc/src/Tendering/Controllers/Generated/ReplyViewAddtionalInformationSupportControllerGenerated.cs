/*
 * Builds and serves a read-only screen that shows a reply envelope's additional-information text,
 * with a single Cancel button. Each Initialize method creates one element of a tree (form,
 * fieldset, table, rows, cells, label, span, button div, button) only while its field is null,
 * then attaches its children, so a single InitializeElements call builds the whole tree top-down
 * and stores the root in ViewData. The two GET actions, ViewDoc and Cancel, pass through the same
 * gate: a null model closes the modal, then come the credit check, the before-meta-action, the
 * internal action and the after-meta-action, and credits are booked only on success. CleanElements
 * nulls every element field, so the next InitializeElements call rebuilds the tree from scratch.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Entities;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.Helpers;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Abstract and bound to ReplyEnvelopeModel, so Model is that type throughout; subclasses
    /// supply the concrete controller.
    /// </summary>
    public abstract class ReplyViewAddtionalInformationSupportControllerGenerated: BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {
        /// <summary>
        /// AREA_NAME and CONTROLLER_NAME feed both the property overrides and the Cancel button's
        /// click trigger, so changing them also changes where that button routes.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "ReplyViewAddtionalInformationSupport";
        /// <summary>
        /// The view path that both ViewDocInternal and the failure branches of the actions render.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ReplyEnvelope/ReplyViewAddtionalInformationSupportView.aspx";
        /// <summary>
        /// Every element field stays null until its Initialize method runs, and is null again after
        /// CleanElements; the null checks in the Initialize methods rely on this.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewFieldSet _fdsAddtionalInformationSection;
        protected MVCViewTable _fdsAddtionalInformationSectionTblTableNewDoc;
        protected MVCViewTableRow _fdsAddtionalInformationSectionTblTableNewDocTrRow1;
        protected MVCViewTableCell _fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1;
        protected MVCViewLabel _lblAddtionalInformationGen;
        protected MVCViewTableRow _fdsAddtionalInformationSectionTblTableNewDocTrRow2;
        protected MVCViewTableCell _fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2;
        protected MVCViewSpan _spntxtDescription;
        protected MVCViewDiv _fdsAddtionalInformationSectionDivButtons;
        protected MVCViewButton _btnCancelGen;
        
        public override string ReleaseName
        {
            get
            {
                // The same literal is passed as the last argument to CreditViewAction in both
                // actions.
                return "BusinessLine";
            }
        }
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        public override string ScreenCode
        {
            get
            {
                // Used as the prefix of the credit keys, e.g.
                // "BusinessLine.Tendering.ReplyViewAddtionalInformation" +
                // ".ReplyViewAddtionalInformationSupport.ViewDoc"; the label and button keys are
                // also built as this code plus the element id.
                return "BusinessLine.Tendering.ReplyViewAddtionalInformation";
            }
        }
        /// <summary>
        /// Set by ViewDoc from its id argument before any other step; a null id is stored as is.
        /// </summary>
        private long? _viewDocId;
        public long? ViewDocId
        {
            get
            {
                return _viewDocId;
            }
            set
            {
                _viewDocId = value;
            }
        }
        /// <summary>
        /// The list is built on the first call and cached, so every later call returns the same
        /// instance and changes a caller makes to it persist.
        /// </summary>
        private List<string> availableScreenCodes;
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.ReplyEnvelope");
            }
            return availableScreenCodes;
        }
        /// <summary>
        /// Root of the tree; once _frmMainForm is set, a second call neither rebuilds the tree nor
        /// writes ViewData again.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The form field is assigned before the section is initialized, because the
                // section takes _frmMainForm as its ParentElement when it is created.
                _frmMainForm = new MVCViewForm() { Controller = this, Id = "frmMainForm" };
                _frmMainForm.ChildElements = new MVCViewElementCollection();
                InitializeAddtionalInformationSectionElement();
                _frmMainForm.ChildElements.Add(_fdsAddtionalInformationSection);
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        /// <summary>
        /// Adds the table first and the button div second; each child reads this field as its
        /// parent, so calling a child initializer before this one leaves that child with a null
        /// ParentElement.
        /// </summary>
        public virtual void InitializeAddtionalInformationSectionElement()
        {
            if (_fdsAddtionalInformationSection == null)
            {
                
                _fdsAddtionalInformationSection = new MVCViewFieldSet() { Controller = this, Id = "fdsAddtionalInformationSection", ParentElement = _frmMainForm };
                _fdsAddtionalInformationSection.ChildElements = new MVCViewElementCollection();
                InitializeAddtionalInformationSectionTableNewDocElement();
                _fdsAddtionalInformationSection.ChildElements.Add(_fdsAddtionalInformationSectionTblTableNewDoc);
                InitializeAddtionalInformationSectionButtonsElement();
                _fdsAddtionalInformationSection.ChildElements.Add(_fdsAddtionalInformationSectionDivButtons);
            }
        }
        public virtual void InitializeAddtionalInformationSectionTableNewDocElement()
        {
            if (_fdsAddtionalInformationSectionTblTableNewDoc == null)
            {
                
                // The table spans the full width and holds the label row and then the text row.
                _fdsAddtionalInformationSectionTblTableNewDoc = new MVCViewTable() { Controller = this, Id = "fdsAddtionalInformationSection_tblTableNewDoc", Width = new Unit("100%"), ParentElement = _fdsAddtionalInformationSection };
                _fdsAddtionalInformationSectionTblTableNewDoc.ChildElements = new MVCViewElementCollection();
                InitializeAddtionalInformationSectionTableNewDocRow1Element();
                _fdsAddtionalInformationSectionTblTableNewDoc.ChildElements.Add(_fdsAddtionalInformationSectionTblTableNewDocTrRow1);
                InitializeAddtionalInformationSectionTableNewDocRow2Element();
                _fdsAddtionalInformationSectionTblTableNewDoc.ChildElements.Add(_fdsAddtionalInformationSectionTblTableNewDocTrRow2);
            }
        }
        public virtual void InitializeAddtionalInformationSectionTableNewDocRow1Element()
        {
            if (_fdsAddtionalInformationSectionTblTableNewDocTrRow1 == null)
            {
                
                // Rows keep their cells in Cells, not in ChildElements as the containers do.
                _fdsAddtionalInformationSectionTblTableNewDocTrRow1 = new MVCViewTableRow() { Controller = this, Id = "fdsAddtionalInformationSection_tblTableNewDoc_trRow1", ParentElement = _fdsAddtionalInformationSectionTblTableNewDoc };
                _fdsAddtionalInformationSectionTblTableNewDocTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeAddtionalInformationSectionTableNewDocRow1Cell1Element();
                _fdsAddtionalInformationSectionTblTableNewDocTrRow1.Cells.Add(_fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1);
            }
        }
        public virtual void InitializeAddtionalInformationSectionTableNewDocRow1Cell1Element()
        {
            if (_fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1 == null)
            {
                
                // The "Label" CSS class marks this as the caption cell, while the cell in row 2
                // uses "Field".
                _fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = "fdsAddtionalInformationSection_tblTableNewDoc_trRow1_tdCell1", CssClass = "Label", ParentElement = _fdsAddtionalInformationSectionTblTableNewDocTrRow1 };
                _fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1.ChildElements = new MVCViewElementCollection();
                InitializeAddtionalInformationGenElement();
                _fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1.ChildElements.Add(_lblAddtionalInformationGen);
            }
        }
        /// <summary>
        /// The label's text, title and help text all come from the same literal, each in its own
        /// wrapper.
        /// </summary>
        public virtual void InitializeAddtionalInformationGenElement()
        {
            if (_lblAddtionalInformationGen == null)
            {
                StringValueWrapper genHelp = new StringValueWrapper("Addtional Information");
                StringValueWrapper genTitle = new StringValueWrapper("Addtional Information");
                StringValueWrapper genText = new StringValueWrapper("Addtional Information");
                
                _lblAddtionalInformationGen = new MVCViewLabel("BusinessLine.Tendering.ReplyViewAddtionalInformation.lblAddtionalInformationGen") { Controller = this, Id = "lblAddtionalInformationGen", ParentElement = _fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1, HelpText = genHelp, Title = genTitle, Text = genText };
                // When the text is a format wrapper, each of its values becomes an object whose
                // entityId is empty and whose value is the wrapped value, or "" if it has none;
                // for example, values "A" and an unset one give
                // [{entityId:"",value:"A"},{entityId:"",value:""}].
                if (_lblAddtionalInformationGen.Text is StringFormatValueWrapper)
                {
                    List<object> dataElementsForSentenceAdapter = new List<object>();
                    StringFormatValueWrapper wrapper = _lblAddtionalInformationGen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> valueWrapper in wrapper.Values)
                    {
                        dataElementsForSentenceAdapter.Add(new
                        {
                            entityId = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty,

                        });
                    }

                    // The list is serialized into the data-sentencevalues HTML attribute of the
                    // element.
                    _lblAddtionalInformationGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataElementsForSentenceAdapter);
                }
                
            }
        }
        public virtual void InitializeAddtionalInformationSectionTableNewDocRow2Element()
        {
            if (_fdsAddtionalInformationSectionTblTableNewDocTrRow2 == null)
            {
                
                _fdsAddtionalInformationSectionTblTableNewDocTrRow2 = new MVCViewTableRow() { Controller = this, Id = "fdsAddtionalInformationSection_tblTableNewDoc_trRow2", ParentElement = _fdsAddtionalInformationSectionTblTableNewDoc };
                _fdsAddtionalInformationSectionTblTableNewDocTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeAddtionalInformationSectionTableNewDocRow2Cell2Element();
                _fdsAddtionalInformationSectionTblTableNewDocTrRow2.Cells.Add(_fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2);
            }
        }
        public virtual void InitializeAddtionalInformationSectionTableNewDocRow2Cell2Element()
        {
            if (_fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2 == null)
            {
                
                _fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2 = new MVCViewTableCell() { Controller = this, Id = "fdsAddtionalInformationSection_tblTableNewDoc_trRow2_tdCell2", CssClass = "Field", ParentElement = _fdsAddtionalInformationSectionTblTableNewDocTrRow2 };
                _fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2.ChildElements = new MVCViewElementCollection();
                InitializetxtDescriptionElement();
                _fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2.ChildElements.Add(_spntxtDescription);
            }
        }
        public virtual void InitializetxtDescriptionElement() {
            if (_spntxtDescription == null)
            {
                
                // ValueNode is a lambda, so it reads Model.AdditionalInformation each time it is
                // invoked, while the Text set below is taken once, at build time.
                _spntxtDescription = new MVCViewSpan() { Controller = this, Id = "spntxtDescription", ValueNode = () => Model.AdditionalInformation, Width = new Unit("100%"), ParentElement = _fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2 };
                // Text is null when the node holds no value, so the span shows nothing instead of
                // an empty wrapper.
                _spntxtDescription.Text = Model.AdditionalInformation.HasValue
                    ? Model.AdditionalInformation
                    : null;
                // This is the same sentence-values step as for the label, applied to the model's
                // text.
                if (_spntxtDescription.Text is StringFormatValueWrapper)
                {
                    List<Object> dataElementsForSentenceAdapter = new List<Object>();
                    StringFormatValueWrapper wrapper = _spntxtDescription.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> valueWrapper in wrapper.Values)
                    {
                        dataElementsForSentenceAdapter.Add(new
                        {
                            entityId = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty,

                        });
                    }

                    _spntxtDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataElementsForSentenceAdapter);
                }
                // Only an enabled node receives an identifier, which ties the model node to the
                // span through the name "spntxtDescription"; a disabled node keeps whatever NodeId
                // it had before.
                if (!ReferenceEquals(Model.AdditionalInformation, null) && Model.AdditionalInformation.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.AdditionalInformation);
                    nodeIdentifier.Name = "spntxtDescription";
                    Model.AdditionalInformation.NodeId = nodeIdentifier;
                
                }
            }
        }
        public virtual void InitializeAddtionalInformationSectionButtonsElement()
        {
            if (_fdsAddtionalInformationSectionDivButtons == null)
            {
                
                // The button div is the second child of the section and holds only the Cancel
                // button.
                _fdsAddtionalInformationSectionDivButtons = new MVCViewDiv() { Controller = this, Id = "fdsAddtionalInformationSection_divButtons", CssClass = "FenlalioButtonLine", ParentElement = _fdsAddtionalInformationSection };
                _fdsAddtionalInformationSectionDivButtons.ChildElements = new MVCViewElementCollection();
                InitializeCancelGenElement();
                _fdsAddtionalInformationSectionDivButtons.ChildElements.Add(_btnCancelGen);
            }
        }
        public virtual void InitializeCancelGenElement()
        {
            if (_btnCancelGen == null)
            {
                // Help and title share one wrapper instance, and the text has its own.
                StringValueWrapper genHelp = new StringValueWrapper("Cancel");
                StringValueWrapper genText = new StringValueWrapper("Cancel");
                
                _btnCancelGen = new MVCViewButton("BusinessLine.Tendering.ReplyViewAddtionalInformation.btnCancelGen") { Controller = this, Id = "btnCancelGen", ParentElement =       _fdsAddtionalInformationSectionDivButtons, HelpText = genHelp, Title = genHelp, Text = genText };
                if (_btnCancelGen.Text is StringFormatValueWrapper)
                {
                    List<object> dataElementsForSentenceAdapter = new List<object>();
                    StringFormatValueWrapper wrapper = _btnCancelGen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> valueWrapper in wrapper.Values)
                    {
                        dataElementsForSentenceAdapter.Add(new
                        {
                            entityId = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty,

                        });
                    }

                    _btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataElementsForSentenceAdapter);
                }
                // A click sends an Ajax GET to the Cancel action of this controller in this area,
                // blocking the form while the call runs.
                _btnCancelGen.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Cancel", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get });
                 // The key matches the one that Cancel passes to HasCreditsToPerformAction.
                 GetServiceActionConfiguration(new string[] { "ReplyViewAddtionalInformationSupport.Cancel", }, _btnCancelGen);
                
            }
        }
        /// <summary>
        /// The base elements are built first and the form tree after them, so
        /// OnAfterInitializeElements runs with every element field already set.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }
        /// <summary>
        /// Every field must be nulled here: a non-null parent skips its whole block, so a cleared
        /// child under an uncleared parent would not be rebuilt.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _fdsAddtionalInformationSection = null;
            _fdsAddtionalInformationSectionTblTableNewDoc = null;
            _fdsAddtionalInformationSectionTblTableNewDocTrRow1 = null;
            _fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1 = null;
            _lblAddtionalInformationGen = null;
            _fdsAddtionalInformationSectionTblTableNewDocTrRow2 = null;
            _fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2 = null;
            _spntxtDescription = null;
            _fdsAddtionalInformationSectionDivButtons = null;
            _btnCancelGen = null;
        }
        /// <summary>
        /// Fills only the flags that have no value yet; a value already present, even false for
        /// IncludeConfidentialityCell, is kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.IncludeConfidentialityCell.HasValue)
            {
                Model.IncludeConfidentialityCell.Value = true;
            }
            if (!Model.SignButtonIsVisible.HasValue)
            {
                Model.SignButtonIsVisible.Value = false;
            }
            if (!Model.CheckTimestampBalance.HasValue)
            {
                Model.CheckTimestampBalance.Value = false;
            }
        }
        protected override void InitializeModelAttributes()
        {
            // Runs unconditionally, so each call replaces InvalidSignatures with a fresh node
            // whose child nodes are initialized.
            Model.InvalidSignatures.Value = new NodeBase<Int64ValueNode>();
            Model.InvalidSignatures.Value.InitializeChildNodes();
        }
        /// <summary>
        /// The form holds no input fields, so there is no form data to copy into the model.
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
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ViewDoc(long? id)
        {
            // The id is stored before the storage step, so ProcessViewDocBoundArguments can read
            // it through ViewDocId.
            _viewDocId = id;
            // The bound arguments are processed and the context URL updated only when model
            // storage is enabled; otherwise both are skipped.
            if (ModelStorageEnabled)
            {
                ProcessViewDocBoundArguments();
                UpdateCurrentContextUrl();
            }
            // A missing model closes the modal before any credit check, so no credits are checked
            // or booked.
            if (Model == null)
            {
                return CloseModal();
            }
            // Starts as an empty result: a failed gate on an Ajax request returns it unchanged.
            ActionResult viewResult = new EmptyResult();
            if (HasCreditsToPerformAction("ReplyViewAddtionalInformationSupport.ViewDoc"))
            {
                if (ExecuteBeforeActionMetaAction("ViewDoc"))
                {
                    // The after-meta-action runs whatever ViewDocInternal returns; credits are
                    // then booked only if IsActionSuccesful reports success.
                    viewResult = ViewDocInternal();
                    ExecuteAfterActionMetaAction("ViewDoc");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyViewAddtionalInformationSupport.ViewDoc", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // When the before-meta-action refuses, a message is added; a normal request
                    // gets the full view rebuilt, while an Ajax request gets the empty result.
                    AddExecuteBeforeActionFailedMessage("ViewDoc");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        viewResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Lack of credits follows the same split as a refused before-meta-action: message,
                // then either the full view or the empty result.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    viewResult = View(ViewName, Model);
                }
            }
            return viewResult;
        }
        /// <summary>
        /// The elements are built before the view actions are initialized, then the view is
        /// rendered with the current model.
        /// </summary>
        protected virtual ActionResult ViewDocInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Called by ViewDoc only when model storage is enabled.
        /// </summary>
        protected virtual void ProcessViewDocBoundArguments()
        {
        }
        /// <summary>
        /// Follows the same gate as ViewDoc, but takes no id and has no model-storage step.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult viewResult = new EmptyResult();
            // The credit key matches the one given to GetServiceActionConfiguration for the Cancel
            // button.
            if (HasCreditsToPerformAction("ReplyViewAddtionalInformationSupport.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    viewResult = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyViewAddtionalInformationSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        viewResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    viewResult = View(ViewName, Model);
                }
            }
            return viewResult;
        }
        /// <summary>
        /// Closes the modal without building any elements, so a successful Cancel never renders
        /// ViewName.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return CloseModal();
        }
         /// <summary>
         /// Returns true for every instance of this controller.
         /// </summary>
         public override bool IsSupportController { get { return true; } }
        /// <summary>
        /// Protected, so only subclasses can create an instance.
        /// </summary>
        protected ReplyViewAddtionalInformationSupportControllerGenerated()
        {
        }
    }
}
