/*
 * Builds and serves an edit screen for one integration item with CDP, BPIN, value-to-use and PCI
 * code fields, opened in an Edit or a Create perspective. The GET actions store their arguments,
 * create a model and copy those arguments into it; InitModelInternal then calls the tendering
 * service and FillModel copies the response into the model. InitializeElements then builds a tree
 * of view elements (form, fieldset, table, rows, cells, controls). Each builder creates its
 * element once, binds it to model nodes and reads the current perspective. The posted Create
 * action validates the bound nodes before running, and every action is gated by a credit check and
 * before/after meta-actions.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Text;
    using System.Linq;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.DB;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.IO;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Model;
    using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Resources;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    using Fenlalio.Translator.Services.Contracts;
    using Diag = System.Diagnostics;
    using Common = Fenlalio.CommonLibrary.Common;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    /// <summary>
    /// Abstract base for the screen's controller; a subclass can override the virtual Initialize*,
    /// *Internal, hook and placeholder methods. The element tree it builds lives in the protected
    /// fields below and is shared across one request's calls.
    /// </summary>
    public abstract class SPGRIntegrationItemEditControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SPGRIntegrationItemEditModel>
    {
        /// <summary>
        /// Used by AreaName and by the Cancel button's Close trigger, so both resolve to the same
        /// MVC area.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        private const string CONTROLLER_NAME = "SPGRIntegrationItemEdit";

        private const string VIEW_NAME = "SPGRIntegrationItemEdit";

        /// <summary>
        /// Root of the element tree. The fields from here through _btnCreateButton are filled
        /// lazily, one per Initialize*Element method, which does nothing while its field is
        /// non-null. CleanElements resets them all so the next InitializeElements rebuilds the
        /// tree.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsSPGRIntegrationItem;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsSPGRIntegrationItemTblSPGRIntegrationItemTable;

        /// <summary>
        /// CDP code row: a label cell, a field cell holding the text box and an empty validation
        /// cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trCDPCodeRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trCDPCodeRowTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCDPCodeLabel;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trCDPCodeRowTdCell2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCDPCodeTextbox;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trCDPCodeRowTdCell3;

        /// <summary>
        /// BPIN code row, shown only when the model's IsBPINVisible node holds true; its field cell
        /// holds a drop-down fed from Model.BPINCodes.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trBPINCodeRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBPINCodeRowTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBPINCodeLabel;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBPINCodeRowTdCell2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selBPINCodeSelect;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBPINCodeRowTdCell3;

        /// <summary>
        /// Value-to-use row: label, currency box, a fourth cell with the currency code span, and
        /// the validation cell last.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trValueToUseRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trValueToUseRowTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblValueToUseLabel;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trValueToUseRowTdCell2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxValueToUseTextbox;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trValueToUseRowTdCell4;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnValueToUseCurrencySpan;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trValueToUseRowTdCell3;

        /// <summary>
        /// PCI code row, built like the CDP row but with a visibility delegate that always yields
        /// false.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trPCICodeRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trPCICodeRowTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblPCICodeLabel;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trPCICodeRowTdCell2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtPCICodeTextbox;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trPCICodeRowTdCell3;

        /// <summary>
        /// Actions row: a Cancel button that calls Close and a Create button whose caption depends
        /// on the perspective.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trActionsRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trActionsRowTdCell0;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelButton;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trActionsRowTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCreateButton;

        /// <summary>
        /// Arguments of the Edit GET action, held between the action's entry and
        /// ProcessEditBoundArguments, which copies the last three into the model.
        /// </summary>
        private string _editItemUniqueIdentifier;

        private string _editPCICode;

        private long? _editRequestId;

        private string _editRequestModelKey;

        /// <summary>
        /// Arguments of the Create GET action, held until ProcessCreateBoundArguments copies them
        /// into the model.
        /// </summary>
        private string _createPCICode;

        private long? _createRequestId;

        private string _createRequestModelKey;

        /// <summary>
        /// Created on first request by BreadCrumbAvailabledScreenCodes and then reused.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;

        /// <summary>
        /// Passed to the model constructor by CreateModel. The Edit and Create GET actions also use
        /// them, falling back to the action's own perspective when the perspective field is null.
        /// </summary>
        private SPGRIntegrationItemEditPerspectiveEnum? _currentPerspective;

        private SPGRIntegrationItemEditInitActionEnum? _currentInitAction;

        /// <summary>
        /// Release segment that ScreenCode also starts with.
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
                return "SPGRIntegrationItemEdit";
            }
        }

        public override string ViewName
        {
            get
            {
                return "SPGRIntegrationItemEdit";
            }
        }

        /// <summary>
        /// Concatenates to "BusinessLine.Tendering.SPGRIntegrationItemEdit"; the element sentence
        /// codes below use this prefix plus the element id, and credit keys append an action suffix
        /// to it.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return ("BusinessLine" + (".Tendering" + ".SPGRIntegrationItemEdit"));
            }
        }

        /// <summary>
        /// Exposes the itemUniqueIdentifier argument stored by Edit; ProcessEditBoundArguments does
        /// not copy it into the model, so this property is where it can be read.
        /// </summary>
        public string EditItemUniqueIdentifier
        {
            get
            {
                return this._editItemUniqueIdentifier;
            }
            set
            {
                this._editItemUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Starts empty and returns the same list instance on every call, so anything a caller adds
        /// stays for the rest of this controller instance's life.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            if ((availableScreenCodes == null))
            {
                availableScreenCodes = new System.Collections.Generic.List<string>();
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Overrides the base hook with a constant true, for every action of this controller.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }

        /// <summary>
        /// Builds the form once, gives it the id "frmMainForm" and publishes it in ViewData under
        /// that key so the view can find and render it.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if ((this._frmMainForm == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm();

                _frmMainForm1.Controller = this;

                _frmMainForm1.Id = "frmMainForm";

                // The form is stored in its field before the fieldset is built, because the
                // fieldset builder reads _frmMainForm to set its ParentElement; building the child
                // first would leave that parent null.
                this._frmMainForm = _frmMainForm1;

                this._frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                this.InitializeSPGRIntegrationItemElement();

                // The child is added only after its builder has returned, so the field already
                // holds the finished fieldset.
                this._frmMainForm.ChildElements.Add(_fdsSPGRIntegrationItem);

                this.ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Builds the fieldset that wraps the table, with the same wrapper reused as help text,
        /// title and legend.
        /// </summary>
        public virtual void InitializeSPGRIntegrationItemElement()
        {
            if ((this._fdsSPGRIntegrationItem == null))
            {
                // One wrapper object is assigned to HelpText, Title and Legend, so all three show
                // the same text unless the sentence code below replaces it.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper SPGRIntegrationItem_HelpText1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("SPGR Integration Item Edit");

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsSPGRIntegrationItem1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.SPGRIntegrationItemEdit.fdsSPGRIntegrationItem");

                _fdsSPGRIntegrationItem1.Controller = this;

                _fdsSPGRIntegrationItem1.Id = "fdsSPGRIntegrationItem";

                _fdsSPGRIntegrationItem1.ParentElement = _frmMainForm;

                _fdsSPGRIntegrationItem1.HelpText = SPGRIntegrationItem_HelpText1;

                _fdsSPGRIntegrationItem1.Title = SPGRIntegrationItem_HelpText1;

                _fdsSPGRIntegrationItem1.Legend = SPGRIntegrationItem_HelpText1;

                // Sentence code in the screen-code.element-id pattern with a ScreenElementHelpText
                // suffix, used to look up the fieldset's text.
                _fdsSPGRIntegrationItem1.SentenceCode = "BusinessLine.Tendering.SPGRIntegrationItemEdit.fdsSPGRIntegrationItem.ScreenElementHelpText";

                this._fdsSPGRIntegrationItem = _fdsSPGRIntegrationItem1;

                this._fdsSPGRIntegrationItem.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Must follow the assignment to _fdsSPGRIntegrationItem, because the table builder
                // uses that field as the table's parent.
                this.InitializeSPGRIntegrationItemSPGRIntegrationItemTableElement();

                this._fdsSPGRIntegrationItem.ChildElements.Add(_fdsSPGRIntegrationItemTblSPGRIntegrationItemTable);
            }
        }

        /// <summary>
        /// Builds the table with CSS class "Form" and adds its five rows.
        /// </summary>
        public virtual void InitializeSPGRIntegrationItemSPGRIntegrationItemTableElement()
        {
            if ((this._fdsSPGRIntegrationItemTblSPGRIntegrationItemTable == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsSPGRIntegrationItemTblSPGRIntegrationItemTable1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();

                _fdsSPGRIntegrationItemTblSPGRIntegrationItemTable1.Controller = this;

                _fdsSPGRIntegrationItemTblSPGRIntegrationItemTable1.Id = "fdsSPGRIntegrationItem_tblSPGRIntegrationItemTable";

                _fdsSPGRIntegrationItemTblSPGRIntegrationItemTable1.CssClass = "Form";

                _fdsSPGRIntegrationItemTblSPGRIntegrationItemTable1.ParentElement = _fdsSPGRIntegrationItem;

                this._fdsSPGRIntegrationItemTblSPGRIntegrationItemTable = _fdsSPGRIntegrationItemTblSPGRIntegrationItemTable1;

                this._fdsSPGRIntegrationItemTblSPGRIntegrationItemTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Rows are added in this order (CDP, BPIN, value to use, PCI, actions), and the
                // table's child collection keeps that order for rendering.
                this.InitializeCDPCodeRowElement();

                this._fdsSPGRIntegrationItemTblSPGRIntegrationItemTable.ChildElements.Add(_trCDPCodeRow);

                this.InitializeBPINCodeRowElement();

                this._fdsSPGRIntegrationItemTblSPGRIntegrationItemTable.ChildElements.Add(_trBPINCodeRow);

                this.InitializeValueToUseRowElement();

                this._fdsSPGRIntegrationItemTblSPGRIntegrationItemTable.ChildElements.Add(_trValueToUseRow);

                this.InitializePCICodeRowElement();

                this._fdsSPGRIntegrationItemTblSPGRIntegrationItemTable.ChildElements.Add(_trPCICodeRow);

                this.InitializeActionsRowElement();

                this._fdsSPGRIntegrationItemTblSPGRIntegrationItemTable.ChildElements.Add(_trActionsRow);
            }
        }

        /// <summary>
        /// Builds the CDP row and its three cells; each cell builder reads _trCDPCodeRow as parent,
        /// so the row is stored before they run.
        /// </summary>
        public virtual void InitializeCDPCodeRowElement()
        {
            if ((this._trCDPCodeRow == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trCDPCodeRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();

                _trCDPCodeRow1.Controller = this;

                _trCDPCodeRow1.Id = "trCDPCodeRow";

                _trCDPCodeRow1.ParentElement = _fdsSPGRIntegrationItemTblSPGRIntegrationItemTable;

                this._trCDPCodeRow = _trCDPCodeRow1;

                this._trCDPCodeRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                // The three cells use CSS classes "Label", "Field" and "Validation", in that
                // order.
                this.InitializeCDPCodeRowCell1Element();

                this._trCDPCodeRow.Cells.Add(_trCDPCodeRowTdCell1);

                this.InitializeCDPCodeRowCell2Element();

                this._trCDPCodeRow.Cells.Add(_trCDPCodeRowTdCell2);

                this.InitializeCDPCodeRowCell3Element();

                this._trCDPCodeRow.Cells.Add(_trCDPCodeRowTdCell3);
            }
        }

        /// <summary>
        /// Label cell; it holds only the CDP caption label.
        /// </summary>
        public virtual void InitializeCDPCodeRowCell1Element()
        {
            if ((this._trCDPCodeRowTdCell1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trCDPCodeRowTdCell11 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();

                _trCDPCodeRowTdCell11.Controller = this;

                _trCDPCodeRowTdCell11.Id = "trCDPCodeRow_tdCell1";

                _trCDPCodeRowTdCell11.CssClass = "Label";

                _trCDPCodeRowTdCell11.ParentElement = _trCDPCodeRow;

                this._trCDPCodeRowTdCell1 = _trCDPCodeRowTdCell11;

                this._trCDPCodeRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                this.InitializeCDPCodeLabelElement();

                this._trCDPCodeRowTdCell1.ChildElements.Add(_lblCDPCodeLabel);
            }
        }

        /// <summary>
        /// Builds the caption label from the literal "CDP" and a sentence code in the
        /// screen-code.element-id pattern.
        /// </summary>
        public virtual void InitializeCDPCodeLabelElement()
        {
            if ((this._lblCDPCodeLabel == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper CDPCode_HelpText1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CDP");

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCDPCodeLabel1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.SPGRIntegrationItemEdit.lblCDPCodeLabel");

                _lblCDPCodeLabel1.Controller = this;

                _lblCDPCodeLabel1.Id = "lblCDPCodeLabel";

                _lblCDPCodeLabel1.ParentElement = _trCDPCodeRowTdCell1;

                _lblCDPCodeLabel1.HelpText = CDPCode_HelpText1;

                _lblCDPCodeLabel1.Title = CDPCode_HelpText1;

                _lblCDPCodeLabel1.Text = CDPCode_HelpText1;

                this._lblCDPCodeLabel = _lblCDPCodeLabel1;

                // Runs only when the label text is a format wrapper. It then writes each format
                // argument's value, or an empty string when unset, into a JSON data-sentencevalues
                // attribute. For two arguments "A" and an unset one it produces
                // [{Type:"",Value:"A"},{Type:"",Value:""}].
                if ((this._lblCDPCodeLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> serializedValues = new System.Collections.Generic.List<object>();

                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValue = (this._lblCDPCodeLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);

                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatValue.Values)
                    {
                        serializedValues.Add(new { Type = string.Empty, Value = (value.HasValue ? value.Value : string.Empty)});
                    }

                    _lblCDPCodeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(serializedValues);
                }
            }
        }

        /// <summary>
        /// Field cell holding the CDP text box.
        /// </summary>
        public virtual void InitializeCDPCodeRowCell2Element()
        {
            if ((this._trCDPCodeRowTdCell2 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trCDPCodeRowTdCell21 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();

                _trCDPCodeRowTdCell21.Controller = this;

                _trCDPCodeRowTdCell21.Id = "trCDPCodeRow_tdCell2";

                _trCDPCodeRowTdCell21.CssClass = "Field";

                _trCDPCodeRowTdCell21.ParentElement = _trCDPCodeRow;

                this._trCDPCodeRowTdCell2 = _trCDPCodeRowTdCell21;

                this._trCDPCodeRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                this.InitializeCDPCodeTextboxElement();

                this._trCDPCodeRowTdCell2.ChildElements.Add(_txtCDPCodeTextbox);
            }
        }

        /// <summary>
        /// Builds the CDP text box, bound to the current item's CDPCode node, with a 50-character
        /// limit.
        /// </summary>
        public virtual void InitializeCDPCodeTextboxElement()
        {
            if ((this._txtCDPCodeTextbox == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper CDPCode_HelpText1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCDPCodeTextbox1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.SPGRIntegrationItemEdit.txtCDPCodeTextbox");

                _txtCDPCodeTextbox1.Controller = this;

                _txtCDPCodeTextbox1.Id = "txtCDPCodeTextbox";

                _txtCDPCodeTextbox1.Name = "txtCDPCodeTextbox";

                // The ValueNode lambda and the Value line both read
                // CurrentSPGRIntegrationItem.Value without a HasValue check, so the item must be
                // filled (FillModel) before elements are built.
                _txtCDPCodeTextbox1.ValueNode = () =>
                {
                    return this.Model.CurrentSPGRIntegrationItem.Value.CDPCode;
                }
                ;

                // Evaluated once while the element is built: enabled only when the perspective is
                // Edit or Create, disabled for Default or any other value.
                _txtCDPCodeTextbox1.IsEnabled = (object.Equals(this.Model.CurrentPerspective, SPGRIntegrationItemEditPerspectiveEnum.Edit) || object.Equals(this.Model.CurrentPerspective, SPGRIntegrationItemEditPerspectiveEnum.Create));

                _txtCDPCodeTextbox1.ParentElement = _trCDPCodeRowTdCell2;

                _txtCDPCodeTextbox1.HelpText = CDPCode_HelpText1;

                _txtCDPCodeTextbox1.Title = CDPCode_HelpText1;

                _txtCDPCodeTextbox1.DataFormat = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewDataFormatEnum)16;

                _txtCDPCodeTextbox1.Value = this.Model.CurrentSPGRIntegrationItem.Value.CDPCode;

                _txtCDPCodeTextbox1.MaxLength = 50;

                this._txtCDPCodeTextbox = _txtCDPCodeTextbox1;

                // When the item is present and its CDPCode node exists and is enabled, the node
                // gets an identifier named like the box's Name, tying the model node to this
                // input. A disabled or missing node keeps whatever NodeId it had.
                if ((this.Model.CurrentSPGRIntegrationItem.HasValue && ((this.Model.CurrentSPGRIntegrationItem.Value.CDPCode != null) && this.Model.CurrentSPGRIntegrationItem.Value.CDPCode.IsEnabled)))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier valueNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentSPGRIntegrationItem.Value.CDPCode);

                    valueNodeId.Name = "txtCDPCodeTextbox";

                    this.Model.CurrentSPGRIntegrationItem.Value.CDPCode.NodeId = valueNodeId;
                }

            }
        }

        /// <summary>
        /// Validation cell, left without children.
        /// </summary>
        public virtual void InitializeCDPCodeRowCell3Element()
        {
            if ((this._trCDPCodeRowTdCell3 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trCDPCodeRowTdCell31 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();

                _trCDPCodeRowTdCell31.Controller = this;

                _trCDPCodeRowTdCell31.Id = "trCDPCodeRow_tdCell3";

                _trCDPCodeRowTdCell31.CssClass = "Validation";

                _trCDPCodeRowTdCell31.ParentElement = _trCDPCodeRow;

                this._trCDPCodeRowTdCell3 = _trCDPCodeRowTdCell31;
            }
        }

        /// <summary>
        /// Builds the BPIN row, whose visibility is read through a delegate over the model rather
        /// than fixed at build time.
        /// </summary>
        public virtual void InitializeBPINCodeRowElement()
        {
            if ((this._trBPINCodeRow == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trBPINCodeRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();

                _trBPINCodeRow1.Controller = this;

                _trBPINCodeRow1.Id = "trBPINCodeRow";

                // Yields true only when IsBPINVisible has a value and that value is true; an unset
                // node and a false value both hide the row.
                _trBPINCodeRow1.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
                {
                    return new System.Nullable<bool>((this.Model.IsBPINVisible.HasValue && object.Equals(this.Model.IsBPINVisible.Value, true)));
                }
                );

                _trBPINCodeRow1.ParentElement = _fdsSPGRIntegrationItemTblSPGRIntegrationItemTable;

                this._trBPINCodeRow = _trBPINCodeRow1;

                this._trBPINCodeRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                this.InitializeBPINCodeRowCell1Element();

                this._trBPINCodeRow.Cells.Add(_trBPINCodeRowTdCell1);

                this.InitializeBPINCodeRowCell2Element();

                this._trBPINCodeRow.Cells.Add(_trBPINCodeRowTdCell2);

                this.InitializeBPINCodeRowCell3Element();

                this._trBPINCodeRow.Cells.Add(_trBPINCodeRowTdCell3);
            }
        }

        /// <summary>
        /// Label cell holding the BPIN caption.
        /// </summary>
        public virtual void InitializeBPINCodeRowCell1Element()
        {
            if ((this._trBPINCodeRowTdCell1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBPINCodeRowTdCell11 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();

                _trBPINCodeRowTdCell11.Controller = this;

                _trBPINCodeRowTdCell11.Id = "trBPINCodeRow_tdCell1";

                _trBPINCodeRowTdCell11.CssClass = "Label";

                _trBPINCodeRowTdCell11.ParentElement = _trBPINCodeRow;

                this._trBPINCodeRowTdCell1 = _trBPINCodeRowTdCell11;

                this._trBPINCodeRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                this.InitializeBPINCodeLabelElement();

                this._trBPINCodeRowTdCell1.ChildElements.Add(_lblBPINCodeLabel);
            }
        }

        /// <summary>
        /// Caption label built from the literal "BPIN"; the format-wrapper branch below works as in
        /// the CDP label.
        /// </summary>
        public virtual void InitializeBPINCodeLabelElement()
        {
            if ((this._lblBPINCodeLabel == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper BPINCode_HelpText1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BPIN");

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBPINCodeLabel1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.SPGRIntegrationItemEdit.lblBPINCodeLabel");

                _lblBPINCodeLabel1.Controller = this;

                _lblBPINCodeLabel1.Id = "lblBPINCodeLabel";

                _lblBPINCodeLabel1.ParentElement = _trBPINCodeRowTdCell1;

                _lblBPINCodeLabel1.HelpText = BPINCode_HelpText1;

                _lblBPINCodeLabel1.Title = BPINCode_HelpText1;

                _lblBPINCodeLabel1.Text = BPINCode_HelpText1;

                this._lblBPINCodeLabel = _lblBPINCodeLabel1;

                if ((this._lblBPINCodeLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> serializedValues = new System.Collections.Generic.List<object>();

                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValue = (this._lblBPINCodeLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);

                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatValue.Values)
                    {
                        serializedValues.Add(new { Type = string.Empty, Value = (value.HasValue ? value.Value : string.Empty)});
                    }

                    _lblBPINCodeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(serializedValues);
                }
            }
        }

        /// <summary>
        /// Field cell holding the BPIN drop-down.
        /// </summary>
        public virtual void InitializeBPINCodeRowCell2Element()
        {
            if ((this._trBPINCodeRowTdCell2 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBPINCodeRowTdCell21 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();

                _trBPINCodeRowTdCell21.Controller = this;

                _trBPINCodeRowTdCell21.Id = "trBPINCodeRow_tdCell2";

                _trBPINCodeRowTdCell21.CssClass = "Field";

                _trBPINCodeRowTdCell21.ParentElement = _trBPINCodeRow;

                this._trBPINCodeRowTdCell2 = _trBPINCodeRowTdCell21;

                this._trBPINCodeRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                this.InitializeBPINCodeSelectElement();

                this._trBPINCodeRowTdCell2.ChildElements.Add(_selBPINCodeSelect);
            }
        }

        /// <summary>
        /// Builds the BPIN drop-down bound to the current item's BPINCode node, with one option per
        /// entry of Model.BPINCodes.
        /// </summary>
        public virtual void InitializeBPINCodeSelectElement()
        {
            if ((this._selBPINCodeSelect == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper BPINCode_HelpText1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selBPINCodeSelect1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.Tendering.SPGRIntegrationItemEdit.selBPINCodeSelect");

                _selBPINCodeSelect1.Controller = this;

                _selBPINCodeSelect1.Id = "selBPINCodeSelect";

                _selBPINCodeSelect1.Name = "selBPINCodeSelect";

                _selBPINCodeSelect1.ValueNode = () =>
                {
                    return this.Model.CurrentSPGRIntegrationItem.Value.BPINCode;
                }
                ;

                // Fixed at build time from the perspective, enabled only for Edit or Create, as
                // for the other inputs.
                _selBPINCodeSelect1.IsEnabled = (object.Equals(this.Model.CurrentPerspective, SPGRIntegrationItemEditPerspectiveEnum.Edit) || object.Equals(this.Model.CurrentPerspective, SPGRIntegrationItemEditPerspectiveEnum.Create));

                _selBPINCodeSelect1.ParentElement = _trBPINCodeRowTdCell2;

                _selBPINCodeSelect1.HelpText = BPINCode_HelpText1;

                _selBPINCodeSelect1.Title = BPINCode_HelpText1;

                // Turns off the extra drop-down script for this select.
                _selBPINCodeSelect1.LoadMSDropdownScript = false;

                _selBPINCodeSelect1.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Default;

                // Each string node in BPINCodes becomes an option whose text and value are that
                // string. It is marked selected only when the item's BPINCode is set and equals
                // the entry's value; with no BPINCode set, no option is selected.
                _selBPINCodeSelect1.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode, System.String>(this.Model.BPINCodes, (itemBPINCodeSelect) =>
                {
                    return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption()
                    {
                        Text = itemBPINCodeSelect, Value = itemBPINCodeSelect, Selected = (this.Model.CurrentSPGRIntegrationItem.Value.BPINCode.HasValue && this.Model.CurrentSPGRIntegrationItem.Value.BPINCode.Value.Equals(itemBPINCodeSelect.Value))
                    }
                    ;
                }
                );

                this._selBPINCodeSelect = _selBPINCodeSelect1;

                // Same node-identifier tie as for the CDP box, named "selBPINCodeSelect".
                if ((this.Model.CurrentSPGRIntegrationItem.HasValue && ((this.Model.CurrentSPGRIntegrationItem.Value.BPINCode != null) && this.Model.CurrentSPGRIntegrationItem.Value.BPINCode.IsEnabled)))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier valueNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentSPGRIntegrationItem.Value.BPINCode);

                    valueNodeId.Name = "selBPINCodeSelect";

                    this.Model.CurrentSPGRIntegrationItem.Value.BPINCode.NodeId = valueNodeId;
                }

            }
        }

        /// <summary>
        /// Empty validation cell of the BPIN row.
        /// </summary>
        public virtual void InitializeBPINCodeRowCell3Element()
        {
            if ((this._trBPINCodeRowTdCell3 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBPINCodeRowTdCell31 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();

                _trBPINCodeRowTdCell31.Controller = this;

                _trBPINCodeRowTdCell31.Id = "trBPINCodeRow_tdCell3";

                _trBPINCodeRowTdCell31.CssClass = "Validation";

                _trBPINCodeRowTdCell31.ParentElement = _trBPINCodeRow;

                this._trBPINCodeRowTdCell3 = _trBPINCodeRowTdCell31;
            }
        }

        /// <summary>
        /// Builds the value-to-use row with four cells, the currency span cell sitting between the
        /// input and the validation cell.
        /// </summary>
        public virtual void InitializeValueToUseRowElement()
        {
            if ((this._trValueToUseRow == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trValueToUseRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();

                _trValueToUseRow1.Controller = this;

                _trValueToUseRow1.Id = "trValueToUseRow";

                _trValueToUseRow1.ParentElement = _fdsSPGRIntegrationItemTblSPGRIntegrationItemTable;

                this._trValueToUseRow = _trValueToUseRow1;

                this._trValueToUseRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                this.InitializeValueToUseRowCell1Element();

                this._trValueToUseRow.Cells.Add(_trValueToUseRowTdCell1);

                this.InitializeValueToUseRowCell2Element();

                this._trValueToUseRow.Cells.Add(_trValueToUseRowTdCell2);

                // Cell 4 is added before cell 3, so the currency code renders right after the
                // amount and the validation cell stays last.
                this.InitializeValueToUseRowCell4Element();

                this._trValueToUseRow.Cells.Add(_trValueToUseRowTdCell4);

                this.InitializeValueToUseRowCell3Element();

                this._trValueToUseRow.Cells.Add(_trValueToUseRowTdCell3);
            }
        }

        /// <summary>
        /// Label cell holding the value-to-use caption.
        /// </summary>
        public virtual void InitializeValueToUseRowCell1Element()
        {
            if ((this._trValueToUseRowTdCell1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trValueToUseRowTdCell11 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();

                _trValueToUseRowTdCell11.Controller = this;

                _trValueToUseRowTdCell11.Id = "trValueToUseRow_tdCell1";

                _trValueToUseRowTdCell11.CssClass = "Label";

                _trValueToUseRowTdCell11.ParentElement = _trValueToUseRow;

                this._trValueToUseRowTdCell1 = _trValueToUseRowTdCell11;

                this._trValueToUseRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                this.InitializeValueToUseLabelElement();

                this._trValueToUseRowTdCell1.ChildElements.Add(_lblValueToUseLabel);
            }
        }

        /// <summary>
        /// Caption label built from the literal "Value to use", with the same format-wrapper
        /// handling as the other labels.
        /// </summary>
        public virtual void InitializeValueToUseLabelElement()
        {
            if ((this._lblValueToUseLabel == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper ValueToUse_HelpText1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Value to use");

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblValueToUseLabel1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.SPGRIntegrationItemEdit.lblValueToUseLabel");

                _lblValueToUseLabel1.Controller = this;

                _lblValueToUseLabel1.Id = "lblValueToUseLabel";

                _lblValueToUseLabel1.ParentElement = _trValueToUseRowTdCell1;

                _lblValueToUseLabel1.HelpText = ValueToUse_HelpText1;

                _lblValueToUseLabel1.Title = ValueToUse_HelpText1;

                _lblValueToUseLabel1.Text = ValueToUse_HelpText1;

                this._lblValueToUseLabel = _lblValueToUseLabel1;

                if ((this._lblValueToUseLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> serializedValues = new System.Collections.Generic.List<object>();

                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValue = (this._lblValueToUseLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);

                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatValue.Values)
                    {
                        serializedValues.Add(new { Type = string.Empty, Value = (value.HasValue ? value.Value : string.Empty)});
                    }

                    _lblValueToUseLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(serializedValues);
                }
            }
        }

        /// <summary>
        /// Field cell holding the currency box.
        /// </summary>
        public virtual void InitializeValueToUseRowCell2Element()
        {
            if ((this._trValueToUseRowTdCell2 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trValueToUseRowTdCell21 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();

                _trValueToUseRowTdCell21.Controller = this;

                _trValueToUseRowTdCell21.Id = "trValueToUseRow_tdCell2";

                _trValueToUseRowTdCell21.CssClass = "Field";

                _trValueToUseRowTdCell21.ParentElement = _trValueToUseRow;

                this._trValueToUseRowTdCell2 = _trValueToUseRowTdCell21;

                this._trValueToUseRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                this.InitializeValueToUseTextboxElement();

                this._trValueToUseRowTdCell2.ChildElements.Add(_cbxValueToUseTextbox);
            }
        }

        /// <summary>
        /// Builds the currency box bound to the current item's ValueToUse node. It copies bounds
        /// from the node and takes its decimal digits from the current request.
        /// </summary>
        public virtual void InitializeValueToUseTextboxElement()
        {
            if ((this._cbxValueToUseTextbox == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper ValueToUse_HelpText1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxValueToUseTextbox1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.SPGRIntegrationItemEdit.cbxValueToUseTextbox");

                _cbxValueToUseTextbox1.Controller = this;

                _cbxValueToUseTextbox1.Id = "cbxValueToUseTextbox";

                _cbxValueToUseTextbox1.Name = "cbxValueToUseTextbox";

                _cbxValueToUseTextbox1.ValueNode = () =>
                {
                    return this.Model.CurrentSPGRIntegrationItem.Value.ValueToUse;
                }
                ;

                // Enabled only for the Edit or Create perspective, decided once when the box is
                // built.
                _cbxValueToUseTextbox1.IsEnabled = (object.Equals(this.Model.CurrentPerspective, SPGRIntegrationItemEditPerspectiveEnum.Edit) || object.Equals(this.Model.CurrentPerspective, SPGRIntegrationItemEditPerspectiveEnum.Create));

                _cbxValueToUseTextbox1.ParentElement = _trValueToUseRowTdCell2;

                _cbxValueToUseTextbox1.HelpText = ValueToUse_HelpText1;

                _cbxValueToUseTextbox1.Title = ValueToUse_HelpText1;

                this._cbxValueToUseTextbox = _cbxValueToUseTextbox1;

                // The box gets the node's current value; the node itself, not a copy, is also what
                // the ValueNode lambda returns.
                this._cbxValueToUseTextbox.Value = this.Model.CurrentSPGRIntegrationItem.Value.ValueToUse;

                // The minimum is copied only when the node exists and its MinValue is set, so an
                // unbounded node leaves the box without a minimum.
                if (((this.Model.CurrentSPGRIntegrationItem.Value.ValueToUse != null) && (this.Model.CurrentSPGRIntegrationItem.Value.ValueToUse.MinValue != null) && this.Model.CurrentSPGRIntegrationItem.Value.ValueToUse.MinValue.HasValue))
                {
                    this._cbxValueToUseTextbox.MinValue = this.Model.CurrentSPGRIntegrationItem.Value.ValueToUse.MinValue;
                }

                // Same rule for the maximum: copied only when the node exists and its MaxValue is
                // set.
                if (((this.Model.CurrentSPGRIntegrationItem.Value.ValueToUse != null) && (this.Model.CurrentSPGRIntegrationItem.Value.ValueToUse.MaxValue != null) && this.Model.CurrentSPGRIntegrationItem.Value.ValueToUse.MaxValue.HasValue))
                {
                    this._cbxValueToUseTextbox.MaxValue = this.Model.CurrentSPGRIntegrationItem.Value.ValueToUse.MaxValue;
                }

                // Requires CurrentRequest to be filled; with TotalsDecimalPlaces of 2, the box
                // shows two decimal digits.
                this._cbxValueToUseTextbox.DecimalDigits = this.Model.CurrentRequest.Value.TotalsDecimalPlaces;

                // Ties the ValueToUse node to this box under the name "cbxValueToUseTextbox" when
                // the item is present and the node exists and is enabled.
                if ((this.Model.CurrentSPGRIntegrationItem.HasValue && ((this.Model.CurrentSPGRIntegrationItem.Value.ValueToUse != null) && this.Model.CurrentSPGRIntegrationItem.Value.ValueToUse.IsEnabled)))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier valueNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentSPGRIntegrationItem.Value.ValueToUse);

                    valueNodeId.Name = "cbxValueToUseTextbox";

                    this.Model.CurrentSPGRIntegrationItem.Value.ValueToUse.NodeId = valueNodeId;
                }

            }
        }

        /// <summary>
        /// Fourth cell, CSS class "Field", holding the currency span.
        /// </summary>
        public virtual void InitializeValueToUseRowCell4Element()
        {
            if ((this._trValueToUseRowTdCell4 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trValueToUseRowTdCell41 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();

                _trValueToUseRowTdCell41.Controller = this;

                _trValueToUseRowTdCell41.Id = "trValueToUseRow_tdCell4";

                _trValueToUseRowTdCell41.CssClass = "Field";

                _trValueToUseRowTdCell41.ParentElement = _trValueToUseRow;

                this._trValueToUseRowTdCell4 = _trValueToUseRowTdCell41;

                this._trValueToUseRowTdCell4.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                this.InitializeValueToUseCurrencySpanElement();

                this._trValueToUseRowTdCell4.ChildElements.Add(_spnValueToUseCurrencySpan);
            }
        }

        /// <summary>
        /// Builds the span that shows the current currency's code next to the amount.
        /// </summary>
        public virtual void InitializeValueToUseCurrencySpanElement()
        {
            if ((this._spnValueToUseCurrencySpan == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnValueToUseCurrencySpan1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();

                _spnValueToUseCurrencySpan1.Controller = this;

                _spnValueToUseCurrencySpan1.Id = "spnValueToUseCurrencySpan";

                _spnValueToUseCurrencySpan1.ParentElement = _trValueToUseRowTdCell4;

                this._spnValueToUseCurrencySpan = _spnValueToUseCurrencySpan1;

                // Text is built from two parts, a single space and CurrentCurrency's Code, so
                // CurrentCurrency must be filled before elements are built.
                _spnValueToUseCurrencySpan.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper()
                {
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" "), 
                                this.Model.CurrentCurrency.Value.Code})
                }
                ;

                // The text assigned above is a builder wrapper, and this branch only emits
                // attributes when the text is a format wrapper.
                if ((this._spnValueToUseCurrencySpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> serializedValues = new System.Collections.Generic.List<object>();

                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValue = (this._spnValueToUseCurrencySpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);

                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatValue.Values)
                    {
                        serializedValues.Add(new { Type = string.Empty, Value = (value.HasValue ? value.Value : string.Empty)});
                    }

                    _spnValueToUseCurrencySpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(serializedValues);
                }
            }
        }

        /// <summary>
        /// Validation cell of the value-to-use row.
        /// </summary>
        public virtual void InitializeValueToUseRowCell3Element()
        {
            if ((this._trValueToUseRowTdCell3 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trValueToUseRowTdCell31 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();

                _trValueToUseRowTdCell31.Controller = this;

                _trValueToUseRowTdCell31.Id = "trValueToUseRow_tdCell3";

                _trValueToUseRowTdCell31.CssClass = "Validation";

                _trValueToUseRowTdCell31.ParentElement = _trValueToUseRow;

                this._trValueToUseRowTdCell3 = _trValueToUseRowTdCell31;
            }
        }

        /// <summary>
        /// Builds the PCI row; its controls are created and bound like the others even though the
        /// row itself is hidden.
        /// </summary>
        public virtual void InitializePCICodeRowElement()
        {
            if ((this._trPCICodeRow == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trPCICodeRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();

                _trPCICodeRow1.Controller = this;

                _trPCICodeRow1.Id = "trPCICodeRow";

                // The delegate always yields false, so the PCI row is never shown whatever the
                // perspective or model.
                _trPCICodeRow1.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
                {
                    return new System.Nullable<bool>(false);
                }
                );

                _trPCICodeRow1.ParentElement = _fdsSPGRIntegrationItemTblSPGRIntegrationItemTable;

                this._trPCICodeRow = _trPCICodeRow1;

                this._trPCICodeRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                this.InitializePCICodeRowCell1Element();

                this._trPCICodeRow.Cells.Add(_trPCICodeRowTdCell1);

                this.InitializePCICodeRowCell2Element();

                this._trPCICodeRow.Cells.Add(_trPCICodeRowTdCell2);

                this.InitializePCICodeRowCell3Element();

                this._trPCICodeRow.Cells.Add(_trPCICodeRowTdCell3);
            }
        }

        /// <summary>
        /// Label cell holding the PCI caption.
        /// </summary>
        public virtual void InitializePCICodeRowCell1Element()
        {
            if ((this._trPCICodeRowTdCell1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trPCICodeRowTdCell11 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();

                _trPCICodeRowTdCell11.Controller = this;

                _trPCICodeRowTdCell11.Id = "trPCICodeRow_tdCell1";

                _trPCICodeRowTdCell11.CssClass = "Label";

                _trPCICodeRowTdCell11.ParentElement = _trPCICodeRow;

                this._trPCICodeRowTdCell1 = _trPCICodeRowTdCell11;

                this._trPCICodeRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                this.InitializePCICodeLabelElement();

                this._trPCICodeRowTdCell1.ChildElements.Add(_lblPCICodeLabel);
            }
        }

        /// <summary>
        /// Caption label built from the literal "PCI Code".
        /// </summary>
        public virtual void InitializePCICodeLabelElement()
        {
            if ((this._lblPCICodeLabel == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper PCICode_HelpText1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("PCI Code");

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblPCICodeLabel1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.SPGRIntegrationItemEdit.lblPCICodeLabel");

                _lblPCICodeLabel1.Controller = this;

                _lblPCICodeLabel1.Id = "lblPCICodeLabel";

                _lblPCICodeLabel1.ParentElement = _trPCICodeRowTdCell1;

                _lblPCICodeLabel1.HelpText = PCICode_HelpText1;

                _lblPCICodeLabel1.Title = PCICode_HelpText1;

                _lblPCICodeLabel1.Text = PCICode_HelpText1;

                this._lblPCICodeLabel = _lblPCICodeLabel1;

                if ((this._lblPCICodeLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> serializedValues = new System.Collections.Generic.List<object>();

                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValue = (this._lblPCICodeLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);

                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatValue.Values)
                    {
                        serializedValues.Add(new { Type = string.Empty, Value = (value.HasValue ? value.Value : string.Empty)});
                    }

                    _lblPCICodeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(serializedValues);
                }
            }
        }

        /// <summary>
        /// Field cell holding the PCI text box.
        /// </summary>
        public virtual void InitializePCICodeRowCell2Element()
        {
            if ((this._trPCICodeRowTdCell2 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trPCICodeRowTdCell21 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();

                _trPCICodeRowTdCell21.Controller = this;

                _trPCICodeRowTdCell21.Id = "trPCICodeRow_tdCell2";

                _trPCICodeRowTdCell21.CssClass = "Field";

                _trPCICodeRowTdCell21.ParentElement = _trPCICodeRow;

                this._trPCICodeRowTdCell2 = _trPCICodeRowTdCell21;

                this._trPCICodeRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                this.InitializePCICodeTextboxElement();

                this._trPCICodeRowTdCell2.ChildElements.Add(_txtPCICodeTextbox);
            }
        }

        /// <summary>
        /// Builds the PCI text box bound to the current item's PCICode node, with a 50-character
        /// limit.
        /// </summary>
        public virtual void InitializePCICodeTextboxElement()
        {
            if ((this._txtPCICodeTextbox == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper PCICode_HelpText1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtPCICodeTextbox1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.SPGRIntegrationItemEdit.txtPCICodeTextbox");

                _txtPCICodeTextbox1.Controller = this;

                _txtPCICodeTextbox1.Id = "txtPCICodeTextbox";

                _txtPCICodeTextbox1.Name = "txtPCICodeTextbox";

                _txtPCICodeTextbox1.ValueNode = () =>
                {
                    return this.Model.CurrentSPGRIntegrationItem.Value.PCICode;
                }
                ;

                // Enabled only for Edit or Create, fixed at build time.
                _txtPCICodeTextbox1.IsEnabled = (object.Equals(this.Model.CurrentPerspective, SPGRIntegrationItemEditPerspectiveEnum.Edit) || object.Equals(this.Model.CurrentPerspective, SPGRIntegrationItemEditPerspectiveEnum.Create));

                _txtPCICodeTextbox1.ParentElement = _trPCICodeRowTdCell2;

                _txtPCICodeTextbox1.HelpText = PCICode_HelpText1;

                _txtPCICodeTextbox1.Title = PCICode_HelpText1;

                _txtPCICodeTextbox1.DataFormat = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewDataFormatEnum)12;

                _txtPCICodeTextbox1.Value = this.Model.CurrentSPGRIntegrationItem.Value.PCICode;

                _txtPCICodeTextbox1.MaxLength = 50;

                this._txtPCICodeTextbox = _txtPCICodeTextbox1;

                // Ties the PCICode node to this box under "txtPCICodeTextbox" when the item is
                // present and the node exists and is enabled.
                if ((this.Model.CurrentSPGRIntegrationItem.HasValue && ((this.Model.CurrentSPGRIntegrationItem.Value.PCICode != null) && this.Model.CurrentSPGRIntegrationItem.Value.PCICode.IsEnabled)))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier valueNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentSPGRIntegrationItem.Value.PCICode);

                    valueNodeId.Name = "txtPCICodeTextbox";

                    this.Model.CurrentSPGRIntegrationItem.Value.PCICode.NodeId = valueNodeId;
                }

            }
        }

        /// <summary>
        /// Validation cell of the PCI row.
        /// </summary>
        public virtual void InitializePCICodeRowCell3Element()
        {
            if ((this._trPCICodeRowTdCell3 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trPCICodeRowTdCell31 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();

                _trPCICodeRowTdCell31.Controller = this;

                _trPCICodeRowTdCell31.Id = "trPCICodeRow_tdCell3";

                _trPCICodeRowTdCell31.CssClass = "Validation";

                _trPCICodeRowTdCell31.ParentElement = _trPCICodeRow;

                this._trPCICodeRowTdCell3 = _trPCICodeRowTdCell31;
            }
        }

        /// <summary>
        /// Builds the actions row with two cells, Cancel first and Create second.
        /// </summary>
        public virtual void InitializeActionsRowElement()
        {
            if ((this._trActionsRow == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trActionsRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();

                _trActionsRow1.Controller = this;

                _trActionsRow1.Id = "trActionsRow";

                _trActionsRow1.ParentElement = _fdsSPGRIntegrationItemTblSPGRIntegrationItemTable;

                this._trActionsRow = _trActionsRow1;

                this._trActionsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                this.InitializeActionsRowCell0Element();

                this._trActionsRow.Cells.Add(_trActionsRowTdCell0);

                this.InitializeActionsRowCell1Element();

                this._trActionsRow.Cells.Add(_trActionsRowTdCell1);
            }
        }

        /// <summary>
        /// Cell holding the Cancel button, spanning three columns.
        /// </summary>
        public virtual void InitializeActionsRowCell0Element()
        {
            if ((this._trActionsRowTdCell0 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trActionsRowTdCell01 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();

                _trActionsRowTdCell01.Controller = this;

                _trActionsRowTdCell01.Id = "trActionsRow_tdCell0";

                _trActionsRowTdCell01.CssClass = "Label";

                _trActionsRowTdCell01.ParentElement = _trActionsRow;

                // Three is the number of cells in each field row, so this cell spans one full
                // field row.
                _trActionsRowTdCell01.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);

                this._trActionsRowTdCell0 = _trActionsRowTdCell01;

                this._trActionsRowTdCell0.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                this.InitializeCancelButtonElement();

                this._trActionsRowTdCell0.ChildElements.Add(_btnCancelButton);

                _trActionsRowTdCell01.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Builds the Cancel button with the literal "Cancel" as help text, title and caption.
        /// </summary>
        public virtual void InitializeCancelButtonElement()
        {
            if ((this._btnCancelButton == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper Cancel_HelpText1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelButton1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.SPGRIntegrationItemEdit.btnCancelButton");

                _btnCancelButton1.Controller = this;

                _btnCancelButton1.Id = "btnCancelButton";

                _btnCancelButton1.ParentElement = _trActionsRowTdCell0;

                _btnCancelButton1.HelpText = Cancel_HelpText1;

                _btnCancelButton1.Title = Cancel_HelpText1;

                _btnCancelButton1.Text = Cancel_HelpText1;

                this._btnCancelButton = _btnCancelButton1;

                if ((this._btnCancelButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> serializedValues = new System.Collections.Generic.List<object>();

                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValue = (this._btnCancelButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);

                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatValue.Values)
                    {
                        serializedValues.Add(new { Type = string.Empty, Value = (value.HasValue ? value.Value : string.Empty)});
                    }

                    _btnCancelButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(serializedValues);
                }

                // Clicking sends an Ajax GET to this controller's Close action in the Tendering
                // area and blocks the form while it runs; no form data is submitted.
                this._btnCancelButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME, ControllerName = "SPGRIntegrationItemEdit", ActionName = "Close", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get
                }
                );

                // Hands the button and its action key "SPGRIntegrationItemEdit.Close" to the base
                // class's service-action configuration. The same key is used by Close for its
                // credit check.
                base.GetServiceActionConfiguration(new string[] {
                            "SPGRIntegrationItemEdit.Close"}, _btnCancelButton);

            }
        }

        /// <summary>
        /// Cell holding the Create button, also spanning three columns.
        /// </summary>
        public virtual void InitializeActionsRowCell1Element()
        {
            if ((this._trActionsRowTdCell1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trActionsRowTdCell11 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();

                _trActionsRowTdCell11.Controller = this;

                _trActionsRowTdCell11.Id = "trActionsRow_tdCell1";

                _trActionsRowTdCell11.CssClass = "Label";

                _trActionsRowTdCell11.ParentElement = _trActionsRow;

                _trActionsRowTdCell11.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);

                this._trActionsRowTdCell1 = _trActionsRowTdCell11;

                this._trActionsRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                this.InitializeCreateButtonElement();

                this._trActionsRowTdCell1.ChildElements.Add(_btnCreateButton);

                _trActionsRowTdCell11.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Builds the submit button. Its help text, tooltip and caption come from the perspective
        /// placeholder methods, so it reads "Edit" in the Edit perspective and "Create" in the
        /// Create perspective.
        /// </summary>
        public virtual void InitializeCreateButtonElement()
        {
            if ((this._btnCreateButton == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCreateButton1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();

                _btnCreateButton1.Controller = this;

                _btnCreateButton1.Id = "btnCreateButton";

                _btnCreateButton1.ParentElement = _trActionsRowTdCell1;

                // In the Default perspective these placeholder methods return null, so the button
                // gets no help text, tooltip or caption.
                _btnCreateButton1.HelpText = this.InitializePerspectivePlaceholderHelpText("Create");

                _btnCreateButton1.Title = this.InitializePerspectivePlaceholderToolTip("Create");

                this._btnCreateButton = _btnCreateButton1;

                // Besides returning the caption, this call sets the button's sentence code to
                // Edit_Create or Create_Create, depending on the perspective.
                this._btnCreateButton.Text = this.InitializePerspectivePlaceholderValue("Create", this._btnCreateButton);

                this.InitializePerspectivePlaceholderValue("Create", this._btnCreateButton);

                // Posts the form by Ajax to the Create action of this controller (BypassFormSubmit
                // is false, so the fields are sent). That post reaches the Create overload taking
                // a FormCollection.
                this._btnCreateButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Create", UseAjax = true, BlockForm = true
                }
                );

                // Registers the button under "SPGRIntegrationItemEdit.Create", the key that both
                // Create actions use for their credit check.
                base.GetServiceActionConfiguration(new string[] {
                            "SPGRIntegrationItemEdit.Create"}, _btnCreateButton);

            }
        }

        /// <summary>
        /// The base runs first, then the form tree is built, then the OnAfterInitializeElements
        /// hook runs. The hook can therefore adjust elements that already exist.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            this.InitializeMainFormElement();

            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns the caption for a placeholder key in the current perspective, and sets the
        /// matching sentence code on the element when one is given. Only the key "Create" is known.
        /// For any other key, or for the Default perspective, it returns null and leaves the
        /// element unchanged.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnValue = null;

            switch (this.Model.CurrentPerspective)
            {
                // In the Edit perspective the Create button is captioned "Edit" and uses the
                // Edit_Create sentence code.
                case SPGRIntegrationItemEditPerspectiveEnum.Edit:
                    if ((key == "Create"))
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit");

                        if ((element != null))
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.SPGRIntegrationItemEdit.Edit_Create");
                        }
                    }

                    break;
                // In the Create perspective the caption and sentence code both use "Create".
                case SPGRIntegrationItemEditPerspectiveEnum.Create:
                    if ((key == "Create"))
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create");

                        if ((element != null))
                        {
                            element.SetSentenceCode("BusinessLine.Tendering.SPGRIntegrationItemEdit.Create_Create");
                        }
                    }

                    break;
                default:
                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// Returns an empty-text wrapper for the key "Create" in the Edit and Create perspectives,
        /// and null otherwise.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnValue = null;

            switch (this.Model.CurrentPerspective)
            {
                case SPGRIntegrationItemEditPerspectiveEnum.Edit:
                    if ((key == "Create"))
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }

                    break;
                case SPGRIntegrationItemEditPerspectiveEnum.Create:
                    if ((key == "Create"))
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }

                    break;
                default:
                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// Tooltip counterpart of the help-text method, with the same cases and results.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnValue = null;

            switch (this.Model.CurrentPerspective)
            {
                case SPGRIntegrationItemEditPerspectiveEnum.Edit:
                    if ((key == "Create"))
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }

                    break;
                case SPGRIntegrationItemEditPerspectiveEnum.Create:
                    if ((key == "Create"))
                    {
                        returnValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }

                    break;
                default:
                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// Nulls every element field so the lazy builders recreate the whole tree on the next
        /// InitializeElements. Fields that are not nulled would keep their old elements and old
        /// model bindings.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;

            this._fdsSPGRIntegrationItem = null;

            this._fdsSPGRIntegrationItemTblSPGRIntegrationItemTable = null;

            this._trCDPCodeRow = null;

            this._trCDPCodeRowTdCell1 = null;

            this._lblCDPCodeLabel = null;

            this._trCDPCodeRowTdCell2 = null;

            this._txtCDPCodeTextbox = null;

            this._trCDPCodeRowTdCell3 = null;

            this._trBPINCodeRow = null;

            this._trBPINCodeRowTdCell1 = null;

            this._lblBPINCodeLabel = null;

            this._trBPINCodeRowTdCell2 = null;

            this._selBPINCodeSelect = null;

            this._trBPINCodeRowTdCell3 = null;

            this._trValueToUseRow = null;

            this._trValueToUseRowTdCell1 = null;

            this._lblValueToUseLabel = null;

            this._trValueToUseRowTdCell2 = null;

            this._cbxValueToUseTextbox = null;

            this._trValueToUseRowTdCell4 = null;

            this._spnValueToUseCurrencySpan = null;

            this._trValueToUseRowTdCell3 = null;

            this._trPCICodeRow = null;

            this._trPCICodeRowTdCell1 = null;

            this._lblPCICodeLabel = null;

            this._trPCICodeRowTdCell2 = null;

            this._txtPCICodeTextbox = null;

            this._trPCICodeRowTdCell3 = null;

            this._trActionsRow = null;

            this._trActionsRowTdCell0 = null;

            this._btnCancelButton = null;

            this._trActionsRowTdCell1 = null;

            this._btnCreateButton = null;
        }

        /// <summary>
        /// Empty here; the GET actions call it after the bound arguments are copied, so an override
        /// can set defaults without losing them.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Empty here; the GET actions call it right after the model is created and before the
        /// bound arguments are copied.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// A creates and returns a new View containing all the model information and forms required to perform the action.
        /// Area: Tendering, Controller: SPGRIntegrationItemEdit, View: SPGRIntegrationItemEdit.
        /// </summary>
        public System.Web.Mvc.ActionResult Create(FormCollection frmData)
        {
            // When model storage is off and no model exists, a model is created here so the form
            // data has somewhere to go; with storage on, the existing model is used.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel(false, null);
            }

            // Passes the posted form data to UpdateValueNodes before validation, so the checks
            // below see the submitted values.
            this.UpdateValueNodes(frmData);

            this.MainFormUpdateReferenceDataVersionNorm();

            // Node validation runs only when the model is already valid; an invalid model skips it
            // and goes straight to the failure response.
            if (this.Model.IsValid)
            {
                // The context is opened with using and disposed after the checks. Only CDPCode,
                // BPINCode and ValueToUse are added, so PCICode is not checked here.
                using (NodeValidationContext context = new NodeValidationContext())
                {
                    context.AddNode(this.Model.CurrentSPGRIntegrationItem.Value.CDPCode);

                    context.AddNode(this.Model.CurrentSPGRIntegrationItem.Value.BPINCode);

                    context.AddNode(this.Model.CurrentSPGRIntegrationItem.Value.ValueToUse);

                    // Hook, empty here, called while the validation context is still open.
                    this.AddValidationNodesForCreate();

                    // The local flag means "failures found" despite its name. It starts as the
                    // negation of Model.Validate(null), and the per-node pass below runs only when
                    // that call returns true.
                    bool isModelValid = !this.Model.Validate(null);

                    if (!isModelValid)
                    {
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.INode validationNode;

                        bool valid;

                        // Each node is validated in turn. A node that fails and has messages sets
                        // the flag and copies its messages into the model; a failing node without
                        // messages changes nothing.
                        foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.INode loopvalidationNode in context.Nodes)
                        {
                            validationNode = (loopvalidationNode as Fenlalio.CommonLibrary.MvcLib.TreeModel.INode);

                            valid = validationNode.Validate();

                            if (((valid == false) && (validationNode.ValidationMessages != null)))
                            {
                                isModelValid = true;

                                this.Model.AddValidationMessages(validationNode.ValidationMessages);
                            }

                        }

                        // IsValid ends false when any node failed with messages and true
                        // otherwise. When Model.Validate returned false, this line is skipped and
                        // IsValid keeps its earlier value.
                        this.Model.IsValid = !isModelValid;
                    }

                }

            }

            // The valid path always returns from inside this block, so the code after it handles
            // only the invalid case.
            if (this.Model.IsValid)
            {
                System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

                // The credit key "SPGRIntegrationItemEdit.Create" is the same one the Create
                // button registers.
                if (HasCreditsToPerformAction("SPGRIntegrationItemEdit.Create"))
                {
                    // When the before-action meta action refuses, CreateInternal is not called and
                    // a message is added instead.
                    if (ExecuteBeforeActionMetaAction("Create"))
                    {
                        result = CreateInternal(frmData);

                        this.ExecuteAfterActionMetaAction("Create");

                        // Credit is recorded only when the action reports success. The key is
                        // ScreenCode plus ".SPGRIntegrationItemEdit.Create", which gives
                        // "BusinessLine.Tendering.SPGRIntegrationItemEdit.SPGRIntegrationItemEdit.Create".
                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".SPGRIntegrationItemEdit.Create"), "SPGRIntegrationItemEdit", "BusinessLine");
                        }

                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Create");

                        // For Ajax requests the result stays an EmptyResult, so only the added
                        // message goes back; full requests re-render the screen with it.
                        if (!Request.IsAjaxRequest())
                        {
                            this.InitializeElements();

                            result = View(ViewName, this.Model);
                        }

                    }

                }
                else
                {
                    // Insufficient credits are handled the same way: a message is added, and a
                    // view is rendered only for non-Ajax requests.
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();

                        result = View(ViewName, this.Model);
                    }

                }

                return result;
            }

            // An invalid model answers an Ajax post with an empty result and a full post with the
            // re-rendered view, which then shows the validation messages.
            if (Request.IsAjaxRequest())
            {
                return new System.Web.Mvc.EmptyResult();
            }
            else
            {
                this.InitializeElements();

                return View(ViewName, this.Model);
            }

        }

        /// <summary>
        /// Only rebuilds the elements and renders the view; it makes no service call, so an
        /// override supplies the actual create behaviour.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CreateInternal(FormCollection frmData)
        {
            this.InitializeElements();

            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Hook, empty here, run inside the Create validation context after the three default nodes
        /// are added.
        /// </summary>
        protected virtual void AddValidationNodesForCreate()
        {
        }

        /// <summary>
        /// Empty here and not called by the code in this class.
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
        /// Builds the model from the two stored fields, which stay null unless something sets them.
        /// </summary>
        protected override AlneDex.BLTemplate.Mvc.Tendering.Models.SPGRIntegrationItemEditModel CreateModel()
        {
            return new AlneDex.BLTemplate.Mvc.Tendering.Models.SPGRIntegrationItemEditModel(this._currentInitAction, this._currentPerspective);
        }

        /// <summary>
        /// A creates and returns a new View containing all the model information and forms required to perform the action.
        /// Area: Tendering, Controller: SPGRIntegrationItemEdit, View: SPGRIntegrationItemEdit.
        /// </summary>
        /// <param name="itemUniqueIdentifier">
        /// String
        /// </param>
        /// <param name="pCICode">
        /// String
        /// </param>
        /// <param name="requestId">
        /// Int64?
        /// </param>
        /// <param name="requestModelKey">
        /// String
        /// </param>
        [HttpGet]
        public System.Web.Mvc.ActionResult Edit(string itemUniqueIdentifier, string pCICode, long? requestId, string requestModelKey)
        {
            // The arguments are stored first, because ProcessEditBoundArguments reads them from
            // these fields rather than from parameters.
            this._editItemUniqueIdentifier = itemUniqueIdentifier;

            this._editPCICode = pCICode;

            this._editRequestId = requestId;

            this._editRequestModelKey = requestModelKey;

            // With model storage on, a fresh model is created on every Edit request. With it off,
            // this block is skipped and the model is left to InitModel inside EditInternal.
            if ((this.ModelStorageEnabled == true))
            {
                this.BeforeModelInstanciation();

                // InitAction is always Edit here. The perspective is the stored one if set and
                // otherwise Edit, which enables the inputs and captions the submit button "Edit".
                this.Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.SPGRIntegrationItemEditModel(SPGRIntegrationItemEditInitActionEnum.Edit, (this._currentPerspective.HasValue ? ((AlneDex.BLTemplate.Mvc.Tendering.Models.SPGRIntegrationItemEditPerspectiveEnum)this._currentPerspective) : AlneDex.BLTemplate.Mvc.Tendering.Models.SPGRIntegrationItemEditPerspectiveEnum.Edit));

                this.AfterModelInstanciation();

                this.InitializeModelAttributes();

                // The steps run in this order: attributes, then bound arguments, then defaults,
                // then the context URL. Defaults can therefore see the copied arguments, and the
                // URL reflects the finished model.
                this.ProcessEditBoundArguments();

                this.SetModelDefaultValues();

                this.UpdateCurrentContextUrl();
            }

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            // Same gate as the other actions, under the key "SPGRIntegrationItemEdit.Edit"; credit
            // is recorded with ScreenCode plus ".SPGRIntegrationItemEdit.Edit".
            if (HasCreditsToPerformAction("SPGRIntegrationItemEdit.Edit"))
            {
                if (ExecuteBeforeActionMetaAction("Edit"))
                {
                    result = EditInternal();

                    this.ExecuteAfterActionMetaAction("Edit");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".SPGRIntegrationItemEdit.Edit"), "SPGRIntegrationItemEdit", "BusinessLine");
                    }

                }
                else
                {
                    // On refusal, Ajax callers get an empty result with the message, and full
                    // requests get the rendered view.
                    AddExecuteBeforeActionFailedMessage("Edit");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();

                        result = View(ViewName, this.Model);
                    }

                }

            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    result = View(ViewName, this.Model);
                }

            }

            return result;
        }

        /// <summary>
        /// Loads the model through InitModel, which leads to InitModelInternal and the service
        /// call. It returns an empty result if that load started a redirect, so no view is rendered
        /// over it.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult EditInternal()
        {
            this.InitModel();

            if (IsRequestBeingRedirected)
            {
                return new System.Web.Mvc.EmptyResult();
            }

            // Elements and view actions are skipped when AvoidInitializingElements is set, though
            // the view is still returned.
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();

                this.InitializeViewActions();
            }

            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Copies the stored PCI code, request id and request model key into the model; a null
        /// argument overwrites the node with null.
        /// </summary>
        protected virtual void ProcessEditBoundArguments()
        {
            this.Model.PCICode.Value = this._editPCICode;

            this.Model.RequestId.Value = this._editRequestId;

            this.Model.RequestModelKey.Value = this._editRequestModelKey;
        }

        /// <summary>
        /// Builds the relative link
        /// "Tendering/SPGRIntegrationItemEdit/Edit?Perspective=&lt;perspective&gt;" followed by one
        /// pair for each set node. The Perspective pair opens the query string with '?', and every
        /// later pair is joined with '&amp;'. With only RequestId set this gives
        /// "...Edit?Perspective=Edit&amp;RequestId=" plus that node's formatted text.
        /// </summary>
        protected virtual string GetEditHyperLink()
        {
            System.Text.StringBuilder hyperlink = new System.Text.StringBuilder();

            hyperlink.Append("Tendering/SPGRIntegrationItemEdit/Edit");

            hyperlink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);

            bool pendingAmp = false;

            // Parameters that are not set are left out; each included value is formatted from the
            // node object itself.
            if (this.Model.PCICode.HasValue)
            {
                hyperlink.Append((pendingAmp ? '?' : '&'));

                hyperlink.AppendFormat("PCICode={0}", this.Model.PCICode);

                pendingAmp = false;
            }

            if (this.Model.RequestId.HasValue)
            {
                hyperlink.Append((pendingAmp ? '?' : '&'));

                hyperlink.AppendFormat("RequestId={0}", this.Model.RequestId);

                pendingAmp = false;
            }

            if (this.Model.RequestModelKey.HasValue)
            {
                hyperlink.Append((pendingAmp ? '?' : '&'));

                hyperlink.AppendFormat("RequestModelKey={0}", this.Model.RequestModelKey);

                pendingAmp = false;
            }

            return hyperlink.ToString();
        }

        /// <summary>
        /// A creates and returns a new View containing all the model information and forms required to perform the action.
        /// Area: Tendering, Controller: SPGRIntegrationItemEdit, View: SPGRIntegrationItemEdit.
        /// </summary>
        /// <param name="pCICode">
        /// String
        /// </param>
        /// <param name="requestId">
        /// Int64?
        /// </param>
        /// <param name="requestModelKey">
        /// String
        /// </param>
        [HttpGet]
        public System.Web.Mvc.ActionResult Create(string pCICode, long? requestId, string requestModelKey)
        {
            // Stored for ProcessCreateBoundArguments, as in Edit.
            this._createPCICode = pCICode;

            this._createRequestId = requestId;

            this._createRequestModelKey = requestModelKey;

            if ((this.ModelStorageEnabled == true))
            {
                this.BeforeModelInstanciation();

                // InitAction is always Create here. The perspective defaults to Create when none
                // is stored, which enables the inputs and captions the submit button "Create".
                this.Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.SPGRIntegrationItemEditModel(SPGRIntegrationItemEditInitActionEnum.Create, (this._currentPerspective.HasValue ? ((AlneDex.BLTemplate.Mvc.Tendering.Models.SPGRIntegrationItemEditPerspectiveEnum)this._currentPerspective) : AlneDex.BLTemplate.Mvc.Tendering.Models.SPGRIntegrationItemEditPerspectiveEnum.Create));

                this.AfterModelInstanciation();

                this.InitializeModelAttributes();

                this.ProcessCreateBoundArguments();

                this.SetModelDefaultValues();

                this.UpdateCurrentContextUrl();
            }

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            // The GET shares the credit key and the meta-action name "Create" with the posted
            // Create action.
            if (HasCreditsToPerformAction("SPGRIntegrationItemEdit.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    // Calls the parameterless CreateInternal, which loads the model from the
                    // service, unlike the posted overload.
                    result = CreateInternal();

                    this.ExecuteAfterActionMetaAction("Create");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".SPGRIntegrationItemEdit.Create"), "SPGRIntegrationItemEdit", "BusinessLine");
                    }

                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();

                        result = View(ViewName, this.Model);
                    }

                }

            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    result = View(ViewName, this.Model);
                }

            }

            return result;
        }

        /// <summary>
        /// Same sequence as EditInternal: load the model, stop on redirect, then build elements and
        /// view actions unless told to skip them.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CreateInternal()
        {
            this.InitModel();

            if (IsRequestBeingRedirected)
            {
                return new System.Web.Mvc.EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                this.InitializeElements();

                this.InitializeViewActions();
            }

            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Copies the stored Create arguments into the same model nodes that Edit uses.
        /// </summary>
        protected virtual void ProcessCreateBoundArguments()
        {
            this.Model.PCICode.Value = this._createPCICode;

            this.Model.RequestId.Value = this._createRequestId;

            this.Model.RequestModelKey.Value = this._createRequestModelKey;
        }

        /// <summary>
        /// Same construction as the Edit link but with the Create path, for example
        /// "Tendering/SPGRIntegrationItemEdit/Create?Perspective=Create&amp;PCICode=...".
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            System.Text.StringBuilder hyperlink = new System.Text.StringBuilder();

            hyperlink.Append("Tendering/SPGRIntegrationItemEdit/Create");

            hyperlink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);

            bool pendingAmp = false;

            if (this.Model.PCICode.HasValue)
            {
                hyperlink.Append((pendingAmp ? '?' : '&'));

                hyperlink.AppendFormat("PCICode={0}", this.Model.PCICode);

                pendingAmp = false;
            }

            if (this.Model.RequestId.HasValue)
            {
                hyperlink.Append((pendingAmp ? '?' : '&'));

                hyperlink.AppendFormat("RequestId={0}", this.Model.RequestId);

                pendingAmp = false;
            }

            if (this.Model.RequestModelKey.HasValue)
            {
                hyperlink.Append((pendingAmp ? '?' : '&'));

                hyperlink.AppendFormat("RequestModelKey={0}", this.Model.RequestModelKey);

                pendingAmp = false;
            }

            return hyperlink.ToString();
        }

        /// <summary>
        /// Picks the link by the model's InitAction: Edit gives the Edit link, Create gives the
        /// Create link. Any other value, or no model, gives null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperlink = null;

            if ((this.Model != null))
            {
                if ((this.Model.InitAction == SPGRIntegrationItemEditInitActionEnum.Edit))
                {
                    hyperlink = this.GetEditHyperLink();
                }
                else
                {
                    if ((this.Model.InitAction == SPGRIntegrationItemEditInitActionEnum.Create))
                    {
                        hyperlink = this.GetCreateHyperLink();
                    }
                }

            }

            return hyperlink;
        }

        /// <summary>
        /// Maps the Default, Edit and Create perspectives to one fixed id each. With no model it
        /// returns the Default id, and with any other perspective it returns null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;

            if ((this.Model != null))
            {
                if ((this.Model.CurrentPerspective == SPGRIntegrationItemEditPerspectiveEnum.Default))
                {
                    pageId = "10007163";
                }
                else
                {
                    if ((this.Model.CurrentPerspective == SPGRIntegrationItemEditPerspectiveEnum.Edit))
                    {
                        pageId = "10007172";
                    }
                    else
                    {
                        if ((this.Model.CurrentPerspective == SPGRIntegrationItemEditPerspectiveEnum.Create))
                        {
                            pageId = "10007181";
                        }

                    }

                }

            }
            else
            {
                // A missing model falls back to the same id as the Default perspective.
                pageId = "10007163";
            }

            return pageId;
        }

        /// <summary>
        /// Same mapping as GetPageId with a "tendering." prefix, except that a missing model
        /// returns null here instead of the Default value.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;

            if ((this.Model != null))
            {
                if ((this.Model.CurrentPerspective == SPGRIntegrationItemEditPerspectiveEnum.Default))
                {
                    packageId = "tendering.10007163";
                }
                else
                {
                    if ((this.Model.CurrentPerspective == SPGRIntegrationItemEditPerspectiveEnum.Edit))
                    {
                        packageId = "tendering.10007172";
                    }
                    else
                    {
                        if ((this.Model.CurrentPerspective == SPGRIntegrationItemEditPerspectiveEnum.Create))
                        {
                            packageId = "tendering.10007181";
                        }

                    }

                }

            }

            return packageId;
        }

        /// <summary>
        /// A creates and returns a new View containing all the model information and forms required to perform the action.
        /// Area: Tendering, Controller: SPGRIntegrationItemEdit, View: SPGRIntegrationItemEdit.
        /// </summary>
        [HttpGet]
        public System.Web.Mvc.ActionResult Close()
        {
            // Reached by the Cancel button's Ajax GET. It is gated by the key
            // "SPGRIntegrationItemEdit.Close" and records credit with ScreenCode plus
            // ".SPGRIntegrationItemEdit.Close" on success.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

            if (HasCreditsToPerformAction("SPGRIntegrationItemEdit.Close"))
            {
                if (ExecuteBeforeActionMetaAction("Close"))
                {
                    result = CloseInternal();

                    this.ExecuteAfterActionMetaAction("Close");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".SPGRIntegrationItemEdit.Close"), "SPGRIntegrationItemEdit", "BusinessLine");
                    }

                }
                else
                {
                    // A refused meta action adds a message and renders the view only for non-Ajax
                    // requests.
                    AddExecuteBeforeActionFailedMessage("Close");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();

                        result = View(ViewName, this.Model);
                    }

                }

            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    result = View(ViewName, this.Model);
                }

            }

            return result;
        }

        /// <summary>
        /// Rebuilds the elements and view actions and renders the screen; it neither loads nor
        /// changes the model.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CloseInternal()
        {
            this.InitializeElements();

            this.InitializeViewActions();

            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Skips the service call entirely when AvoidCallingInitTransaction is set, leaving the
        /// model as it is.
        /// </summary>
        protected override void InitModelInternal()
        {
            if ((this.AvoidCallingInitTransaction == false))
            {
                InitSPGRIntegrationItemEditModelResponseMessage response = null;

                // The service client lives only for the one call and is disposed before the
                // response is copied into the model.
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    InitSPGRIntegrationItemEditModelRequestMessage request = new InitSPGRIntegrationItemEditModelRequestMessage(this.CurrentUserContext);

                    // Lets the request be filled before sending; the version here adds nothing for
                    // either init action.
                    this.FillInitModelRequestMessage(request);

                    response = client.InitSPGRIntegrationItemEditModel(request);
                }

                // FillModel runs after the client is disposed, using only the response message.
                this.FillModel(response);

                // The page name comes from GetScreenLabelSentenceValue, called with the screen
                // code and the literal screen title.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "SPGR Integration Item Edit"));
            }

        }

        /// <summary>
        /// Copies each part of the service response into the model only when the response provides
        /// it, then sets that node's OriginalValue to the new value. Loaded values therefore become
        /// the baseline the model compares against, and parts missing from the response keep their
        /// earlier model values.
        /// </summary>
        protected virtual void FillModel(InitSPGRIntegrationItemEditModelResponseMessage resp)
        {
            if ((resp.CurrentSPGRIntegrationItem != null))
            {
                // The adapter receives the model's current item along with the response item and
                // returns the value to store.
                this.Model.CurrentSPGRIntegrationItem.Value = AlneDex.Mvc.Marketplace.ExternalIntegration.Models.ExternalIntegrationModelsAdapter.Transform(this.Model.CurrentSPGRIntegrationItem.Value, resp.CurrentSPGRIntegrationItem);

                this.Model.CurrentSPGRIntegrationItem.OriginalValue = this.Model.CurrentSPGRIntegrationItem.Value;
            }

            if ((resp.PCICode != null))
            {
                this.Model.PCICode.Value = resp.PCICode;

                this.Model.PCICode.OriginalValue = this.Model.PCICode.Value;
            }

            // BPIN codes are replaced only when the response has at least one. A null or empty
            // list keeps the previous BPINCodes, and the drop-down is built from whatever remains.
            if (((resp.BPINCodes != null) && (resp.BPINCodes.Count > 0)))
            {
                // The new collection node is made the OriginalValue before any children are added,
                // and children are then added to that same node.
                this.Model.BPINCodes.Value = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.ValueNodes.SPGRIntegrationItemBPINCodesValueNode();

                this.Model.BPINCodes.OriginalValue = this.Model.BPINCodes.Value;

                // Each code becomes a string child node in response order, which is the order of
                // the drop-down options.
                foreach (string itemresp_BPINCodes in resp.BPINCodes.Items)
                {
                    this.Model.BPINCodes.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(itemresp_BPINCodes));
                }

            }

            if (resp.RequestId.HasValue)
            {
                this.Model.RequestId.Value = resp.RequestId;

                this.Model.RequestId.OriginalValue = this.Model.RequestId.Value;
            }

            if ((resp.RequestModelKey != null))
            {
                this.Model.RequestModelKey.Value = resp.RequestModelKey;

                this.Model.RequestModelKey.OriginalValue = this.Model.RequestModelKey.Value;
            }

            if ((resp.CurrentCurrency != null))
            {
                this.Model.CurrentCurrency.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.CurrentCurrency.Value, resp.CurrentCurrency);

                this.Model.CurrentCurrency.OriginalValue = this.Model.CurrentCurrency.Value;
            }

            if ((resp.CurrentRequest != null))
            {
                this.Model.CurrentRequest.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CurrentRequest.Value, resp.CurrentRequest);

                this.Model.CurrentRequest.OriginalValue = this.Model.CurrentRequest.Value;
            }

            if ((resp.CurrentAmendment != null))
            {
                this.Model.CurrentAmendment.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CurrentAmendment.Value, resp.CurrentAmendment);

                this.Model.CurrentAmendment.OriginalValue = this.Model.CurrentAmendment.Value;
            }

            // This node drives the BPIN row's visibility; when the response leaves it unset, the
            // model keeps its previous value.
            if (resp.IsBPINVisible.HasValue)
            {
                this.Model.IsBPINVisible.Value = resp.IsBPINVisible;

                this.Model.IsBPINVisible.OriginalValue = this.Model.IsBPINVisible.Value;
            }

            // Runs after all the copying, so the hook sees the fully filled model.
            this.OnAfterFillModel();
        }

        /// <summary>
        /// Branches on InitAction with empty bodies for Edit and Create, so the request carries
        /// only the user context it was constructed with.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitSPGRIntegrationItemEditModelRequestMessage req)
        {
            if ((this.Model.InitAction == SPGRIntegrationItemEditInitActionEnum.Edit))
            {
            }
            else
            {
                if ((this.Model.InitAction == SPGRIntegrationItemEditInitActionEnum.Create))
                {
                }

            }

        }
    }

}
