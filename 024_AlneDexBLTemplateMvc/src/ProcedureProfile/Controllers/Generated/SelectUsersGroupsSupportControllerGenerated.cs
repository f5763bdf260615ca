/*
 * Builds a form of view elements for choosing users groups and serves the actions that show,
 * cancel and submit it, as an abstract controller over ProcedureProfileCatalogEditTeamModel.
 * InitializeElements starts a top-down chain of Initialize methods, each creating its element
 * once, linking it to its parent field and adding it to that parent's children: form, container
 * table, row, cell, then a main table whose rows hold a title, a flat tree, a "no groups" message
 * and a button line. Three visibility delegates read Model.UsersGroups.HasValue each time they are
 * evaluated, so the message row and the button row (with its Save button) swap depending on that
 * model value. Every public action follows one gate: a null model closes the modal, then a credit
 * check and a before-meta-action decide whether the internal action runs or the view is rendered
 * again with a message. CleanElements nulls every element field so the next InitializeElements
 * builds a fresh tree.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Generated controller: SelectUsersGroupsSupportControllerGenerated.
    /// </summary>
    public abstract class SelectUsersGroupsSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureProfileCatalogEditTeamModel>
    {
        #region Constants

        /// <summary>
        /// The area name of the Controller
        /// </summary>
        private const string AREA_NAME = "ProcedureProfile";

        /// <summary>
        /// The controller name.
        /// </summary>
        private const string CONTROLLER_NAME = "SelectUsersGroupsSupport";

        /// <summary>
        /// The view' name.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/ProcedureProfile/Views/ProcedureProfileCatalogEditTeam/SelectUsersGroupsSupportView.aspx";

        #endregion Constants

        #region Properties
        /// <summary>
        /// Gets the name of the release this Controller belongs to.
        /// </summary>
        /// <value>The name of the release.</value>
        public override string ReleaseName
        {
            // Returns the same "BusinessLine" string that each action passes as the last argument
            // of CreditManagementHelper.CreditViewAction.
            get
            {
                return "BusinessLine";
            }
        }

        #region AreaName
        /// <summary>
        /// Gets the name of the area.
        /// </summary>
        /// <value>The name of the area.</value>
        public override string AreaName
        {
            // AREA_NAME is also the AreaName of both button click triggers, so those clicks are
            // routed back to this controller's area.
            get
            {
                return AREA_NAME;
            }
        }
        #endregion AreaName

        #region ControllerName
        /// <summary>
        /// Gets the name of the controller.
        /// </summary>
        /// <value>The name of the controller.</value>
        public override string ControllerName
        {
            // CONTROLLER_NAME is also passed to both click triggers and to every CreditViewAction
            // call, so renaming it changes routing and credit records together.
            get
            {
                return CONTROLLER_NAME;
            }
        }
        #endregion ControllerName

        #region ViewName
        /// <summary>
        /// Gets the name of the view.
        /// </summary>
        /// <value>The name of the view.</value>
        public override string ViewName
        {
            // Every View(ViewName, Model) call in the actions renders this path, whether the
            // action succeeded or a gate failed.
            get
            {
                return VIEW_NAME;
            }
        }
        #endregion ViewName

        #region ScreenCode
        /// <summary>
        /// Gets the screen code for the current controller.
        /// </summary>
        public override string ScreenCode
        {
            // Serves as the prefix of each credit key built in the actions, e.g. Index credits
            // "BusinessLine.ProcedureProfile.SelectUsersGroups" +
            // ".SelectUsersGroupsSupport.Index"; the element keys passed to the text constructors
            // start with the same string.
            get
            {
                return "BusinessLine.ProcedureProfile.SelectUsersGroups";
            }
        }
        #endregion ScreenCode

        #region IndexProcedureTeamDocumentName
        /// <summary>
        /// The procedureTeamDocumentName argument of the Index action
        /// </summary>
        private string _indexProcedureTeamDocumentName;

        /// <summary>
        /// Gets/Sets the procedureTeamDocumentName argument of the Index action
        /// </summary>
        public string IndexProcedureTeamDocumentName
        {
            // Filled by Index before ProcessIndexBoundArguments runs, so an override of that hook
            // can read the request argument through this property.
            get
            {
                return _indexProcedureTeamDocumentName;
            }
            set
            {
                // Index writes the backing field directly, so this setter is not involved when the
                // action runs.
                _indexProcedureTeamDocumentName = value;
            }
        }
        #endregion IndexProcedureTeamDocumentName

        #region OnUsersGroupCreatedViewTeamModelKey
        /// <summary>
        /// The teamModelKey argument of the OnUsersGroupCreatedView action
        /// </summary>
        private string _onUsersGroupCreatedViewTeamModelKey;

        /// <summary>
        /// Gets/Sets the teamModelKey argument of the OnUsersGroupCreatedView action
        /// </summary>
        public string OnUsersGroupCreatedViewTeamModelKey
        {
            // Filled by OnUsersGroupCreatedView before
            // ProcessOnUsersGroupCreatedViewBoundArguments runs, so that hook can read the
            // teamModelKey argument here.
            get
            {
                return _onUsersGroupCreatedViewTeamModelKey;
            }
            set
            {
                // OnUsersGroupCreatedView writes the backing field directly, so this setter is not
                // involved when the action runs.
                _onUsersGroupCreatedViewTeamModelKey = value;
            }
        }
        #endregion OnUsersGroupCreatedViewTeamModelKey
        #endregion Properties

        #region Members

        /// <summary>
        /// The AvailableScreenCodes.
        /// </summary>
        private List<string> availableScreenCodes;

        #endregion

        #region Contructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SelectUsersGroupsSupportControllerGenerated" /> class.
        /// </summary>
        protected SelectUsersGroupsSupportControllerGenerated()
        {
        }

        #endregion

        #region GetAvailableScreenCodes

        /// <summary>Gets the available screen codes.</summary>
        /// <returns>The AvailableScreenCodes</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Builds the list on the first call only; later calls return the same instance, so a
            // caller that adds to or removes from it changes what every following call returns.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                // Five screen codes are added in this fixed order; CleanElements does not reset
                // this list.
                availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement");
                availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileOptions");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam");
            }
            // Returns the cached list itself, not a copy.
            return availableScreenCodes;
        }

        #endregion

        #region Elements Declaration
        /// <summary>
        /// MainFormElement Element
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// InitializeMainFormElement Method
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Each Initialize method is guarded by a null check, so calling it again reuses the
            // existing element; only CleanElements sets the field back to null.
            if (_frmMainForm == null)
            {
                // The form field is assigned before any child initializer runs, because each child
                // reads this field as its ParentElement; building a child first would leave its
                // parent null.
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                //Child elements
                InitializeMainFormContainerTableElement();
                // The container table exists at this point because its initializer has just run;
                // it becomes the form's only child.
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
                // Only the root form is placed in ViewData; the view reaches every other element
                // through the ChildElements and Cells collections below it.
                ViewData["frmMainForm"] = _frmMainForm;

                // Pressing Enter in the form is bound to the element id resolved by GetId for
                // "btnAdd", the Id given to the Save button, which the chain started two lines
                // above has already created.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnAdd")));
            }
        }

        /// <summary>
        /// MainFormContainerTableElement Element
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTable;

        /// <summary>
        /// InitializeMainFormContainerTableElement Method
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            // Created with CssClass "FormContainer" and with _frmMainForm as ParentElement, which
            // InitializeMainFormElement has assigned before calling this method.
            if (_frmMainFormTblContainerTable == null)
            {
                _frmMainFormTblContainerTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm
                };
                //Child elements
                InitializeMainFormContainerTableRow1Element();
                // The container table holds a single row, which in turn holds the single cell that
                // carries the main table.
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
            }
        }

        /// <summary>
        /// MainFormContainerTableRow1Element Element
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;

        /// <summary>
        /// InitializeMainFormContainerTableRow1Element Method
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            // Rows collect their children in Cells rather than ChildElements, so the next step
            // adds to Cells.
            if (_frmMainFormTblContainerTableTrRow1 == null)
            {
                _frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1",
                    ParentElement = _frmMainFormTblContainerTable,
                    Cells = new MVCViewTableCellCollection()
                };
                //Child elements
                InitializeMainFormContainerTableRow1Cell1Element();
                _frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// MainFormContainerTableRow1Cell1Element Element
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;

        /// <summary>
        /// InitializeMainFormContainerTableRow1Cell1Element Method
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            // The cell gets its own ChildElements collection here so the main table can be added
            // right after its initializer returns.
            if (_frmMainFormTblContainerTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1",
                    ParentElement = _frmMainFormTblContainerTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                //Child elements
                InitializeMainFormContainerTableRow1Cell1MainTableElement();
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
            }
        }

        /// <summary>
        /// MainFormContainerTableRow1Cell1MainTableElement Element
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;

        /// <summary>
        /// InitializeMainFormContainerTableRow1Cell1MainTableElement Method
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
        {
            // The main table uses CssClass "Form" and is the parent of every visible row of the
            // screen.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    CssClass = "Form"
                };
                //Child elements
                InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement();
                // The Add calls fix the child order: title row, separator, tree row, empty-message
                // row, second separator, button row; reordering these pairs reorders the children.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle);
                InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator);
                InitializeMainFormContainerTableRow1Cell1MainTableRow2Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2);
                InitializeMainFormContainerTableRow1Cell1MainTableRow3Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3);
                InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3);
                InitializeMainFormContainerTableRow1Cell1MainTableRow4Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4);
            }
        }

        /// <summary>
        /// MainFormContainerTableRow1Cell1MainTableRowTitleElement Element
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle;

        /// <summary>
        /// InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement Method
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement()
        {
            // Title row holding one cell that carries the page title text.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
                //Child elements
                InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1);
            }
        }

        /// <summary>
        /// MainFormContainerTableRow1Cell1MainTableRowTitleCell1Element Element
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1;

        /// <summary>
        /// InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element Method
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element()
        {
            // The title cell is the parent of the page title element created in its child
            // initializer.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                //Child elements
                InitializeChooseTheUsersGroupsOrRolesYouP2GenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements.Add(_spnChooseTheUsersGroupsOrRolesYouP2Gen);
            }
        }

        /// <summary>
        /// ChooseTheUsersGroupsOrRolesYouP2GenElement Element
        /// </summary>
        protected MVCViewPageTitle _spnChooseTheUsersGroupsOrRolesYouP2Gen;

        /// <summary>
        /// InitializeChooseTheUsersGroupsOrRolesYouP2GenElement Method
        /// </summary>
        public virtual void InitializeChooseTheUsersGroupsOrRolesYouP2GenElement()
        {
            // The page title is built once; its text comes from the literal below.
            if (_spnChooseTheUsersGroupsOrRolesYouP2Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper chooseTheUsersGroupsOrRolesYouP2GenElementValueWrapper =
            new StringValueWrapper("Choose the users groups or roles you want to add");
                // The key passed to the constructor is ScreenCode + "." + the element Id, i.e.
                // "BusinessLine.ProcedureProfile.SelectUsersGroups" + "." +
                // "spnChooseTheUsersGroupsOrRolesYouP2Gen".
                _spnChooseTheUsersGroupsOrRolesYouP2Gen = new MVCViewPageTitle("BusinessLine.ProcedureProfile.SelectUsersGroups.spnChooseTheUsersGroupsOrRolesYouP2Gen")
                {
                    Controller = this,
                    Id = "spnChooseTheUsersGroupsOrRolesYouP2Gen",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1,
                    HelpText = chooseTheUsersGroupsOrRolesYouP2GenElementValueWrapper,
                    Title = chooseTheUsersGroupsOrRolesYouP2GenElementValueWrapper,
                    Text = chooseTheUsersGroupsOrRolesYouP2GenElementValueWrapper
                };
                // This block runs only when Text holds a StringFormatValueWrapper; it then writes
                // the format values into a data-sentencevalues attribute.
                if (_spnChooseTheUsersGroupsOrRolesYouP2Gen.Text is StringFormatValueWrapper)
                {
                    // Entries are stored as object so the list can be passed straight to the
                    // serializer.
                    List<object> chooseTheUsersGroupsOrRolesYouP2GendataPairs = new List<object>();

                    StringFormatValueWrapper _spnChooseTheUsersGroupsOrRolesYouP2GenTextStringFormat =
               (_spnChooseTheUsersGroupsOrRolesYouP2Gen.Text as StringFormatValueWrapper);

                    // Each format value becomes one pair in value order; the loop runs zero times
                    // when Values is empty, giving an empty list.
                    foreach (IValueWrapper<string> value in _spnChooseTheUsersGroupsOrRolesYouP2GenTextStringFormat.Values)
                    {
                        // Keys are always empty and a value without HasValue becomes an empty
                        // string, e.g. values "A" and an unset one yield ("", "A") and ("", "").
                        chooseTheUsersGroupsOrRolesYouP2GendataPairs.Add(new KeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                    }
                    // The pairs list is serialized for an HTML attribute and stored under the key
                    // "data-sentencevalues", replacing any earlier value there.
                    _spnChooseTheUsersGroupsOrRolesYouP2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(chooseTheUsersGroupsOrRolesYouP2GendataPairs);
                }
            }
        }

        /// <summary>
        /// MainFormContainerTableRow1Cell1MainTableRowSeparatorElement Element
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator;

        /// <summary>
        /// InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement Method
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement()
        {
            // First separator row; its single cell carries no content.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
                //Child elements
                InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1);
            }
        }

        /// <summary>
        /// MainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element Element
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1;

        /// <summary>
        /// InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element Method
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 == null)
            {
                // The separator cell is created without a ChildElements collection, as nothing is
                // placed in it.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator_tdCell1",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator
                };
            }
        }

        /// <summary>
        /// MainFormContainerTableRow1Cell1MainTableRow2Element Element
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;

        /// <summary>
        /// InitializeMainFormContainerTableRow1Cell1MainTableRow2Element Method
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Element()
        {
            // Row whose cell holds the flat tree of available users groups.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
                //Child elements
                InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1);
            }
        }

        /// <summary>
        /// MainFormContainerTableRow1Cell1MainTableRow2Cell1Element Element
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1;

        /// <summary>
        /// InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element Method
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element()
        {
            // The cell creates its child collection before the tree initializer runs, then adds
            // the tree.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell1",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                //Child elements
                InitializeAvaiableUsersGroupsTreeElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ChildElements.Add(_fltAvaiableUsersGroupsTree);
            }
        }

        /// <summary>
        /// AvaiableUsersGroupsTreeElement Element
        /// </summary>
        protected MVCViewFlatTree _fltAvaiableUsersGroupsTree;

        /// <summary>
        /// InitializeAvaiableUsersGroupsTreeElement Method
        /// </summary>
        public virtual void InitializeAvaiableUsersGroupsTreeElement()
        {
            // The tree is created with only its id and parent; no nodes or model binding are set
            // here.
            if (_fltAvaiableUsersGroupsTree == null)
            {
                _fltAvaiableUsersGroupsTree = new MVCViewFlatTree(null)
                {
                    Controller = this,
                    Id = "fltAvaiableUsersGroupsTree",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1
                };

                // The hook runs only when the tree is first created, and before the tree is added
                // to its cell; it receives the new tree so a subclass can configure it.
                OnAfterAvaiableUsersGroupsTreeElementHasInitialized(_fltAvaiableUsersGroupsTree);
            }
        }

        /// <summary>
        /// MainFormContainerTableRow1Cell1MainTableRow3Element Element
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3;

        /// <summary>
        /// InitializeMainFormContainerTableRow1Cell1MainTableRow3Element Method
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Element()
        {
            // Row holding the "There's no UserGroups created." message.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3",
                    IsVisible = new DelegateValueWrapper<bool?>
                                (() =>
                                {
                                    // The delegate is evaluated when visibility is read, not here,
                                    // so it uses the model value of that moment; the row shows
                                    // only while UsersGroups has no value, the opposite of the
                                    // button row.
                                    return !(this.Model.UsersGroups.HasValue);
                                }),
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
                //Child elements
                InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1);
            }
        }

        /// <summary>
        /// MainFormContainerTableRow1Cell1MainTableRow3Cell1Element Element
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1;

        /// <summary>
        /// InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element Method
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element()
        {
            // The message cell holds a single span added after its initializer returns.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                //Child elements
                InitializeTheresNoUserGroupsCreatedGenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ChildElements.Add(_spnTheresNoUserGroupsCreatedGen);
            }
        }

        /// <summary>
        /// TheresNoUserGroupsCreatedGenElement Element
        /// </summary>
        protected MVCViewSpan _spnTheresNoUserGroupsCreatedGen;

        /// <summary>
        /// InitializeTheresNoUserGroupsCreatedGenElement Method
        /// </summary>
        public virtual void InitializeTheresNoUserGroupsCreatedGenElement()
        {
            // The message span is built once and reused until CleanElements runs.
            if (_spnTheresNoUserGroupsCreatedGen == null)
            {
                // A single wrapper feeds HelpText, Title and Text, so the tooltip and the text
                // match.
                StringValueWrapper theresNoUserGroupsCreatedGenElementValueWrapper =
            new StringValueWrapper("There's no UserGroups created.");
                // The key is ScreenCode + "." + "spnTheresNoUserGroupsCreatedGen", built the same
                // way as the page title key.
                _spnTheresNoUserGroupsCreatedGen = new MVCViewSpan("BusinessLine.ProcedureProfile.SelectUsersGroups.spnTheresNoUserGroupsCreatedGen")
                {
                    Controller = this,
                    Id = "spnTheresNoUserGroupsCreatedGen",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1,
                    CssClass = "Label",
                    HelpText = theresNoUserGroupsCreatedGenElementValueWrapper,
                    Title = theresNoUserGroupsCreatedGenElementValueWrapper,
                    Text = theresNoUserGroupsCreatedGenElementValueWrapper
                };
                // Same attribute step as the page title: it runs only when Text holds a
                // StringFormatValueWrapper.
                if (_spnTheresNoUserGroupsCreatedGen.Text is StringFormatValueWrapper)
                {
                    List<object> theresNoUserGroupsCreatedGendataPairs = new List<object>();

                    StringFormatValueWrapper _spnTheresNoUserGroupsCreatedGenTextStringFormat =
               (_spnTheresNoUserGroupsCreatedGen.Text as StringFormatValueWrapper);

                    foreach (IValueWrapper<string> value in _spnTheresNoUserGroupsCreatedGenTextStringFormat.Values)
                    {
                        // Each value becomes a pair with an empty key; a value without HasValue
                        // becomes an empty string.
                        theresNoUserGroupsCreatedGendataPairs.Add(new KeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                    }
                    // Writes the serialized pairs to data-sentencevalues on the span.
                    _spnTheresNoUserGroupsCreatedGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(theresNoUserGroupsCreatedGendataPairs);
                }
            }
        }

        /// <summary>
        /// MainFormContainerTableRow1Cell1MainTableRowSeparator3Element Element
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3;

        /// <summary>
        /// InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element Method
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element()
        {
            // Second separator row, placed between the message row and the button row.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
                //Child elements
                InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1);
            }
        }

        /// <summary>
        /// MainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element Element
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1;

        /// <summary>
        /// InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element Method
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 == null)
            {
                // Like the first separator cell, this one has no child collection and stays empty.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3_tdCell1",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3
                };
            }
        }

        /// <summary>
        /// MainFormContainerTableRow1Cell1MainTableRow4Element Element
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4;

        /// <summary>
        /// InitializeMainFormContainerTableRow1Cell1MainTableRow4Element Method
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow4Element()
        {
            // Row holding the button line.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow4",
                    IsVisible = new DelegateValueWrapper<bool?>
                                (() =>
                                {
                                    // Shown only while UsersGroups has a value, so this row and
                                    // the message row are never visible together under one
                                    // evaluation.
                                    return (this.Model.UsersGroups.HasValue);
                                }),
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
                    Cells = new MVCViewTableCellCollection()
                };
                //Child elements
                InitializeMainFormContainerTableRow1Cell1MainTableRow4Cell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1);
            }
        }

        /// <summary>
        /// MainFormContainerTableRow1Cell1MainTableRow4Cell1Element Element
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1;

        /// <summary>
        /// InitializeMainFormContainerTableRow1Cell1MainTableRow4Cell1Element Method
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow4Cell1Element()
        {
            // The cell holds the div that groups the two buttons.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow4_tdCell1",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                //Child elements
                InitializeMainFormContainerTableRow1Cell1MainTableRow4Cell1ButtonsElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1DivButtons);
            }
        }

        /// <summary>
        /// MainFormContainerTableRow1Cell1MainTableRow4Cell1ButtonsElement Element
        /// </summary>
        protected MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1DivButtons;

        /// <summary>
        /// InitializeMainFormContainerTableRow1Cell1MainTableRow4Cell1ButtonsElement Method
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow4Cell1ButtonsElement()
        {
            // The div uses CssClass "FenlalioButtonLine"; its children keep the order in which
            // they are added below.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1DivButtons == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1DivButtons = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow4_tdCell1_divButtons",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1,
                    CssClass = "FenlalioButtonLine",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                //Child elements
                InitializeCancel1GenElement();
                // Cancel is added first and Save second, which fixes their order in the button
                // line.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1DivButtons.ChildElements.Add(_btnCancel1Gen);
                InitializeAddElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1DivButtons.ChildElements.Add(_btnAdd);
            }
        }

        /// <summary>
        /// Cancel1GenElement Element
        /// </summary>
        protected MVCViewButton _btnCancel1Gen;

        /// <summary>
        /// InitializeCancel1GenElement Method
        /// </summary>
        public virtual void InitializeCancel1GenElement()
        {
            // The Cancel button is created once and its click trigger is attached only at that
            // time, so repeated calls add no extra triggers.
            if (_btnCancel1Gen == null)
            {
                // Shared wrapper giving HelpText, Title and Text the same "Cancel" string.
                StringValueWrapper cancel1GenElementValueWrapper =
            new StringValueWrapper("Cancel");
                _btnCancel1Gen = new MVCViewButton("BusinessLine.ProcedureProfile.SelectUsersGroups.btnCancel1Gen")
                {
                    Controller = this,
                    Id = "btnCancel1Gen",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1DivButtons,
                    HelpText = cancel1GenElementValueWrapper,
                    Title = cancel1GenElementValueWrapper,
                    Text = cancel1GenElementValueWrapper
                };
                // Runs only when Text holds a StringFormatValueWrapper; it then writes the
                // data-sentencevalues attribute.
                if (_btnCancel1Gen.Text is StringFormatValueWrapper)
                {
                    List<object> cancel1GendataPairs = new List<object>();

                    StringFormatValueWrapper _btnCancel1GenTextStringFormat =
               (_btnCancel1Gen.Text as StringFormatValueWrapper);

                    foreach (IValueWrapper<string> value in _btnCancel1GenTextStringFormat.Values)
                    {
                        // Each value becomes a pair with an empty key, and an unset value becomes
                        // an empty string.
                        cancel1GendataPairs.Add(new KeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                    }
                    // Stores the serialized pairs on the Cancel button.
                    _btnCancel1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(cancel1GendataPairs);
                }
                // The click calls Cancel on this area and controller through Ajax with GET and
                // blocks the form; the verb matches the HttpGet attribute on Cancel, so changing
                // one side requires changing the other.
                _btnCancel1Gen.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "Cancel",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                // The key "SelectUsersGroupsSupport.Cancel" is the same string Cancel passes to
                // HasCreditsToPerformAction; the button is passed along as the element to
                // configure.
                GetServiceActionConfiguration(
                    new string[]
            {
                "SelectUsersGroupsSupport.Cancel"
            }
                   , _btnCancel1Gen);
            }
        }

        /// <summary>
        /// AddElement Element
        /// </summary>
        protected MVCViewButton _btnAdd;

        /// <summary>
        /// InitializeAddElement Method
        /// </summary>
        public virtual void InitializeAddElement()
        {
            // The Save button uses Id "btnAdd", the id the form's Enter-key trigger refers to.
            if (_btnAdd == null)
            {
                // Shared wrapper giving HelpText, Title and Text the same "Save" string.
                StringValueWrapper addElementValueWrapper =
            new StringValueWrapper("Save");
                // The key is ScreenCode + "." + "btnAdd".
                _btnAdd = new MVCViewButton("BusinessLine.ProcedureProfile.SelectUsersGroups.btnAdd")
                {
                    Controller = this,
                    Id = "btnAdd",
                    IsVisible = new DelegateValueWrapper<bool?>
                                (() =>
                                {
                                    // The same UsersGroups.HasValue test as the button row, so the
                                    // button is hidden both by its own flag and by its row when
                                    // there is no value.
                                    return (this.Model.UsersGroups.HasValue);
                                }),
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1DivButtons,
                    HelpText = addElementValueWrapper,
                    Title = addElementValueWrapper,
                    Text = addElementValueWrapper
                };
                // Runs only when Text holds a StringFormatValueWrapper; it then fills the
                // data-sentencevalues attribute.
                if (_btnAdd.Text is StringFormatValueWrapper)
                {
                    List<object> adddataPairs = new List<object>();

                    StringFormatValueWrapper _btnAddTextStringFormat =
               (_btnAdd.Text as StringFormatValueWrapper);

                    foreach (IValueWrapper<string> value in _btnAddTextStringFormat.Values)
                    {
                        // Each value becomes a pair with an empty key, and an unset value becomes
                        // an empty string.
                        adddataPairs.Add(new KeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                    }
                    // Stores the serialized pairs on the Save button.
                    _btnAdd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(adddataPairs);
                }
                // The click calls Add with POST through Ajax and blocks the form; POST matches the
                // HttpPost attribute on Add, which would not accept a GET.
                _btnAdd.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "Add",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post
                });
                // The key "SelectUsersGroupsSupport.Add" matches the credit key checked in Add;
                // the Save button is passed as the element to configure.
                GetServiceActionConfiguration(
                    new string[]
            {
                "SelectUsersGroupsSupport.Add"
            }
                   , _btnAdd);
            }
        }

        /// <summary>
        /// Initializes the view elements.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are initialized first, then the form tree, then
            // OnAfterInitializeElements, so that hook sees every element of this screen already
            // built.
            base.InitializeElements();
            // Builds the whole tree from its root; if the fields are still set from an earlier
            // call, nothing is rebuilt or added again.
            InitializeMainFormElement();
            // Runs after the tree is complete, so an override can change any element field.
            OnAfterInitializeElements();
        }
        /// <summary>
        /// Empty by default; InitializeAvaiableUsersGroupsTreeElement calls it with the newly
        /// created tree.
        /// </summary>
        protected virtual void OnAfterAvaiableUsersGroupsTreeElementHasInitialized(MVCViewFlatTree element)
        {

        }

        /// <summary>
        /// Cleans the view elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Nulls every element field declared above so the next InitializeElements creates new
            // instances; a new element field needs its own line here or its old instance, with its
            // old parent, would be reused.
            _frmMainForm = null;
            _frmMainFormTblContainerTable = null;
            _frmMainFormTblContainerTableTrRow1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = null;
            _spnChooseTheUsersGroupsOrRolesYouP2Gen = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = null;
            _fltAvaiableUsersGroupsTree = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 = null;
            _spnTheresNoUserGroupsCreatedGen = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow4TdCell1DivButtons = null;
            _btnCancel1Gen = null;
            _btnAdd = null;
        }
        #endregion Elements Declaration

        #region Bind Actions

        /// <summary>
        /// Sets the model default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Sets the flag to false only when it has no value; an existing true or false is kept.
            if (!this.Model.UserHasFullPermission.HasValue)
            {
                this.Model.UserHasFullPermission.Value = false;
            }
        }

        /// <summary>
        /// Initializes the model's default values.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // CurrentTeam.Value is assigned before the two lines that set ProcedureDocuments and
            // ApprovalWorkflowHooks on it, which need that instance to exist.
            this.Model.CurrentTeam.Value = new ProcedureTeamModel();
            // Each node container receives a new NodeBase; UsersGroups, AvaiableUsersGroups,
            // SelectedUsersGroups and SelectedUsersDocumentAccess are also given child nodes
            // through InitializeChildNodes.
            this.Model.UsersGroups.Value = new NodeBase<UsersGroupModelValueNode>();
            this.Model.UsersGroups.Value.InitializeChildNodes();
            this.Model.AvaiableUsersGroups.Value = new NodeBase<UsersGroupModelValueNode>();
            this.Model.AvaiableUsersGroups.Value.InitializeChildNodes();
            this.Model.SelectedUsersGroups.Value = new NodeBase<UsersGroupModelValueNode>();
            this.Model.SelectedUsersGroups.Value.InitializeChildNodes();
            // These two lines write into the team instance created above, so they must stay after
            // it.
            this.Model.CurrentTeam.Value.ProcedureDocuments.Value = new NodeBase<ProcedureTeamDocumentModelValueNode>();
            this.Model.CurrentTeam.Value.ApprovalWorkflowHooks.Value = new NodeBase<ProcedureWorkflowHookModelValueNode>();
            this.Model.AvaiableWorkflows.Value = new NodeBase<GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode>();
            this.Model.AvailableWorkflowsInMemory.Value = new NodeBase<GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode>();
            // The business unit search criteria receive a new parameters model rather than a node
            // container.
            this.Model.BUsToAddSearchCriteria.Value = new GetBusinessUnitsByNameQueryParametersModel();
            this.Model.SelectedUsersDocumentAccess.Value = new NodeBase<StringValueNode>();
            this.Model.SelectedUsersDocumentAccess.Value.InitializeChildNodes();
        }
        #endregion Bind Actions

        #region Additional Support

        /// <summary>
        /// Empty here; an override receives the posted FormCollection to copy values into the
        /// model.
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
        #endregion Additional Support

        #region Controller Actions

        #region Index

        /// <summary>
        /// Index only accepts GET and is the entry that renders the screen.
        /// </summary>
        [HttpGet]
        public ActionResult Index(string procedureTeamDocumentName)
        {
            // The argument is stored before the hook so ProcessIndexBoundArguments can read it.
            _indexProcedureTeamDocumentName = procedureTeamDocumentName;
            // The hook and the context URL update run only when model storage is enabled, and both
            // run before the model is checked for null.
            if (this.ModelStorageEnabled)
            {
                ProcessIndexBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // A null model ends the request with CloseModal before any element is built, so the
            // visibility delegates that read Model are never created without a model.
            if (this.Model == null)
            {
                return CloseModal();
            }

            // Stays an EmptyResult when a gate fails on an Ajax request, because the view is
            // rendered only for non-Ajax requests.
            ActionResult result = new EmptyResult();
            
            // The credit key "SelectUsersGroupsSupport.Index" is checked before anything else
            // runs.
            if (HasCreditsToPerformAction("SelectUsersGroupsSupport.Index"))
            {
                // A false return skips IndexInternal and the after meta action; the failure
                // message is added instead.
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    // The after meta action runs once IndexInternal has returned, and the credit
                    // is recorded only if IsActionSuccesful then reports success.
                    ExecuteAfterActionMetaAction("Index");
                    // The credit code is ScreenCode + ".SelectUsersGroupsSupport.Index", giving
                    // "BusinessLine.ProcedureProfile.SelectUsersGroups.SelectUsersGroupsSupport.Index".
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectUsersGroupsSupport.Index", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    // Only non-Ajax requests get a re-rendered view here; Ajax requests receive
                    // the EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialized before rendering so the view can read the form
                        // from ViewData.
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Adds the insufficient-credit message; the view is rendered only for non-Ajax
                // requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Invokes the final Actions internally.
        /// </summary>
        /// <returns>The result of the action</returns>
        protected virtual ActionResult IndexInternal()
        {
            // Elements are initialized before view actions and before rendering, so both find the
            // form tree in place.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
            
        }        

        /// <summary>
        /// ProcessIndexBoundArguments
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {

        }
        #endregion Index
        #region Cancel

        [HttpGet]
        public ActionResult Cancel()
        {
            // Unlike Index, Cancel has no model storage block and no bound arguments; the null
            // check comes first.
            if (this.Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();
            
            // Checked against "SelectUsersGroupsSupport.Cancel", the same key given to the Cancel
            // button's service configuration.
            if (HasCreditsToPerformAction("SelectUsersGroupsSupport.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    // On success the result is the one CancelInternal returns, which closes the
                    // modal.
                    result = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    // Credit is recorded with ScreenCode + ".SelectUsersGroupsSupport.Cancel" only
                    // after a successful action.
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectUsersGroupsSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    // A failed before-meta-action on a non-Ajax request renders the view again
                    // instead of closing it.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // Without credits, a non-Ajax request renders the view again; an Ajax request gets
                // the EmptyResult.
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Invokes the final Actions internally.
        /// </summary>
        /// <returns>The result of the action</returns>
        protected virtual ActionResult CancelInternal()
        {
            // Closes the modal without building elements or rendering the view.
            return CloseModal();
            
        }        
        #endregion Cancel
        #region Add

        /// <summary>
        /// Only POST is accepted, matching the Save button's trigger.
        /// </summary>
        [HttpPost]
        public ActionResult Add()
        {
            if (this.Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();
            
            // Checked against "SelectUsersGroupsSupport.Add", the key given to the Save button's
            // service configuration.
            if (HasCreditsToPerformAction("SelectUsersGroupsSupport.Add"))
            {
                if (ExecuteBeforeActionMetaAction("Add"))
                {
                    // On success the result comes from AddInternal; the after meta action and
                    // credit then follow as in the other actions.
                    result = AddInternal();
                    ExecuteAfterActionMetaAction("Add");
                    // Credit code ScreenCode + ".SelectUsersGroupsSupport.Add", recorded only when
                    // IsActionSuccesful is true.
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectUsersGroupsSupport.Add", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Add");
                    // A failed before-meta-action re-renders the view only for non-Ajax requests.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // Insufficient credits: message first, then a re-rendered view for non-Ajax
                // requests only.
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Invokes the final Actions internally.
        /// </summary>
        /// <returns>The result of the action</returns>
        protected virtual ActionResult AddInternal()
        {
            // In this class Add only rebuilds the elements and view actions and renders the same
            // view again.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
            
        }        
        #endregion Add

        #region OnUsersGroupCreatedView

        /// <summary>
        /// Only GET is accepted; it follows the same steps as Index with teamModelKey as its bound
        /// argument.
        /// </summary>
        [HttpGet]
        public ActionResult OnUsersGroupCreatedView(string teamModelKey)
        {
            // Stored before the bound-argument hook so that hook can read it.
            _onUsersGroupCreatedViewTeamModelKey = teamModelKey;
            // Hook and context URL update run only with model storage enabled, before the
            // null-model check.
            if (this.ModelStorageEnabled)
            {
                ProcessOnUsersGroupCreatedViewBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // A null model closes the modal before any element is built.
            if (this.Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();
            
            // Checked against "SelectUsersGroupsSupport.OnUsersGroupCreatedView" before the before
            // meta action.
            if (HasCreditsToPerformAction("SelectUsersGroupsSupport.OnUsersGroupCreatedView"))
            {
                if (ExecuteBeforeActionMetaAction("OnUsersGroupCreatedView"))
                {
                    result = OnUsersGroupCreatedViewInternal();
                    ExecuteAfterActionMetaAction("OnUsersGroupCreatedView");
                    // Credit code ScreenCode +
                    // ".SelectUsersGroupsSupport.OnUsersGroupCreatedView", recorded only after a
                    // successful action.
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectUsersGroupsSupport.OnUsersGroupCreatedView", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnUsersGroupCreatedView");
                    // A failed before-meta-action re-renders the view only for non-Ajax requests.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // Without credits the view is rendered again only for non-Ajax requests; Ajax
                // callers get the EmptyResult.
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Invokes the final Actions internally.
        /// </summary>
        /// <returns>The result of the action</returns>
        protected virtual ActionResult OnUsersGroupCreatedViewInternal()
        {
            // Same rendering steps as IndexInternal: elements, then view actions, then the view.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
            
        }        

        /// <summary>
        /// ProcessOnUsersGroupCreatedViewBoundArguments
        /// </summary>
        protected virtual void ProcessOnUsersGroupCreatedViewBoundArguments()
        {

        }
        #endregion OnUsersGroupCreatedView
        #endregion Controller Actions

        /// <summary>
        /// Always reports true for this controller.
        /// </summary>
        public override bool IsSupportController
        {
            get { return true; }
        }
    }
}
