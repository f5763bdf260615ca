/*
 * Builds the server-side element tree for a modal form that edits one envelope of a procedure
 * request, and handles the Create, Update, Cancel and Confirm actions that show, close or submit
 * it. The form holds a fieldset with a name text box and an encrypted check box, plus a line with
 * Cancel and Confirm buttons. InitializeElements starts at the form root; each Initialize method
 * builds its element only while its field is null, links it to the already-built parent field,
 * then builds its children and adds them in display order. Each action passes through the same
 * credit check and before and after meta-action calls around an overridable Internal method, and
 * CleanElements resets the element fields so the next InitializeElements builds a new tree.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common.Linq;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using MVCCollection = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>;
    using MVCTriggerCollection = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    /// <summary>
    /// Abstract base: its virtual Initialize, Internal and hook methods let a concrete controller
    /// change single elements or action results. The text box and check box read their values from
    /// Model.EnvelopeInEdition.
    /// </summary>
    public abstract class AddEnvelopeToRequestSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureRequestEnvelopeConfigModel>

    {
        /// <summary>
        /// Used directly by the Cancel trigger; the Confirm trigger goes through the AreaName
        /// property instead.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        /// <summary>
        /// Used directly by the Cancel trigger and by every CreditViewAction call, so overriding
        /// ControllerName does not change those.
        /// </summary>
        private const string CONTROLLER_NAME = "AddEnvelopeToRequestSupport";
        /// <summary>
        /// Full virtual path of the view; every View call here passes ViewName, which returns this
        /// path unless a subclass overrides the property.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ProcedureRequestEnvelopeConfig/AddEnvelopeToRequestSupportView.aspx";
        
        /// <summary>
        /// The element fields double as build-once flags: each Initialize method builds its element
        /// only while the field is null, and CleanElements sets them all back to null.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainerTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1;
        /// <summary>
        /// Fieldset framing the envelope fields; its id starts a new id chain instead of extending
        /// the form's.
        /// </summary>
        protected MVCViewFieldSet _fdsEnvelopeInEditionRegion1P2Gen;
        protected MVCViewTable _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTable;
        protected MVCViewTableRow _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1;
        protected MVCViewTableCell _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1TdCell1;
        protected MVCViewLabel _lblEnvelopeNameGen;
        protected MVCViewTableCell _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1TdCell2;
        /// <summary>
        /// Text box bound to the envelope's Label node.
        /// </summary>
        protected MVCViewTextBox _txtNameGen;
        protected MVCViewTableCell _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1TdCell3;
        protected MVCViewTableRow _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2;
        protected MVCViewTableCell _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2TdCell1;
        protected MVCViewLabel _lblIsEncryptedGen;
        protected MVCViewTableCell _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2TdCell2;
        /// <summary>
        /// Check box bound to the envelope's IsEncrypted node.
        /// </summary>
        protected MVCViewCheckBox _chkIsEncryptedP3Gen;
        protected MVCViewTableCell _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2TdCell3;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2;
        /// <summary>
        /// Div holding both buttons in one line.
        /// </summary>
        protected MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons;
        /// <summary>
        /// Cancel button, wired to the Cancel action by a call-action trigger.
        /// </summary>
        protected MVCViewButton _btnCancel1Gen;
        /// <summary>
        /// Confirm button, wired to the Confirm action by a post-back trigger.
        /// </summary>
        protected MVCViewButton _btnConfirm1Gen;
        /// <summary>
        /// Set by Update from its query argument as its first step, before the model check, so
        /// ProcessUpdateBoundArguments and UpdateInternal can read it; CleanElements does not reset
        /// it.
        /// </summary>
        private System.Nullable<long> _updateEnvelopeId;
        /// <summary>
        /// Set by Update together with _updateEnvelopeId; either may be null.
        /// </summary>
        private System.Nullable<int> _updateEnvelopeIndex;
        /// <summary>
        /// Filled once on the first BreadCrumbAvailabledScreenCodes call and kept for the
        /// controller instance.
        /// </summary>
        private List<string> availableScreenCodes;
        
        #region Properties
        /// <summary>
        /// CreditViewAction receives the literal "BusinessLine" rather than this property, so
        /// changing the property alone does not change those calls.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }
        
        /// <summary>
        /// Returns the constant; the Confirm trigger reads this property, so a subclass override
        /// redirects that trigger.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Returns the constant; the Confirm trigger reads this property, while Cancel and the
        /// credit records use CONTROLLER_NAME.
        /// </summary>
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
        
        /// <summary>
        /// Also the prefix of the keys recorded after a successful action, e.g. Confirm records
        /// "BusinessLine.Tendering.AddEnvelopeToRequest.AddEnvelopeToRequestSupport.Confirm". The
        /// element codes below are written out as literals, so changing this value does not change
        /// them.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.AddEnvelopeToRequest";
            }
        }

        /// <summary>
        /// Exposes the envelope id that Update received, null for Create or when no id was sent.
        /// </summary>
        public System.Nullable<long> UpdateEnvelopeId
        {
            get
            {
                return this._updateEnvelopeId;
            }
            set
            {
                this._updateEnvelopeId = value;
            }
        }

        /// <summary>
        /// Exposes the envelope index that Update received, null when none was sent.
        /// </summary>
        public System.Nullable<int> UpdateEnvelopeIndex
        {
            get
            {
                return this._updateEnvelopeIndex;
            }
            set
            {
                this._updateEnvelopeIndex = value;
            }
        }
        #endregion

        /// <summary>
        /// Builds the list on the first call and then returns that same list instance, so a caller
        /// that adds to it changes what later calls return. It holds one screen code, the envelope
        /// configuration screen.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.ProcedureRequestEnvelopeConfig");
            }

            return this.availableScreenCodes;

        }

        #region Initialize Roots
        /// <summary>
        /// Root of the tree: creates the form, builds the container table under it and publishes
        /// the form in ViewData under "frmMainForm" for the view. While _frmMainForm is set a later
        /// call does nothing, so ViewData is not written again either.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                MVCViewForm element = new MVCViewForm();
                element.Controller = this;
                element.Id = "frmMainForm";
                // Assigned before the children are built, because each child takes this field as
                // its ParentElement; building a child first would leave it with a null parent.
                _frmMainForm = element;
                _frmMainForm.ChildElements = new MVCCollection();
                // The child Initialize call sets the field that Add reads, so it must come before
                // Add; if the child was already built, the existing element is added instead.
                InitializeMainFormContainerTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
                // The key must match the name the view reads the form from.
                ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        #endregion

        #region Initialize
        /// <summary>
        /// Outer layout table with CSS class FormContainer, holding a single row.
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            if (_frmMainFormTblContainerTable == null)
            {
                MVCViewTable element = new MVCViewTable();
                element.Controller = this;
                // Layout ids are the parent's id plus "_" and a short name, e.g. "frmMainForm"
                // becomes "frmMainForm_tblContainerTable".
                element.Id = "frmMainForm_tblContainerTable";
                element.CssClass = @"FormContainer";
                element.ParentElement = this._frmMainForm;
                _frmMainFormTblContainerTable = element;
                _frmMainFormTblContainerTable.ChildElements = new MVCCollection();
                InitializeMainFormContainerTableRow1Element();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
            }
        }
        
        /// <summary>
        /// Only row of the container table, with one cell.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1 == null)
            {
                MVCViewTableRow element = new MVCViewTableRow();
                element.Controller = this;
                element.Id = "frmMainForm_tblContainerTable_trRow1";
                element.ParentElement = this._frmMainFormTblContainerTable;
                _frmMainFormTblContainerTableTrRow1 = element;
                // Rows keep their children in Cells, a MVCViewTableCellCollection, while tables,
                // cells, fieldsets and divs use ChildElements.
                _frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow1Cell1Element();
                _frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Cell that holds the main table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1 == null)
            {
                MVCViewTableCell element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1";
                element.ParentElement = this._frmMainFormTblContainerTableTrRow1;
                _frmMainFormTblContainerTableTrRow1TdCell1 = element;
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCCollection();
                InitializeMainFormContainerTableRow1Cell1MainTableElement();
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
            }
        }
        
        /// <summary>
        /// Main table with class Form and two rows added in order: the top row with the fieldset,
        /// then the row with the buttons, so the buttons come after the fields.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
            {
                MVCViewTable element = new MVCViewTable();
                element.Controller = this;
                element.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable";
                element.CssClass = @"Form";
                element.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = element;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCCollection();
                InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow);
                InitializeMainFormContainerTableRow1Cell1MainTableRow2Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2);
            }
        }
        
        /// <summary>
        /// Top row of the main table, holding the cell with the fieldset.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow == null)
            {
                MVCViewTableRow element = new MVCViewTableRow();
                element.Controller = this;
                element.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow";
                element.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = element;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1);
            }
        }
        
        /// <summary>
        /// Cell that holds the fieldset.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)
            {
                MVCViewTableCell element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1";
                element.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = element;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new MVCCollection();
                InitializeEnvelopeInEditionRegion1P2GenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_fdsEnvelopeInEditionRegion1P2Gen);
            }
        }
        
        /// <summary>
        /// One wrapper with the text "Add Envelope to Request" serves as help text, title and
        /// legend. The code given to the constructor and the SentenceCode differ only by the
        /// ".ScreenElementHelpText" suffix.
        /// </summary>
        public virtual void InitializeEnvelopeInEditionRegion1P2GenElement()
        {
            if (_fdsEnvelopeInEditionRegion1P2Gen == null)
            {
                StringValueWrapper legendHelpText = new StringValueWrapper(@"Add Envelope to Request");
                MVCViewFieldSet element = new MVCViewFieldSet("BusinessLine.Tendering.AddEnvelopeToRequest.fdsEnvelopeInEditionRegion1P2Gen");
                element.Controller = this;
                element.Id = "fdsEnvelopeInEditionRegion1P2Gen";
                element.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1;
                element.HelpText = legendHelpText;
                element.Title = legendHelpText;
                element.Legend = legendHelpText;
                element.SentenceCode = "BusinessLine.Tendering.AddEnvelopeToRequest.fdsEnvelopeInEditionRegion1P2Gen.ScreenElementHelpText";
                _fdsEnvelopeInEditionRegion1P2Gen = element;
                _fdsEnvelopeInEditionRegion1P2Gen.ChildElements = new MVCCollection();
                InitializeEnvelopeInEditionRegion1P2GenEnvelopeInEditionTableElement();
                _fdsEnvelopeInEditionRegion1P2Gen.ChildElements.Add(_fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTable);
            }
        }
        
        /// <summary>
        /// Table inside the fieldset with class Form and two rows in order: the name row, then the
        /// encrypted row.
        /// </summary>
        public virtual void InitializeEnvelopeInEditionRegion1P2GenEnvelopeInEditionTableElement()
        {
            if (_fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTable == null)
            {
                MVCViewTable element = new MVCViewTable();
                element.Controller = this;
                // The fieldset's table ids extend "fdsEnvelopeInEditionRegion1P2Gen" rather than
                // the form's id chain.
                element.Id = "fdsEnvelopeInEditionRegion1P2Gen_tblEnvelopeInEditionTable";
                element.CssClass = @"Form";
                element.ParentElement = this._fdsEnvelopeInEditionRegion1P2Gen;
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTable = element;
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTable.ChildElements = new MVCCollection();
                InitializeEnvelopeInEditionRegion1P2GenEnvelopeInEditionTableRow1Element();
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTable.ChildElements.Add(_fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1);
                InitializeEnvelopeInEditionRegion1P2GenEnvelopeInEditionTableRow2Element();
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTable.ChildElements.Add(_fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2);
            }
        }
        
        /// <summary>
        /// Name row with three cells in order: label, input, validation.
        /// </summary>
        public virtual void InitializeEnvelopeInEditionRegion1P2GenEnvelopeInEditionTableRow1Element()
        {
            if (_fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1 == null)
            {
                MVCViewTableRow element = new MVCViewTableRow();
                element.Controller = this;
                element.Id = "fdsEnvelopeInEditionRegion1P2Gen_tblEnvelopeInEditionTable_trRow1";
                element.ParentElement = this._fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTable;
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1 = element;
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeEnvelopeInEditionRegion1P2GenEnvelopeInEditionTableRow1Cell1Element();
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1.Cells.Add(_fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1TdCell1);
                InitializeEnvelopeInEditionRegion1P2GenEnvelopeInEditionTableRow1Cell2Element();
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1.Cells.Add(_fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1TdCell2);
                InitializeEnvelopeInEditionRegion1P2GenEnvelopeInEditionTableRow1Cell3Element();
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1.Cells.Add(_fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Label cell with CSS class Label, holding the envelope name label.
        /// </summary>
        public virtual void InitializeEnvelopeInEditionRegion1P2GenEnvelopeInEditionTableRow1Cell1Element()
        {
            if (_fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1TdCell1 == null)
            {
                MVCViewTableCell element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "fdsEnvelopeInEditionRegion1P2Gen_tblEnvelopeInEditionTable_trRow1_tdCell1";
                element.CssClass = @"Label";
                element.ParentElement = this._fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1;
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1TdCell1 = element;
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1TdCell1.ChildElements = new MVCCollection();
                InitializeEnvelopeNameGenElement();
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1TdCell1.ChildElements.Add(_lblEnvelopeNameGen);
            }
        }
        
        /// <summary>
        /// Label with the text "Envelope Name"; one wrapper serves as help text, title and text.
        /// </summary>
        public virtual void InitializeEnvelopeNameGenElement()
        {
            if (_lblEnvelopeNameGen == null)
            {
                StringValueWrapper labelHelpText = new StringValueWrapper(@"Envelope Name");
                MVCViewLabel element = new MVCViewLabel("BusinessLine.Tendering.AddEnvelopeToRequest.lblEnvelopeNameGen");
                element.Controller = this;
                element.Id = "lblEnvelopeNameGen";
                element.ParentElement = this._fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1TdCell1;
                element.HelpText = labelHelpText;
                element.Title = labelHelpText;
                element.Text = labelHelpText;
                _lblEnvelopeNameGen = element;
                // Runs only when Text holds a StringFormatValueWrapper. Each format value becomes
                // an object with an empty Key and the value, or an empty string when the value has
                // none, and the list is serialized into the data-sentencevalues attribute. For
                // values "a" and one without a value the list is
                // [{Key:"",Value:"a"},{Key:"",Value:""}].
                if ((_lblEnvelopeNameGen.Text is StringFormatValueWrapper))
                {
                    List<object> values;
                    StringFormatValueWrapper sentence = (_lblEnvelopeNameGen.Text as StringFormatValueWrapper);
                    values = new List<object>();
                    foreach (var value in sentence.Values)
                    {
                        values.Add(new
                        {
                            Key = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });

                    }
                    _lblEnvelopeNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// Input cell holding the text box; unlike the matching cell of the encrypted row it gets
        /// no CSS class.
        /// </summary>
        public virtual void InitializeEnvelopeInEditionRegion1P2GenEnvelopeInEditionTableRow1Cell2Element()
        {
            if (_fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1TdCell2 == null)
            {
                MVCViewTableCell element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "fdsEnvelopeInEditionRegion1P2Gen_tblEnvelopeInEditionTable_trRow1_tdCell2";
                element.ParentElement = this._fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1;
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1TdCell2 = element;
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1TdCell2.ChildElements = new MVCCollection();
                InitializeNameGenElement();
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1TdCell2.ChildElements.Add(_txtNameGen);
            }
        }
        
        /// <summary>
        /// Text box named and identified "txtNameGen", limited to 200 characters; an empty wrapper
        /// serves as help text and title.
        /// </summary>
        public virtual void InitializeNameGenElement()
        {
            if (_txtNameGen == null)
            {
                StringValueWrapper textBoxHelpText = new StringValueWrapper(@"");
                MVCViewTextBox element = new MVCViewTextBox("BusinessLine.Tendering.AddEnvelopeToRequest.txtNameGen");
                element.Controller = this;
                element.Id = "txtNameGen";
                element.Name = "txtNameGen";
                // The ValueNode delegate reads Label each time it is called, whereas Value below
                // is read once when the element is built.
                element.ValueNode = () =>
                {
                    return this.Model.EnvelopeInEdition.Value.Label;
                };
                element.ParentElement = this._fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1TdCell2;
                element.HelpText = textBoxHelpText;
                element.Title = textBoxHelpText;
                // Both this line and the delegate go through EnvelopeInEdition.Value, which
                // InitializeModelAttributes fills with a new ProcedureRequestEnvelopeModel.
                element.Value = this.Model.EnvelopeInEdition.Value.Label;
                element.MaxLength = 200;
                _txtNameGen = element;
                // Only when the envelope has a value and its Label node exists and is enabled does
                // the node get an identifier carrying the input's name; otherwise NodeId is left
                // as it was.
                if (this.Model.EnvelopeInEdition.HasValue && this.Model.EnvelopeInEdition.Value.Label != null && this.Model.EnvelopeInEdition.Value.Label.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.EnvelopeInEdition.Value.Label);
                    nodeIdentifier.Name = "txtNameGen";
                    this.Model.EnvelopeInEdition.Value.Label.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Validation cell with CSS class Validation; no child collection is created and nothing is
        /// added to it here.
        /// </summary>
        public virtual void InitializeEnvelopeInEditionRegion1P2GenEnvelopeInEditionTableRow1Cell3Element()
        {
            if (_fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1TdCell3 == null)
            {
                MVCViewTableCell element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "fdsEnvelopeInEditionRegion1P2Gen_tblEnvelopeInEditionTable_trRow1_tdCell3";
                element.CssClass = @"Validation";
                element.ParentElement = this._fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1;
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1TdCell3 = element;
            }
        }
        
        /// <summary>
        /// Encrypted row with three cells in order: label, check box, validation.
        /// </summary>
        public virtual void InitializeEnvelopeInEditionRegion1P2GenEnvelopeInEditionTableRow2Element()
        {
            if (_fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2 == null)
            {
                MVCViewTableRow element = new MVCViewTableRow();
                element.Controller = this;
                element.Id = "fdsEnvelopeInEditionRegion1P2Gen_tblEnvelopeInEditionTable_trRow2";
                element.ParentElement = this._fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTable;
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2 = element;
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeEnvelopeInEditionRegion1P2GenEnvelopeInEditionTableRow2Cell1Element();
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2.Cells.Add(_fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2TdCell1);
                InitializeEnvelopeInEditionRegion1P2GenEnvelopeInEditionTableRow2Cell2Element();
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2.Cells.Add(_fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2TdCell2);
                InitializeEnvelopeInEditionRegion1P2GenEnvelopeInEditionTableRow2Cell3Element();
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2.Cells.Add(_fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2TdCell3);
            }
        }
        
        /// <summary>
        /// Label cell with CSS class Label, holding the encrypted label.
        /// </summary>
        public virtual void InitializeEnvelopeInEditionRegion1P2GenEnvelopeInEditionTableRow2Cell1Element()
        {
            if (_fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2TdCell1 == null)
            {
                MVCViewTableCell element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "fdsEnvelopeInEditionRegion1P2Gen_tblEnvelopeInEditionTable_trRow2_tdCell1";
                element.CssClass = @"Label";
                element.ParentElement = this._fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2;
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2TdCell1 = element;
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2TdCell1.ChildElements = new MVCCollection();
                InitializeIsEncryptedGenElement();
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2TdCell1.ChildElements.Add(_lblIsEncryptedGen);
            }
        }
        
        /// <summary>
        /// Label with the text "Is Encrypted?", built the same way as the envelope name label.
        /// </summary>
        public virtual void InitializeIsEncryptedGenElement()
        {
            if (_lblIsEncryptedGen == null)
            {
                StringValueWrapper labelHelpText = new StringValueWrapper(@"Is Encrypted?");
                MVCViewLabel element = new MVCViewLabel("BusinessLine.Tendering.AddEnvelopeToRequest.lblIsEncryptedGen");
                element.Controller = this;
                element.Id = "lblIsEncryptedGen";
                element.ParentElement = this._fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2TdCell1;
                element.HelpText = labelHelpText;
                element.Title = labelHelpText;
                element.Text = labelHelpText;
                _lblIsEncryptedGen = element;
                // Same data-sentencevalues handling as the name label: empty keys, and values
                // without a value become empty strings.
                if ((_lblIsEncryptedGen.Text is StringFormatValueWrapper))
                {
                    List<object> values;
                    StringFormatValueWrapper sentence = (_lblIsEncryptedGen.Text as StringFormatValueWrapper);
                    values = new List<object>();
                    foreach (var value in sentence.Values)
                    {
                        values.Add(new
                        {
                            Key = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });

                    }
                    _lblIsEncryptedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// Field cell with CSS class Field, holding the check box.
        /// </summary>
        public virtual void InitializeEnvelopeInEditionRegion1P2GenEnvelopeInEditionTableRow2Cell2Element()
        {
            if (_fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2TdCell2 == null)
            {
                MVCViewTableCell element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "fdsEnvelopeInEditionRegion1P2Gen_tblEnvelopeInEditionTable_trRow2_tdCell2";
                element.CssClass = @"Field";
                element.ParentElement = this._fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2;
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2TdCell2 = element;
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2TdCell2.ChildElements = new MVCCollection();
                InitializeIsEncryptedP3GenElement();
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2TdCell2.ChildElements.Add(_chkIsEncryptedP3Gen);
            }
        }
        
        /// <summary>
        /// Check box named and identified "chkIsEncryptedP3Gen"; unlike the text box no Value is
        /// assigned here, so only the ValueNode delegate ties it to the model.
        /// </summary>
        public virtual void InitializeIsEncryptedP3GenElement()
        {
            if (_chkIsEncryptedP3Gen == null)
            {
                StringValueWrapper checkBoxHelpText = new StringValueWrapper(@"");
                MVCViewCheckBox element = new MVCViewCheckBox("BusinessLine.Tendering.AddEnvelopeToRequest.chkIsEncryptedP3Gen");
                element.Controller = this;
                element.Id = "chkIsEncryptedP3Gen";
                element.Name = "chkIsEncryptedP3Gen";
                element.ValueNode = () =>
                {
                    return this.Model.EnvelopeInEdition.Value.IsEncrypted;
                };
                element.ParentElement = this._fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2TdCell2;
                element.HelpText = checkBoxHelpText;
                element.Title = checkBoxHelpText;
                _chkIsEncryptedP3Gen = element;
                // Same rule as the text box: the IsEncrypted node gets an identifier with the
                // check box's name only if the envelope has a value and the node exists and is
                // enabled.
                if (this.Model.EnvelopeInEdition.HasValue && this.Model.EnvelopeInEdition.Value.IsEncrypted != null && this.Model.EnvelopeInEdition.Value.IsEncrypted.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.EnvelopeInEdition.Value.IsEncrypted);
                    nodeIdentifier.Name = "chkIsEncryptedP3Gen";
                    this.Model.EnvelopeInEdition.Value.IsEncrypted.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Validation cell for the encrypted row; like the name row's, it gets no child collection.
        /// </summary>
        public virtual void InitializeEnvelopeInEditionRegion1P2GenEnvelopeInEditionTableRow2Cell3Element()
        {
            if (_fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2TdCell3 == null)
            {
                MVCViewTableCell element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "fdsEnvelopeInEditionRegion1P2Gen_tblEnvelopeInEditionTable_trRow2_tdCell3";
                element.CssClass = @"Validation";
                element.ParentElement = this._fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2;
                _fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2TdCell3 = element;
            }
        }
        
        /// <summary>
        /// Second row of the main table, with one cell holding the button line.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 == null)
            {
                MVCViewTableRow element = new MVCViewTableRow();
                element.Controller = this;
                element.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2";
                element.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = element;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell2Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2);
            }
        }
        
        /// <summary>
        /// Cell holding the button div.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell2Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2 == null)
            {
                MVCViewTableCell element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell2";
                element.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2 = element;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2.ChildElements = new MVCCollection();
                InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell2ButtonsElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons);
            }
        }
        
        /// <summary>
        /// Div with class FenlalioButtonLine; Cancel is added before Confirm, which fixes their
        /// order in the line.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell2ButtonsElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons == null)
            {
                MVCViewDiv element = new MVCViewDiv();
                element.Controller = this;
                element.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell2_divButtons";
                element.CssClass = @"FenlalioButtonLine";
                element.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons = element;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements = new MVCCollection();
                InitializeCancel1GenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnCancel1Gen);
                InitializeConfirm1GenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnConfirm1Gen);
            }
        }
        
        /// <summary>
        /// Cancel button; one wrapper with the text "Cancel" serves as help text, title and text.
        /// </summary>
        public virtual void InitializeCancel1GenElement()
        {
            if (_btnCancel1Gen == null)
            {
                StringValueWrapper buttonHelpText = new StringValueWrapper(@"Cancel");
                MVCViewButton element = new MVCViewButton("BusinessLine.Tendering.AddEnvelopeToRequest.btnCancel1Gen");
                element.Controller = this;
                element.Id = "btnCancel1Gen";
                element.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons;
                element.HelpText = buttonHelpText;
                element.Title = buttonHelpText;
                element.Text = buttonHelpText;
                _btnCancel1Gen = element;
                if ((_btnCancel1Gen.Text is StringFormatValueWrapper))
                {
                    List<object> values;
                    StringFormatValueWrapper sentence = (_btnCancel1Gen.Text as StringFormatValueWrapper);
                    values = new List<object>();
                    foreach (var value in sentence.Values)
                    {
                        values.Add(new
                        {
                            Key = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });

                    }
                    _btnCancel1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The click calls the Cancel action by Ajax with an HTTP GET and the form blocked,
                // addressed through the AREA_NAME and CONTROLLER_NAME constants.
                MVCTriggerCollection onClickTriggers = _btnCancel1Gen.OnClick;
                {
                    MVCViewElementCallActionTrigger callActionTrigger = new MVCViewElementCallActionTrigger();
                    callActionTrigger.AreaName = AREA_NAME;
                    callActionTrigger.ControllerName = CONTROLLER_NAME;
                    callActionTrigger.ActionName = "Cancel";
                    callActionTrigger.UseAjax = true;
                    callActionTrigger.BlockForm = true;
                    callActionTrigger.Method = HttpVerbs.Get;
                    onClickTriggers.Add(callActionTrigger);
                    // Passes the button with the key "AddEnvelopeToRequestSupport.Cancel", the
                    // same key Cancel checks credits against.
                    GetServiceActionConfiguration(new string[] {
                            "AddEnvelopeToRequestSupport.Cancel"}, _btnCancel1Gen);
                }
            }
        }
        
        /// <summary>
        /// Confirm button; one wrapper with the text "Confirm" serves as help text, title and text.
        /// </summary>
        public virtual void InitializeConfirm1GenElement()
        {
            if (_btnConfirm1Gen == null)
            {
                StringValueWrapper buttonHelpText = new StringValueWrapper(@"Confirm");
                MVCViewButton element = new MVCViewButton("BusinessLine.Tendering.AddEnvelopeToRequest.btnConfirm1Gen");
                element.Controller = this;
                element.Id = "btnConfirm1Gen";
                element.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons;
                element.HelpText = buttonHelpText;
                element.Title = buttonHelpText;
                element.Text = buttonHelpText;
                _btnConfirm1Gen = element;
                if ((_btnConfirm1Gen.Text is StringFormatValueWrapper))
                {
                    List<object> values;
                    StringFormatValueWrapper sentence = (_btnConfirm1Gen.Text as StringFormatValueWrapper);
                    values = new List<object>();
                    foreach (var value in sentence.Values)
                    {
                        values.Add(new
                        {
                            Key = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });

                    }
                    _btnConfirm1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The click posts back to Confirm by Ajax with the form blocked; BypassFormSubmit
                // false keeps the form submission, and Confirm reads the posted fields from its
                // FormCollection.
                _btnConfirm1Gen.OnClick.Add(
                    new MVCViewElementPostBackTrigger
                    {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "Confirm",
                        UseAjax = true,
                        BlockForm = true
                    });
                // Uses the key "AddEnvelopeToRequestSupport.Confirm", the same key Confirm checks
                // credits against.
                GetServiceActionConfiguration(new string[] {
                        "AddEnvelopeToRequestSupport.Confirm"}, _btnConfirm1Gen);
            }
        }
        #endregion
        #region Initialize Roots
        /// <summary>
        /// Base initialization runs first, then the form tree is built, then
        /// OnAfterInitializeElements can adjust the finished tree. Because every builder checks its
        /// field for null, calling this again changes nothing unless CleanElements ran in between.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        #endregion
        #region PerspectivePlaceholders
        /// <summary>
        /// The Default, CreateEnvelope and UpdateEnvelope cases all break without a value, and any
        /// other value falls to the same return, so this version returns null for every key; a
        /// non-null placeholder needs an override.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            switch (Model.CurrentPerspective_AddEnvelopeToRequest)
            {
                case ProcedureRequestEnvelopeConfigAddEnvelopeToRequestPerspectiveEnum.Default:
                {
                    break;
                }
                case ProcedureRequestEnvelopeConfigAddEnvelopeToRequestPerspectiveEnum.CreateEnvelope:
                {
                    break;
                }
                case ProcedureRequestEnvelopeConfigAddEnvelopeToRequestPerspectiveEnum.UpdateEnvelope:
                {
                    break;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Same shape as the placeholder value method: every perspective ends at the final return,
        /// so the help text placeholder is null here.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            switch (Model.CurrentPerspective_AddEnvelopeToRequest)
            {
                case ProcedureRequestEnvelopeConfigAddEnvelopeToRequestPerspectiveEnum.Default:
                {
                    break;
                }
                case ProcedureRequestEnvelopeConfigAddEnvelopeToRequestPerspectiveEnum.CreateEnvelope:
                {
                    break;
                }
                case ProcedureRequestEnvelopeConfigAddEnvelopeToRequestPerspectiveEnum.UpdateEnvelope:
                {
                    break;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Same shape again: the tooltip placeholder is null for every perspective here.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            switch (Model.CurrentPerspective_AddEnvelopeToRequest)
            {
                case ProcedureRequestEnvelopeConfigAddEnvelopeToRequestPerspectiveEnum.Default:
                {
                    break;
                }
                case ProcedureRequestEnvelopeConfigAddEnvelopeToRequestPerspectiveEnum.CreateEnvelope:
                {
                    break;
                }
                case ProcedureRequestEnvelopeConfigAddEnvelopeToRequestPerspectiveEnum.UpdateEnvelope:
                {
                    break;
                }
            }
            return null;
        }
        #endregion
        /// <summary>
        /// Sets every element field back to null so the next InitializeElements builds a new tree.
        /// A new element field must be cleared here too: otherwise its parent would be rebuilt
        /// while its own Initialize call did nothing, and the new parent would take the old child,
        /// whose ParentElement still points to the old parent.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._frmMainFormTblContainerTable = null;
            this._frmMainFormTblContainerTableTrRow1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
            this._fdsEnvelopeInEditionRegion1P2Gen = null;
            this._fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTable = null;
            this._fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1 = null;
            this._fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1TdCell1 = null;
            this._lblEnvelopeNameGen = null;
            this._fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1TdCell2 = null;
            this._txtNameGen = null;
            this._fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow1TdCell3 = null;
            this._fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2 = null;
            this._fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2TdCell1 = null;
            this._lblIsEncryptedGen = null;
            this._fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2TdCell2 = null;
            this._chkIsEncryptedP3Gen = null;
            this._fdsEnvelopeInEditionRegion1P2GenTblEnvelopeInEditionTableTrRow2TdCell3 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons = null;
            this._btnCancel1Gen = null;
            this._btnConfirm1Gen = null;
        }

        /// <summary>
        /// No model defaults are set for this screen.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Gives each model attribute an empty value: the envelope list and the attestation,
        /// instruction, division and lot lists get new NodeBase containers, and the envelope and
        /// content being edited get new blank models. Each Value is assigned before its
        /// InitializeChildNodes call, since that call goes through Value.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.Envelopes.Value = new NodeBase<ProcedureRequestEnvelopeModelValueNode>();
            this.Model.Envelopes.Value.InitializeChildNodes();
            this.Model.EnvelopeInEdition.Value = new ProcedureRequestEnvelopeModel();
            this.Model.ContentInEdition.Value = new ProcedureRequestEnvelopeContentModel();
            this.Model.AttestationDocs.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
            this.Model.AttestationDocs.Value.InitializeChildNodes();
            this.Model.InstructionDocs.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
            this.Model.InstructionDocs.Value.InitializeChildNodes();
            this.Model.Divisions.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
            this.Model.Divisions.Value.InitializeChildNodes();
            this.Model.Lots.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
            this.Model.Lots.Value.InitializeChildNodes();
        }

        #region Actions
        #region Specific
        /// <summary>
        /// Handles the Confirm post: makes sure a model exists, copies the posted fields into the
        /// model's nodes, validates them, and only then goes through the credit and meta-action
        /// checks.
        /// </summary>
        public ActionResult Confirm(FormCollection frmData)
        {
            // With model storage off and no model, a new model is created before the posted values
            // are applied.
            if (!ModelStorageEnabled && Model == null)
            {
                base.InitializeModel(false, null, null);
            }
            // Posted values are applied before validation, so the checks below see the user's
            // input.
            this.UpdateValueNodes(frmData);

            // Runs after binding and before validation; it does nothing in this class.
            this.MainFormUpdateReferenceDataVersionNorm();
            if (this.Model.IsValid)
            {
                // The context holds the Label node plus any node AddValidationNodesForConfirm
                // adds, and it is disposed when the block ends.
                using (var nodesForValidation = new NodeValidationContext())
                {
                    nodesForValidation.AddNode(this.Model.EnvelopeInEdition.Value.Label);
                    this.AddValidationNodesForConfirm();
                    // Registered nodes are checked only when Model.Validate returns true. Each
                    // node that fails and has messages copies them onto the model and sets the
                    // local flag, and Model.IsValid becomes the flag's negation: false if any node
                    // failed with messages, true if none did. When Model.Validate returns false,
                    // Model.IsValid is left unchanged.
                    var isValid = !this.Model.Validate();
                    if (!isValid)
                    {
                        foreach (INode node in nodesForValidation.Nodes)
                        {
                            var validation = node.Validate();
                            if (!validation && node.ValidationMessages != null)
                            {
                                isValid = true;
                                this.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        this.Model.IsValid = !isValid;
                    }
                }
            }
            ActionResult result;
            // With a valid model the result starts as EmptyResult, which an Ajax request keeps
            // when a check fails; a non-Ajax request gets the view re-rendered instead.
            if (this.Model.IsValid)
            {
                result = new EmptyResult();
                // Credits are checked under the key without the screen prefix, while the record
                // after success uses ScreenCode plus "." and the same key.
                if (HasCreditsToPerformAction("AddEnvelopeToRequestSupport.Confirm"))
                {
                    if (this.ExecuteBeforeActionMetaAction("Confirm"))
                    {
                        result = this.ConfirmInternal(frmData);
                        // The after meta-action runs once ConfirmInternal returns, before
                        // IsActionSuccesful decides whether credit use is recorded.
                        this.ExecuteAfterActionMetaAction("Confirm");
                        if (this.IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddEnvelopeToRequestSupport.Confirm", CONTROLLER_NAME, "BusinessLine");
                        }
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("Confirm");
                        if (!Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    this.AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                return result;
            }
            // With an invalid model an Ajax request gets an empty response, and any other request
            // gets the form rebuilt and the view rendered with the current model.
            if (Request.IsAjaxRequest())
            {
                return new EmptyResult();
            }
            this.InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Base behaviour only builds the elements and renders the form again with the current
        /// model.
        /// </summary>
        protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return this.View(ViewName, Model);
        }
        
        /// <summary>
        /// Adds more nodes to the Confirm validation context; it is empty here, so only the Label
        /// node is checked node by node.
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
        #endregion
        #region Common
        /// <summary>
        /// Opens the form in the CreateEnvelope perspective, which is set only when model storage
        /// is on and a model exists; with no model the modal is closed before any credit check.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            if (this.ModelStorageEnabled && this.Model != null)
            {
                Model.CurrentPerspective_AddEnvelopeToRequest = ProcedureRequestEnvelopeConfigAddEnvelopeToRequestPerspectiveEnum.CreateEnvelope;
            }
            if (this.Model == null)
            {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AddEnvelopeToRequestSupport.Create"))
            {
                if (this.ExecuteBeforeActionMetaAction("Create"))
                {
                    result = this.CreateInternal();
                    this.ExecuteAfterActionMetaAction("Create");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddEnvelopeToRequestSupport.Create", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Create");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Builds the elements, then the view actions, then renders the view with the model.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Stores both arguments first, even if the model turns out to be missing. With storage on
        /// and a model present it switches to the UpdateEnvelope perspective, lets
        /// ProcessUpdateBoundArguments use the stored values and updates the context URL, all
        /// before the credit check.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(System.Nullable<long> envelopeId, System.Nullable<int> envelopeIndex)
        {
            this._updateEnvelopeId = envelopeId;
            this._updateEnvelopeIndex = envelopeIndex;
            if (this.ModelStorageEnabled && this.Model != null)
            {
                Model.CurrentPerspective_AddEnvelopeToRequest = ProcedureRequestEnvelopeConfigAddEnvelopeToRequestPerspectiveEnum.UpdateEnvelope;
                this.ProcessUpdateBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (this.Model == null)
            {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AddEnvelopeToRequestSupport.Update"))
            {
                if (this.ExecuteBeforeActionMetaAction("Update"))
                {
                    result = this.UpdateInternal();
                    this.ExecuteAfterActionMetaAction("Update");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddEnvelopeToRequestSupport.Update", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Same steps as CreateInternal; the perspective set by Update is already in place when
        /// this runs.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Called by Update after both arguments are stored; it does nothing here.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }
        
        /// <summary>
        /// Closes the modal after the same credit and meta-action checks as the other actions; with
        /// no model it closes straight away.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            if (this.Model == null)
            {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AddEnvelopeToRequestSupport.Cancel"))
            {
                if (this.ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = this.CancelInternal();
                    this.ExecuteAfterActionMetaAction("Cancel");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddEnvelopeToRequestSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Base behaviour only closes the modal; no posted value is read here.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return this.CloseModal();
        }
        #endregion
        #endregion
        #region Warehouse
        /// <summary>
        /// Always true for this controller.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }
        #endregion
        #region Helpers
        /// <summary>
        /// Resolves a model path to its node for the two fields on this form. Any other path, or an
        /// envelope without a value, gives null; for "Model_EnvelopeInEdition_Label" with an
        /// envelope present it returns the Label node.
        /// </summary>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            object result = null;
            switch (modelAttributePath)
            {
                case("Model_EnvelopeInEdition_Label"):
                {
                    if (this.Model.EnvelopeInEdition.HasValue)
                    {
                        result = this.Model.EnvelopeInEdition.Value.Label;
                    }
                    break;
                }
                case("Model_EnvelopeInEdition_IsEncrypted"):
                {
                    if (this.Model.EnvelopeInEdition.HasValue)
                    {
                        result = this.Model.EnvelopeInEdition.Value.IsEncrypted;
                    }
                    break;
                }
            }
            // A null result fails the is-check, so a path that is not found returns null.
            if (result is INode)
            {
                return result as INode;
            }
            return null;
        }
        #endregion
    }
}
