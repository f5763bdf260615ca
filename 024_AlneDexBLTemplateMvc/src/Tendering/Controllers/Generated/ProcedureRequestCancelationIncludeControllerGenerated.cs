/*
 * Abstract MVC controller base for a modal screen that captures a cancelation reason for a
 * procedure request and offers Cancel and Confirm buttons. Index can build a fresh model. It then
 * loads the model, and in this class InitModelInternal calls the tendering service and FillModel
 * copies the returned step and request into the model. The view element tree is built top-down by
 * a chain of null-guarded Initialize methods rooted at InitializeMainFormElement. Each parent
 * stores itself in its field before building its children, so they can point back at it, and
 * CleanElements resets those fields so the next InitializeElements builds a new tree. Confirm
 * binds the posted form, validates the CancelReason node plus any nodes a subclass adds, and then,
 * like Index and Cancel, passes a credit check and before/after meta actions before calling its
 * overridable Internal method.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web.Mvc;


    /// <summary>
    /// Abstract, so a concrete subclass supplies the final controller; the protected virtual
    /// Internal methods, the empty hooks and the element initializers are where a subclass can
    /// change behaviour.
    /// </summary>
    public abstract class ProcedureRequestCancelationIncludeControllerGenerated : BusinessLineControllerBase<ProcedureRequestCancelationIncludeModel>
    {
        private const string AREA_NAME = "Tendering";

        private const string CONTROLLER_NAME = "ProcedureRequestCancelationInclude";

        private const string VIEW_NAME = "ProcedureRequestCancelationInclude";

        /// <summary>
        /// Perspective given to new models. CreateModel passes it as is, while Index maps a null
        /// value to the enum member whose value is 0.
        /// </summary>
        private ProcedureRequestCancelationIncludePerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Root of the rendered element tree. InitializeMainFormElement also publishes it in
        /// ViewData under "frmMainForm", and CleanElements sets it back to null along with every
        /// other element field.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _tblRenderElement;

        protected MVCViewTableRow _tblRenderElementTrRow1;

        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1;

        protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable;

        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;

        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;

        /// <summary>
        /// Fieldset titled "Cancelation Reason" that wraps the table holding the reason textarea.
        /// </summary>
        protected MVCViewFieldSet _fdsCancelRequestP2Gen;

        protected MVCViewTable _fdsCancelRequestP2GenTblCancelRequest;

        protected MVCViewTableRow _fdsCancelRequestP2GenTblCancelRequestTrRow1;

        protected MVCViewTableCell _fdsCancelRequestP2GenTblCancelRequestTrRow1TdCell2;

        /// <summary>
        /// Multiline input bound to CurrentRequest.CancelReason; its Id and Name are both
        /// "txaInputText".
        /// </summary>
        protected MVCViewTextArea _txaInputText;

        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrRow2;

        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2;

        protected MVCViewDiv _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons;

        /// <summary>
        /// Cancel and Confirm buttons, added to the buttons div in that order, which is also their
        /// render order.
        /// </summary>
        protected MVCViewButton _btnCancelGen;

        protected MVCViewButton _btnConfirmRequestCancelationGen;

        /// <summary>
        /// Callback controller name and model key that Index receives from the request; they are
        /// kept per controller instance and exposed through the public properties below.
        /// </summary>
        private string _indexCallBackControllerName;

        private string _indexCallBackModelKey;

        /// <summary>
        /// Created lazily by BreadCrumbAvailabledScreenCodes and not filled anywhere in this class,
        /// so the breadcrumb list starts empty.
        /// </summary>
        private List<string> availableScreenCodes;

        protected ProcedureRequestCancelationIncludeControllerGenerated()
        {
        }

        /// <summary>
        /// Release, area, controller and view names are fixed strings; ControllerName and ViewName
        /// are also what the Confirm button trigger and every View call use.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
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
                return "ProcedureRequestCancelationInclude";
            }
        }

        public override string ViewName
        {
            get
            {
                return "ProcedureRequestCancelationInclude";
            }
        }

        /// <summary>
        /// Prefix of the credit keys logged after successful actions; for example, Confirm logs
        /// "BusinessLine.Tendering.ProcedureRequestCancelationInclude.ProcedureRequestCancelationInclude.Confirm".
        /// InitModelInternal also uses it to look up the page name.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.ProcedureRequestCancelationInclude";
            }
        }

        /// <summary>
        /// Set by Index from its callBackControllerName argument; the setter lets other code
        /// replace it afterwards.
        /// </summary>
        public string IndexCallBackControllerName
        {
            get
            {
                return _indexCallBackControllerName;
            }
            set
            {
                _indexCallBackControllerName = value;
            }
        }

        public string IndexCallBackModelKey
        {
            get
            {
                return _indexCallBackModelKey;
            }
            set
            {
                _indexCallBackModelKey = value;
            }
        }

        /// <summary>
        /// Returns the same list instance on every call, so entries a caller adds stay for the life
        /// of this controller.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Entry point of the element tree. The form is stored in its field before
        /// InitializeRenderElementElement runs, because the child reads _frmMainForm as its
        /// ParentElement. A second call does nothing while the field is set.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if ((_frmMainForm == null))
            {
                ProcedureRequestCancelationIncludeControllerGenerated curInstance = this;
                MVCViewForm curInstance1 = new MVCViewForm(null);
                curInstance1.Controller = this;
                curInstance1.Id = "frmMainForm";
                curInstance._frmMainForm = curInstance1;
                // The child is appended only after its initializer returns, so the form's
                // collection receives the fully built table.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementElement();
                _frmMainForm.ChildElements.Add(_tblRenderElement);
                // Exposes the finished tree to the view under the same key as the form Id.
                base.ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Each initializer below follows one pattern: create the element, set Controller, Id and
        /// ParentElement, store it in its field, create an empty child collection, then build and
        /// append each child in order. Append order is render order, and because of the null check
        /// a second call keeps the first element.
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            if ((_tblRenderElement == null))
            {
                ProcedureRequestCancelationIncludeControllerGenerated curInstance = this;
                MVCViewTable curInstance1 = new MVCViewTable(null);
                curInstance1.Controller = this;
                curInstance1.Id = "tblRenderElement";
                curInstance1.CssClass = "FormContainer";
                curInstance1.ParentElement = _frmMainForm;
                curInstance._tblRenderElement = curInstance1;
                _tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Element();
                _tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);
            }
        }

        /// <summary>
        /// Row whose single cell holds the inner main table.
        /// </summary>
        public virtual void InitializeRenderElementRow1Element()
        {
            if ((_tblRenderElementTrRow1 == null))
            {
                ProcedureRequestCancelationIncludeControllerGenerated curInstance = this;
                MVCViewTableRow curInstance1 = new MVCViewTableRow(null);
                curInstance1.Controller = this;
                curInstance1.Id = "tblRenderElement_trRow1";
                curInstance1.ParentElement = _tblRenderElement;
                curInstance._tblRenderElementTrRow1 = curInstance1;
                // Rows keep their cells in a Cells collection rather than in ChildElements.
                _tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1Element();
                _tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell1);
            }
        }

        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            if ((_tblRenderElementTrRow1TdCell1 == null))
            {
                ProcedureRequestCancelationIncludeControllerGenerated curInstance = this;
                MVCViewTableCell curInstance1 = new MVCViewTableCell(null);
                curInstance1.Controller = this;
                curInstance1.Id = "tblRenderElement_trRow1_tdCell1";
                curInstance1.ParentElement = _tblRenderElementTrRow1;
                curInstance._tblRenderElementTrRow1TdCell1 = curInstance1;
                _tblRenderElementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Cell1MainTableElement();
                _tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTable);
            }
        }

        /// <summary>
        /// The main table holds two rows in this order: the top row with the reason fieldset and
        /// the second row with the buttons.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableElement()
        {
            if ((_tblRenderElementTrRow1TdCell1TblMainTable == null))
            {
                ProcedureRequestCancelationIncludeControllerGenerated curInstance = this;
                MVCViewTable curInstance1 = new MVCViewTable(null);
                curInstance1.Controller = this;
                curInstance1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable";
                curInstance1.CssClass = "Form";
                curInstance1.ParentElement = _tblRenderElementTrRow1TdCell1;
                curInstance._tblRenderElementTrRow1TdCell1TblMainTable = curInstance1;
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Cell1MainTableTopRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow);
                InitializeRenderElementRow1Cell1MainTableRow2Element();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrRow2);
            }
        }

        /// <summary>
        /// Top row with one cell, which holds the reason fieldset.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowElement()
        {
            if ((_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow == null))
            {
                ProcedureRequestCancelationIncludeControllerGenerated curInstance = this;
                MVCViewTableRow curInstance1 = new MVCViewTableRow(null);
                curInstance1.Controller = this;
                curInstance1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow";
                curInstance1.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable;
                curInstance._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = curInstance1;
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1MainTableTopRowCell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1);
            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1Element()
        {
            if ((_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null))
            {
                ProcedureRequestCancelationIncludeControllerGenerated curInstance = this;
                MVCViewTableCell curInstance1 = new MVCViewTableCell(null);
                curInstance1.Controller = this;
                curInstance1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1";
                curInstance1.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;
                curInstance._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = curInstance1;
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCancelRequestP2GenElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_fdsCancelRequestP2Gen);
            }
        }

        /// <summary>
        /// One "Cancelation Reason" wrapper serves as help text, title and legend; SentenceCode and
        /// the constructor argument are keys under the screen code namespace.
        /// </summary>
        public virtual void InitializeCancelRequestP2GenElement()
        {
            if ((_fdsCancelRequestP2Gen == null))
            {
                StringValueWrapper curTitle = new StringValueWrapper("Cancelation Reason");
                ProcedureRequestCancelationIncludeControllerGenerated curInstance = this;
                MVCViewFieldSet curInstance1 = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureRequestCancelationInclude.fdsCancelRequestP2Gen");
                curInstance1.Controller = this;
                curInstance1.Id = "fdsCancelRequestP2Gen";
                curInstance1.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
                curInstance1.HelpText = curTitle;
                curInstance1.Title = curTitle;
                curInstance1.Legend = curTitle;
                curInstance1.SentenceCode = "BusinessLine.Tendering.ProcedureRequestCancelationInclude.fdsCancelRequestP2Gen.ScreenElementHelpText";
                curInstance._fdsCancelRequestP2Gen = curInstance1;
                _fdsCancelRequestP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCancelRequestP2GenCancelRequestElement();
                _fdsCancelRequestP2Gen.ChildElements.Add(_fdsCancelRequestP2GenTblCancelRequest);
            }
        }

        public virtual void InitializeCancelRequestP2GenCancelRequestElement()
        {
            if ((_fdsCancelRequestP2GenTblCancelRequest == null))
            {
                ProcedureRequestCancelationIncludeControllerGenerated curInstance = this;
                MVCViewTable curInstance1 = new MVCViewTable(null);
                curInstance1.Controller = this;
                curInstance1.Id = "fdsCancelRequestP2Gen_tblCancelRequest";
                curInstance1.CssClass = "Form";
                curInstance1.ParentElement = _fdsCancelRequestP2Gen;
                curInstance._fdsCancelRequestP2GenTblCancelRequest = curInstance1;
                _fdsCancelRequestP2GenTblCancelRequest.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCancelRequestP2GenCancelRequestRow1Element();
                _fdsCancelRequestP2GenTblCancelRequest.ChildElements.Add(_fdsCancelRequestP2GenTblCancelRequestTrRow1);
            }
        }

        public virtual void InitializeCancelRequestP2GenCancelRequestRow1Element()
        {
            if ((_fdsCancelRequestP2GenTblCancelRequestTrRow1 == null))
            {
                ProcedureRequestCancelationIncludeControllerGenerated curInstance = this;
                MVCViewTableRow curInstance1 = new MVCViewTableRow(null);
                curInstance1.Controller = this;
                curInstance1.Id = "fdsCancelRequestP2Gen_tblCancelRequest_trRow1";
                curInstance1.ParentElement = _fdsCancelRequestP2GenTblCancelRequest;
                curInstance._fdsCancelRequestP2GenTblCancelRequestTrRow1 = curInstance1;
                _fdsCancelRequestP2GenTblCancelRequestTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeCancelRequestP2GenCancelRequestRow1Cell2Element();
                _fdsCancelRequestP2GenTblCancelRequestTrRow1.Cells.Add(_fdsCancelRequestP2GenTblCancelRequestTrRow1TdCell2);
            }
        }

        public virtual void InitializeCancelRequestP2GenCancelRequestRow1Cell2Element()
        {
            if ((_fdsCancelRequestP2GenTblCancelRequestTrRow1TdCell2 == null))
            {
                ProcedureRequestCancelationIncludeControllerGenerated curInstance = this;
                MVCViewTableCell curInstance1 = new MVCViewTableCell(null);
                curInstance1.Controller = this;
                curInstance1.Id = "fdsCancelRequestP2Gen_tblCancelRequest_trRow1_tdCell2";
                curInstance1.ParentElement = _fdsCancelRequestP2GenTblCancelRequestTrRow1;
                curInstance._fdsCancelRequestP2GenTblCancelRequestTrRow1TdCell2 = curInstance1;
                _fdsCancelRequestP2GenTblCancelRequestTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeInputTextElement();
                _fdsCancelRequestP2GenTblCancelRequestTrRow1TdCell2.ChildElements.Add(_txaInputText);
            }
        }

        /// <summary>
        /// Builds the reason textarea. Both ValueNode and Value cast CurrentRequest.Value to
        /// ProcedureRequestModelGenerated, so CurrentRequest must already hold such a model when
        /// this runs; FillModel is where this class sets it.
        /// </summary>
        public virtual void InitializeInputTextElement()
        {
            StringValueWrapper curTitle;
            MVCViewElementNodeIdentifier curValueNodeIdentifier;
            if ((_txaInputText == null))
            {
                curTitle = new StringValueWrapper("");
                ProcedureRequestCancelationIncludeControllerGenerated curInstance = this;
                MVCViewTextArea curInstance1 = new MVCViewTextArea("BusinessLine.Tendering.ProcedureRequestCancelationInclude.txaInputText");
                curInstance1.Controller = this;
                curInstance1.Id = "txaInputText";
                curInstance1.Name = "txaInputText";
                // ValueNode is a deferred accessor that is evaluated whenever it is read, while
                // the Value assignment below captures the CancelReason node at build time.
                curInstance1.ValueNode = (() => ((ProcedureRequestModelGenerated)base.Model.CurrentRequest.Value).CancelReason);
                curInstance1.ParentElement = _fdsCancelRequestP2GenTblCancelRequestTrRow1TdCell2;
                curInstance1.HelpText = curTitle;
                curInstance1.Title = curTitle;
                curInstance1.Value = ((ProcedureRequestModelGenerated)base.Model.CurrentRequest.Value).CancelReason;
                // Input is limited to 500 characters and shown with 5 visible rows.
                curInstance1.MaxLength = 500;
                curInstance1.Rows = new ShortValueWrapper(((short)(5)));
                curInstance._txaInputText = curInstance1;
                // The node identifier is attached only when a request is present, CancelReason is
                // non-null and that node is enabled; a disabled or missing node keeps whatever
                // NodeId it already had.
                if ((base.Model.CurrentRequest.HasValue && (!object.ReferenceEquals(((ProcedureRequestModelGenerated)base.Model.CurrentRequest.Value).CancelReason, null) && ((NodeBase<INode>)((ProcedureRequestModelGenerated)base.Model.CurrentRequest.Value).CancelReason).IsEnabled)))
                {
                    // The identifier uses the same name as the textarea's Name, which is the key
                    // the browser posts the field under.
                    curValueNodeIdentifier = new MVCViewElementNodeIdentifier(((ProcedureRequestModelGenerated)base.Model.CurrentRequest.Value).CancelReason);
                    curValueNodeIdentifier.Name = "txaInputText";
                    ((NodeBase<INode>)((ProcedureRequestModelGenerated)base.Model.CurrentRequest.Value).CancelReason).NodeId = curValueNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Second row of the main table, with one cell that holds the buttons div.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableRow2Element()
        {
            if ((_tblRenderElementTrRow1TdCell1TblMainTableTrRow2 == null))
            {
                ProcedureRequestCancelationIncludeControllerGenerated curInstance = this;
                MVCViewTableRow curInstance1 = new MVCViewTableRow(null);
                curInstance1.Controller = this;
                curInstance1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trRow2";
                curInstance1.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable;
                curInstance._tblRenderElementTrRow1TdCell1TblMainTableTrRow2 = curInstance1;
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1MainTableRow2Cell2Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2);
            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableRow2Cell2Element()
        {
            if ((_tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2 == null))
            {
                ProcedureRequestCancelationIncludeControllerGenerated curInstance = this;
                MVCViewTableCell curInstance1 = new MVCViewTableCell(null);
                curInstance1.Controller = this;
                curInstance1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trRow2_tdCell2";
                curInstance1.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrRow2;
                curInstance._tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2 = curInstance1;
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Cell1MainTableRow2Cell2ButtonsElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons);
            }
        }

        /// <summary>
        /// Buttons render in append order: Cancel first, then Confirm.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableRow2Cell2ButtonsElement()
        {
            if ((_tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons == null))
            {
                ProcedureRequestCancelationIncludeControllerGenerated curInstance = this;
                MVCViewDiv curInstance1 = new MVCViewDiv(null);
                curInstance1.Controller = this;
                curInstance1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trRow2_tdCell2_divButtons";
                curInstance1.CssClass = "VortalButtonLine";
                curInstance1.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2;
                curInstance._tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons = curInstance1;
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCancelGenElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnCancelGen);
                InitializeConfirmRequestCancelationGenElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnConfirmRequestCancelationGen);
            }
        }

        /// <summary>
        /// Builds the Cancel button, whose click calls the Cancel action over Ajax with GET and
        /// does not submit the form.
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            if ((_btnCancelGen == null))
            {
                StringValueWrapper curTitle = new StringValueWrapper("Cancel");
                ProcedureRequestCancelationIncludeControllerGenerated curInstance = this;
                MVCViewButton curInstance1 = new MVCViewButton("BusinessLine.Tendering.ProcedureRequestCancelationInclude.btnCancelGen");
                curInstance1.Controller = this;
                curInstance1.Id = "btnCancelGen";
                curInstance1.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons;
                curInstance1.HelpText = curTitle;
                curInstance1.Title = curTitle;
                curInstance1.Text = curTitle;
                curInstance._btnCancelGen = curInstance1;
                // Runs only when Text holds a StringFormatValueWrapper. Each format value becomes
                // an object with an empty Type and its Value, and an unset value gives an empty
                // string. For example, values "A" and an unset one give
                // [{Type:"",Value:"A"},{Type:"",Value:""}] in the data-sentencevalues attribute.
                if ((_btnCancelGen.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentence = (_btnCancelGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in sentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Type = string.Empty,
                            Value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    _btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // GET matches the HttpGet attribute on the Cancel action; a POST would not be
                // routed to it.
                MVCViewElementCallActionTrigger curCallRequestAction = new MVCViewElementCallActionTrigger();
                curCallRequestAction.AreaName = AREA_NAME;
                curCallRequestAction.ControllerName = "ProcedureRequestCancelationInclude";
                curCallRequestAction.ActionName = "Cancel";
                curCallRequestAction.UseAjax = true;
                curCallRequestAction.BlockForm = true;
                curCallRequestAction.Method = HttpVerbs.Get;
                _btnCancelGen.OnClick.Add(curCallRequestAction);
                // Passes the same "ProcedureRequestCancelationInclude.Cancel" key that Cancel
                // checks credits against.
                GetServiceActionConfiguration(new string[] {
                            "ProcedureRequestCancelationInclude.Cancel"}, _btnCancelGen);
            }
        }

        /// <summary>
        /// Builds the Confirm button. Unlike Cancel, it uses a postback trigger with
        /// BypassFormSubmit false, so the form is submitted and the Confirm action receives its
        /// fields as a FormCollection.
        /// </summary>
        public virtual void InitializeConfirmRequestCancelationGenElement()
        {
            if ((_btnConfirmRequestCancelationGen == null))
            {
                StringValueWrapper curTitle = new StringValueWrapper("Confirm Request Cancelation");
                ProcedureRequestCancelationIncludeControllerGenerated curInstance = this;
                MVCViewButton curInstance1 = new MVCViewButton("BusinessLine.Tendering.ProcedureRequestCancelationInclude.btnConfirmRequestCancelationGen");
                curInstance1.Controller = this;
                curInstance1.Id = "btnConfirmRequestCancelationGen";
                curInstance1.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons;
                curInstance1.HelpText = curTitle;
                curInstance1.Title = curTitle;
                curInstance1.Text = curTitle;
                curInstance._btnConfirmRequestCancelationGen = curInstance1;
                // Same sentence-value serialization as the Cancel button.
                if ((_btnConfirmRequestCancelationGen.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentence = (_btnConfirmRequestCancelationGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in sentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Type = string.Empty,
                            Value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    _btnConfirmRequestCancelationGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // AreaName and ControllerName are read from the overridable properties, so a
                // subclass that overrides them also redirects this postback.
                _btnConfirmRequestCancelationGen.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = AreaName,
                            ControllerName = ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "Confirm",
                            UseAjax = true,
                            BlockForm = true});
                base.GetServiceActionConfiguration(new string[] {
                            "ProcedureRequestCancelationInclude.Confirm"}, _btnConfirmRequestCancelationGen);
            }
        }

        /// <summary>
        /// Base elements are built first, then this screen's tree, then the
        /// OnAfterInitializeElements hook, which runs once every element field is set.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            ProcedureRequestCancelationIncludePerspectiveEnum curPerspective = base.Model.CurrentPerspective;
            return result;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            ProcedureRequestCancelationIncludePerspectiveEnum curPerspective = base.Model.CurrentPerspective;
            return result;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            ProcedureRequestCancelationIncludePerspectiveEnum curPerspective = base.Model.CurrentPerspective;
            return result;
        }

        /// <summary>
        /// Resets every element field, so the null guards let the next InitializeElements build a
        /// new tree from the current model.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._tblRenderElement = null;
            this._tblRenderElementTrRow1 = null;
            this._tblRenderElementTrRow1TdCell1 = null;
            this._tblRenderElementTrRow1TdCell1TblMainTable = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
            this._fdsCancelRequestP2Gen = null;
            this._fdsCancelRequestP2GenTblCancelRequest = null;
            this._fdsCancelRequestP2GenTblCancelRequestTrRow1 = null;
            this._fdsCancelRequestP2GenTblCancelRequestTrRow1TdCell2 = null;
            this._txaInputText = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrRow2 = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2 = null;
            this._tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons = null;
            this._btnCancelGen = null;
            this._btnConfirmRequestCancelationGen = null;
        }

        /// <summary>
        /// Empty overrides; Index calls both when model storage is enabled, so a subclass can fill
        /// attributes and defaults there.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Handles the Confirm postback from the Confirm button.
        /// </summary>
        public ActionResult Confirm(FormCollection frmData)
        {
            // When model storage is off and no model exists, a model is initialized before form
            // values are bound into it.
            if (((!this.ModelStorageEnabled && (base.Model == null))))
            {
                base.InitializeModel(false, null, null, null);
            }
            // Copies posted values into the model's value nodes before any validation reads them.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // Validation runs only if the model is still valid after binding.
            if (base.Model.IsValid)
            {
                using (NodeValidationContext context = new NodeValidationContext())
                {
                    // CancelReason is always registered; AddValidationNodesForConfirm runs after
                    // it and before any validation.
                    context.AddNode(((ProcedureRequestModelGenerated)base.Model.CurrentRequest.Value).CancelReason);
                    this.AddValidationNodesForConfirm();
                    // Model-level validation runs first, and the per-node loop runs only when it
                    // passes. A node that fails and has messages adds them to the model and marks
                    // it invalid; a node that fails with null ValidationMessages does not set
                    // hasErrors.
                    bool hasErrors = !base.Model.Validate(null);
                    if (!hasErrors)
                    {
                        foreach (INode node in context.Nodes)
                        {
                            if (((!node.Validate(null) && (node.ValidationMessages != null))))
                            {
                                hasErrors = true;
                                base.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        base.Model.IsValid = !hasErrors;
                    }
                }
            }
            // Valid path: credit check, then the before meta action, ConfirmInternal and the after
            // meta action, with credit logging only when the action reports success. A refusal
            // adds a message; non-Ajax requests re-render the view and Ajax requests get the
            // EmptyResult.
            if (base.Model.IsValid)
            {
                ActionResult result = new EmptyResult();
                if (base.HasCreditsToPerformAction("ProcedureRequestCancelationInclude.Confirm"))
                {
                    if (this.ExecuteBeforeActionMetaAction("Confirm"))
                    {
                        result = ConfirmInternal(frmData);
                        this.ExecuteAfterActionMetaAction("Confirm");
                        // Credit usage is logged only after a successful action, under ScreenCode
                        // followed by the action key.
                        if (base.IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureRequestCancelationInclude.Confirm"), "ProcedureRequestCancelationInclude", "BusinessLine");
                        }
                    }
                    else
                    {
                        base.AddExecuteBeforeActionFailedMessage("Confirm");
                        if (!base.Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            result = base.View(ViewName, base.Model);
                        }
                    }
                }
                else
                {
                    base.AddCreditsInsufficientMessage();
                    if (!base.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = base.View(ViewName, base.Model);
                    }
                }
                return result;
            }
            // Invalid input: Ajax callers get an empty response, while others get the re-rendered
            // view built from the model that now carries the validation messages.
            if (base.Request.IsAjaxRequest())
            {
                return new EmptyResult();
            }
            this.InitializeElements();
            return View(ViewName, base.Model);
        }

        /// <summary>
        /// By default it only rebuilds the elements and re-renders; overriding it changes what a
        /// valid Confirm that passes the credit and meta-action checks does.
        /// </summary>
        protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, base.Model);
        }

        /// <summary>
        /// Empty by default; called inside the validation context after CancelReason is added and
        /// before Model.Validate.
        /// </summary>
        protected virtual void AddValidationNodesForConfirm()
        {
        }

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
        /// Passes the nullable perspective through unchanged, unlike Index, which maps null to 0.
        /// </summary>
        protected override ProcedureRequestCancelationIncludeModel CreateModel()
        {
            return new ProcedureRequestCancelationIncludeModel(ProcedureRequestCancelationIncludeInitActionEnum.Index, this._currentPerspective);
        }

        /// <summary>
        /// Entry action. The callback arguments are stored first so that the later steps and
        /// overrides can read them.
        /// </summary>
        [HttpGet()]
        public ActionResult Index(string callBackControllerName, string callBackModelKey)
        {
            this._indexCallBackControllerName = callBackControllerName;
            this._indexCallBackModelKey = callBackModelKey;
            // With model storage, a new model is built with the Index init action, and the hooks
            // then run in this fixed order.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A null perspective becomes a cast of 0, that is, whichever enum member has value
                // 0.
                base.Model = new ProcedureRequestCancelationIncludeModel(ProcedureRequestCancelationIncludeInitActionEnum.Index, ((ProcedureRequestCancelationIncludePerspectiveEnum)((this._currentPerspective.HasValue ? ((int)(this._currentPerspective.Value)) : 0))));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // Same credit and meta-action gate as Confirm and Cancel, keyed
            // "ProcedureRequestCancelationInclude.Index".
            if (base.HasCreditsToPerformAction("ProcedureRequestCancelationInclude.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (base.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureRequestCancelationInclude.Index"), "ProcedureRequestCancelationInclude", "BusinessLine");
                    }
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("Index");
                    if (!base.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = base.View(ViewName, base.Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                if (!base.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = base.View(ViewName, base.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// InitModel loads the model; if that started a redirect, an empty result is returned so
        /// nothing renders over it. Elements and view actions are built unless
        /// AvoidInitializingElements is set.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            base.InitModel();
            if (base.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if ((base.AvoidInitializingElements == false))
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return base.View(ViewName, base.Model);
        }

        protected virtual void ProcessIndexBoundArguments()
        {
        }

        /// <summary>
        /// With the Default perspective this gives
        /// "Tendering/ProcedureRequestCancelationInclude/Index?Perspective=Default", because the
        /// enum is formatted by its name. It reads Model, which GetHyperLink checks first.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Tendering/ProcedureRequestCancelationInclude/Index");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", base.Model.CurrentPerspective);
            return hyperLink.ToString();
        }

        /// <summary>
        /// Returns null unless a model exists and was created by the Index init action.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperlink = null;
            if (((base.Model != null) 
                        && (base.Model.InitAction == ProcedureRequestCancelationIncludeInitActionEnum.Index)))
            {
                hyperlink = this.GetIndexHyperLink();
            }
            return hyperlink;
        }

        /// <summary>
        /// With no model it returns the fixed id, and a model with the Default perspective gives
        /// the same id; any other perspective gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if ((base.Model != null))
            {
                if ((base.Model.CurrentPerspective == ProcedureRequestCancelationIncludePerspectiveEnum.Default))
                {
                    pageId = "10003954";
                }
            }
            else
            {
                pageId = "10003954";
            }
            return pageId;
        }

        /// <summary>
        /// Unlike GetPageId, a missing model gives null; only a model with the Default perspective
        /// yields the package id.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (((base.Model != null) 
                        && (base.Model.CurrentPerspective == ProcedureRequestCancelationIncludePerspectiveEnum.Default)))
            {
                packageId = "tendering.10003954";
            }
            return packageId;
        }

        /// <summary>
        /// Cancel does no form binding or validation; after the same gate as the other actions, it
        /// closes the modal through CancelInternal.
        /// </summary>
        [HttpGet()]
        public ActionResult Cancel()
        {
            ActionResult result = new EmptyResult();
            if (base.HasCreditsToPerformAction("ProcedureRequestCancelationInclude.Cancel"))
            {
                if (this.ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = CancelInternal();
                    this.ExecuteAfterActionMetaAction("Cancel");
                    if (base.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".ProcedureRequestCancelationInclude.Cancel"), "ProcedureRequestCancelationInclude", "BusinessLine");
                    }
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!base.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = base.View(ViewName, base.Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                if (!base.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = base.View(ViewName, base.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns whatever base.CloseModal produces, without touching the model or any form data.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return base.CloseModal();
        }

        /// <summary>
        /// Skipped entirely when AvoidCallingInitTransaction is set. The service client is disposed
        /// by the using block before the response is applied.
        /// </summary>
        protected override void InitModelInternal()
        {
            if ((base.AvoidCallingInitTransaction == false))
            {
                InitProcedureRequestCancelationIncludeModelResponseMessage resp = null;
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    InitProcedureRequestCancelationIncludeModelRequestMessage req = new InitProcedureRequestCancelationIncludeModelRequestMessage(this.CurrentUserContext);
                    // Lets the request carry the init action name before it is sent.
                    this.FillInitModelRequestMessage(req);
                    resp = client.InitProcedureRequestCancelationIncludeModel(req);
                }
                // FillModel reads resp's members directly, so the service call must return a
                // response object.
                this.FillModel(resp);
                // The page name is looked up for ScreenCode, with "Request Cancelation" passed
                // alongside it.
                base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Request Cancelation"));
            }
        }

        /// <summary>
        /// Each part of the response is applied only when present; a null part leaves the model's
        /// current value as it was. After the transform, OriginalValue is set from the new Value so
        /// the two agree right after loading. OnAfterFillModel runs last, after both parts are
        /// handled.
        /// </summary>
        protected virtual void FillModel(InitProcedureRequestCancelationIncludeModelResponseMessage resp)
        {
            if ((resp.CurrentStep != null))
            {
                base.Model.CurrentStep.Value = ProcedureProfileModelsAdapter.Transform(base.Model.CurrentStep.Value, resp.CurrentStep);
                base.Model.CurrentStep.OriginalValue = base.Model.CurrentStep.Value;
            }
            if ((resp.CurrentRequest != null))
            {
                base.Model.CurrentRequest.Value = TenderingModelsAdapter.Transform(base.Model.CurrentRequest.Value, resp.CurrentRequest);
                base.Model.CurrentRequest.OriginalValue = base.Model.CurrentRequest.Value;
            }
            this.OnAfterFillModel();
        }

        /// <summary>
        /// Only the Index init action is mapped; any other init action leaves
        /// ControllerInitActionName as the request message's constructor set it.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitProcedureRequestCancelationIncludeModelRequestMessage req)
        {
            if ((base.Model.InitAction == ProcedureRequestCancelationIncludeInitActionEnum.Index))
            {
                req.ControllerInitActionName = ProcedureRequestCancelationIncludeInitActionEnum.Index.ToString();
            }
        }
    }
}
