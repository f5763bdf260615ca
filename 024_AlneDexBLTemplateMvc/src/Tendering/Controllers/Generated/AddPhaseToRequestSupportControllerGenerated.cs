/*
 * Builds and runs a modal screen for adding, updating or viewing one opening phase of a request.
 * The screen has a phase-name text box, an estimated opening date-time box, a conditional
 * checkbox, and Cancel and Confirm buttons. The GET actions Create, Update and View store a
 * perspective in the model and then run a shared pipeline: credit check, before-meta-action gate,
 * a virtual Internal method, after-meta-action, and credit logging. InitializeElements builds the
 * element tree top-down through null-guarded Initialize methods, and that stored perspective later
 * sets the Cancel text and whether Confirm shows. Confirm posts the form, then updates and
 * validates the model before calling ConfirmInternal.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;
using System.Xml.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// AddPhaseToRequestSupportControllerGenerated : BusinessLineSupportControllerBase
    /// </summary>
    public abstract class AddPhaseToRequestSupportControllerGenerated: BusinessLineSupportControllerBase<ProcedureRequestOpeningPhasesConfigModel>
    {
        /// <summary>
        /// Area and controller names are fixed here. The Cancel trigger and every credit logging
        /// call use these constants directly, while the Confirm trigger reads the overridable
        /// AreaName and ControllerName properties, so a subclass override moves only the Confirm
        /// trigger.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "AddPhaseToRequestSupport";
        /// <summary>
        /// Virtual path of the page that every View(ViewName, Model) call in this class renders,
        /// for all three perspectives and for the error paths alike.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ProcedureRequestOpeningPhasesConfig/AddPhaseToRequestSupportView.aspx";
        /// <summary>
        /// The fields from here to the buttons hold the nodes of the rendered tree, one per form,
        /// table, row, cell, label, input and button. Each stays null until its Initialize method
        /// builds it. CleanElements sets all of them back to null so the next build starts from
        /// scratch.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainerTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1;
        protected MVCViewFieldSet _fdsPhaseInEditionRegionP2Gen;
        protected MVCViewTable _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTable;
        protected MVCViewTableRow _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1;
        protected MVCViewTableCell _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1TdCell1;
        protected MVCViewLabel _lblPhaseNameGen;
        protected MVCViewTableCell _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1TdCell2;
        protected MVCViewTextBox _txtNameGen;
        protected MVCViewTableCell _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1TdCell3;
        protected MVCViewTableRow _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3;
        protected MVCViewTableCell _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3TdCell1;
        protected MVCViewLabel _lblEstimatedOpeningDateTime1Gen;
        protected MVCViewTableCell _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3TdCell2;
        protected MVCViewDateTimeBox _dtmbName1Gen;
        protected MVCViewTableCell _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3TdCell3;
        protected MVCViewTableRow _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4;
        protected MVCViewTableCell _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4TdCell1;
        protected MVCViewLabel _lblCanBeOpenedOnlyIfPreviousPhaseGen;
        protected MVCViewTableCell _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4TdCell2;
        protected MVCViewCheckBox _chkOpenOnlyAfterPreviousPhasesP3Gen;
        protected MVCViewTableCell _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4TdCell3;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2;
        protected MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons;
        protected MVCViewButton _btnCancelGen;
        protected MVCViewButton _btnConfirmGen;
        /// <summary>
        /// Arguments of the last Update call. They are stored before any model or credit check, so
        /// they are set even when the modal is then closed because no model exists.
        /// </summary>
        private long? _updatePhaseId;
        private int? _updatePhaseIndex;
        /// <summary>
        /// Arguments of the last View call, stored in the same way and at the same point as the
        /// Update pair.
        /// </summary>
        private long? _viewPhaseId;
        private int? _viewPhaseIndex;
        /// <summary>
        /// Breadcrumb list cache, created on the first call to BreadCrumbAvailabledScreenCodes and
        /// reused afterwards.
        /// </summary>
        private List<string> availableScreenCodes;
        public override string ReleaseName
        {
            get
            {
                // Release label. The same literal is passed as the last argument of every credit
                // logging call in this class.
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
                // The screen code also prefixes each credit key. For example, a successful Confirm
                // logs BusinessLine.Tendering.AddPhaseToRequest.AddPhaseToRequestSupport.Confirm.
                return "BusinessLine.Tendering.AddPhaseToRequest";
            }
        }
        /// <summary>
        /// Url parameter for: Id; Type: Long?;
        /// </summary>
        public long? UpdatePhaseId
        {
            get
            {
                // Returns whatever Update last stored, or whatever a caller set. It is null until
                // either happens on this controller instance.
                return _updatePhaseId;
            }
            set
            {
                _updatePhaseId = value;
            }
        }
        /// <summary>
        /// Url parameter for: Index; Type: Int?;
        /// </summary>
        public int? UpdatePhaseIndex
        {
            get
            {
                return _updatePhaseIndex;
            }
            set
            {
                _updatePhaseIndex = value;
            }
        }
        /// <summary>
        /// Url parameter for: Id; Type: Long?;
        /// </summary>
        public long? ViewPhaseId
        {
            get
            {
                // Returns the phase id stored by the View action. Update leaves it untouched, so
                // each pair reflects only its own action.
                return _viewPhaseId;
            }
            set
            {
                _viewPhaseId = value;
            }
        }
        /// <summary>
        /// Url parameter for: Index; Type: Int?;
        /// </summary>
        public int? ViewPhaseIndex
        {
            get
            {
                return _viewPhaseIndex;
            }
            set
            {
                _viewPhaseIndex = value;
            }
        }
        /// <summary>
        /// Returns the screen codes under which this screen may appear in the breadcrumb trail.
        /// Only the phases configuration screen code is listed.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built only on the first call, and later calls return the same list
            // object. Anything a caller adds to it therefore shows up in every later result on
            // this instance.
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string> ();
            
                availableScreenCodes.Add("BusinessLine.Tendering.ProcedureRequestOpeningPhasesConfig");
            
            }
            return availableScreenCodes;
        }
        /// <summary>
        /// Root of the element tree. It creates the form, builds the whole subtree beneath it
        /// through the container table, and publishes the finished form for rendering.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null guard makes repeated calls idempotent. Once the form exists, nothing
            // beneath it is rebuilt until CleanElements clears the fields, so a second
            // InitializeElements reuses the nodes from the first.
            if(_frmMainForm == null)
            {
                var tmpElement = new MVCViewForm();
                tmpElement.Controller = this;
                tmpElement.Id = @"frmMainForm";
                // The field is assigned before the child is built because
                // InitializeMainFormContainerTableElement reads _frmMainForm as the table's
                // ParentElement. Swapping these steps would leave the table with a null parent.
                _frmMainForm = tmpElement;
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
                // The form is published under the frmMainForm key of ViewData so the rendered page
                // can reach the tree. Renaming the key changes what the page finds there.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        /// <summary>
        /// Outer table with the FormContainer CSS class. Its only row holds the cell that carries
        /// the inner Form table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            if(_frmMainFormTblContainerTable == null)
            {
                var tmpElement = new MVCViewTable();
                tmpElement.Controller = this;
                tmpElement.Id = @"frmMainForm_tblContainerTable";
                tmpElement.CssClass = @"FormContainer";
                tmpElement.ParentElement = _frmMainForm;
                // Same order as in the form: assign the field first, then build the child row,
                // which takes this field as its parent.
                _frmMainFormTblContainerTable = tmpElement;
                _frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerTableRow1Element();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
            }
        }
        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            if(_frmMainFormTblContainerTableTrRow1 == null)
            {
                var tmpElement = new MVCViewTableRow();
                tmpElement.Controller = this;
                tmpElement.Id = @"frmMainForm_tblContainerTable_trRow1";
                tmpElement.ParentElement = _frmMainFormTblContainerTable;
                _frmMainFormTblContainerTableTrRow1 = tmpElement;
                // Rows keep their cells in a Cells collection instead of ChildElements, so every
                // row builder adds cells with Cells.Add.
                _frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow1Cell1Element();
                _frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
            }
        }
        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            if(_frmMainFormTblContainerTableTrRow1TdCell1 == null)
            {
                // Single cell of the outer row. Its only child is the inner Form table.
                var tmpElement = new MVCViewTableCell();
                tmpElement.Controller = this;
                tmpElement.Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1";
                tmpElement.ParentElement = _frmMainFormTblContainerTableTrRow1;
                _frmMainFormTblContainerTableTrRow1TdCell1 = tmpElement;
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerTableRow1Cell1MainTableElement();
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
            }
        }
        /// <summary>
        /// Inner Form table with two rows: the top row carries the phase fieldset and the second
        /// row carries the button strip. The order of the Add calls is the render order.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
        {
            if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
            {
                var tmpElement = new MVCViewTable();
                tmpElement.Controller = this;
                tmpElement.Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable";
                tmpElement.CssClass = @"Form";
                tmpElement.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = tmpElement;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow);
                InitializeMainFormContainerTableRow1Cell1MainTableRow2Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2);
            }
        }
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement()
        {
            if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow == null)
            {
                // Top row of the inner table. It exists only to host the single cell that wraps
                // the phase fieldset.
                var tmpElement = new MVCViewTableRow();
                tmpElement.Controller = this;
                tmpElement.Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow";
                tmpElement.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = tmpElement;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1);
            }
        }
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element()
        {
            if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)
            {
                // Cell whose only child is the phase fieldset. Its field must be set before
                // InitializePhaseInEditionRegionP2GenElement runs, since the fieldset uses it as
                // its parent.
                var tmpElement = new MVCViewTableCell();
                tmpElement.Controller = this;
                tmpElement.Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1";
                tmpElement.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = tmpElement;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePhaseInEditionRegionP2GenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_fdsPhaseInEditionRegionP2Gen);
            }
        }
        /// <summary>
        /// Fieldset around the phase inputs. A single wrapper object serves as help text, title and
        /// legend, so all three show the same text.
        /// </summary>
        public virtual void InitializePhaseInEditionRegionP2GenElement()
        {
            if(_fdsPhaseInEditionRegionP2Gen == null)
            {
                var titleText = new StringValueWrapper(@"Add Opening Phase to Request");
                var tmpElement = new MVCViewFieldSet("BusinessLine.Tendering.AddPhaseToRequest.fdsPhaseInEditionRegionP2Gen");
                tmpElement.Controller = this;
                tmpElement.Id = @"fdsPhaseInEditionRegionP2Gen";
                tmpElement.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1;
                tmpElement.HelpText = titleText;
                tmpElement.Title = titleText;
                tmpElement.Legend = titleText;
                // The help-text sentence code is the element key passed to the constructor plus
                // the ScreenElementHelpText suffix.
                tmpElement.SentenceCode = "BusinessLine.Tendering.AddPhaseToRequest.fdsPhaseInEditionRegionP2Gen.ScreenElementHelpText";
                _fdsPhaseInEditionRegionP2Gen = tmpElement;
                _fdsPhaseInEditionRegionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePhaseInEditionRegionP2GenPhaseInEditionTableElement();
                _fdsPhaseInEditionRegionP2Gen.ChildElements.Add(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTable);
            }
        }
        /// <summary>
        /// Builds the three input rows in render order: phase name, estimated opening date-time,
        /// then the checkbox row whose visibility depends on the model. The Ids run trRow1, trRow3,
        /// trRow4.
        /// </summary>
        public virtual void InitializePhaseInEditionRegionP2GenPhaseInEditionTableElement()
        {
            if(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTable == null)
            {
                var tmpElement = new MVCViewTable();
                tmpElement.Controller = this;
                tmpElement.Id = @"fdsPhaseInEditionRegionP2Gen_tblPhaseInEditionTable";
                tmpElement.CssClass = @"Form";
                tmpElement.ParentElement = _fdsPhaseInEditionRegionP2Gen;
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTable = tmpElement;
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePhaseInEditionRegionP2GenPhaseInEditionTableRow1Element();
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTable.ChildElements.Add(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1);
                InitializePhaseInEditionRegionP2GenPhaseInEditionTableRow3Element();
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTable.ChildElements.Add(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3);
                InitializePhaseInEditionRegionP2GenPhaseInEditionTableRow4Element();
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTable.ChildElements.Add(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4);
            }
        }
        /// <summary>
        /// Each input row has the same three-cell layout: a Label cell, an input cell, and a
        /// Validation cell with no children.
        /// </summary>
        public virtual void InitializePhaseInEditionRegionP2GenPhaseInEditionTableRow1Element()
        {
            if(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1 == null)
            {
                var tmpElement = new MVCViewTableRow();
                tmpElement.Controller = this;
                tmpElement.Id = @"fdsPhaseInEditionRegionP2Gen_tblPhaseInEditionTable_trRow1";
                tmpElement.ParentElement = _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTable;
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1 = tmpElement;
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializePhaseInEditionRegionP2GenPhaseInEditionTableRow1Cell1Element();
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1.Cells.Add(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1TdCell1);
                InitializePhaseInEditionRegionP2GenPhaseInEditionTableRow1Cell2Element();
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1.Cells.Add(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1TdCell2);
                InitializePhaseInEditionRegionP2GenPhaseInEditionTableRow1Cell3Element();
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1.Cells.Add(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1TdCell3);
            }
        }
        public virtual void InitializePhaseInEditionRegionP2GenPhaseInEditionTableRow1Cell1Element()
        {
            if(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1TdCell1 == null)
            {
                // Label cell of the name row. The Label CSS class distinguishes it from the input
                // and validation cells.
                var tmpElement = new MVCViewTableCell();
                tmpElement.Controller = this;
                tmpElement.Id = @"fdsPhaseInEditionRegionP2Gen_tblPhaseInEditionTable_trRow1_tdCell1";
                tmpElement.CssClass = @"Label";
                tmpElement.ParentElement = _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1;
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1TdCell1 = tmpElement;
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePhaseNameGenElement();
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1TdCell1.ChildElements.Add(_lblPhaseNameGen);
            }
        }
        /// <summary>
        /// Builds the static Phase Name label. The same text wrapper doubles as its help text and
        /// tooltip.
        /// </summary>
        public virtual void InitializePhaseNameGenElement()
        {
            if(_lblPhaseNameGen == null)
            {
                var labelText = new StringValueWrapper(@"Phase Name");
                var tmpElement = new MVCViewLabel("BusinessLine.Tendering.AddPhaseToRequest.lblPhaseNameGen");
                tmpElement.Controller = this;
                tmpElement.Id = @"lblPhaseNameGen";
                tmpElement.ParentElement = _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1TdCell1;
                tmpElement.HelpText = labelText;
                tmpElement.Title = labelText;
                _lblPhaseNameGen = tmpElement;
                _lblPhaseNameGen.Text = labelText;
                // This branch runs only when the label text is a format wrapper. Each value
                // becomes an entry with an empty wordIndicator and the value, and the list is
                // serialized into the data-sentencevalues attribute. For values "3" and one unset,
                // the attribute holds two entries, the second with an empty value.
                if(_lblPhaseNameGen.Text is StringFormatValueWrapper)
                {
                    var formatedStringData = new List<dynamic>();
                    var formatedValue = _lblPhaseNameGen.Text as StringFormatValueWrapper;
                    foreach (var item in formatedValue.Values)
                    {
                        // An unset value becomes an empty string rather than being skipped, so the
                        // entry count always equals the value count.
                        formatedStringData.Add(new { wordIndicator = String.Empty, value = item.HasValue ? item.Value : String.Empty });
                    }
                    _lblPhaseNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatedStringData);
                }
            }
        }
        public virtual void InitializePhaseInEditionRegionP2GenPhaseInEditionTableRow1Cell2Element()
        {
            if(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1TdCell2 == null)
            {
                // Input cell of the name row. It holds the text box, which takes this cell as its
                // parent.
                var tmpElement = new MVCViewTableCell();
                tmpElement.Controller = this;
                tmpElement.Id = @"fdsPhaseInEditionRegionP2Gen_tblPhaseInEditionTable_trRow1_tdCell2";
                tmpElement.ParentElement = _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1;
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1TdCell2 = tmpElement;
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNameGenElement();
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1TdCell2.ChildElements.Add(_txtNameGen);
            }
        }
        /// <summary>
        /// Text box for the phase name, limited to 200 characters and bound to
        /// PhaseInEdition.TranslatedLabel.
        /// </summary>
        public virtual void InitializeNameGenElement()
        {
            if(_txtNameGen == null)
            {
                var emptyText = new StringValueWrapper(@"");
                var tmpElement = new MVCViewTextBox("BusinessLine.Tendering.AddPhaseToRequest.txtNameGen");
                tmpElement.Controller = this;
                tmpElement.Id = @"txtNameGen";
                tmpElement.Name = @"txtNameGen";
                // ValueNode is a delegate, so the bound node is read whenever the framework asks
                // for it. Value, set just below, is a snapshot taken at build time.
                tmpElement.ValueNode = delegate { return Model.PhaseInEdition.Value.TranslatedLabel; };
                tmpElement.ParentElement = _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1TdCell2;
                tmpElement.HelpText = emptyText;
                tmpElement.Title = emptyText;
                _txtNameGen = tmpElement;
                _txtNameGen.Value = Model.PhaseInEdition.Value.TranslatedLabel;
                _txtNameGen.MaxLength = 200;
                // A NodeId is attached only when PhaseInEdition has a value, the label node exists
                // and the node is enabled. Its name matches the element Name txtNameGen, which
                // pairs the posted field with the model node. A disabled node keeps whatever
                // NodeId it already had.
                if ((Model.PhaseInEdition.HasValue) && (Model.PhaseInEdition.Value.TranslatedLabel != null) && Model.PhaseInEdition.Value.TranslatedLabel.IsEnabled)
                {
                    var nodeIdentifierTmp = new MVCViewElementNodeIdentifier(Model.PhaseInEdition.Value.TranslatedLabel);
                    nodeIdentifierTmp.Name = "txtNameGen";
                Model.PhaseInEdition.Value.TranslatedLabel.NodeId = nodeIdentifierTmp;
                }
            }
        }
        public virtual void InitializePhaseInEditionRegionP2GenPhaseInEditionTableRow1Cell3Element()
        {
            if(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1TdCell3 == null)
            {
                // Validation cell of the name row. It gets the Validation CSS class and, unlike
                // the label and input cells, no child collection.
                var tmpElement = new MVCViewTableCell();
                tmpElement.Controller = this;
                tmpElement.Id = @"fdsPhaseInEditionRegionP2Gen_tblPhaseInEditionTable_trRow1_tdCell3";
                tmpElement.CssClass = @"Validation";
                tmpElement.ParentElement = _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1;
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1TdCell3 = tmpElement;
            }
        }
        public virtual void InitializePhaseInEditionRegionP2GenPhaseInEditionTableRow3Element()
        {
            if(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3 == null)
            {
                // Date row. It mirrors the name row, with a date-time box in the input cell.
                var tmpElement = new MVCViewTableRow();
                tmpElement.Controller = this;
                tmpElement.Id = @"fdsPhaseInEditionRegionP2Gen_tblPhaseInEditionTable_trRow3";
                tmpElement.ParentElement = _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTable;
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3 = tmpElement;
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3.Cells = new MVCViewTableCellCollection();
                InitializePhaseInEditionRegionP2GenPhaseInEditionTableRow3Cell1Element();
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3.Cells.Add(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3TdCell1);
                InitializePhaseInEditionRegionP2GenPhaseInEditionTableRow3Cell2Element();
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3.Cells.Add(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3TdCell2);
                InitializePhaseInEditionRegionP2GenPhaseInEditionTableRow3Cell3Element();
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3.Cells.Add(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3TdCell3);
            }
        }
        public virtual void InitializePhaseInEditionRegionP2GenPhaseInEditionTableRow3Cell1Element()
        {
            if(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3TdCell1 == null)
            {
                // Label cell of the date row, built the same way as the name row's label cell.
                var tmpElement = new MVCViewTableCell();
                tmpElement.Controller = this;
                tmpElement.Id = @"fdsPhaseInEditionRegionP2Gen_tblPhaseInEditionTable_trRow3_tdCell1";
                tmpElement.CssClass = @"Label";
                tmpElement.ParentElement = _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3;
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3TdCell1 = tmpElement;
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeEstimatedOpeningDateTime1GenElement();
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3TdCell1.ChildElements.Add(_lblEstimatedOpeningDateTime1Gen);
            }
        }
        /// <summary>
        /// Builds the Estimated Opening DateTime label. The text, help text and tooltip share one
        /// wrapper, as with the other labels.
        /// </summary>
        public virtual void InitializeEstimatedOpeningDateTime1GenElement()
        {
            if(_lblEstimatedOpeningDateTime1Gen == null)
            {
                var labelText = new StringValueWrapper(@"Estimated Opening DateTime");
                var tmpElement = new MVCViewLabel("BusinessLine.Tendering.AddPhaseToRequest.lblEstimatedOpeningDateTime1Gen");
                tmpElement.Controller = this;
                tmpElement.Id = @"lblEstimatedOpeningDateTime1Gen";
                tmpElement.ParentElement = _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3TdCell1;
                tmpElement.HelpText = labelText;
                tmpElement.Title = labelText;
                _lblEstimatedOpeningDateTime1Gen = tmpElement;
                _lblEstimatedOpeningDateTime1Gen.Text = labelText;
                // Same format-wrapper serialization as the phase name label: one
                // data-sentencevalues entry per value, with unset values written as empty strings.
                if(_lblEstimatedOpeningDateTime1Gen.Text is StringFormatValueWrapper)
                {
                    var formatedStringData = new List<dynamic>();
                    var formatedValue = _lblEstimatedOpeningDateTime1Gen.Text as StringFormatValueWrapper;
                    foreach (var item in formatedValue.Values)
                    {
                        formatedStringData.Add(new { wordIndicator = String.Empty, value = item.HasValue ? item.Value : String.Empty });
                    }
                    _lblEstimatedOpeningDateTime1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatedStringData);
                }
            }
        }
        public virtual void InitializePhaseInEditionRegionP2GenPhaseInEditionTableRow3Cell2Element()
        {
            if(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3TdCell2 == null)
            {
                // Input cell of the date row. It holds the date-time box.
                var tmpElement = new MVCViewTableCell();
                tmpElement.Controller = this;
                tmpElement.Id = @"fdsPhaseInEditionRegionP2Gen_tblPhaseInEditionTable_trRow3_tdCell2";
                tmpElement.ParentElement = _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3;
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3TdCell2 = tmpElement;
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeName1GenElement();
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3TdCell2.ChildElements.Add(_dtmbName1Gen);
            }
        }
        /// <summary>
        /// Date-time box bound to PhaseInEdition.EstimatedOpeningDateTime. It is configured from
        /// the current request and the current step.
        /// </summary>
        public virtual void InitializeName1GenElement()
        {
            if(_dtmbName1Gen == null)
            {
                var emptyText = new StringValueWrapper(@"");
                var tmpElement = new MVCViewDateTimeBox("BusinessLine.Tendering.AddPhaseToRequest.dtmbName1Gen");
                tmpElement.Controller = this;
                tmpElement.Id = @"dtmbName1Gen";
                tmpElement.Name = @"dtmbName1Gen";
                // The bound node is re-read through this delegate on demand. The Value assignment
                // below fixes the displayed value at build time.
                tmpElement.ValueNode = delegate { return Model.PhaseInEdition.Value.EstimatedOpeningDateTime; };
                tmpElement.ParentElement = _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3TdCell2;
                tmpElement.HelpText = emptyText;
                tmpElement.Title = emptyText;
                _dtmbName1Gen = tmpElement;
                _dtmbName1Gen.Value = Model.PhaseInEdition.Value.EstimatedOpeningDateTime;
                // The time zone comes from the request and the default time from the current step.
                // Both read Value directly, so CurrentRequest and CurrentStep must be filled
                // before the tree is built.
                _dtmbName1Gen.TimeZoneCode = Model.CurrentRequest.Value.TimeZoneCode;
                _dtmbName1Gen.DefaultTime = Model.CurrentStep.Value.WorkdaysDefaultTime;
                // The path string here is the same key that GetModelAttributeByPath maps to
                // EstimatedOpeningDateTime, so the two must stay identical. The boolean result is
                // computed once at build time and then wrapped.
                _dtmbName1Gen.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbName1Gen, @"Model_PhaseInEdition_EstimatedOpeningDateTime"));
                if ((Model.PhaseInEdition.HasValue) && (Model.PhaseInEdition.Value.EstimatedOpeningDateTime != null) && Model.PhaseInEdition.Value.EstimatedOpeningDateTime.IsEnabled)
                {
                    var nodeIdentifierTmp = new MVCViewElementNodeIdentifier(Model.PhaseInEdition.Value.EstimatedOpeningDateTime);
                    // The NodeId name carries a _txt suffix, unlike the element Name dtmbName1Gen.
                    // The model node is therefore tied to the suffixed name.
                    nodeIdentifierTmp.Name = "dtmbName1Gen_txt";
                Model.PhaseInEdition.Value.EstimatedOpeningDateTime.NodeId = nodeIdentifierTmp;
                }
            }
        }
        public virtual void InitializePhaseInEditionRegionP2GenPhaseInEditionTableRow3Cell3Element()
        {
            if(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3TdCell3 == null)
            {
                // Validation cell of the date row. It has a CSS class only and no child
                // collection.
                var tmpElement = new MVCViewTableCell();
                tmpElement.Controller = this;
                tmpElement.Id = @"fdsPhaseInEditionRegionP2Gen_tblPhaseInEditionTable_trRow3_tdCell3";
                tmpElement.CssClass = @"Validation";
                tmpElement.ParentElement = _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3;
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3TdCell3 = tmpElement;
            }
        }
        /// <summary>
        /// Checkbox row, the last row of the phase table. Its visibility is decided by the model at
        /// render time, not at build time.
        /// </summary>
        public virtual void InitializePhaseInEditionRegionP2GenPhaseInEditionTableRow4Element()
        {
            if(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4 == null)
            {
                var tmpElement = new MVCViewTableRow();
                tmpElement.Controller = this;
                tmpElement.Id = @"fdsPhaseInEditionRegionP2Gen_tblPhaseInEditionTable_trRow4";
                // Visibility is a delegate evaluated on demand. The row shows when
                // ShowOpenOnlyAfterPreviousEnvelopesCheckBox has no value, or when its inner value
                // is true. For example, no value shows the row, a value wrapping false hides it,
                // and a value wrapping true shows it.
                tmpElement.IsVisible = new DelegateValueWrapper<bool? >((() => (!Model.ShowOpenOnlyAfterPreviousEnvelopesCheckBox.HasValue || Model.ShowOpenOnlyAfterPreviousEnvelopesCheckBox.Value.Value)));
                tmpElement.ParentElement = _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTable;
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4 = tmpElement;
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4.Cells = new MVCViewTableCellCollection();
                InitializePhaseInEditionRegionP2GenPhaseInEditionTableRow4Cell1Element();
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4.Cells.Add(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4TdCell1);
                InitializePhaseInEditionRegionP2GenPhaseInEditionTableRow4Cell2Element();
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4.Cells.Add(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4TdCell2);
                InitializePhaseInEditionRegionP2GenPhaseInEditionTableRow4Cell3Element();
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4.Cells.Add(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4TdCell3);
            }
        }
        public virtual void InitializePhaseInEditionRegionP2GenPhaseInEditionTableRow4Cell1Element()
        {
            if(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4TdCell1 == null)
            {
                // Label cell of the checkbox row. It hides along with its row.
                var tmpElement = new MVCViewTableCell();
                tmpElement.Controller = this;
                tmpElement.Id = @"fdsPhaseInEditionRegionP2Gen_tblPhaseInEditionTable_trRow4_tdCell1";
                tmpElement.CssClass = @"Label";
                tmpElement.ParentElement = _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4;
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4TdCell1 = tmpElement;
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCanBeOpenedOnlyIfPreviousPhaseGenElement();
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4TdCell1.ChildElements.Add(_lblCanBeOpenedOnlyIfPreviousPhaseGen);
            }
        }
        public virtual void InitializeCanBeOpenedOnlyIfPreviousPhaseGenElement()
        {
            if(_lblCanBeOpenedOnlyIfPreviousPhaseGen == null)
            {
                // Question-style label for the checkbox. The text, help text and tooltip share one
                // wrapper.
                var labelText = new StringValueWrapper(@"Can be opened only if previous phases had been opened?");
                var tmpElement = new MVCViewLabel("BusinessLine.Tendering.AddPhaseToRequest.lblCanBeOpenedOnlyIfPreviousPhaseGen");
                tmpElement.Controller = this;
                tmpElement.Id = @"lblCanBeOpenedOnlyIfPreviousPhaseGen";
                tmpElement.ParentElement = _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4TdCell1;
                tmpElement.HelpText = labelText;
                tmpElement.Title = labelText;
                _lblCanBeOpenedOnlyIfPreviousPhaseGen = tmpElement;
                _lblCanBeOpenedOnlyIfPreviousPhaseGen.Text = labelText;
                // Same data-sentencevalues serialization as the other labels, taken only for a
                // format wrapper.
                if(_lblCanBeOpenedOnlyIfPreviousPhaseGen.Text is StringFormatValueWrapper)
                {
                    var formatedStringData = new List<dynamic>();
                    var formatedValue = _lblCanBeOpenedOnlyIfPreviousPhaseGen.Text as StringFormatValueWrapper;
                    foreach (var item in formatedValue.Values)
                    {
                        formatedStringData.Add(new { wordIndicator = String.Empty, value = item.HasValue ? item.Value : String.Empty });
                    }
                    _lblCanBeOpenedOnlyIfPreviousPhaseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatedStringData);
                }
            }
        }
        public virtual void InitializePhaseInEditionRegionP2GenPhaseInEditionTableRow4Cell2Element()
        {
            if(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4TdCell2 == null)
            {
                // Input cell of the checkbox row. It holds the checkbox.
                var tmpElement = new MVCViewTableCell();
                tmpElement.Controller = this;
                tmpElement.Id = @"fdsPhaseInEditionRegionP2Gen_tblPhaseInEditionTable_trRow4_tdCell2";
                tmpElement.ParentElement = _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4;
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4TdCell2 = tmpElement;
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeOpenOnlyAfterPreviousPhasesP3GenElement();
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4TdCell2.ChildElements.Add(_chkOpenOnlyAfterPreviousPhasesP3Gen);
            }
        }
        /// <summary>
        /// Checkbox bound to PhaseInEdition.OpenOnlyAfterPreviousPhases. Unlike the text and date
        /// boxes, no Value snapshot is set, so the ValueNode delegate is its only binding.
        /// </summary>
        public virtual void InitializeOpenOnlyAfterPreviousPhasesP3GenElement()
        {
            if(_chkOpenOnlyAfterPreviousPhasesP3Gen == null)
            {
                var emptyText = new StringValueWrapper(@"");
                var tmpElement = new MVCViewCheckBox("BusinessLine.Tendering.AddPhaseToRequest.chkOpenOnlyAfterPreviousPhasesP3Gen");
                tmpElement.Controller = this;
                tmpElement.Id = @"chkOpenOnlyAfterPreviousPhasesP3Gen";
                tmpElement.Name = @"chkOpenOnlyAfterPreviousPhasesP3Gen";
                tmpElement.ValueNode = delegate { return Model.PhaseInEdition.Value.OpenOnlyAfterPreviousPhases; };
                tmpElement.ParentElement = _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4TdCell2;
                tmpElement.HelpText = emptyText;
                tmpElement.Title = emptyText;
                _chkOpenOnlyAfterPreviousPhasesP3Gen = tmpElement;
                // The checkbox gets a NodeId under the same three conditions as the other inputs.
                // The name equals the element Name, with no suffix.
                if ((Model.PhaseInEdition.HasValue) && (Model.PhaseInEdition.Value.OpenOnlyAfterPreviousPhases != null) && Model.PhaseInEdition.Value.OpenOnlyAfterPreviousPhases.IsEnabled)
                {
                    var nodeIdentifierTmp = new MVCViewElementNodeIdentifier(Model.PhaseInEdition.Value.OpenOnlyAfterPreviousPhases);
                    nodeIdentifierTmp.Name = "chkOpenOnlyAfterPreviousPhasesP3Gen";
                Model.PhaseInEdition.Value.OpenOnlyAfterPreviousPhases.NodeId = nodeIdentifierTmp;
                }
            }
        }
        public virtual void InitializePhaseInEditionRegionP2GenPhaseInEditionTableRow4Cell3Element()
        {
            if(_fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4TdCell3 == null)
            {
                // Validation cell of the checkbox row, built like the other two validation cells.
                var tmpElement = new MVCViewTableCell();
                tmpElement.Controller = this;
                tmpElement.Id = @"fdsPhaseInEditionRegionP2Gen_tblPhaseInEditionTable_trRow4_tdCell3";
                tmpElement.CssClass = @"Validation";
                tmpElement.ParentElement = _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4;
                _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4TdCell3 = tmpElement;
            }
        }
        /// <summary>
        /// Second row of the inner Form table. It carries only the button strip.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Element()
        {
            if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 == null)
            {
                var tmpElement = new MVCViewTableRow();
                tmpElement.Controller = this;
                tmpElement.Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2";
                tmpElement.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = tmpElement;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell2Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2);
            }
        }
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell2Element()
        {
            if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2 == null)
            {
                // Button cell. It holds the div that lines up the two buttons.
                var tmpElement = new MVCViewTableCell();
                tmpElement.Controller = this;
                tmpElement.Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell2";
                tmpElement.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2 = tmpElement;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell2ButtonsElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons);
            }
        }
        /// <summary>
        /// Button strip with Cancel added first and Confirm second; the add order is the order in
        /// which they render.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell2ButtonsElement()
        {
            if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons == null)
            {
                var tmpElement = new MVCViewDiv();
                tmpElement.Controller = this;
                tmpElement.Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell2_divButtons";
                tmpElement.CssClass = @"FenlalioButtonLine";
                tmpElement.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons = tmpElement;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCancelGenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnCancelGen);
                InitializeConfirmGenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnConfirmGen);
            }
        }
        /// <summary>
        /// Cancel button. Its text, help text and tooltip come from the perspective placeholder
        /// methods, so it reads Close in ViewPhase and Cancel in CreatePhase and UpdatePhase.
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            if(_btnCancelGen == null)
            {
                var tmpElement = new MVCViewButton();
                tmpElement.Controller = this;
                tmpElement.Id = @"btnCancelGen";
                tmpElement.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons;
                tmpElement.HelpText = InitializePerspectivePlaceholderHelpText(@"Cancel");
                tmpElement.Title = InitializePerspectivePlaceholderToolTip(@"Cancel");
                _btnCancelGen = tmpElement;
                // Besides returning the text, this call sets the button's sentence code for the
                // current perspective.
                _btnCancelGen.Text = InitializePerspectivePlaceholderValue(@"Cancel", _btnCancelGen) ;
                InitializePerspectivePlaceholderValue(@"Cancel", _btnCancelGen);
                // Clicking sends an Ajax GET to the Cancel action and blocks the form while it
                // runs. It uses the constant area and controller names rather than the overridable
                // properties.
                _btnCancelGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "Cancel",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                }
                );
                // Hands the Cancel action key and the button to the base class's service action
                // configuration.
                GetServiceActionConfiguration(new List<string>()
                {
                    "AddPhaseToRequestSupport.Cancel"
                }
                , _btnCancelGen);
            }
        }
        /// <summary>
        /// Confirm button. Its text is static, but its visibility follows the current perspective.
        /// </summary>
        public virtual void InitializeConfirmGenElement()
        {
            if(_btnConfirmGen == null)
            {
                var buttonText = new StringValueWrapper(@"Confirm");
                var tmpElement = new MVCViewButton("BusinessLine.Tendering.AddPhaseToRequest.btnConfirmGen");
                tmpElement.Controller = this;
                tmpElement.Id = @"btnConfirmGen";
                // Visibility is delegated to tet and evaluated on demand, so Confirm is hidden in
                // ViewPhase and shown in the other perspectives.
                tmpElement.IsVisible = new DelegateValueWrapper<bool? >(tet);
                tmpElement.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons;
                tmpElement.HelpText = buttonText;
                tmpElement.Title = buttonText;
                _btnConfirmGen = tmpElement;
                _btnConfirmGen.Text = buttonText;
                // Same format-wrapper serialization as the labels, applied to the button text.
                if(_btnConfirmGen.Text is StringFormatValueWrapper)
                {
                    var formatedStringData = new List<dynamic>();
                    var formatedValue = _btnConfirmGen.Text as StringFormatValueWrapper;
                    foreach (var item in formatedValue.Values)
                    {
                        formatedStringData.Add(new { wordIndicator = String.Empty, value = item.HasValue ? item.Value : String.Empty });
                    }
                    _btnConfirmGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatedStringData);
                }
                // The post-back trigger submits the form (BypassFormSubmit is false) to the
                // Confirm action over Ajax and blocks the form meanwhile. It uses the overridable
                // AreaName and ControllerName.
                _btnConfirmGen.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Confirm",
                    UseAjax = true,
                    BlockForm = true
                }
                );
                // Registers the Confirm action key with the base class's service action
                // configuration, as Cancel does.
                GetServiceActionConfiguration(new List<string>()
                {
                    "AddPhaseToRequestSupport.Confirm"
                }
                , _btnConfirmGen);
            }
        }
        /// <summary>
        /// Called by every action before it renders. Base elements are built first, then the form
        /// tree, then the OnAfterInitializeElements hook, which therefore sees a fully built tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }
        /// <summary>
        /// Maps a key to button text for the current perspective and, when an element is given,
        /// sets that element's sentence code. Only the key Cancel is handled: CreatePhase and
        /// UpdatePhase give Cancel, and ViewPhase gives Close. Any other key, or any other
        /// perspective, returns null and leaves the element untouched.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective_AddPhaseToRequest)
            {
                case (ProcedureRequestOpeningPhasesConfigAddPhaseToRequestPerspectiveEnum.CreatePhase) : 
                    if (key == @"Cancel")
                    {
                        result = new StringValueWrapper(@"Cancel");
                        if (element != null)
                        {
                        // Each perspective sets its own sentence code, so CreatePhase gets
                        // CreatePhase_Cancel, UpdatePhase gets UpdatePhase_Cancel, and ViewPhase
                        // gets ViewPhase_Cancel.
                        element.SetSentenceCode(@"BusinessLine.Tendering.AddPhaseToRequest.CreatePhase_Cancel");
                        }
                    }
                break;
                case (ProcedureRequestOpeningPhasesConfigAddPhaseToRequestPerspectiveEnum.UpdatePhase) : 
                    if (key == @"Cancel")
                    {
                        result = new StringValueWrapper(@"Cancel");
                        if (element != null)
                        {
                        element.SetSentenceCode(@"BusinessLine.Tendering.AddPhaseToRequest.UpdatePhase_Cancel");
                        }
                    }
                break;
                case (ProcedureRequestOpeningPhasesConfigAddPhaseToRequestPerspectiveEnum.ViewPhase) : 
                    if (key == @"Cancel")
                    {
                        result = new StringValueWrapper(@"Close");
                        if (element != null)
                        {
                        element.SetSentenceCode(@"BusinessLine.Tendering.AddPhaseToRequest.ViewPhase_Cancel");
                        }
                    }
                break;
            }
            return result;
        }
        /// <summary>
        /// For key Cancel, the help text is an empty wrapper in all three perspectives. Any other
        /// key or perspective gives null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective_AddPhaseToRequest)
            {
                case (ProcedureRequestOpeningPhasesConfigAddPhaseToRequestPerspectiveEnum.CreatePhase) : 
                    if (key == @"Cancel")
                    {
                        result = new StringValueWrapper(@"");
                    }
                break;
                case (ProcedureRequestOpeningPhasesConfigAddPhaseToRequestPerspectiveEnum.UpdatePhase) : 
                    if (key == @"Cancel")
                    {
                        result = new StringValueWrapper(@"");
                    }
                break;
                case (ProcedureRequestOpeningPhasesConfigAddPhaseToRequestPerspectiveEnum.ViewPhase) : 
                    if (key == @"Cancel")
                    {
                        result = new StringValueWrapper(@"");
                    }
                break;
            }
            return result;
        }
        /// <summary>
        /// The tooltip follows the same rule as the help text: an empty wrapper for Cancel in the
        /// three known perspectives, and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective_AddPhaseToRequest)
            {
                case (ProcedureRequestOpeningPhasesConfigAddPhaseToRequestPerspectiveEnum.CreatePhase) : 
                    if (key == @"Cancel")
                    {
                        result = new StringValueWrapper(@"");
                    }
                break;
                case (ProcedureRequestOpeningPhasesConfigAddPhaseToRequestPerspectiveEnum.UpdatePhase) : 
                    if (key == @"Cancel")
                    {
                        result = new StringValueWrapper(@"");
                    }
                break;
                case (ProcedureRequestOpeningPhasesConfigAddPhaseToRequestPerspectiveEnum.ViewPhase) : 
                    if (key == @"Cancel")
                    {
                        result = new StringValueWrapper(@"");
                    }
                break;
            }
            return result;
        }
        /// <summary>
        /// Resets every element field so the next InitializeElements rebuilds the whole tree. A
        /// field added to the tree must also be cleared here, or its null guard would keep the old
        /// node.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblContainerTable = null;
            _frmMainFormTblContainerTableTrRow1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
            _fdsPhaseInEditionRegionP2Gen = null;
            _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTable = null;
            _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1 = null;
            _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1TdCell1 = null;
            _lblPhaseNameGen = null;
            _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1TdCell2 = null;
            _txtNameGen = null;
            _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow1TdCell3 = null;
            _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3 = null;
            _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3TdCell1 = null;
            _lblEstimatedOpeningDateTime1Gen = null;
            _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3TdCell2 = null;
            _dtmbName1Gen = null;
            _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow3TdCell3 = null;
            _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4 = null;
            _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4TdCell1 = null;
            _lblCanBeOpenedOnlyIfPreviousPhaseGen = null;
            _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4TdCell2 = null;
            _chkOpenOnlyAfterPreviousPhasesP3Gen = null;
            _fdsPhaseInEditionRegionP2GenTblPhaseInEditionTableTrRow4TdCell3 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons = null;
            _btnCancelGen = null;
            _btnConfirmGen = null;
        }
        protected override void SetModelDefaultValues()
        {
        }
        /// <summary>
        /// Replaces the phase list, the phase in edition and the envelope list with new, empty
        /// instances. The phase list also has its child nodes initialized.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.Phases.Value = new NodeBase<OpeningPhaseConfigModelValueNode>();
            Model.Phases.Value.InitializeChildNodes();
            // PhaseInEdition receives a new model here. The text, date and checkbox bindings later
            // reach it through Value.
            Model.PhaseInEdition.Value = new OpeningPhaseConfigModel();
            Model.EnvelopesList.Value = new NodeBase<GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelValueNode>();
        }
        /// <summary>
        /// Handles the posted form. It fills the model from the form, validates the phase and, only
        /// if valid, runs the credit and meta-action pipeline around ConfirmInternal.
        /// </summary>
        public ActionResult Confirm(FormCollection frmData)
        {
            // When model storage is off and no model exists, a fresh model is created so the
            // posted data has a target.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // Posted values are copied into the model nodes before any validation, so the checks
            // see what the user submitted.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // The validation block runs only if the model is already valid after the update.
            // Otherwise the existing messages stand and control falls through to the invalid-model
            // branch.
            if(Model.IsValid)
            {
                // Nodes are collected in this context and checked inside the using block. The
                // context is disposed when the block ends.
                using (NodeValidationContext validationContext = new NodeValidationContext())
                {
                    // The Label and EstimatedOpeningDateTime nodes are always checked.
                    // AddValidationNodesForConfirm may add more before validation runs.
                    validationContext.AddNode(Model.PhaseInEdition.Value.Label);
                    validationContext.AddNode(Model.PhaseInEdition.Value.EstimatedOpeningDateTime);
                    AddValidationNodesForConfirm();
                    // The whole-model check runs first, and the per-node checks run only if it
                    // passes.
                    var modelValid = Model.Validate();
                    if(modelValid)
                    {
                        foreach (INode nde in validationContext.Nodes)
                        {
                            var valid = nde.Validate();
                            // A failing node whose ValidationMessages is null does not turn
                            // modelValid false. Only failures that carry messages count, and their
                            // messages are copied to the model.
                            if (!valid && nde.ValidationMessages != null)
                            {
                                modelValid = false;
                                Model.AddValidationMessages(nde.ValidationMessages);
                            }
                        }
                        // IsValid is assigned only when Model.Validate returned true. For example,
                        // if the whole model passes but the date node fails with one message,
                        // IsValid becomes false and that message is added.
                        Model.IsValid = modelValid;
                    }
                }
            }
            if(Model.IsValid)
            {
                ActionResult result = new EmptyResult();
                // Pipeline shared by every action: credit check, before-meta-action gate, the
                // Internal method, after-meta-action, and credit logging only when the action
                // reports success.
                if(HasCreditsToPerformAction("AddPhaseToRequestSupport.Confirm"))
                {
                    if(ExecuteBeforeActionMetaAction("Confirm"))
                    {
                        result = ConfirmInternal(frmData);
                        ExecuteAfterActionMetaAction("Confirm");
                        if(IsActionSuccesful())
                        {
                            // The logged key is ScreenCode plus the action suffix. If the action
                            // is not reported as successful, nothing is logged, even though the
                            // result is still returned.
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddPhaseToRequestSupport.Confirm", CONTROLLER_NAME, "BusinessLine");
                        }
                    }
                    else
                    {
                        // When the before-action gate refuses, a message is added. Non-Ajax
                        // requests get the rebuilt page, while Ajax requests get the EmptyResult
                        // set above.
                        this.AddExecuteBeforeActionFailedMessage("Confirm");
                        if(!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    // Lacking credits takes the same path as a refused gate: a message, then the
                    // rebuilt page for non-Ajax requests only.
                    this.AddCreditsInsufficientMessage();
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                return result;
            }
            // For an invalid model, Ajax callers receive an empty result, while other callers get
            // the rebuilt page with the model and its messages.
            if(Request.IsAjaxRequest())
            {
                return new EmptyResult();
            }
            else
            {
                InitializeElements();
                return View(ViewName, Model);
            }
        }
        /// <summary>
        /// Default success path: it rebuilds the elements and renders the page. Overriding it
        /// replaces what happens after a valid, credited Confirm.
        /// </summary>
        protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Empty hook called while the validation context is open. Nodes added in an override are
        /// validated together with the label and the date.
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
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            // The CreatePhase perspective is stored only when model storage is on and a model
            // exists. With storage off, the perspective is left as it was.
            if (this.ModelStorageEnabled && this.Model != null)
            {
                this.Model.CurrentPerspective_AddPhaseToRequest = ProcedureRequestOpeningPhasesConfigAddPhaseToRequestPerspectiveEnum.CreatePhase;
            }
            // With no model there is nothing to show, so the modal closes before any credit check
            // runs.
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("AddPhaseToRequestSupport.Create"))
            {
                if(ExecuteBeforeActionMetaAction("Create"))
                {
                    // CreateInternal produces the result. The after-meta-action runs whether or
                    // not the action then counts as successful.
                    result = CreateInternal();
                    ExecuteAfterActionMetaAction("Create");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddPhaseToRequestSupport.Create", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Create");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Builds the elements before InitializeViewActions runs, then renders. Overriding it
        /// changes what Create shows once all the checks pass.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(long? phaseId, int? phaseIndex)
        {
            // The arguments are stored first so that ProcessUpdateBoundArguments and the
            // UpdatePhaseId and UpdatePhaseIndex properties can read them.
            _updatePhaseId = phaseId;
            _updatePhaseIndex = phaseIndex;
            if (this.ModelStorageEnabled && this.Model != null)
            {
                this.Model.CurrentPerspective_AddPhaseToRequest = ProcedureRequestOpeningPhasesConfigAddPhaseToRequestPerspectiveEnum.UpdatePhase;
                // The hook runs after UpdatePhase is set and before the context URL is updated, so
                // it sees the new perspective.
                ProcessUpdateBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                // A missing model closes the modal, but the arguments stored above remain on the
                // controller.
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("AddPhaseToRequestSupport.Update"))
            {
                if(ExecuteBeforeActionMetaAction("Update"))
                {
                    result = UpdateInternal();
                    ExecuteAfterActionMetaAction("Update");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddPhaseToRequestSupport.Update", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Same steps as CreateInternal. The perspective stored by Update is what changes the
        /// Cancel text and keeps Confirm visible.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// This method should be used to treat Action URL arguments
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(long? phaseId, int? phaseIndex)
        {
            // Stored before any check, as in Update, so ProcessViewBoundArguments can read them.
            _viewPhaseId = phaseId;
            _viewPhaseIndex = phaseIndex;
            if (this.ModelStorageEnabled && this.Model != null)
            {
                // ViewPhase makes the Cancel button read Close and hides Confirm through tet.
                this.Model.CurrentPerspective_AddPhaseToRequest = ProcedureRequestOpeningPhasesConfigAddPhaseToRequestPerspectiveEnum.ViewPhase;
                ProcessViewBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                // Without a model the modal closes before the credit check, as in Create and
                // Update.
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("AddPhaseToRequestSupport.View"))
            {
                if(ExecuteBeforeActionMetaAction("View"))
                {
                    result = ViewInternal();
                    ExecuteAfterActionMetaAction("View");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddPhaseToRequestSupport.View", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("View");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Same steps as the other Internal methods. Overriding it changes what the read-only view
        /// shows.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// This method should be used to treat Action URL arguments
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {
        }
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            // Unlike the other GET actions, Cancel takes no arguments and leaves the perspective
            // unchanged.
            if(Model == null)
            {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("AddPhaseToRequestSupport.Cancel"))
            {
                if(ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddPhaseToRequestSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Default result closes the modal. The pipeline around it still logs credit when the
        /// action reports success.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return this.CloseModal();
        }
        public override bool IsSupportController
        {
            get
            {
                // Reports to the base class that this controller is a support controller.
                return true;
            }
        }
        /// <summary>
        /// Resolves the three path keys used by the phase inputs to their model nodes. For example,
        /// Model_PhaseInEdition_OpenOnlyAfterPreviousPhases returns that node when PhaseInEdition
        /// has a value. An unknown path, or a PhaseInEdition without a value, returns null.
        /// </summary>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            object returnValue = null;
            switch (modelAttributePath)
            {
                case (@"Model_PhaseInEdition_TranslatedLabel") : 
					returnValue = Model.PhaseInEdition.HasValue ? Model.PhaseInEdition.Value.TranslatedLabel : null;
                break;
                case (@"Model_PhaseInEdition_EstimatedOpeningDateTime") : 
					returnValue = Model.PhaseInEdition.HasValue ? Model.PhaseInEdition.Value.EstimatedOpeningDateTime : null;
                break;
                case (@"Model_PhaseInEdition_OpenOnlyAfterPreviousPhases") : 
					returnValue = Model.PhaseInEdition.HasValue ? Model.PhaseInEdition.Value.OpenOnlyAfterPreviousPhases : null;
                break;
            }
            // The as-cast gives null instead of throwing when the found object is not an INode.
            return returnValue as INode;
        }
        /// <summary>
        /// Visibility test for Confirm: true for CreatePhase and UpdatePhase, false for ViewPhase.
        /// Equals compares the two enum values after boxing them.
        /// </summary>
        private Boolean? tet()
        {
            return !Equals(Model.CurrentPerspective_AddPhaseToRequest, ProcedureRequestOpeningPhasesConfigAddPhaseToRequestPerspectiveEnum.ViewPhase);
        }
    }
}
