/*
 * Builds a screen that asks for a justification text and offers Cancel and Confirm buttons, over a
 * ProcedureInboxEditModel, and handles the requests that screen and its callers send.
 * InitializeElements builds a nested form, table, row and cell tree held in protected fields. Each
 * Initialize method creates its element only once, sets the already-built parent as its
 * ParentElement, then builds its children and attaches them, so a parent must exist before its
 * children are built. The textarea is bound to Model.AcceptanceJustification, and Confirm posts
 * the form back so the posted text is applied before the action runs. Every action checks credits,
 * runs the before meta action, calls an overridable Internal method, runs the after meta action
 * and records credit use only when the action succeeded; CleanElements nulls every element field
 * so the next build starts from scratch.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Common.Utilities;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common.Controllers;
using AlneDex.CommonBusiness.Common.Constants;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.Translator.Common;
using AlneDex.Services.Community.Contracts.Constants;
using AlneDex.Mvc.Community.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract class ActOverEnvelopeSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureInboxEditModel>
    {
        /// <summary>
        /// Each field below caches one element of the view tree; a non-null field means that
        /// element and its subtree are already built, and the Initialize methods skip them, so
        /// CleanElements must null them for a rebuild.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblRenderElement;
        protected MVCViewTableRow _tblRenderElementTrRow1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1;
        protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
        protected MVCViewFieldSet _fdsSearchRegion2P2Gen;
        protected MVCViewTable _fdsSearchRegion2P2GenTblSearchTable;
        protected MVCViewTableRow _fdsSearchRegion2P2GenTblSearchTableTrRow3;
        protected MVCViewTableCell _fdsSearchRegion2P2GenTblSearchTableTrRow3TdCell1;
        protected MVCViewLabel _lblJustification2Gen;
        protected MVCViewTableCell _fdsSearchRegion2P2GenTblSearchTableTrRow3TdCell2;
        protected MVCViewTextArea _txaJustification3Gen;
        protected MVCViewTableCell _fdsSearchRegion2P2GenTblSearchTableTrRow3TdCell3;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrRow2;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2;
        protected MVCViewDiv _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons;
        protected MVCViewButton _btnCancel2Gen;
        protected MVCViewButton _btnConfirm2Gen;


        /// <summary>
        /// These constants name the Cancel button's call target directly, while the Confirm button
        /// uses the overridable AreaName and ControllerName properties, so an override of those
        /// properties redirects Confirm but not Cancel.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "ActOverEnvelopeSupport";
        /// <summary>
        /// The view path is returned by ViewName and passed to every View call in the actions
        /// below.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ProcedureInboxEdit/ActOverEnvelopeSupportView.aspx";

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
        /// ScreenCode prefixes the credit keys recorded after a successful action, e.g. Confirm
        /// records "BusinessLine.Tendering.ActOverEnvelope.ActOverEnvelopeSupport.Confirm".
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.ActOverEnvelope";
            }
        }

        /// <summary>
        /// Cached per controller instance; null until BreadCrumbAvailabledScreenCodes first runs.
        /// </summary>
        private List<string> availableScreenCodes;
        /// <summary>
        /// Builds the list of five screen codes on the first call and returns that same list
        /// instance on every later call, so a caller that changes the returned list changes what
        /// later calls return.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.ProcedureInboxEdit");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Root of the element tree; the form is assigned to its field before the child table is
        /// built so the table's ParentElement points at it, and it is stored in ViewData only once
        /// its subtree is complete.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if(_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                
                // Builds the outer table and its whole subtree; this must follow the assignment
                // above or the table's ParentElement would be null.
                InitializeRenderElementElement();
                _frmMainForm.ChildElements.Add(_tblRenderElement);
                // The view reads the whole tree through this single ViewData entry; a second call
                // finds the form already built and leaves ViewData untouched.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        /// <summary>
        /// Builds the outer table once, with the form as parent; called on its own before
        /// InitializeMainFormElement it would get a null parent because _frmMainForm is still
        /// unset.
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            if(_tblRenderElement == null)
            {
                _tblRenderElement = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblRenderElement",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                
                // The child row reads _tblRenderElement as its parent, so the table must be
                // assigned before this call; the row field is then added, and a null would be
                // added if an override of the row method left it unset.
                InitializeRenderElementRow1Element();
                _tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);
            }
        }
        
        /// <summary>
        /// Rows keep their cells in a separate Cells collection instead of ChildElements, so the
        /// collection is created before the cell is built and added.
        /// </summary>
        public virtual void InitializeRenderElementRow1Element()
        {
            if(_tblRenderElementTrRow1 == null)
            {
                // Element ids join each ancestor's id fragment with underscores, so this row's id
                // is "tblRenderElement_trRow1".
                _tblRenderElementTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement" + "_" + "trRow1",
                    ParentElement = _tblRenderElement,
                };
                
                _tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1Element();
                _tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Single cell of the outer row; it holds the inner main table that carries the actual form
        /// content.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            if(_tblRenderElementTrRow1TdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement" + "_" + "trRow1" + "_" + "tdCell1",
                    ParentElement = _tblRenderElementTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                
                InitializeRenderElementRow1Cell1MainTableElement();
                _tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTable);
            }
        }
        
        /// <summary>
        /// The inner main table has two rows built in order: the top row with the justification
        /// fieldset, then the row holding the buttons, so the fieldset renders above the buttons.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableElement()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTable == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblRenderElement" + "_" + "trRow1" + "_" + "tdCell1" + "_" + "tblMainTable",
                    CssClass = "Form",
                    ParentElement = _tblRenderElementTrRow1TdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                
                InitializeRenderElementRow1Cell1MainTableTopRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow);
                // Row two is built only after the top row is added, which keeps the child order
                // top row first, buttons second.
                InitializeRenderElementRow1Cell1MainTableRow2Element();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrRow2);
            }
        }
        
        /// <summary>
        /// Top row of the main table; its single cell hosts the fieldset, and its id is the main
        /// table id plus "_trTopRow".
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowElement()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement" + "_" + "trRow1" + "_" + "tdCell1" + "_" + "tblMainTable" + "_" + "trTopRow",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable,
                };
                
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1MainTableTopRowCell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1);
            }
        }
        
        /// <summary>
        /// Cell id example: "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1", each
        /// segment taken from an ancestor in order.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1Element()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement" + "_" + "trRow1" + "_" + "tdCell1" + "_" + "tblMainTable" + "_" + "trTopRow" + "_" + "tdCell1",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                
                InitializeSearchRegion2P2GenElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_fdsSearchRegion2P2Gen);
            }
        }
        
        /// <summary>
        /// Builds the fieldset that frames the justification input; its id restarts from
        /// "fdsSearchRegion2P2Gen" rather than extending the table ids above it.
        /// </summary>
        public virtual void InitializeSearchRegion2P2GenElement()
        {
            if(_fdsSearchRegion2P2Gen == null)
            {
                // One wrapper instance is assigned to HelpText, Title and Legend, so all three
                // show the same text.
                var fdsSearchRegion2P2GenHelpTextsuffix2P1 = new StringValueWrapper("Please add a justification");

                // The constructor argument and SentenceCode both begin with the screen code
                // followed by the element id, tying the element to keys under this screen.
                _fdsSearchRegion2P2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ActOverEnvelope.fdsSearchRegion2P2Gen")
                {
                    Controller = this,
                    Id = "fdsSearchRegion2P2Gen",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1,
                    HelpText = fdsSearchRegion2P2GenHelpTextsuffix2P1,
                    Title = fdsSearchRegion2P2GenHelpTextsuffix2P1,
                    Legend = fdsSearchRegion2P2GenHelpTextsuffix2P1,
                    SentenceCode = "BusinessLine.Tendering.ActOverEnvelope.fdsSearchRegion2P2Gen.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                
                // The search table is built after the fieldset is assigned so its ParentElement is
                // the fieldset.
                InitializeSearchRegion2P2GenSearchTableElement();
                _fdsSearchRegion2P2Gen.ChildElements.Add(_fdsSearchRegion2P2GenTblSearchTable);
            }
        }
        /// <summary>
        /// Inner table of the fieldset; it carries the same "Form" CSS class as the main table and
        /// holds a single row.
        /// </summary>
        public virtual void InitializeSearchRegion2P2GenSearchTableElement()
        {
            if(_fdsSearchRegion2P2GenTblSearchTable == null)
            {
                _fdsSearchRegion2P2GenTblSearchTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsSearchRegion2P2Gen" + "_" + "tblSearchTable",
                    CssClass = "Form",
                    ParentElement = _fdsSearchRegion2P2Gen,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                
                InitializeSearchRegion2P2GenSearchTableRow3Element();
                _fdsSearchRegion2P2GenTblSearchTable.ChildElements.Add(_fdsSearchRegion2P2GenTblSearchTableTrRow3);
            }
        }
        
        /// <summary>
        /// The row has three cells in a fixed order: label, textarea, then an empty validation
        /// cell; the Cells collection is created first because each cell is added right after it is
        /// built.
        /// </summary>
        public virtual void InitializeSearchRegion2P2GenSearchTableRow3Element()
        {
            if(_fdsSearchRegion2P2GenTblSearchTableTrRow3 == null)
            {
                _fdsSearchRegion2P2GenTblSearchTableTrRow3 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsSearchRegion2P2Gen" + "_" + "tblSearchTable" + "_" + "trRow3",
                    ParentElement = _fdsSearchRegion2P2GenTblSearchTable,
                };
                
                _fdsSearchRegion2P2GenTblSearchTableTrRow3.Cells = new MVCViewTableCellCollection();
                InitializeSearchRegion2P2GenSearchTableRow3Cell1Element();
                _fdsSearchRegion2P2GenTblSearchTableTrRow3.Cells.Add(_fdsSearchRegion2P2GenTblSearchTableTrRow3TdCell1);
                InitializeSearchRegion2P2GenSearchTableRow3Cell2Element();
                _fdsSearchRegion2P2GenTblSearchTableTrRow3.Cells.Add(_fdsSearchRegion2P2GenTblSearchTableTrRow3TdCell2);
                InitializeSearchRegion2P2GenSearchTableRow3Cell3Element();
                _fdsSearchRegion2P2GenTblSearchTableTrRow3.Cells.Add(_fdsSearchRegion2P2GenTblSearchTableTrRow3TdCell3);
            }
        }
        
        /// <summary>
        /// The label cell takes the "Label" CSS class and holds only the justification label.
        /// </summary>
        public virtual void InitializeSearchRegion2P2GenSearchTableRow3Cell1Element()
        {
            if(_fdsSearchRegion2P2GenTblSearchTableTrRow3TdCell1 == null)
            {
                _fdsSearchRegion2P2GenTblSearchTableTrRow3TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSearchRegion2P2Gen" + "_" + "tblSearchTable" + "_" + "trRow3" + "_" + "tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsSearchRegion2P2GenTblSearchTableTrRow3,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                
                InitializeJustification2GenElement();
                _fdsSearchRegion2P2GenTblSearchTableTrRow3TdCell1.ChildElements.Add(_lblJustification2Gen);
            }
        }
        
        /// <summary>
        /// Builds the justification label once; its text wrapper doubles as help text and title.
        /// </summary>
        public virtual void InitializeJustification2GenElement()
        {
            if(_lblJustification2Gen == null)
            {
                var lblJustification2GenHelpTextsuffix2P1 = new StringValueWrapper("Justification");

                _lblJustification2Gen = new MVCViewLabel("BusinessLine.Tendering.ActOverEnvelope.lblJustification2Gen")
                {
                    Controller = this,
                    Id = "lblJustification2Gen",
                    ParentElement = _fdsSearchRegion2P2GenTblSearchTableTrRow3TdCell1,
                    HelpText = lblJustification2GenHelpTextsuffix2P1,
                    Title = lblJustification2GenHelpTextsuffix2P1,
                    Text = lblJustification2GenHelpTextsuffix2P1,
                };
                // Runs only when the label text is a format wrapper; each format value becomes one
                // entry with an empty key, and a value without HasValue becomes an empty string,
                // e.g. values ("A", unset) serialize as two entries with values "A" and "".
                if(_lblJustification2Gen.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesJspBllSentencevalues1 = new List<object>();
                    var stringFormatValue2 = _lblJustification2Gen.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormatValue2.Values)
                    {
                        sentenceValuesJspBllSentencevalues1.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty,
                        });
                    }
                    // The entries are stored as an HTML attribute on the label, in the order the
                    // format values were listed.
                    _lblJustification2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesJspBllSentencevalues1);
                }
            }
        }
        
        /// <summary>
        /// Middle cell of the row; it holds the justification textarea and has no CSS class of its
        /// own.
        /// </summary>
        public virtual void InitializeSearchRegion2P2GenSearchTableRow3Cell2Element()
        {
            if(_fdsSearchRegion2P2GenTblSearchTableTrRow3TdCell2 == null)
            {
                _fdsSearchRegion2P2GenTblSearchTableTrRow3TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSearchRegion2P2Gen" + "_" + "tblSearchTable" + "_" + "trRow3" + "_" + "tdCell2",
                    ParentElement = _fdsSearchRegion2P2GenTblSearchTableTrRow3,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                
                InitializeJustification3GenElement();
                _fdsSearchRegion2P2GenTblSearchTableTrRow3TdCell2.ChildElements.Add(_txaJustification3Gen);
            }
        }
        
        /// <summary>
        /// Builds the textarea bound to Model.AcceptanceJustification, so Model must already be set
        /// when the tree is built or reading that property fails.
        /// </summary>
        public virtual void InitializeJustification3GenElement()
        {
            if(_txaJustification3Gen == null)
            {
                var txaJustification3GenHelpTextsuffix2P1 = new StringValueWrapper("");

                // ValueNode is a lambda that reads the model property each time it is called,
                // while Value captures the node present at build time; if the model node is
                // replaced later, only ValueNode sees the new one. Rows is fixed at 5.
                _txaJustification3Gen = new MVCViewTextArea("BusinessLine.Tendering.ActOverEnvelope.txaJustification3Gen")
                {
                    Controller = this,
                    Id = "txaJustification3Gen",
                    Name = "txaJustification3Gen",
                    ValueNode = () => Model.AcceptanceJustification,
                    ParentElement = _fdsSearchRegion2P2GenTblSearchTableTrRow3TdCell2,
                    HelpText = txaJustification3GenHelpTextsuffix2P1,
                    Title = txaJustification3GenHelpTextsuffix2P1,
                    Value = Model.AcceptanceJustification,
                    Rows = new ShortValueWrapper(5),
                };
                // The node identifier is attached only when the model node exists and is enabled;
                // a disabled or missing node gets no identifier.
                if (Model.AcceptanceJustification != null && Model.AcceptanceJustification.IsEnabled)
                {
                    var txaJustification3GenNodeIdentifier1 = new MVCViewElementNodeIdentifier(Model.AcceptanceJustification);
                    // The identifier uses the same name as the textarea's Name, which links the
                    // node to the posted form field of that name.
                    txaJustification3GenNodeIdentifier1.Name = "txaJustification3Gen";
                    Model.AcceptanceJustification.NodeId = txaJustification3GenNodeIdentifier1;
                }
            }
        }
        
        /// <summary>
        /// Third cell of the row has the "Validation" CSS class and no child elements, so it needs
        /// no ChildElements collection.
        /// </summary>
        public virtual void InitializeSearchRegion2P2GenSearchTableRow3Cell3Element()
        {
            if(_fdsSearchRegion2P2GenTblSearchTableTrRow3TdCell3 == null)
            {
                _fdsSearchRegion2P2GenTblSearchTableTrRow3TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsSearchRegion2P2Gen" + "_" + "tblSearchTable" + "_" + "trRow3" + "_" + "tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsSearchRegion2P2GenTblSearchTableTrRow3,
                };
            }
        }
        
        /// <summary>
        /// Second row of the main table, holding only the button cell; its single cell is numbered
        /// 2.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableRow2Element()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrRow2 == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblRenderElement" + "_" + "trRow1" + "_" + "tdCell1" + "_" + "tblMainTable" + "_" + "trRow2",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable,
                };
                
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1MainTableRow2Cell2Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2);
            }
        }
        
        /// <summary>
        /// Cell that wraps the button div; its id extends the row id with "_tdCell2".
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableRow2Cell2Element()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2 == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblRenderElement" + "_" + "trRow1" + "_" + "tdCell1" + "_" + "tblMainTable" + "_" + "trRow2" + "_" + "tdCell2",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrRow2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                
                InitializeRenderElementRow1Cell1MainTableRow2Cell2ButtonsElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons);
            }
        }
        
        /// <summary>
        /// Div with the "FenlalioButtonLine" CSS class holding both buttons; the div is assigned
        /// before the buttons are built so each button's ParentElement points at it.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableRow2Cell2ButtonsElement()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "tblRenderElement" + "_" + "trRow1" + "_" + "tdCell1" + "_" + "tblMainTable" + "_" + "trRow2" + "_" + "tdCell2" + "_" + "divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                
                // Cancel is built and added before Confirm, which fixes their left-to-right order
                // in the div.
                InitializeCancel2GenElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnCancel2Gen);
                InitializeConfirm2GenElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnConfirm2Gen);
            }
        }
        
        /// <summary>
        /// Builds the Cancel button once; clicking it calls the Cancel action by GET over AJAX
        /// while blocking the form, without posting the form fields.
        /// </summary>
        public virtual void InitializeCancel2GenElement()
        {
            if(_btnCancel2Gen == null)
            {
                var btnCancel2GenHelpTextsuffix2P1 = new StringValueWrapper("Cancel");

                _btnCancel2Gen = new MVCViewButton("BusinessLine.Tendering.ActOverEnvelope.btnCancel2Gen")
                {
                    Controller = this,
                    Id = "btnCancel2Gen",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons,
                    HelpText = btnCancel2GenHelpTextsuffix2P1,
                    Title = btnCancel2GenHelpTextsuffix2P1,
                    Text = btnCancel2GenHelpTextsuffix2P1,
                };
                // Same format-value serialization as the label: empty keys, and unset values
                // become empty strings.
                if(_btnCancel2Gen.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesJspBllSentencevalues1 = new List<object>();
                    var stringFormatValue2 = _btnCancel2Gen.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormatValue2.Values)
                    {
                        sentenceValuesJspBllSentencevalues1.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty,
                        });
                    }
                    _btnCancel2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesJspBllSentencevalues1);
                }
                // The trigger names the controller through the constants, so it always targets
                // this screen's Cancel action regardless of property overrides.
                _btnCancel2Gen.OnClick.Add(new MVCViewElementCallActionTrigger() 
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "Cancel",
                    
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                });
                // Configures the button from the service action "ActOverEnvelopeSupport.Cancel",
                // the same key Cancel uses for its credit check.
                GetServiceActionConfiguration(new string[] {
                    "ActOverEnvelopeSupport.Cancel",
                }, _btnCancel2Gen);
            }
        }
        
        /// <summary>
        /// Builds the Confirm button once; unlike Cancel, it posts the form back so the textarea
        /// value reaches the Confirm action.
        /// </summary>
        public virtual void InitializeConfirm2GenElement()
        {
            if(_btnConfirm2Gen == null)
            {
                var btnConfirm2GenHelpTextsuffix2P1 = new StringValueWrapper("Confirm");

                _btnConfirm2Gen = new MVCViewButton("BusinessLine.Tendering.ActOverEnvelope.btnConfirm2Gen")
                {
                    Controller = this,
                    Id = "btnConfirm2Gen",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons,
                    HelpText = btnConfirm2GenHelpTextsuffix2P1,
                    Title = btnConfirm2GenHelpTextsuffix2P1,
                    Text = btnConfirm2GenHelpTextsuffix2P1,
                };
                if(_btnConfirm2Gen.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesJspBllSentencevalues1 = new List<object>();
                    var stringFormatValue2 = _btnConfirm2Gen.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormatValue2.Values)
                    {
                        sentenceValuesJspBllSentencevalues1.Add(new
                        {
                            key = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty,
                        });
                    }
                    _btnConfirm2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesJspBllSentencevalues1);
                }
                // BypassFormSubmit is false, so the form fields are submitted with the AJAX
                // postback to Confirm, where they arrive as the FormCollection.
                _btnConfirm2Gen.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Confirm",
                    UseAjax = true,
                    BlockForm = true,
                });
                // Uses the service action key "ActOverEnvelopeSupport.Confirm", which matches the
                // key checked for credits in Confirm.
                GetServiceActionConfiguration(new string[] {
                    "ActOverEnvelopeSupport.Confirm",
                }, _btnConfirm2Gen);
            }
        }

        /// <summary>
        /// Entry point for building the view tree: base elements first, then the form tree, then
        /// the after-initialize hook once every field is set.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            
            InitializeMainFormElement();

            // Runs last so code in the hook can reach any element field, including both buttons
            // and the textarea.
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Resets every element field to null; without this, the null checks in the Initialize
        /// methods would reuse the old elements, including the textarea's captured Value.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _tblRenderElement = null;
            _tblRenderElementTrRow1 = null;
            _tblRenderElementTrRow1TdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTable = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
            _fdsSearchRegion2P2Gen = null;
            _fdsSearchRegion2P2GenTblSearchTable = null;
            _fdsSearchRegion2P2GenTblSearchTableTrRow3 = null;
            _fdsSearchRegion2P2GenTblSearchTableTrRow3TdCell1 = null;
            _lblJustification2Gen = null;
            _fdsSearchRegion2P2GenTblSearchTableTrRow3TdCell2 = null;
            _txaJustification3Gen = null;
            _fdsSearchRegion2P2GenTblSearchTableTrRow3TdCell3 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrRow2 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons = null;
            _btnCancel2Gen = null;
            _btnConfirm2Gen = null;
        }

        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Gives each model attribute an empty value; the NodeBase collections also need
        /// InitializeChildNodes after they are created before children can be used.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.CurrentInbox.Value = new ProcedureInboxModel();
            Model.OpeningPhases.Value = new NodeBase<OpeningPhaseModelValueNode>();
            Model.OpeningPhases.Value.InitializeChildNodes();
            Model.InvolvedParties.Value = new NodeBase<ProcedureInboxPartyModelValueNode>();
            Model.InvolvedParties.Value.InitializeChildNodes();
            Model.NonComplianceInEdition.Value = new InboxEnvelopeNonComplianceModel();
            Model.NoteInEdition.Value = new InboxEnvelopeNoteModel();
            Model.ViewOptions.Value = new NodeBase<KeyValuePairModelValueNode>();
            Model.ViewOptions.Value.InitializeChildNodes();
            Model.DocumentsSelection.Value = new NodeBase<LongValuePairModelValueNode>();
            Model.DocumentsSelection.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Handles the Confirm postback. Posted values are applied to the model before the credit
        /// check, so they are on the model even when the action is refused.
        /// </summary>
        public ActionResult Confirm(FormCollection frmData)
        {
            // Without model storage there may be no model yet, so one is created before the posted
            // values are applied.
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // Writes the posted form fields, such as txaJustification3Gen, onto the model's value
            // nodes.
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            // Credits are checked with the same key the Confirm button was configured with; on
            // failure an insufficient-credits message is added instead.
            if(HasCreditsToPerformAction("ActOverEnvelopeSupport.Confirm"))
            {
                // The before meta action acts as a gate: when it returns false, ConfirmInternal
                // and the after meta action are both skipped.
                if(ExecuteBeforeActionMetaAction("Confirm"))
                {
                    result = ConfirmInternal(frmData);
                    ExecuteAfterActionMetaAction("Confirm");
                    // Credit use is recorded only after a successful action, under the key
                    // ScreenCode + ".ActOverEnvelopeSupport.Confirm".
                    if(this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ActOverEnvelopeSupport.Confirm", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Confirm");
                    // For AJAX requests the result stays an EmptyResult and only the message is
                    // added; full requests rebuild the elements and render the view again.
                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Default behaviour rebuilds the elements and renders the view with the current model;
        /// subclasses override this to do the real work.
        /// </summary>
        protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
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
        /// GET action that selects one phase by id and index and then runs the common action gate.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefuseAll(Nullable<Int64> phaseId, Nullable<Int32> phaseIndex)
        {
            // Arguments are kept in fields so ProcessRefuseAllBoundArguments, which takes no
            // parameters, can copy them onto the model.
            this._refuseAllPhaseId = phaseId;
            this._refuseAllPhaseIndex = phaseIndex;
            
            // Only with model storage and a model are the arguments bound onto it and the context URL
            // refreshed. Without storage the fields are set but never copied onto the model here.
            if(ModelStorageEnabled && Model != null)
            {
                ProcessRefuseAllBoundArguments();
                UpdateCurrentContextUrl();
            }
            // With no model there is nothing to act on, so the modal is closed before any credit
            // check or meta action.
            if(Model == null)
            {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult();
            // Credit check and meta-action gate follow the same pattern as Confirm, with the key
            // "ActOverEnvelopeSupport.RefuseAll".
            if(HasCreditsToPerformAction("ActOverEnvelopeSupport.RefuseAll"))
            {
                if(ExecuteBeforeActionMetaAction("RefuseAll"))
                {
                    result = RefuseAllInternal();
                    ExecuteAfterActionMetaAction("RefuseAll");
                    if(this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ActOverEnvelopeSupport.RefuseAll", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefuseAll");
                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Builds the elements and the view actions before rendering, so the view has both the tree
        /// and its actions.
        /// </summary>
        protected virtual ActionResult RefuseAllInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Copies the stored phase id and index onto the model's selection nodes; null arguments
        /// clear those selections.
        /// </summary>
        protected virtual void ProcessRefuseAllBoundArguments()
        {
            Model.SelectedPhaseId.Value = _refuseAllPhaseId;
            Model.SelectedPhaseIndex.Value = _refuseAllPhaseIndex;
        }

        /// <summary>
        /// Hold the RefuseAll request arguments between the action and
        /// ProcessRefuseAllBoundArguments.
        /// </summary>
        private Nullable<Int64> _refuseAllPhaseId;
        private Nullable<Int32> _refuseAllPhaseIndex;
        /// <summary>
        /// GET action that selects an envelope and its phase, each by id and index, before running
        /// the common gate.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Refuse(Nullable<Int64> envelopeId, Nullable<Int32> envelopeIndex, Nullable<Int64> phaseId, Nullable<Int32> phaseIndex)
        {
            this._refuseEnvelopeId = envelopeId;
            this._refuseEnvelopeIndex = envelopeIndex;
            this._refusePhaseId = phaseId;
            this._refusePhaseIndex = phaseIndex;
            
            // Only with model storage and an existing model are the four arguments bound onto it
            // and the context URL refreshed.
            if(ModelStorageEnabled && Model != null)
            {
                ProcessRefuseBoundArguments();
                UpdateCurrentContextUrl();
            }
            // A missing model closes the modal without checking credits or running meta actions.
            if(Model == null)
            {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult();
            // Uses the credit key "ActOverEnvelopeSupport.Refuse"; the same key, prefixed with
            // ScreenCode, records credit use on success.
            if(HasCreditsToPerformAction("ActOverEnvelopeSupport.Refuse"))
            {
                if(ExecuteBeforeActionMetaAction("Refuse"))
                {
                    result = RefuseInternal();
                    ExecuteAfterActionMetaAction("Refuse");
                    if(this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ActOverEnvelopeSupport.Refuse", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Refuse");
                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Same default as RefuseAllInternal: build elements and view actions, then render the
        /// view.
        /// </summary>
        protected virtual ActionResult RefuseInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Overwrites all four selection nodes, including the phase nodes that RefuseAll also sets,
        /// so the last action called decides the selected phase.
        /// </summary>
        protected virtual void ProcessRefuseBoundArguments()
        {
            Model.SelectedEnvelopeId.Value = _refuseEnvelopeId;
            Model.SelectedEnvelopeIndex.Value = _refuseEnvelopeIndex;
            Model.SelectedPhaseId.Value = _refusePhaseId;
            Model.SelectedPhaseIndex.Value = _refusePhaseIndex;
        }

        /// <summary>
        /// Hold the Refuse request arguments until ProcessRefuseBoundArguments copies them onto the
        /// model.
        /// </summary>
        private Nullable<Int64> _refuseEnvelopeId;
        private Nullable<Int32> _refuseEnvelopeIndex;
        private Nullable<Int64> _refusePhaseId;
        private Nullable<Int32> _refusePhaseIndex;
        /// <summary>
        /// GET action targeted by the Cancel button; it takes no arguments and binds nothing to the
        /// model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            // A missing model closes the modal at once, the same result CancelInternal gives on
            // the normal path.
            if(Model == null)
            {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult();
            // Even closing the screen goes through the credit check and meta actions, under the
            // key "ActOverEnvelopeSupport.Cancel".
            if(HasCreditsToPerformAction("ActOverEnvelopeSupport.Cancel"))
            {
                if(ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if(this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ActOverEnvelopeSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Default cancel behaviour closes the modal without rebuilding elements or rendering the
        /// view.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return this.CloseModal();
        }
        /// <summary>
        /// Marks this controller as a support controller for the base class; the value is fixed.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Resolves a model attribute path to its node; only "Model_AcceptanceJustification" is
        /// mapped, and any other path returns null.
        /// </summary>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            object modelValue = null;
            switch(modelAttributePath)
            {
                case "Model_AcceptanceJustification":
                modelValue = this.Model.AcceptanceJustification;
                break;
            }
            // The mapped value is returned only if it is an INode; a null AcceptanceJustification
            // also yields null.
            if(modelValue is INode)
            {
                return modelValue as INode;
            }
            return null;
        }
    }
}
