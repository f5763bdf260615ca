/*
 * Builds the element tree for a modal screen that searches evaluation models, and serves its four
 * GET actions Select, SelectEvalModel, Search and Cancel. Each Initialize method lazily creates
 * one element, links it to its parent, then builds and adds its children, so InitializeElements
 * builds the whole tree from the form down and puts the root in ViewData. Every action first
 * closes the modal when there is no model, then checks credits, runs the before hook, renders
 * through its Internal method, runs the after hook and records the credited action on success. The
 * Search button sends the text box value back into Search as inputText.
 */
using AlneDex.EvaluationManagement.Mvc.Resources;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AppConfiguration = AlneDex.EvaluationManagement.Mvc.AppConfiguration.EvaluationManagementConfiguration;
using ConfigurationKeys = AlneDex.EvaluationManagement.Mvc.AppConfiguration.ConfigurationKeys;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Containers;
using Fenlalio.CommonLibrary.Common.Extensions.FilterExtensions;
using Fenlalio.CommonLibrary.Common.Localization;

using Fenlalio.BI.MvcLib.Helpers;
using Fenlalio.BI.MvcLib.Metrics.ViewElements;
using Fenlalio.ReferenceData.Mvc.ViewElements;


using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
using Fenlalio.BI.MvcLib.Metrics.ViewElements.Tree;
using Fenlalio.ReferenceData.Mvc.ViewElements.Tree;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree.Actions;
using Fenlalio.BI.MvcLib.Metrics.ViewElements.Tree.Actions;
using Fenlalio.ReferenceData.Mvc.ViewElements.Tree.Actions;

using AlneDex.Mvc.Marketplace;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    /// <summary>
    /// Represents the Controller Generated SelectEvaluationModelForSimulationSupportControllerGenerated.
    /// </summary>
    public abstract class SelectEvaluationModelForSimulationSupportControllerGenerated : MarketplaceSupportControllerBase<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.SimulateEvaluationModel>
    {
        /// <summary>
        /// The name of the Area where the Controller is.
        /// </summary>
        private const string AREA_NAME = "Evaluation";
        /// <summary>
        /// The name of the Controller.
        /// </summary>
        private const string CONTROLLER_NAME = "SelectEvaluationModelForSimulationSupport";
        /// <summary>
        /// The name of the View to render.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Evaluation/Views/SimulateEvaluation/SelectEvaluationModelForSimulationSupportView.aspx";

        /// <summary>
        /// [DESIGNER] The _frmMainForm Element.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// [DESIGNER] The _frmMainFormTblContainerTable Element.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTable;
        /// <summary>
        /// [DESIGNER] The _frmMainFormTblContainerTableTrRow1 Element.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
        /// <summary>
        /// [DESIGNER] The _frmMainFormTblContainerTableTrRow1TdCell1 Element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
        /// <summary>
        /// [DESIGNER] The _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable Element.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
        /// <summary>
        /// [DESIGNER] The _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow Element.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow;
        /// <summary>
        /// [DESIGNER] The _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 Element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1;
        /// <summary>
        /// [DESIGNER] The _fdsSearchRegionP2Gen Element.
        /// </summary>
        protected MVCViewFieldSet _fdsSearchRegionP2Gen;
        /// <summary>
        /// [DESIGNER] The _fdsSearchRegionP2GenTblSearchTable Element.
        /// </summary>
        protected MVCViewTable _fdsSearchRegionP2GenTblSearchTable;
        /// <summary>
        /// [DESIGNER] The _fdsSearchRegionP2GenTblSearchTableTrRow1 Element.
        /// </summary>
        protected MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow1;
        /// <summary>
        /// [DESIGNER] The _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 Element.
        /// </summary>
        protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1;
        /// <summary>
        /// [DESIGNER] The _lblSearchForGen Element.
        /// </summary>
        protected MVCViewLabel _lblSearchForGen;
        /// <summary>
        /// [DESIGNER] The _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 Element.
        /// </summary>
        protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2;
        /// <summary>
        /// [DESIGNER] The _txtInputText Element.
        /// </summary>
        protected MVCViewTextBox _txtInputText;
        /// <summary>
        /// [DESIGNER] The _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 Element.
        /// </summary>
        protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3;
        /// <summary>
        /// [DESIGNER] The _fdsSearchRegionP2GenTblSearchTableTrRow2 Element.
        /// </summary>
        protected MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow2;
        /// <summary>
        /// [DESIGNER] The _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 Element.
        /// </summary>
        protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2;
        /// <summary>
        /// [DESIGNER] The _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons Element.
        /// </summary>
        protected MVCViewDiv _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons;
        /// <summary>
        /// [DESIGNER] The _btnCancelAndCloseGen Element.
        /// </summary>
        protected MVCViewButton _btnCancelAndCloseGen;
        /// <summary>
        /// [DESIGNER] The _btnSearchGen Element.
        /// </summary>
        protected MVCViewButton _btnSearchGen;
        /// <summary>
        /// [DESIGNER] The _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow Element.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow;
        /// <summary>
        /// [DESIGNER] The _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1 Element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1;
        /// <summary>
        /// [DESIGNER] The _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults Element.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults;
        /// <summary>
        /// [DESIGNER] The _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow Element.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow;
        /// <summary>
        /// [DESIGNER] The _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 Element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1;
        /// <summary>
        /// [DESIGNER] The _spnResultsGen Element.
        /// </summary>
        protected MVCViewSpan _spnResultsGen;
        /// <summary>
        /// [DESIGNER] The _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow Element.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow;
        /// <summary>
        /// [DESIGNER] The _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 Element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1;

        /// <summary>
        /// The ReleaseName where the Controller is.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                // This literal also appears as the last argument of every
                // CreditManagementHelper.CreditViewAction call below, so changing the release name
                // here does not change what those calls receive.
                return "EvaluationManagement";
            }
        }
        /// <summary>
        /// The AreaName of the Controller.
        /// </summary>
        public override string AreaName
        {
            get
            {
                // AREA_NAME is also copied into both OnClick triggers, so the Cancel and Search
                // buttons route their calls back to this same area.
                return AREA_NAME;
            }
        }
        /// <summary>
        /// The Controller name.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                // CONTROLLER_NAME is reused by the button triggers and by every CreditViewAction
                // call, so renaming the controller means changing only this constant for those
                // uses.
                return CONTROLLER_NAME;
            }
        }
        /// <summary>
        /// The name of the View to render.
        /// </summary>
        public override string ViewName
        {
            get
            {
                // Every render path in this class, success or failure, passes this path to View,
                // so all actions render the same page.
                return VIEW_NAME;
            }
        }
        /// <summary>
        /// The associated screen code with the Controller Actions.
        /// </summary>
        public override string ScreenCode
        {
            get 
            { 
                // This value prefixes the credited action keys; for Search the key becomes
                // "EvaluationManagement.Evaluation.SelectEvaluationModelForSimulation.SelectEvaluationModelForSimulationSupport.Search".
                // The element resource ids passed to the view element constructors begin with the
                // same text.
                return "EvaluationManagement.Evaluation.SelectEvaluationModelForSimulation";
            }
        }

        /// <summary>
        /// Holds the evalModelId argument of the last SelectEvalModel call on this instance;
        /// SelectEvalModel writes it before any other step, so ProcessSelectEvalModelBoundArguments
        /// can read it through the property.
        /// </summary>
        private long? _selectEvalModelEvalModelId;
        /// <summary>
        /// The [ACTION] SelectEvalModel @evalModelId input HTTP argument.
        /// </summary>
        public long? SelectEvalModelEvalModelId 
        {
            get { return _selectEvalModelEvalModelId; }
            set { _selectEvalModelEvalModelId = value; }
        }

        /// <summary>
        /// Holds the evalModelName argument of SelectEvalModel; it is null when the request carries
        /// no such value, because MVC binds a missing string argument as null.
        /// </summary>
        private string _selectEvalModelEvalModelName;
        /// <summary>
        /// The [ACTION] SelectEvalModel @evalModelName input HTTP argument.
        /// </summary>
        public string SelectEvalModelEvalModelName 
        {
            get { return _selectEvalModelEvalModelName; }
            set { _selectEvalModelEvalModelName = value; }
        }
        /// <summary>
        /// Holds the inputText argument of Search, which the Search button fills from the text box;
        /// it is written before ProcessSearchBoundArguments runs.
        /// </summary>
        private string _searchInputText;
        /// <summary>
        /// The [ACTION] Search inputText input HTTP argument.
        /// </summary>
        public string SearchInputText 
        {
            get { return _searchInputText; }
            set { _searchInputText = value; }
        }

        /// <summary>
        /// Cache for the breadcrumb screen codes; it stays null until the first call to
        /// BreadCrumbAvailabledScreenCodes.
        /// </summary>
        private List<string> availableScreenCodes;
        public override List<string> BreadCrumbAvailabledScreenCodes() 
        {
            // The list is built only once per controller instance; later calls skip this block.
            if (availableScreenCodes == null)
            {
                // Two screen codes are allowed in the breadcrumb: the evaluation home screen and
                // the simulate evaluation screen.
                availableScreenCodes = new List<string> 
						{ 
							"EvaluationManagement.Evaluation.Home",
						        "EvaluationManagement.Evaluation.SimulateEvaluation"
					        };
            }

            // The same list instance is returned on every call, so a caller that adds or removes
            // entries changes what later calls on this instance return.
            return availableScreenCodes;
        }
        /// <summary>
        /// Builds the root form of the tree; the null check means a second call does nothing and
        /// never adds the container table twice.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // Controller is set to this instance on every element in the tree, and Id becomes
                // the element's identifier in the view.
                _frmMainForm = new MVCViewForm()
				{
					Controller = this,
					Id = @"frmMainForm"
				};
                // The collection must exist before the child is added to it just below.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The child initializer runs after _frmMainForm is assigned, so the child's
                // ParentElement points at this form rather than at null.
                InitializeMainFormContainerTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);

                // The view reads the root element under this key; each descendant is reached
                // through the ChildElements and Cells collections filled below.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        

        /// <summary>
        /// Builds the outer container table with CSS class FormContainer; calling it directly
        /// before InitializeMainFormElement would leave its ParentElement null, because
        /// _frmMainForm is still null then.
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            if (_frmMainFormTblContainerTable == null)
            {
                _frmMainFormTblContainerTable = new MVCViewTable()
				{
					Controller = this,
					Id = @"frmMainForm_tblContainerTable",
					CssClass = @"FormContainer",
					ParentElement = _frmMainForm
				};
                _frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Only one row is added to the container table, and it holds the whole screen in
                // its single cell.
                InitializeMainFormContainerTableRow1Element();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
            }
        }
        

        /// <summary>
        /// Rows keep their children in a Cells collection instead of ChildElements, so each row
        /// initializer creates that collection before adding a cell.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1 == null)
            {
                _frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = @"frmMainForm_tblContainerTable_trRow1",
					ParentElement = _frmMainFormTblContainerTable
				};
                _frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeMainFormContainerTableRow1Cell1Element();
                _frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
            }
        }
        

        /// <summary>
        /// Creates the single cell of the container row; it hosts the main table that splits the
        /// screen into a search part and a results part.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1
				};
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainFormContainerTableRow1Cell1MainTableElement();
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
            }
        }
        

        /// <summary>
        /// Builds the main table with CSS class Form, holding two rows: the search region on top
        /// and the results below.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable()
				{
					Controller = this,
					Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable",
					CssClass = @"Form",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1
				};
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The top row is added before the bottom row, so the search region comes first in
                // the ChildElements order and the results second.
                InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow);

                InitializeMainFormContainerTableRow1Cell1MainTableBottomRowElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow);
            }
        }
        

        /// <summary>
        /// Creates the top row of the main table, whose only cell holds the search fieldset.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
				};
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();

                InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1);
            }
        }

        /// <summary>
        /// Creates the cell that hosts the search fieldset; it is the ParentElement given to that
        /// fieldset.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow
				};
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeSearchRegionP2GenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_fdsSearchRegionP2Gen);
            }
        }
        

        /// <summary>
        /// Builds the search fieldset; its help text, title and legend are the literal text shown
        /// here, while SentenceCode gives the key for the help text.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenElement()
        {
            if (_fdsSearchRegionP2Gen == null)
            {
                // The constructor receives the screen code followed by the element id, the same
                // pattern used for the label, text box, buttons and span below.
                _fdsSearchRegionP2Gen = new MVCViewFieldSet("EvaluationManagement.Evaluation.SelectEvaluationModelForSimulation.fdsSearchRegionP2Gen")
				{
					Controller = this,
					Id = @"fdsSearchRegionP2Gen",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1,
                    HelpText = new StringValueWrapper("Search for Evaluation Models"),
                    Title = new StringValueWrapper("Search for Evaluation Models"),
					Legend = new StringValueWrapper("Search for Evaluation Models"),
					SentenceCode=@"EvaluationManagement.Evaluation.SelectEvaluationModelForSimulation.fdsSearchRegionP2Gen.ScreenElementHelpText"
				};
                // The fieldset's only child is the search table created next.
                _fdsSearchRegionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeSearchRegionP2GenSearchTableElement();
                _fdsSearchRegionP2Gen.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTable);
            }
        }
        

        /// <summary>
        /// Builds the search table with CSS class Form and two rows: the input row and the button
        /// row.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableElement()
        {
            if (_fdsSearchRegionP2GenTblSearchTable == null)
            {
                _fdsSearchRegionP2GenTblSearchTable = new MVCViewTable()
				{
					Controller = this,
					Id = @"fdsSearchRegionP2Gen_tblSearchTable",
					CssClass = @"Form",
					ParentElement = _fdsSearchRegionP2Gen
				};
                _fdsSearchRegionP2GenTblSearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The input row is added before the button row, so the text box comes before the
                // buttons.
                InitializeSearchRegionP2GenSearchTableRow1Element();
                _fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1);

                InitializeSearchRegionP2GenSearchTableRow2Element();
                _fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2);
            }
        }
        

        /// <summary>
        /// Creates the input row with three cells in order: label, field and validation.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow1 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = @"fdsSearchRegionP2Gen_tblSearchTable_trRow1",
					ParentElement = _fdsSearchRegionP2GenTblSearchTable
				};
                _fdsSearchRegionP2GenTblSearchTableTrRow1.Cells = new MVCViewTableCellCollection();

                // Each cell initializer runs right before its Add call, so the cells are appended
                // in the order label, field, validation.
                InitializeSearchRegionP2GenSearchTableRow1Cell1Element();
                _fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1);

                InitializeSearchRegionP2GenSearchTableRow1Cell2Element();
                _fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2);

                InitializeSearchRegionP2GenSearchTableRow1Cell3Element();
                _fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3);
            }
        }
        

        /// <summary>
        /// Creates the label cell with CSS class Label and places the "Search for" label in it.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell1Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell1",
					CssClass = @"Label",
					ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1
				};
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeSearchForGenElement();
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ChildElements.Add(_lblSearchForGen);
            }
        }
        

        /// <summary>
        /// Builds the "Search for" label; its help text, title and text are all the same literal
        /// string.
        /// </summary>
        public virtual void InitializeSearchForGenElement()
        {
            if (_lblSearchForGen == null)
            {
                _lblSearchForGen = new MVCViewLabel("EvaluationManagement.Evaluation.SelectEvaluationModelForSimulation.lblSearchForGen")
				{
					Controller = this,
					Id = @"lblSearchForGen",
					ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1,
                    HelpText = new StringValueWrapper("Search for"),
                    Title = new StringValueWrapper("Search for"),
                    Text = new StringValueWrapper("Search for"),
				};
                // This branch runs only when Text holds a StringFormatValueWrapper; with any other
                // wrapper the data-sentencevalues attribute is not written.
                if (_lblSearchForGen.Text is StringFormatValueWrapper)
                {
                    // Collects one object per format value, each with an empty formatParameters
                    // and the value itself.
                    var values_Text = new List<object>();
                    var typedText = (_lblSearchForGen.Text as StringFormatValueWrapper);

                    // A value with HasValue false becomes an empty string; for example, Values
                    // holding one set value and one unset value gives two entries, the second with
                    // value equal to string.Empty.
                    foreach (var value in typedText.Values)
                        values_Text.Add(new
                        {
                            formatParameters = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });


                    // The list is serialized by JsonHelper into the data-sentencevalues HTML
                    // attribute so the page receives the format values with the element.
                    _lblSearchForGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values_Text);
                }

            }
        }
        

        /// <summary>
        /// Creates the field cell with CSS class Field, which holds the search text box.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell2Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell2",
					CssClass = @"Field",
					ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1
				};
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeInputTextElement();
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ChildElements.Add(_txtInputText);
            }
        }
        

        /// <summary>
        /// Builds the search text box; its help text and title come from the generated resource
        /// class instead of literal strings.
        /// </summary>
        public virtual void InitializeInputTextElement()
        {
            if (_txtInputText == null)
            {
                // Name sets the form field name, which differs from the action parameter
                // inputText; the Search trigger below maps the box to that parameter by element
                // reference instead of by this name.
                _txtInputText = new MVCViewTextBox("EvaluationManagement.Evaluation.SelectEvaluationModelForSimulation.txtInputText")
				{
					Controller = this,
					Id = @"txtInputText",
                    Name = @"txtInputText",
					ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2,
                    HelpText = new StringValueWrapper(Resources.Generated.EvaluationManagement.Evaluation.SelectEvaluationModelForSimulation.txtInputText_ScreenElementHelpText),
                    Title = new StringValueWrapper(Resources.Generated.EvaluationManagement.Evaluation.SelectEvaluationModelForSimulation.txtInputText_ScreenElementTitle),
				};

            }
        }
        

        /// <summary>
        /// Creates the third cell of the input row with CSS class Validation; only its CSS class
        /// and parent are set, and no ChildElements collection is assigned here.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell3Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell3",
					CssClass = @"Validation",
					ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1
				};
            }
        }
        

        /// <summary>
        /// Creates the button row; it holds one cell, which spans the width of the three input
        /// cells above.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow2 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = @"fdsSearchRegionP2Gen_tblSearchTable_trRow2",
					ParentElement = _fdsSearchRegionP2GenTblSearchTable
				};
                _fdsSearchRegionP2GenTblSearchTableTrRow2.Cells = new MVCViewTableCellCollection();

                InitializeSearchRegionP2GenSearchTableRow2Cell2Element();
                _fdsSearchRegionP2GenTblSearchTableTrRow2.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2);
            }
        }
        

        /// <summary>
        /// Creates the button cell; ColumnSpan 3 makes it as wide as the label, field and
        /// validation cells of the first row together.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2",
					ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2,
					ColumnSpan = new IntValueWrapper(3)
				};
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeSearchRegionP2GenSearchTableRow2Cell2ButtonsElement();
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons);
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ColumnSpan = new IntValueWrapper(3);

            }
        }
        

        /// <summary>
        /// Builds the div with CSS class FenlalioButtonLine that groups the two buttons.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2ButtonsElement()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons = new MVCViewDiv()
				{
					Controller = this,
					Id = @"fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2_divButtons",
					CssClass = @"FenlalioButtonLine",
					ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2
				};
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Cancel is added first and Search second, so Cancel comes first in the div's
                // ChildElements order.
                InitializeCancelAndCloseGenElement();
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnCancelAndCloseGen);

                InitializeSearchGenElement();
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnSearchGen);
            }
        }
        

        /// <summary>
        /// Builds the Cancel button; its help text, title and text come from the resource class.
        /// </summary>
        public virtual void InitializeCancelAndCloseGenElement()
        {
            if (_btnCancelAndCloseGen == null)
            {
                _btnCancelAndCloseGen = new MVCViewButton("EvaluationManagement.Evaluation.SelectEvaluationModelForSimulation.btnCancelAndCloseGen")
				{
					Controller = this,
					Id = @"btnCancelAndCloseGen",
					ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons,
                    HelpText = new StringValueWrapper(Resources.Generated.EvaluationManagement.Evaluation.SelectEvaluationModelForSimulation.btnCancelAndCloseGen_ScreenElementHelpText),
                    Title = new StringValueWrapper(Resources.Generated.EvaluationManagement.Evaluation.SelectEvaluationModelForSimulation.btnCancelAndCloseGen_ScreenElementTitle),
                    Text = new StringValueWrapper(Resources.Generated.EvaluationManagement.Evaluation.SelectEvaluationModelForSimulation.btnCancelAndCloseGen_ScreenElementText),

				};
                // Same format-value handling as for the label: it writes data-sentencevalues only
                // when Text is a StringFormatValueWrapper.
                if (_btnCancelAndCloseGen.Text is StringFormatValueWrapper)
                {
                    var values_Text = new List<object>();
                    var typedText = (_btnCancelAndCloseGen.Text as StringFormatValueWrapper);

                    foreach (var value in typedText.Values)
                        values_Text.Add(new
                        {
                            formatParameters = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });


                    _btnCancelAndCloseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values_Text);
                }

                // Clicking the button calls the Cancel action of this controller by Ajax GET,
                // which matches the HttpVerbs.Get restriction on Cancel; BlockForm is set to true
                // on the trigger.
                _btnCancelAndCloseGen.OnClick.Add(new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = CONTROLLER_NAME,
						ActionName = @"Cancel",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get
					});
                // The configuration key equals the credit key checked in Cancel, so the button and
                // the action use the same service action name.
                GetServiceActionConfiguration(new[] { "SelectEvaluationModelForSimulationSupport.Cancel" }, _btnCancelAndCloseGen);
            }
        }
        

        /// <summary>
        /// Builds the Search button; its texts come from the resource class like the Cancel
        /// button's.
        /// </summary>
        public virtual void InitializeSearchGenElement()
        {
            if (_btnSearchGen == null)
            {
                _btnSearchGen = new MVCViewButton("EvaluationManagement.Evaluation.SelectEvaluationModelForSimulation.btnSearchGen")
				{
					Controller = this,
					Id = @"btnSearchGen",
					ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons,
                    HelpText = new StringValueWrapper(Resources.Generated.EvaluationManagement.Evaluation.SelectEvaluationModelForSimulation.btnSearchGen_ScreenElementHelpText),
                    Title = new StringValueWrapper(Resources.Generated.EvaluationManagement.Evaluation.SelectEvaluationModelForSimulation.btnSearchGen_ScreenElementTitle),
                    Text = new StringValueWrapper(Resources.Generated.EvaluationManagement.Evaluation.SelectEvaluationModelForSimulation.btnSearchGen_ScreenElementText),

				};
                if (_btnSearchGen.Text is StringFormatValueWrapper)
                {
                    var values_Text = new List<object>();
                    var typedText = (_btnSearchGen.Text as StringFormatValueWrapper);

                    foreach (var value in typedText.Values)
                        values_Text.Add(new
                        {
                            formatParameters = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });


                    _btnSearchGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values_Text);
                }

                // Clicking the button calls Search by Ajax GET with one argument taken from the
                // text box.
                _btnSearchGen.OnClick.Add(new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = CONTROLLER_NAME,
						ActionName = @"Search",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                // The argument name must stay "inputText" because MVC binds query
                                // values to action parameters by name, and Search declares a
                                // parameter named inputText; the lambda reads _txtInputText when
                                // it is run, not when the trigger is built, and AddEncodeUri is
                                // set to true for the value.
                                Name="inputText", 
								Value =  new MVCViewFormElementArgumentValue { Element = ()=> _txtInputText, AddEncodeUri = true }
                            }
                    })
					});
                // Uses the same key as the HasCreditsToPerformAction check in Search.
                GetServiceActionConfiguration(new[] { "SelectEvaluationModelForSimulationSupport.Search" }, _btnSearchGen);
            }
        }
        

        /// <summary>
        /// Creates the bottom row of the main table, which holds the results area.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
				};
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow.Cells = new MVCViewTableCellCollection();

                InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1);
            }
        }

        /// <summary>
        /// Creates the single cell of the bottom row, which holds the results table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow
				};
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults);
            }
        }
        

        /// <summary>
        /// Builds the results table with CSS class FullWidth and two rows: a title row and a grid
        /// row.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = new MVCViewTable()
				{
					Controller = this,
					Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults",
					CssClass = @"FullWidth",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1
				};
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The title row is added before the grid row, so the "Results" heading precedes
                // the grid cell.
                InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow);

                InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow);
            }
        }
        

        /// <summary>
        /// Creates the title row of the results table, holding one cell with the "Results" span.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults
				};
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells = new MVCViewTableCellCollection();

                InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Creates the cell that holds the "Results" span.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow
				};
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeResultsGenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements.Add(_spnResultsGen);
            }
        }
        

        /// <summary>
        /// Builds the "Results" span; help text, title and text are the same literal string.
        /// </summary>
        public virtual void InitializeResultsGenElement()
        {
            if (_spnResultsGen == null)
            {
                _spnResultsGen = new MVCViewSpan("EvaluationManagement.Evaluation.SelectEvaluationModelForSimulation.spnResultsGen")
				{
					Controller = this,
					Id = @"spnResultsGen",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1,
                    HelpText = new StringValueWrapper("Results"),
                    Title = new StringValueWrapper("Results"),
                    Text = new StringValueWrapper("Results"),
				};
                // Same format-value handling as for the label and the buttons.
                if (_spnResultsGen.Text is StringFormatValueWrapper)
                {
                    var values_Text = new List<object>();
                    var typedText = (_spnResultsGen.Text as StringFormatValueWrapper);

                    foreach (var value in typedText.Values)
                        values_Text.Add(new
                        {
                            formatParameters = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });


                    _spnResultsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values_Text);
                }

            }
        }
        

        /// <summary>
        /// Creates the grid row of the results table with a single cell.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults
				};
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells = new MVCViewTableCellCollection();

                InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1);
            }
        }
        

        /// <summary>
        /// Creates the grid cell; only its parent and Id are set here, and it receives no
        /// ChildElements collection.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow
				};
            }
        }
        

        /// <summary>
        /// Builds all page elements for a render; each action path in this class calls it right
        /// before View.
        /// </summary>
        public override void InitializeElements()
        {
            // The base class elements are set up before this screen's tree.
            base.InitializeElements();

            // Building the root builds the whole tree, because each initializer calls the
            // initializers of its children; fields that already hold elements are reused, not
            // rebuilt.
            InitializeMainFormElement();

            // Runs after the full tree exists, so code in this hook can reach any element field.
            this.OnAfterInitializeElements();
        }
        

        /// <summary>
        /// Dereferences page designer element reference.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Setting every element field to null lets the next InitializeElements call build a
            // fresh tree, since each initializer builds only when its field is null.
            this._frmMainForm = null;
            this._frmMainFormTblContainerTable = null;
            this._frmMainFormTblContainerTableTrRow1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
            this._fdsSearchRegionP2Gen = null;
            this._fdsSearchRegionP2GenTblSearchTable = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow1 = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = null;
            this._lblSearchForGen = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = null;
            this._txtInputText = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow2 = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = null;
            this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons = null;
            this._btnCancelAndCloseGen = null;
            this._btnSearchGen = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = null;
            this._spnResultsGen = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = null;
        }

		/// <summary>
		/// Its body is empty, so no model default values are set in this class.
		/// </summary>
		protected override void SetModelDefaultValues()
        {
        }
        

        protected override void InitializeModelAttributes()
        {
            // Assigns a new EvaluationSystemModel on each call, replacing whatever EvalSystem held
            // before.
            this.Model.EvalSystem.Value = new global::AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemModel();
        }

        /// <summary>
        /// The body is empty, so frmData is not read in this class; a derived class can override
        /// this virtual method.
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
        /// Select has no arguments and, unlike SelectEvalModel and Search, does not run the model
        /// storage step.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Select()
        {

            // A missing model ends the request at once by closing the modal, before any credit
            // check or hook.
            if (base.Model == null)
            {
                return CloseModal();
            }

            // EmptyResult stays the result when a check fails during an Ajax request, because only
            // non-Ajax requests re-render the view below.
            ActionResult result = new EmptyResult();


			// The credit key has the form controller name plus action name; only when it passes
			// does the before hook run.
			if(HasCreditsToPerformAction("SelectEvaluationModelForSimulationSupport.Select")) {

			   // A false result from the before hook skips SelectInternal and the after hook.
			   if(ExecuteBeforeActionMetaAction("Select"))
			   {
                  
                  // SelectInternal builds the elements, sets up the view actions and returns the
                  // view.
                  result= SelectInternal();

                  // The after hook runs once SelectInternal returns, whatever IsActionSuccesful
                  // reports.
                  this.ExecuteAfterActionMetaAction("Select");

                  if (IsActionSuccesful())
                  {
                      // The credited action is recorded only on success, with the key built from
                      // ScreenCode, for example
                      // "EvaluationManagement.Evaluation.SelectEvaluationModelForSimulation.SelectEvaluationModelForSimulationSupport.Select".
                      CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectEvaluationModelForSimulationSupport.Select", CONTROLLER_NAME, "EvaluationManagement");
                  }
               } 
               else
               {
                  // A message is added in both the Ajax and non-Ajax case; only non-Ajax requests
                  // also get a rendered page.
                  AddExecuteBeforeActionFailedMessage("Select");
                  
                  if(!Request.IsAjaxRequest())
                  {
					  // Elements must be built before View so the view finds the form in ViewData;
					  // InitializeViewActions is not called on this path.
					  InitializeElements(); 
                      result = View(this.ViewName, Model);
                  }
               }
           } 
           else
           {
              // With too few credits neither hook runs and no credited action is recorded.
              AddCreditsInsufficientMessage();
                  
              if(!Request.IsAjaxRequest())
              {
				 InitializeElements(); 
                 result = View(this.ViewName, Model);
              }

           }
          
           // Returns the view, an EmptyResult for a failed Ajax request, or whatever
           // SelectInternal returned.
           return result;            
        }

        /// <summary>
        /// Virtual, so a derived class can change what a successful Select renders; this version
        /// renders the full view.
        /// </summary>
        protected virtual ActionResult SelectInternal()
        {
            InitializeElements();
            this.InitializeViewActions();

            return View(this.ViewName, Model);            
        }

        /// <summary>
        /// The [ACTION] SelectEvalModel. 
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectEvalModel(long? evalModelId, string evalModelName)
        {
            // The arguments are stored first so the properties already hold them when the
            // bound-argument hook runs.
            this._selectEvalModelEvalModelId = evalModelId;
            this._selectEvalModelEvalModelName = evalModelName;

            // When model storage is on, argument processing and the context URL update happen
            // before the model null check, so they run even if the modal is then closed.
            if (this.ModelStorageEnabled)
            {
                // The default body of this hook is empty; overriding it is how the stored
                // evalModelId and evalModelName get applied.
                ProcessSelectEvalModelBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // As in Select, a missing model closes the modal and skips the credit check.
            if (base.Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();


			// Same gate as Select, keyed on SelectEvalModel.
			if(HasCreditsToPerformAction("SelectEvaluationModelForSimulationSupport.SelectEvalModel")) {

			   if(ExecuteBeforeActionMetaAction("SelectEvalModel"))
			   {
                  
                  // SelectEvalModelInternal renders the full view; it ignores the stored
                  // arguments.
                  result= SelectEvalModelInternal();

                  this.ExecuteAfterActionMetaAction("SelectEvalModel");

                  if (IsActionSuccesful())
                  {
                      // Recorded only when IsActionSuccesful returns true after the after hook has
                      // run.
                      CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectEvaluationModelForSimulationSupport.SelectEvalModel", CONTROLLER_NAME, "EvaluationManagement");
                  }
               } 
               else
               {
                  // The message names the SelectEvalModel action; Ajax callers get the message
                  // with an EmptyResult.
                  AddExecuteBeforeActionFailedMessage("SelectEvalModel");
                  
                  if(!Request.IsAjaxRequest())
                  {
					  InitializeElements(); 
                      result = View(this.ViewName, Model);
                  }
               }
           } 
           else
           {
              // Without enough credits the internal method never runs, so the stored arguments are
              // left unused by it.
              AddCreditsInsufficientMessage();
                  
              if(!Request.IsAjaxRequest())
              {
				 InitializeElements(); 
                 result = View(this.ViewName, Model);
              }

           }
          
           return result;            
        }

        /// <summary>
        /// Virtual render step for SelectEvalModel; the default builds elements and view actions
        /// and shows the same page as Select.
        /// </summary>
        protected virtual ActionResult SelectEvalModelInternal()
        {
            InitializeElements();
            this.InitializeViewActions();

            return View(this.ViewName, Model);            
        }

        /// <summary>
        /// Called only when ModelStorageEnabled is true, after the arguments are stored and before
        /// UpdateCurrentContextUrl.
        /// </summary>
        protected virtual void ProcessSelectEvalModelBoundArguments()
        {

        }

        /// <summary>
        /// The [ACTION] Search. 
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Search(string inputText)
        {
            // Stores the text sent by the Search button trigger; it is null when the request has
            // no inputText value.
            this._searchInputText = inputText;

            // Same ordering as SelectEvalModel: process bound arguments and update the context URL
            // before the model null check.
            if (this.ModelStorageEnabled)
            {
                ProcessSearchBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // A missing model closes the modal even though the search text was already stored.
            if (base.Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();


			// The key matches the one passed to GetServiceActionConfiguration for the Search
			// button.
			if(HasCreditsToPerformAction("SelectEvaluationModelForSimulationSupport.Search")) {

			   if(ExecuteBeforeActionMetaAction("Search"))
			   {
                  
                  // SearchInternal renders the full view; the search text is not read in this
                  // method.
                  result= SearchInternal();

                  this.ExecuteAfterActionMetaAction("Search");

                  if (IsActionSuccesful())
                  {
                      // Recorded only on success, with
                      // ".SelectEvaluationModelForSimulationSupport.Search" appended to
                      // ScreenCode.
                      CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectEvaluationModelForSimulationSupport.Search", CONTROLLER_NAME, "EvaluationManagement");
                  }
               } 
               else
               {
                  // On a failed before hook an Ajax search gets only the message and an
                  // EmptyResult.
                  AddExecuteBeforeActionFailedMessage("Search");
                  
                  if(!Request.IsAjaxRequest())
                  {
					  InitializeElements(); 
                      result = View(this.ViewName, Model);
                  }
               }
           } 
           else
           {
              // Without enough credits the search text stays stored but no search rendering takes
              // place.
              AddCreditsInsufficientMessage();
                  
              if(!Request.IsAjaxRequest())
              {
				 InitializeElements(); 
                 result = View(this.ViewName, Model);
              }

           }
          
           return result;            
        }

        /// <summary>
        /// Virtual render step for Search; the default renders the same page as the other actions.
        /// </summary>
        protected virtual ActionResult SearchInternal()
        {
            InitializeElements();
            this.InitializeViewActions();

            return View(this.ViewName, Model);            
        }

        /// <summary>
        /// Runs only with model storage enabled, and can read SearchInputText because Search stores
        /// it first.
        /// </summary>
        protected virtual void ProcessSearchBoundArguments()
        {

        }

        /// <summary>
        /// The [ACTION] Cancel. 
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {

            // Cancel also closes the modal when there is no model, so both a missing model and a
            // successful cancel close it.
            if (base.Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();


			// Cancel takes the same credit and hook checks as the other actions, so without
			// credits the modal is not closed.
			if(HasCreditsToPerformAction("SelectEvaluationModelForSimulationSupport.Cancel")) {

			   if(ExecuteBeforeActionMetaAction("Cancel"))
			   {
                  
                  // On success CancelInternal closes the modal instead of rendering the view.
                  result= CancelInternal();

                  this.ExecuteAfterActionMetaAction("Cancel");

                  if (IsActionSuccesful())
                  {
                      CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectEvaluationModelForSimulationSupport.Cancel", CONTROLLER_NAME, "EvaluationManagement");
                  }
               } 
               else
               {
                  // A failed before hook keeps the modal open; a non-Ajax request gets the page
                  // again.
                  AddExecuteBeforeActionFailedMessage("Cancel");
                  
                  if(!Request.IsAjaxRequest())
                  {
					  InitializeElements(); 
                      result = View(this.ViewName, Model);
                  }
               }
           } 
           else
           {
              // Without credits a non-Ajax request gets the page re-rendered instead of the modal
              // closing.
              AddCreditsInsufficientMessage();
                  
              if(!Request.IsAjaxRequest())
              {
				 InitializeElements(); 
                 result = View(this.ViewName, Model);
              }

           }
          
           return result;            
        }

		/// <summary>
		/// Virtual, so a derived class can change what a successful cancel returns; the default
		/// closes the modal without building any elements.
		/// </summary>
		protected virtual ActionResult CancelInternal()
		{
			return CloseModal();			
		}

        public override bool IsSupportController
        {
            get
            {
                // This controller always reports itself as a support controller.
                return true;
            }
        }
    }
}
