/*
 * Builds and serves a screen that lists available approval workflows in a grid, with a Select link
 * on each row and a Cancel button below it. InitializeElements starts a chain of
 * Initialize*Element methods. Each one creates its element only if the backing field is still
 * null, then sets the parent, builds its children and adds them in order, so the tree is built
 * once and cached in the protected fields. The grid reads its rows from Model.AvaiableWorkflows
 * through a delegate, and each Select link sends a GET Ajax call to SelectWorkflow with that row's
 * workflow id. The Index, Cancel and SelectWorkflow actions share one gate: a null-model check, a
 * credit check, a before-action meta action, the internal action, an after-action meta action and
 * a credit record on success.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
#endregion

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Abstract base bound to ProcedureProfileCatalogEditTeamModel. Every element initializer is
    /// virtual, so a subclass can replace any branch of the tree, and the *Internal action methods
    /// are the intended override points for behaviour.
    /// </summary>
    public abstract class SelectWorkflowSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureProfileCatalogEditTeamModel>
    {
        #region Private constants
    
        /// <summary>
        /// Used in the ViewName routing path and in every postback or call trigger built below, so
        /// paging, Select and Cancel requests return to this area.
        /// </summary>
        private const string AREA_NAME = "ProcedureProfile";
    
        /// <summary>
        /// Used as the ControllerName of each trigger and in the credit records, so clicks are
        /// routed back to this controller's actions.
        /// </summary>
        private const string CONTROLLER_NAME = "SelectWorkflowSupport";
    
        /// <summary>
        /// The one view path passed to View(...) by every action that renders. The element tree is
        /// published through ViewData for that view to read.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/ProcedureProfile/Views/ProcedureProfileCatalogEditTeam/SelectWorkflowSupportView.aspx";
    
        #endregion
        #region Protected members

        /// <summary>
        /// Root of the cached element tree. It and the fields below stay null until their
        /// initializer runs, and the null checks in those initializers are what stop a second
        /// build.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _frmMainFormTblContainerTable;

        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;

        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;

        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;

        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle;

        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1;

        /// <summary>
        /// Page heading in the title row. Its Text, HelpText and Title all point to the same
        /// wrapper instance.
        /// </summary>
        protected MVCViewPageTitle _spnSelectTheWorkflowForTheHookP2Gen;

        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator;

        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1;

        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;

        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1;

        /// <summary>
        /// The workflow grid, whose rows are produced on demand by the RowCreator set in
        /// InitializeAvaiableWorkflowGridElement.
        /// </summary>
        protected MVCViewGrid _grdAvaiableWorkflowGrid;

        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3;

        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1;

        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3;

        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1;

        protected MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons;

        /// <summary>
        /// The only button in the buttons div. Clicking it triggers the Cancel action.
        /// </summary>
        protected MVCViewButton _btnCancel5Gen;

        #endregion
        
        #region Public constants and properties
    
        /// <summary>
        /// Fixed release label, given the same literal that is passed to
        /// CreditManagementHelper.CreditViewAction in each action.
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
        /// Joins three literals into "BusinessLine.ProcedureProfile.SelectWorkflow". The actions
        /// append suffixes to it for credit records, for example Index records
        /// "BusinessLine.ProcedureProfile.SelectWorkflow.SelectWorkflowSupport.Index".
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine" + ".ProcedureProfile" + ".SelectWorkflow";
            }
        }
        
        #endregion
        #region Initialization procedures related with arguments
        
        /// <summary>
        /// Filled by the SelectWorkflow action from its workflowId argument before any other step,
        /// so ProcessSelectWorkflowBoundArguments and the rest of the action can read it.
        /// </summary>
        private long? _selectWorkflowWorkflowId;
        
        /// <summary>
        /// Plain pass-through to the backing field. Null means no workflow id was supplied in the
        /// request.
        /// </summary>
        public long? SelectWorkflowWorkflowId
        {
            get
            {
                return _selectWorkflowWorkflowId;
            }
            set 
            {
                _selectWorkflowWorkflowId = value;
            }
        }
        
        #endregion
        #region Initialization procedures related with model

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes. It is null until the first call, then holds
        /// the same list instance for the life of this controller.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Builds the list of five screen codes once, then returns that same list instance on every
        /// later call. A caller that changes the returned list also changes what later calls see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine" + ".ProcedureProfile" + ".ProcedureProfileCatalogTeamManagement");
                availableScreenCodes.Add("BusinessLine" + ".ProcedureProfile" + ".ProcedureProfileOptions");
                availableScreenCodes.Add("BusinessLine" + ".Tendering" + ".Marketplace");
                availableScreenCodes.Add("Marketplace" + ".Common" + ".WorkArea");
                availableScreenCodes.Add("BusinessLine" + ".ProcedureProfile" + ".ProcedureProfileCatalogEditTeam");
            }

            return availableScreenCodes;
        }

        /// <summary>
        /// Entry point of the tree build. The null guard makes repeated calls do nothing, so the
        /// ViewData entry is written only on the first build after construction or after
        /// CleanElements.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                var resultViewElement = new MVCViewForm(null);
                resultViewElement.Controller = this;
                resultViewElement.Id = "frmMainForm";
                _frmMainForm = resultViewElement;
                
                // The collection must exist before the child is added. Each parent in this file
                // creates its collection first and then calls the child initializer.
                _frmMainForm.ChildElements =
                    new MVCViewElementCollection<MVCViewElement>();

                // Must run before the Add on the next step, because the Add reads the field that
                // this call fills. If the order were swapped, a null child would be added.
                InitializeMainFormContainerTableElement();

                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);

                // Publishes the finished root under the same string as its Id, so the view can
                // look up the whole tree by one key.
                base.ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Outer container table inside the form, with CssClass "FormContainer". It holds exactly
        /// one row, which wraps the inner form table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            if (_frmMainFormTblContainerTable == null)
            {
                var resultViewElement = new MVCViewTable(null);
                resultViewElement.Controller = this;
                resultViewElement.Id = "frmMainForm_tblContainerTable";
                _frmMainFormTblContainerTable = resultViewElement;
                _frmMainFormTblContainerTable.CssClass = "FormContainer";
                // The parent link points back up the tree. The child's own Add into this element's
                // ChildElements is done by InitializeMainFormElement after this method returns.
                _frmMainFormTblContainerTable.ParentElement = _frmMainForm;
                _frmMainFormTblContainerTable.ChildElements =
                    new MVCViewElementCollection<MVCViewElement>();

                InitializeMainFormContainerTableRow1Element();

                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
            }
        }

        /// <summary>
        /// Single row of the container table. Rows keep their cells in Cells, not ChildElements, so
        /// the cell is added through that collection.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1 == null)
            {
                var resultViewElement = new MVCViewTableRow(null);
                resultViewElement.Controller = this;
                resultViewElement.Id = "frmMainForm_tblContainerTable_trRow1";
                _frmMainFormTblContainerTableTrRow1 = resultViewElement;
                _frmMainFormTblContainerTableTrRow1.ParentElement = _frmMainFormTblContainerTable;
                _frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeMainFormContainerTableRow1Cell1Element();

                _frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Only cell of the container row. It holds the inner "Form" table that carries the visible
        /// content.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1 == null)
            {
                var resultViewElement = new MVCViewTableCell(null);
                resultViewElement.Controller = this;
                resultViewElement.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1";
                _frmMainFormTblContainerTableTrRow1TdCell1 = resultViewElement;
                _frmMainFormTblContainerTableTrRow1TdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1;
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements =
                    new MVCViewElementCollection<MVCViewElement>();

                InitializeMainFormContainerTableRow1Cell1MainTableElement();

                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
            }
        }

        /// <summary>
        /// Inner table with five rows, added in this order: title, separator, grid, second
        /// separator, buttons. Their order in ChildElements follows the order of these Add calls,
        /// so reordering the pairs below reorders the rows.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
            {
                var resultViewElement = new MVCViewTable(null);
                resultViewElement.Controller = this;
                resultViewElement.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = resultViewElement;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.CssClass = "Form";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements =
                    new MVCViewElementCollection<MVCViewElement>();

                // Each initializer and Add pair below follows the same rule: build the field
                // first, then add it. Keep each pair together when moving rows.
                InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement();

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle);

                InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement();

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator);

                InitializeMainFormContainerTableRow1Cell1MainTableRow2Element();

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2);

                InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element();

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3);

                InitializeMainFormContainerTableRow1Cell1MainTableRow3Element();

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3);
            }
        }

        /// <summary>
        /// Title row holding a single cell that contains the page heading.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle == null)
            {
                var resultViewElement = new MVCViewTableRow(null);
                resultViewElement.Controller = this;
                resultViewElement.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = resultViewElement;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells = new MVCViewTableCellCollection();

                InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element();

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1);
            }
        }

        /// <summary>
        /// Cell for the heading. Unlike the separator cells, it gets a ChildElements collection
        /// because it holds the heading element.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 == null)
            {
                var resultViewElement = new MVCViewTableCell(null);
                resultViewElement.Controller = this;
                resultViewElement.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = resultViewElement;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements =
                    new MVCViewElementCollection<MVCViewElement>();

                    // The extra indentation has no effect. The call still runs inside the null
                    // guard, before the Add that reads its result.
                    InitializeSelectTheWorkflowForTheHookP2GenElement();

                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements.Add(_spnSelectTheWorkflowForTheHookP2Gen);
            }
        }

        /// <summary>
        /// Builds the heading from one StringValueWrapper shared by Text, HelpText and Title. The
        /// string given to the constructor is this element's qualified key under ScreenCode.
        /// </summary>
        public virtual void InitializeSelectTheWorkflowForTheHookP2GenElement()
        {
            if (_spnSelectTheWorkflowForTheHookP2Gen == null)
            {
                var resultViewElementHelpText = new StringValueWrapper("Select the workflow for the hook");
                var resultViewElementText = resultViewElementHelpText;
                var resultViewElementTitle = resultViewElementHelpText;
                var resultViewElement = new MVCViewPageTitle("BusinessLine.ProcedureProfile.SelectWorkflow.spnSelectTheWorkflowForTheHookP2Gen");
                resultViewElement.Controller = this;
                resultViewElement.Id = "spnSelectTheWorkflowForTheHookP2Gen";
                _spnSelectTheWorkflowForTheHookP2Gen = resultViewElement;
                _spnSelectTheWorkflowForTheHookP2Gen.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1;
                _spnSelectTheWorkflowForTheHookP2Gen.Text = resultViewElementText;
                _spnSelectTheWorkflowForTheHookP2Gen.HelpText = resultViewElementHelpText;
                _spnSelectTheWorkflowForTheHookP2Gen.Title = resultViewElementTitle;
            
                // Runs only when Text is a StringFormatValueWrapper. It adds one {name, value}
                // entry per format value, with name always empty and missing values written as
                // empty strings. For values "A" and one with no value, the list holds two entries,
                // the second with an empty value. The serialized list is stored in the
                // data-sentencevalues attribute.
                if (_spnSelectTheWorkflowForTheHookP2Gen.Text is StringFormatValueWrapper)
                {
                    var actionLinkList = new List<object>();
                    var stringFormatValue = _spnSelectTheWorkflowForTheHookP2Gen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> valueWrapper in stringFormatValue.Values)
                    {
                        actionLinkList.Add(new
                        {
                            name = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    _spnSelectTheWorkflowForTheHookP2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(actionLinkList);
                }
            }
        }

        /// <summary>
        /// First separator row, between the title and the grid. Its single cell has no children.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator == null)
            {
                var resultViewElement = new MVCViewTableRow(null);
                resultViewElement.Controller = this;
                resultViewElement.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = resultViewElement;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells = new MVCViewTableCellCollection();

                InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element();

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1);
            }
        }

        /// <summary>
        /// No ChildElements collection is assigned here, unlike the content cells, because nothing
        /// is ever added to a separator cell.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 == null)
            {
                var resultViewElement = new MVCViewTableCell(null);
                resultViewElement.Controller = this;
                resultViewElement.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator_tdCell1";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = resultViewElement;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator;
            }
        }

        /// <summary>
        /// Grid row of the inner table, with one cell that hosts the workflow grid.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 == null)
            {
                var resultViewElement = new MVCViewTableRow(null);
                resultViewElement.Controller = this;
                resultViewElement.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = resultViewElement;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells = new MVCViewTableCellCollection();

                InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element();

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Hosts the grid. The grid initializer runs inside this guard and before the Add, so the
        /// grid field is set when it is added.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 == null)
            {
                var resultViewElement = new MVCViewTableCell(null);
                resultViewElement.Controller = this;
                resultViewElement.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell1";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = resultViewElement;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ChildElements =
                    new MVCViewElementCollection<MVCViewElement>();

                    InitializeAvaiableWorkflowGridElement();

                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ChildElements.Add(_grdAvaiableWorkflowGrid);
            }
        }

        /// <summary>
        /// Configures the grid once: data source, pager, three header columns, the per-row builder
        /// and the model node id. Its rows are not built here. They come later from the RowCreator
        /// delegate.
        /// </summary>
        public virtual void InitializeAvaiableWorkflowGridElement()
        {
            if (_grdAvaiableWorkflowGrid == null)
            {
                // One empty-string wrapper is shared as both HelpText and Title of the grid.
                var resultViewElementHelpText = new StringValueWrapper(string.Empty);
                var resultViewElementTitle = resultViewElementHelpText;
                var resultViewElement = new MVCViewGrid("BusinessLine.ProcedureProfile.SelectWorkflow.grdAvaiableWorkflowGrid");
                resultViewElement.Controller = this;
                resultViewElement.Id = "grdAvaiableWorkflowGrid";
                _grdAvaiableWorkflowGrid = resultViewElement;
            // A delegate rather than a value, so the grid reads Model.AvaiableWorkflows each time
            // the delegate is invoked, not when this line runs.
            _grdAvaiableWorkflowGrid.ValueNode = () => Model.AvaiableWorkflows;
                _grdAvaiableWorkflowGrid.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1;
                _grdAvaiableWorkflowGrid.HelpText = resultViewElementHelpText;
                _grdAvaiableWorkflowGrid.Title = resultViewElementTitle;
                _grdAvaiableWorkflowGrid.TableCssClass = "FenlalioGrid";
                _grdAvaiableWorkflowGrid.IsSelectable = false;
                // The pager is attached only when the node already holds a value.
                // InitializeModelAttributes assigns an empty node here, so after that runs this
                // branch is taken even when there are no rows.
                if (Model.AvaiableWorkflows.Value != null)
                {
                    
                    // The page count comes from ChildNodesCount and HasMoreChildNodes of the
                    // current node value, read once when the grid is built.
                    var numberedPaginator =
                        new MVCViewNumberedPaginatorGrid(Model.AvaiableWorkflows.Value.ChildNodesCount, Model.AvaiableWorkflows.Value.HasMoreChildNodes, _grdAvaiableWorkflowGrid);
                    // Page clicks post to AvaiableWorkflowGridGoToPage on this controller. That
                    // action accepts only POST, which suits a postback trigger.
                    numberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
            
                    numberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    numberedPaginator.PostBackTrigger.ActionName = "AvaiableWorkflowGridGoToPage";
                    
                    
                    numberedPaginator.PostBackTrigger.ControllerName = CONTROLLER_NAME;
                    
                    _grdAvaiableWorkflowGrid.Paginators.Add(numberedPaginator);
                    // The pager just added is also set as the active one, so the grid uses it
                    // without the view having to choose.
                    _grdAvaiableWorkflowGrid.ActivePaginator = numberedPaginator;
                }

                {
                    // The Id of each header column must match the HeaderId given to the matching
                    // row column in the RowCreator below, which pairs each cell with its header.
                    // DisplayOrderBy is false on all three headers.
                    var resultViewElementThName = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.SelectWorkflow.tdName1P2Gen@");
                    resultViewElementThName.Id = "grdAvaiableWorkflowGrid_thName";
                    resultViewElementThName.Text = new StringValueWrapper("Name");
                    resultViewElementThName.DisplayOrderBy = false;
                    _grdAvaiableWorkflowGrid.HeaderColumns.Add(resultViewElementThName);
                }

                {
                    var resultViewElementThDescription = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.SelectWorkflow.tdDescriptionP2Gen@");
                    resultViewElementThDescription.Id = "grdAvaiableWorkflowGrid_thDescription";
                    resultViewElementThDescription.Text = new StringValueWrapper("Description");
                    resultViewElementThDescription.DisplayOrderBy = false;
                    _grdAvaiableWorkflowGrid.HeaderColumns.Add(resultViewElementThDescription);
                }

                {
                    // Header for the Select link column, with a null key and empty text, so it
                    // shows no caption.
                    var resultViewElementThSelector = new MVCViewGridHeaderColumn(null);
                    resultViewElementThSelector.Id = "grdAvaiableWorkflowGrid_thSelector";
                    resultViewElementThSelector.Text = new StringValueWrapper(string.Empty);
                    resultViewElementThSelector.DisplayOrderBy = false;
                    _grdAvaiableWorkflowGrid.HeaderColumns.Add(resultViewElementThSelector);
                }

                // Called once per item in Model.AvaiableWorkflows with the row index and the item.
                // It returns one row with Name, Description and Select columns, added in the same
                // order as the header columns.
                _grdAvaiableWorkflowGrid.RowCreator =
                    new MVCViewGridCollectionValueNodeRowsCreator<GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode, GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModel>(
                        Model.AvaiableWorkflows,
                        (rowIdxAvaiableWorkflowGrid, item) =>
                        {
                            // The row index passed in becomes part of each element Id below. For
                            // example, row 2 gets span Ids "tdName1P2Gen_spn_2" and
                            // "tdDescriptionP2Gen_spn_2" and link Id "lnkSelectLinkP3Gen_2".
                            var resultViewElementRow =
                                new MVCViewGridRow(
                                    _grdAvaiableWorkflowGrid,
                                    rowIdxAvaiableWorkflowGrid,
                                    null);
                            resultViewElementRow.Controller = this;
                            // Copies the grid's visibility at the moment the row is created.
                            // Changing the grid's visibility later does not update rows that
                            // already exist.
                            resultViewElementRow.IsVisible = _grdAvaiableWorkflowGrid.IsVisible;

                            {
                                var resultViewElementTdName = new MVCViewGridColumn(resultViewElementRow, null);
                                resultViewElementTdName.Id = "grdAvaiableWorkflowGridtd_thName";
                                // Links this cell to the header column above by its Id.
                                resultViewElementTdName.HeaderId = "grdAvaiableWorkflowGrid_thName";
                                resultViewElementRow.Columns.Add(resultViewElementTdName);

                                {
                                    // The span builder is virtual, so a subclass can change how a
                                    // cell looks without touching the row layout.
                                    var resultViewElement2 =
                                        InitializeName1P2GenElement(
                                            resultViewElementTdName,
                                            item,
                                            rowIdxAvaiableWorkflowGrid);
                                    resultViewElementTdName.Elements.Add(resultViewElement2);
                                }
                            }

                            {
                                var resultViewElementTdDescription = new MVCViewGridColumn(resultViewElementRow, null);
                                resultViewElementTdDescription.Id = "grdAvaiableWorkflowGridtd_thDescription";
                                resultViewElementTdDescription.HeaderId = "grdAvaiableWorkflowGrid_thDescription";
                                resultViewElementRow.Columns.Add(resultViewElementTdDescription);

                                {
                                    var resultViewElement3 =
                                        InitializeDescriptionP2GenElement(
                                            resultViewElementTdDescription,
                                            item,
                                            rowIdxAvaiableWorkflowGrid);
                                    resultViewElementTdDescription.Elements.Add(resultViewElement3);
                                }
                            }

                            {
                                var resultViewElementTdSelector = new MVCViewGridColumn(resultViewElementRow, null);
                                resultViewElementTdSelector.Id = "grdAvaiableWorkflowGridtd_thSelector";
                                resultViewElementTdSelector.HeaderId = "grdAvaiableWorkflowGrid_thSelector";
                                resultViewElementRow.Columns.Add(resultViewElementTdSelector);

                                {
                                    // The link built here carries this row's workflow id in its
                                    // click trigger.
                                    var resultViewElement4 =
                                        InitializeSelectLinkP3GenElement(
                                            resultViewElementTdSelector,
                                            item,
                                            rowIdxAvaiableWorkflowGrid);
                                    resultViewElementTdSelector.Elements.Add(resultViewElement4);
                                }
                            }

                            return resultViewElementRow;
                        });
            
                // Only an enabled node receives an identifier. The identifier is named after the
                // grid Id, which ties the model node to this grid.
                if (Model.AvaiableWorkflows != null)
                {
                    if (Model.AvaiableWorkflows.IsEnabled)
                    {
                        var identifier = new MVCViewElementNodeIdentifier(Model.AvaiableWorkflows);
                        identifier.Name = "grdAvaiableWorkflowGrid";
                        Model.AvaiableWorkflows.NodeId = identifier;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the Name cell's span for one row. The Id is "tdName1P2Gen_spn_" followed by the
        /// row index, and the parent is the given column.
        /// </summary>
        public virtual MVCViewSpan InitializeName1P2GenElement(MVCViewElement nameColumn, GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode item, int rowIdxAvaiableWorkflowGrid)
        {
            var resultViewElement = new MVCViewSpan(null);
            resultViewElement.Controller = this;
            resultViewElement.Id = string.Format("tdName1P2Gen_spn_{0}", rowIdxAvaiableWorkflowGrid);
            resultViewElement.ParentElement = nameColumn;
            var resultViewElementSpan = resultViewElement;
            // Uses the item's Name wrapper only when both the item and its Name have values.
            // Otherwise Text is null, and the data-sentencevalues branch below is skipped.
            resultViewElementSpan.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            
            // Same attribute build as for the heading. It runs only when the Name wrapper is a
            // StringFormatValueWrapper.
            if (resultViewElementSpan.Text is StringFormatValueWrapper)
            {
                var actionLinkList = new List<object>();
                var stringFormatValue = resultViewElementSpan.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> valueWrapper in stringFormatValue.Values)
                {
                    actionLinkList.Add(new
                    {
                        name = string.Empty,
                        value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                    });
                }

                resultViewElementSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(actionLinkList);
            }

            return resultViewElementSpan;
        }

        /// <summary>
        /// Builds the Description cell's span. It works like the Name span but reads
        /// item.Value.Description and uses the "tdDescriptionP2Gen_spn_" Id prefix.
        /// </summary>
        public virtual MVCViewSpan InitializeDescriptionP2GenElement(MVCViewElement descriptionColumn, GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode item, int rowIdxAvaiableWorkflowGrid)
        {
            var resultViewElement = new MVCViewSpan(null);
            resultViewElement.Controller = this;
            resultViewElement.Id = string.Format("tdDescriptionP2Gen_spn_{0}", rowIdxAvaiableWorkflowGrid);
            resultViewElement.ParentElement = descriptionColumn;
            var resultViewElementSpan = resultViewElement;
            // Null Text when the item or its Description has no value, which also skips the
            // attribute branch.
            resultViewElementSpan.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            
            if (resultViewElementSpan.Text is StringFormatValueWrapper)
            {
                var actionLinkList = new List<object>();
                var stringFormatValue = resultViewElementSpan.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> valueWrapper in stringFormatValue.Values)
                {
                    actionLinkList.Add(new
                    {
                        name = string.Empty,
                        value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                    });
                }

                resultViewElementSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(actionLinkList);
            }

            return resultViewElementSpan;
        }

        /// <summary>
        /// Builds the per-row Select link. One "Select" wrapper serves as Text, HelpText and Title,
        /// and a click sends this row's workflow id to the SelectWorkflow action.
        /// </summary>
        public virtual MVCViewLink InitializeSelectLinkP3GenElement(MVCViewElement selectorColumn, GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode item, int rowIdxAvaiableWorkflowGrid)
        {
            var resultViewElementLinkHelpText = new StringValueWrapper("Select");
            var resultViewElementLinkTitle = resultViewElementLinkHelpText;
            var resultViewElementLink = new MVCViewLink("BusinessLine.ProcedureProfile.SelectWorkflow.lnkSelectLinkP3Gen@");
            resultViewElementLink.Controller = this;
            resultViewElementLink.Id = string.Format("lnkSelectLinkP3Gen_{0}", rowIdxAvaiableWorkflowGrid);
            resultViewElementLink.ParentElement = selectorColumn;
            resultViewElementLink.HelpText = resultViewElementLinkHelpText;
            resultViewElementLink.Title = resultViewElementLinkTitle;
            resultViewElementLink.Text = resultViewElementLinkHelpText;
            
            // The delegate is evaluated when read and always yields false, so the link never opens
            // a new window.
            resultViewElementLink.OpenInNewWindow = new DelegateValueWrapper<bool>(
                () =>
                {
                    return false;
                });
            

            var resultViewElementA = resultViewElementLink;

            // Initializing Attribute data-sentenceValues when it's setted as a StringFormatValueWrapper
            if (resultViewElementA.Text is StringFormatValueWrapper)
            {
                var actionLinkList = new List<object>();
                var stringFormatValue = ((StringFormatValueWrapper)resultViewElementA.Text);

                foreach (IValueWrapper<string> valueWrapper in stringFormatValue.Values)
                {
                    actionLinkList.Add(new
                    {
                        name = string.Empty,
                        value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                    });
                }

                resultViewElementA.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(actionLinkList);
            }

            // OnClick is the link's own trigger collection. The trigger built below is appended to
            // it rather than replacing anything already there.
            var resultViewElementLinkOnClickAction = resultViewElementA.OnClick;
            var resultViewElementLinkOnClickActionTrigger =
                new MVCViewElementCallActionTrigger();
                                                   
            resultViewElementLinkOnClickActionTrigger.AreaName = AREA_NAME;
            resultViewElementLinkOnClickActionTrigger.ControllerName = CONTROLLER_NAME;
            resultViewElementLinkOnClickActionTrigger.ActionName = "SelectWorkflow";
            // Ajax, a blocked form and GET together: the call does not reload the page, and it
            // matches the GET-only SelectWorkflow action.
            resultViewElementLinkOnClickActionTrigger.UseAjax = true;
            resultViewElementLinkOnClickActionTrigger.BlockForm = true;
            resultViewElementLinkOnClickActionTrigger.Method = HttpVerbs.Get;

            resultViewElementLinkOnClickActionTrigger.Arguments = new MVCViewArgumentCollection(
                new[]
                {
                    new MVCViewArgument
                    {
                        // The argument name must stay "workflowId" so it binds to the
                        // SelectWorkflow(long? workflowId) parameter. The value is read from the
                        // item when this link is built.
                        Name = "workflowId",
                        Value = item.Value.Id
                    }
                });
            resultViewElementLinkOnClickAction.Add(resultViewElementLinkOnClickActionTrigger);

            // Passes the "SelectWorkflowSupport.SelectWorkflow" service action key together with
            // the link, after the click trigger has been added.
            this.GetServiceActionConfiguration(new[] { "SelectWorkflowSupport.SelectWorkflow" }, resultViewElementA);

            return resultViewElementA;
        }

        /// <summary>
        /// Second separator row, between the grid and the buttons row. Like the first separator,
        /// its cell stays empty.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 == null)
            {
                var resultViewElement = new MVCViewTableRow(null);
                resultViewElement.Controller = this;
                resultViewElement.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 = resultViewElement;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells = new MVCViewTableCellCollection();

                InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element();

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1);
            }
        }

        /// <summary>
        /// No ChildElements collection is assigned, matching the other empty separator cell.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 == null)
            {
                var resultViewElement = new MVCViewTableCell(null);
                resultViewElement.Controller = this;
                resultViewElement.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3_tdCell1";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 = resultViewElement;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3;
            }
        }

        /// <summary>
        /// Last row of the inner table. Its single cell hosts the buttons div.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 == null)
            {
                var resultViewElement = new MVCViewTableRow(null);
                resultViewElement.Controller = this;
                resultViewElement.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 = resultViewElement;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Cells = new MVCViewTableCellCollection();

                InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element();

                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1);
            }
        }

        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 == null)
            {
                var resultViewElement = new MVCViewTableCell(null);
                resultViewElement.Controller = this;
                resultViewElement.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 = resultViewElement;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ChildElements =
                    new MVCViewElementCollection<MVCViewElement>();

                    InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1ButtonsElement();

                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons);
            }
        }

        /// <summary>
        /// Container for the action buttons, styled with "FenlalioButtonLine". Cancel is its only
        /// child.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1ButtonsElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons == null)
            {
                var resultViewElement = new MVCViewDiv(null);
                resultViewElement.Controller = this;
                resultViewElement.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1_divButtons";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons = resultViewElement;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.CssClass = "FenlalioButtonLine";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements =
                    new MVCViewElementCollection<MVCViewElement>();

                    InitializeCancel5GenElement();

                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnCancel5Gen);
            }
        }

        /// <summary>
        /// Builds the Cancel button once. Its click sends a GET Ajax call, with the form blocked,
        /// to this controller's Cancel action.
        /// </summary>
        public virtual void InitializeCancel5GenElement()
        {
            if (_btnCancel5Gen == null)
            {
                var resultViewElementHelpText = new StringValueWrapper("Cancel");
                var resultViewElementText = resultViewElementHelpText;
                var resultViewElementTitle = resultViewElementHelpText;
                var resultViewElement = new MVCViewButton("BusinessLine.ProcedureProfile.SelectWorkflow.btnCancel5Gen");
                resultViewElement.Controller = this;
                resultViewElement.Id = "btnCancel5Gen";
                _btnCancel5Gen = resultViewElement;
                _btnCancel5Gen.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons;
                _btnCancel5Gen.Text = resultViewElementText;
                _btnCancel5Gen.HelpText = resultViewElementHelpText;
                _btnCancel5Gen.Title = resultViewElementTitle;
            
                // Same attribute build as for the heading. It runs only if Text is a
                // StringFormatValueWrapper.
                if (_btnCancel5Gen.Text is StringFormatValueWrapper)
                {
                    var actionLinkList = new List<object>();
                    var stringFormatValue = _btnCancel5Gen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> valueWrapper in stringFormatValue.Values)
                    {
                        actionLinkList.Add(new
                        {
                            name = string.Empty,
                            value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        });
                    }

                    _btnCancel5Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(actionLinkList);
                }

                var resultViewElementOnClickAction = _btnCancel5Gen.OnClick;
                var resultViewElementOnClickActionTrigger =
                    new MVCViewElementCallActionTrigger();
                    
                resultViewElementOnClickActionTrigger.AreaName = AREA_NAME;
                resultViewElementOnClickActionTrigger.ControllerName = CONTROLLER_NAME;
                resultViewElementOnClickActionTrigger.ActionName = "Cancel";
                resultViewElementOnClickActionTrigger.UseAjax = true;
                resultViewElementOnClickActionTrigger.BlockForm = true;
                resultViewElementOnClickActionTrigger.Method = HttpVerbs.Get;
                // Appended to the button's existing OnClick collection, then paired with the
                // "SelectWorkflowSupport.Cancel" service action key below.
                resultViewElementOnClickAction.Add(resultViewElementOnClickActionTrigger);

                this.GetServiceActionConfiguration(new[] { "SelectWorkflowSupport.Cancel" }, _btnCancel5Gen);
            }
        }
        #endregion
        #region Public methods

        /// <summary>
        /// Order matters: the base elements come first, then this screen's tree, then the
        /// OnAfterInitializeElements hook, which therefore sees a fully built tree. Because every
        /// initializer is null-guarded, calling this again without CleanElements adds no new
        /// elements.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();

            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Sets the listed element fields to null, so the matching null-guarded initializers build
        /// those elements again on the next InitializeElements. It does not touch ViewData or the
        /// model.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblContainerTable = null;
            _frmMainFormTblContainerTableTrRow1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = null;
            _spnSelectTheWorkflowForTheHookP2Gen = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons = null;
            _btnCancel5Gen = null;
        }
        #endregion
        #region Model management

        /// <summary>
        /// Fills in false only when UserHasFullPermission has no value. An existing true or false
        /// is left as it is.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.UserHasFullPermission.HasValue)
            {
                Model.UserHasFullPermission.Value = false;
            }
        }

        /// <summary>
        /// Gives every collection node in the model an empty value, and for some of them also calls
        /// InitializeChildNodes. The AvaiableWorkflows node gets an empty NodeBase here, which is
        /// what lets the grid builder attach its pager.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // CurrentTeam is created first because the next lines assign its nested
            // ProcedureDocuments and ApprovalWorkflowHooks nodes.
            Model.CurrentTeam.Value = new ProcedureTeamModel();
            Model.UsersGroups.Value = new NodeBase<UsersGroupModelValueNode>();
            Model.UsersGroups.Value.InitializeChildNodes();
            Model.AvaiableUsersGroups.Value = new NodeBase<UsersGroupModelValueNode>();
            Model.AvaiableUsersGroups.Value.InitializeChildNodes();
            Model.SelectedUsersGroups.Value = new NodeBase<UsersGroupModelValueNode>();
            Model.SelectedUsersGroups.Value.InitializeChildNodes();
            Model.CurrentTeam.Value.ProcedureDocuments.Value = new NodeBase<ProcedureTeamDocumentModelValueNode>();
            Model.CurrentTeam.Value.ApprovalWorkflowHooks.Value = new NodeBase<ProcedureWorkflowHookModelValueNode>();
            Model.AvaiableWorkflows.Value = new NodeBase<GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode>();
            Model.AvailableWorkflowsInMemory.Value = new NodeBase<GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode>();
            Model.BUsToAddSearchCriteria.Value = new GetBusinessUnitsByNameQueryParametersModel();
            Model.SelectedUsersDocumentAccess.Value = new NodeBase<StringValueNode>();
            Model.SelectedUsersDocumentAccess.Value.InitializeChildNodes();
        }

        #endregion
        #region UserControl Form Contract methods

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        #endregion
        #region Private methods

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
    
        #endregion
        
        #region Actions
    
        /// <summary>
        /// GET entry point of the screen. A null model returns CloseModal() at once, before any
        /// credit or meta-action check runs.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            if (Model == null)
            {
                return CloseModal();
            }
            
            // Stays an EmptyResult when a check fails during an Ajax request. Only non-Ajax
            // requests re-render the view in those branches.
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("SelectWorkflowSupport.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    // Runs only after both the credit check and the before-action meta action
                    // succeed. The after-action meta action then runs whatever the result.
                    result = IndexInternal();

                    this.ExecuteAfterActionMetaAction("Index");

                    // The view credit is recorded only when IsActionSuccesful() reports success
                    // after the after-action meta action.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectWorkflowSupport.Index", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // Adds the failure message first, then rebuilds the elements and renders the
                    // full view, but only for non-Ajax requests.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest()) 
                    {
                        InitializeElements();                

                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // When credits are short, a message is added. The non-Ajax branch then renders the
                // view, and an Ajax request gets the empty result.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) 
                {
                    InitializeElements();                

                    result = View(ViewName, Model);
                }
            }

            return result;
        }
        
        /// <summary>
        /// Builds the element tree, then the view actions, then renders the shared view with the
        /// current model.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Follows the same gate as Index, with the Cancel credit key and meta-action name.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            if (Model == null)
            {
                return CloseModal();
            }
            
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("SelectWorkflowSupport.Cancel"))
            {
                if (this.ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = CancelInternal();

                    this.ExecuteAfterActionMetaAction("Cancel");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectWorkflowSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest()) 
                    {
                        InitializeElements();                

                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) 
                {
                    InitializeElements();                

                    result = View(ViewName, Model);
                }
            }

            return result;
        }
        
        /// <summary>
        /// Unlike the other internal actions, it builds no elements and returns CloseModal()
        /// directly.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            
            return CloseModal();
        }
        
        /// <summary>
        /// Handles a click on a row's Select link. It follows the same gate as Index, but first
        /// stores the workflow id.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectWorkflow(
                    long? workflowId)
        {
            // Stored before any other step, so both ProcessSelectWorkflowBoundArguments and
            // SelectWorkflowInternal can read the requested id, even when the model is null.
            _selectWorkflowWorkflowId = workflowId;

            // The bound-argument hook runs and the context URL is updated only when model storage
            // is enabled. Both happen before the null-model check.
            if (this.ModelStorageEnabled)
            {
                ProcessSelectWorkflowBoundArguments();

                UpdateCurrentContextUrl();
            }

            if (Model == null)
            {
                return CloseModal();
            }
            
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("SelectWorkflowSupport.SelectWorkflow"))
            {
                if (this.ExecuteBeforeActionMetaAction("SelectWorkflow"))
                {
                    result = SelectWorkflowInternal();

                    this.ExecuteAfterActionMetaAction("SelectWorkflow");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectWorkflowSupport.SelectWorkflow", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectWorkflow");
                    if (!Request.IsAjaxRequest()) 
                    {
                        InitializeElements();                

                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) 
                {
                    InitializeElements();                

                    result = View(ViewName, Model);
                }
            }

            return result;
        }
        
        /// <summary>
        /// Re-renders the screen with this request's model after rebuilding the elements and view
        /// actions. Any use of the selected id happens in an override or in the meta actions.
        /// </summary>
        protected virtual ActionResult SelectWorkflowInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Does nothing here. It is called only from SelectWorkflow when model storage is enabled,
        /// after SelectWorkflowWorkflowId has been set, so an override can read it.
        /// </summary>
        protected virtual void ProcessSelectWorkflowBoundArguments()
        {
        }
        
        #endregion
        #region AvaiableWorkflowGrid
        
        /// <summary>
        /// Target of the grid pager's postback. Without model storage and with no model, it marks
        /// AvoidCallingInitTransaction and calls InitializeModel(false) before delegating, so the
        /// internal method receives a model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult AvaiableWorkflowGridGoToPage(int startIdx, int endIdx, int pageNumber, ProcedureProfileCatalogEditTeamInitActionEnum? currentInitAction)
        {
            if (!this.ModelStorageEnabled)
            {
                if (Model == null)
                {
                    AvoidCallingInitTransaction = true;

                    InitializeModel(false);
                }
            }

            // Passes on only the range and page number. currentInitAction is not used after
            // binding.
            return AvaiableWorkflowGridGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        
           
        protected virtual ActionResult AvaiableWorkflowGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // The model cannot be restored
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// GET handler named after the grid for column ordering. It passes the column id and sort
        /// direction straight to the virtual internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AvaiableWorkflowGridOrderBy(string columnId, string sort)
        {
            
            return AvaiableWorkflowGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Returns an EmptyResult here, so an ordering request produces no output unless a subclass
        /// overrides this method.
        /// </summary>
        protected virtual ActionResult AvaiableWorkflowGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        
        #endregion

        #region Override methods

        /// <summary>
        /// Always true for this controller.
        /// </summary>
        public override bool IsSupportController
        {
            get { return true; }
        }

        #endregion
    }
}
