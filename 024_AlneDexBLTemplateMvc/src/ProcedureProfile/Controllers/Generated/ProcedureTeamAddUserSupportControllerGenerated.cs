using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using AlneDex.Mvc.Marketplace.Workflow.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureTeamAddUserSupportControllerGenerated: BusinessLineSupportControllerBase<ProcedureProfileCatalogEditTeamModel>
    {
        /// <summary>
        /// Name of the area.
        /// </summary>
        private const string AREA_NAME = "ProcedureProfile";
        
        /// <summary>
        /// Name of the controller.
        /// </summary>
        private const string CONTROLLER_NAME = "ProcedureTeamAddUserSupport";
        
        /// <summary>
        /// Name of the view.
        /// </summary>
        private const string VIEW_NAME = "~/" + @"Areas/ProcedureProfile/Views/ProcedureProfileCatalogEditTeam/ProcedureTeamAddUserSupportView.aspx";
        
        /// <summary>
        /// Gets the name of the release to which the controller corresponds.
        /// </summary>
        /// <value>The name of the release to which the controller corresponds.</value>
        public override string ReleaseName {
            // This fixed label is the same literal "BusinessLine" that every action below passes
            // as the last argument to CreditManagementHelper.CreditViewAction. Those calls use the
            // literal, not this property, so changing the value here does not change the credit
            // records.
            get {
                return "BusinessLine";
            }
        }
        
        /// <summary>
        /// Gets the name of the area.
        /// </summary>
        /// <value>The name of the area.</value>
        public override string AreaName {
            // The search button's postback trigger reads this property, while the Cancel and Add
            // triggers and the paginator use AREA_NAME directly. An override of AreaName therefore
            // redirects only the search postback, and the other controls keep posting to
            // "ProcedureProfile".
            get {
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Gets the name of the controller.
        /// </summary>
        /// <value>The name of the controller.</value>
        public override string ControllerName {
            // The same split applies here: the search trigger uses this property, and the Cancel,
            // Add, AddUsersAccessDocument and paging triggers use CONTROLLER_NAME. Keep the two in
            // step when renaming the controller route.
            get {
                return CONTROLLER_NAME;
            }
        }
        
        /// <summary>
        /// Gets the name of the view.
        /// </summary>
        /// <value>The name of the view.</value>
        public override string ViewName {
            // VIEW_NAME starts with "~/", so View(ViewName, Model) treats it as an
            // application-relative file path instead of searching the controller's own view
            // folder. That is how this controller renders an .aspx that lives under the
            // ProcedureProfileCatalogEditTeam views folder.
            get {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Gets the screen code.
        /// </summary>
        /// <value>
        /// The screen code.
        /// </value>
        public override string ScreenCode {
            // The credit-tracking calls append ".ProcedureTeamAddUserSupport." and the action name
            // to this value. For Index that gives
            // "BusinessLine.ProcedureProfile.ProcedureTeamAddUser.ProcedureTeamAddUserSupport.Index".
            // The element keys passed to the view element constructors repeat the same prefix as
            // literals, so they do not follow an override of this property.
            get {
                return "BusinessLine.ProcedureProfile.ProcedureTeamAddUser";
            }
        }
        
        /// <summary>
        /// The view element representing the form where the main controller view input elements are hold.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        /// <summary>
        /// The table element representing the table that serves as the container for the main form input elements.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTable;
        
        /// <summary>
        /// The row element that is displayed in the main form table.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
        
        /// <summary>
        /// The cell element that is displayed in the main form table.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
        
        /// <summary>
        /// The table element that holds all the main controller view main table .
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
        
        /// <summary>
        /// The row element that is displayed in the main form table.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle;
        
        /// <summary>
        /// The cell element that is displayed in the main form table.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1;
        
        /// <summary>
        /// The span element that is responsible for containing the html label for Search for users you want to add.
        /// </summary>
        protected MVCViewSpan _spnSearchForUsersYouWantToAddGen;
        
        /// <summary>
        /// The row element that is displayed in the main form table.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator;
        
        /// <summary>
        /// The cell element that is displayed in the main form table.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1;
        
        /// <summary>
        /// The row element that is displayed in the main form table.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1;
        
        /// <summary>
        /// The cell element that is displayed in the main form table.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1;
        
        /// <summary>
        /// The table element that is being used to layout a search widget for users
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget;
        
        /// <summary>
        /// The row element that is displayed in the main form table.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1;
        
        /// <summary>
        /// The cell element that is displayed in the main form table.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1;
        
        /// <summary>
        /// The span element that is responsible for containing the html label for User Name.
        /// </summary>
        protected MVCViewSpan _spnUserNameGen;
        
        /// <summary>
        /// The cell element that is displayed in the main form table.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2;
        
        /// <summary>
        /// The single line text box element representing the User Name property and values.
        /// </summary>
        protected MVCViewTextBox _txtUserName;
        
        /// <summary>
        /// The cell element that is displayed in the main form table.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3;
        
        /// <summary>
        /// The button element that searches users by name.
        /// </summary>
        protected MVCViewButton _btnSearchButton;
        
        /// <summary>
        /// The row element that is displayed in the main form table.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2;
        
        /// <summary>
        /// The cell element that is displayed in the main form table.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1;
        
        /// <summary>
        /// The row element that is displayed in the main form table.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;
        
        /// <summary>
        /// The cell element that is displayed in the main form table.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1;
        
        /// <summary>
        /// The grid element representing the UsersSearchMatchingResults property and values.
        /// </summary>
        protected MVCViewGrid _grdUsersSearchMatchingResults;
        
        /// <summary>
        /// The row element that is displayed in the main form table.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3;
        
        /// <summary>
        /// The cell element that is displayed in the main form table.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1;
        
        /// <summary>
        /// The row element that is displayed in the main form table.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3;
        
        /// <summary>
        /// The cell element that is displayed in the main form table.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1;
        
        /// <summary>
        /// The div element that is displayed in the main form table.
        /// </summary>
        protected MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons;
        
        /// <summary>
        /// The button element that is bound to the ProcedureTeamAddUserSupport action method.
        /// </summary>
        protected MVCViewButton _btnCancel2Gen;
        
        /// <summary>
        /// The button element that is bound to the ProcedureTeamAddUserSupport action method.
        /// </summary>
        protected MVCViewButton _btnAddGen;
        
        /// <summary>
        /// The button element that is bound to the ProcedureTeamAddUserSupport action method.
        /// </summary>
        protected MVCViewButton _btnAddUserDocumentAccessGen;
        
        /// <summary>
        /// Private data member that maps to IndexProcedureTeamDocumentName.
        /// </summary>
        private string _indexProcedureTeamDocumentName;
        
        /// <summary>
        /// Gets or sets the index procedure team document name.
        /// </summary>
        /// <value>The index procedure team document name.</value>
        public string IndexProcedureTeamDocumentName {
            get {
                // Index assigns the backing field directly from its procedureTeamDocumentName
                // argument, so this getter returns whatever the most recent Index call on this
                // controller instance received, or null before any Index call.
                return _indexProcedureTeamDocumentName;
            }
            set {
                // A value set here is replaced by the next Index call, which overwrites the
                // backing field without going through this setter.
                _indexProcedureTeamDocumentName = value;
            }
        }
        
        /// <summary>
        /// Screen codes that are availabled for bread crumb functionality.
        /// </summary>
        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Gets the bread crumb availabled screen codes.
        /// </summary>
        /// <returns></returns>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            // The list is built once per controller instance and cached in the field. Every later
            // call returns that same List object, so a caller that adds or removes codes changes
            // what all subsequent callers receive.
            if (availableScreenCodes == null) {
                availableScreenCodes = new List<string>();
                // The five codes are stored in this fixed insertion order. The last one is the
                // team-editing screen whose view folder holds this controller's view.
                availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement");
                availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileOptions");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam");
            }
            // On the first call this is the freshly filled list. On later calls it is the cached
            // instance, with any changes callers have made to it.
            return availableScreenCodes;
        }
        
        /// <summary>
        /// Initializes the view element representing the form where the main controller view input elements are hold.
        /// </summary>
        public virtual void InitializeMainFormElement() {
            
            // The null guard makes repeated calls no-ops once the form exists, so the tree is
            // built at most once until the fields are cleared. Model values copied into element
            // properties at build time, such as the text box Value, are not refreshed by calling
            // this again.
            if ((_frmMainForm == null)) {
                // The form is the root of the tree and gets no ParentElement. It must be assigned
                // to the field before the container table is built, because that table reads
                // _frmMainForm as its parent.
                this._frmMainForm = new MVCViewForm() {
                        Controller = this,
                        Id = "frmMainForm",
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                // This call builds the whole subtree, including the search widget, grid and
                // buttons, before the container table is appended as the form's only child.
                this.InitializeMainFormContainerTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
                // The view reads the root element from ViewData under the key "frmMainForm".
                // Renaming the key here without changing the view leaves the page without its
                // form.
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter inside the form fires the trigger tied to the search button. The
                // button is referenced only by the id that GetId returns for "btnSearchButton", so
                // that id and the button's Id must stay in step.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton")));
            }
        }
        
        /// <summary>
        /// Initializes the table element that serves as the container for the main form input elements.
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement() {
            
            if ((_frmMainFormTblContainerTable == null)) {
                // The container table is styled with CssClass "FormContainer" and is the form's
                // single child. Its one row and one cell only wrap the inner "Form" table.
                this._frmMainFormTblContainerTable = new MVCViewTable() {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable",
                        CssClass = "FormContainer",
                        ParentElement = _frmMainForm,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                this.InitializeMainFormContainerTableRow1Element();
                // Each parent appends a child only after that child's initializer returns. When
                // this line runs, the row is therefore already fully populated.
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
            }
        }
        
        /// <summary>
        /// Initializes the row element that is displayed in the main form table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Element() {
            
            // Rows are created before their Cells collection is assigned. The cell initializer
            // then reads this field as its ParentElement, so the row has to exist first.
            if ((_frmMainFormTblContainerTableTrRow1 == null)) {
                this._frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow() {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1",
                        ParentElement = _frmMainFormTblContainerTable
                    };
                // Rows hold their cells in a Cells collection rather than ChildElements, so a new
                // cell for this row must be added through Cells to become part of the row.
                _frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableRow1Cell1Element();
                _frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the cell element that is displayed in the main form table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1Element() {
            
            if ((_frmMainFormTblContainerTableTrRow1TdCell1 == null)) {
                // This cell's only child is the main "Form" table, which holds every visible part
                // of the screen.
                this._frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1",
                        ParentElement = _frmMainFormTblContainerTableTrRow1,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                this.InitializeMainFormContainerTableRow1Cell1MainTableElement();
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
            }
        }
        
        /// <summary>
        /// Initializes the table element that holds all the main controller view main table .
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement() {
            
            if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)) {
                // The main table uses CssClass "Form". Its children are added in the fixed order
                // shown below, and that order is the vertical order of the screen sections.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable() {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable",
                        CssClass = "Form",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                // The sections are title, separator, search widget, separator, results grid,
                // separator, button line. Inserting a section means adding both an initializer
                // call and an Add at the right position here.
                this.InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle);
                this.InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator);
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1);
                this.InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2);
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow2Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2);
                this.InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3);
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow3Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3);
            }
        }
        
        /// <summary>
        /// Initializes the row element that is displayed in the main form table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement() {
            
            if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle == null)) {
                // The title row has a single cell, which holds the heading span.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = new MVCViewTableRow() {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
                    };
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the cell element that is displayed in the main form table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element() {
            
            if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 == null)) {
                // The title cell gets a ChildElements collection so that the heading span can be
                // appended to it.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                this.InitializeSearchForUsersYouWantToAddGenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements.Add(_spnSearchForUsersYouWantToAddGen);
            }
        }
        
        /// <summary>
        /// Initializes the span element that is responsible for containing the html label for Search for users you want to add.
        /// </summary>
        public virtual void InitializeSearchForUsersYouWantToAddGenElement() {
            
            if ((_spnSearchForUsersYouWantToAddGen == null)) {
                // A single wrapper built from the literal serves as HelpText, Title and Text. All
                // three therefore show the same heading unless one is replaced later.
                StringValueWrapper SearchForUsersYouWantToAddGenValue = @"Search for users you want to add";
                // The constructor key is the screen's code followed by the element id. Each label,
                // input and button below uses the same pattern with its own id.
                this._spnSearchForUsersYouWantToAddGen = new MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureTeamAddUser.spnSearchForUsersYouWantToAddGen") {
                        Controller = this,
                        Id = "spnSearchForUsersYouWantToAddGen",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1,
                        HelpText = SearchForUsersYouWantToAddGenValue,
                        Title = SearchForUsersYouWantToAddGenValue,
                        Text = SearchForUsersYouWantToAddGenValue
                    };
                // This block runs only when Text holds a StringFormatValueWrapper. For a wrapper
                // assigned from a plain literal it is skipped, and no data-sentencevalues
                // attribute is written.
                if (_spnSearchForUsersYouWantToAddGen.Text is StringFormatValueWrapper) {
                    List<object> SearchForUsersYouWantToAddGenFormatElements = new List<object>();
                    StringFormatValueWrapper SearchForUsersYouWantToAddGenFormatValues = _spnSearchForUsersYouWantToAddGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in SearchForUsersYouWantToAddGenFormatValues.Values) {
                        // Each format value becomes an object with an empty QuantifierValue and
                        // the value itself, or an empty string when it has none. Two values, one
                        // holding "A" and one empty, give
                        // [{QuantifierValue:"",Value:"A"},{QuantifierValue:"",Value:""}].
                        SearchForUsersYouWantToAddGenFormatElements.Add(new {
                                    QuantifierValue = string.Empty,
                                    Value = value.HasValue ? value.Value : string.Empty
                                });
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute so that it
                    // can sit inside an HTML attribute. Any list already stored under
                    // data-sentencevalues is overwritten.
                    _spnSearchForUsersYouWantToAddGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(SearchForUsersYouWantToAddGenFormatElements);
                }
            }
        }
        
        /// <summary>
        /// Initializes the row element that is displayed in the main form table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement() {
            
            if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator == null)) {
                // Separator rows follow the same row pattern, with one cell and no content.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = new MVCViewTableRow() {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
                    };
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the cell element that is displayed in the main form table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element() {
            
            if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 == null)) {
                // Unlike the content cells, the separator cell is given no ChildElements
                // collection here. Putting content into it would first require assigning one.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator_tdCell1",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator
                    };
            }
        }
        
        /// <summary>
        /// Initializes the row element that is displayed in the main form table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Element() {
            
            if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 == null)) {
                // This row holds the search widget. Its single cell nests a second table so that
                // the label, the input and the Go button can sit side by side.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = new MVCViewTableRow() {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
                    };
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the cell element that is displayed in the main form table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element() {
            
            if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 == null)) {
                // The cell's only child is the search widget table built by the next initializer.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget);
            }
        }
        
        /// <summary>
        /// Initializes the table element that is being used to layout a search widget for users
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetElement() {
            
            if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget == null)) {
                // The search widget table has no CssClass of its own and a single row with three
                // cells.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget = new MVCViewTable() {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1);
            }
        }
        
        /// <summary>
        /// Initializes the row element that is displayed in the main form table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Element() {
            
            if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 == null)) {
                // The widget row's three cells are added in order: label ("Label"), text box
                // ("Field") and Go button ("Validation").
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 = new MVCViewTableRow() {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget
                    };
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells = new MVCViewTableCellCollection();
                // The label cell is built and appended first, so it renders at the left of the
                // widget row.
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1);
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell2Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2);
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell3Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Initializes the cell element that is displayed in the main form table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell1Element() {
            
            if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 == null)) {
                // The first widget cell uses the CssClass "Label" and contains only the "User
                // Name" span.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell1",
                        CssClass = "Label",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                this.InitializeUserNameGenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements.Add(_spnUserNameGen);
            }
        }
        
        /// <summary>
        /// Initializes the span element that is responsible for containing the html label for User Name.
        /// </summary>
        public virtual void InitializeUserNameGenElement() {
            
            if ((_spnUserNameGen == null)) {
                // As with the heading, one wrapper supplies HelpText, Title and Text for the "User
                // Name" span.
                StringValueWrapper UserNameGenValue = @"User Name";
                this._spnUserNameGen = new MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureTeamAddUser.spnUserNameGen") {
                        Controller = this,
                        Id = "spnUserNameGen",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1,
                        HelpText = UserNameGenValue,
                        Title = UserNameGenValue,
                        Text = UserNameGenValue
                    };
                // The same format block as the heading: it writes data-sentencevalues only when
                // Text is a StringFormatValueWrapper.
                if (_spnUserNameGen.Text is StringFormatValueWrapper) {
                    List<object> UserNameGenFormatElements = new List<object>();
                    StringFormatValueWrapper UserNameGenFormatValues = _spnUserNameGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in UserNameGenFormatValues.Values) {
                        UserNameGenFormatElements.Add(new {
                                    QuantifierValue = string.Empty,
                                    Value = value.HasValue ? value.Value : string.Empty
                                });
                    }
                    _spnUserNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(UserNameGenFormatElements);
                }
            }
        }
        
        /// <summary>
        /// Initializes the cell element that is displayed in the main form table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell2Element() {
            
            if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 == null)) {
                // The second widget cell uses CssClass "Field" and contains only the user-name
                // text box.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell2",
                        CssClass = "Field",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                this.InitializeUserNameElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ChildElements.Add(_txtUserName);
            }
        }
        
        /// <summary>
        /// Initializes the single line text box element representing the User Name property and values.
        /// </summary>
        public virtual void InitializeUserNameElement() {
            
            if ((_txtUserName == null)) {
                // The empty wrapper gives the text box a blank HelpText and Title.
                StringValueWrapper UserNameValue = @"";
                // Name "txtUserName" is the key the browser posts the typed text under. It matches
                // the Name given to the node identifier below, which ties the posted field to
                // Model.UserSearchText.
                this._txtUserName = new MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureTeamAddUser.txtUserName") {
                        Controller = this,
                        Id = "txtUserName",
                        Name = "txtUserName",
                        ValueNode = () =>  {
                                // ValueNode is a lambda, so it returns whatever
                                // Model.UserSearchText is when it runs. Value, by contrast, is
                                // copied from the model once, when the element is built.
                                return this.Model.UserSearchText;
                            },
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2,
                        HelpText = UserNameValue,
                        Title = UserNameValue,
                        Value = this.Model.UserSearchText
                    };
                // Building the element requires Model and Model.UserSearchText to be non-null,
                // since both are dereferenced here and again when NodeId is assigned.
                MVCViewElementNodeIdentifier _txtUserNameInputNodeId = new MVCViewElementNodeIdentifier(this.Model.UserSearchText) {
                        Name = "txtUserName",
                        Label = new StringValueWrapper("User Name") as IValueWrapper<string>
                    };
                // The identifier is stored on the model node itself, linking the node back to the
                // input name "txtUserName" and the label "User Name".
                this.Model.UserSearchText.NodeId = _txtUserNameInputNodeId;
                // The label shares the text box's constructor key and takes its text from the
                // identifier's Label, so the caption and the identifier's label stay the same
                // "User Name" value.
                MVCViewLabel UserNameLabel = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureTeamAddUser.txtUserName") {
                        Id = "UserNameLabel",
                        Controller = this,
                        Text = _txtUserNameInputNodeId.Label
                    };
                // The label is attached through AssociatedLabel and not added to any ChildElements
                // collection.
                _txtUserName.AssociatedLabel = UserNameLabel;
            }
        }
        
        /// <summary>
        /// Initializes the cell element that is displayed in the main form table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell3Element() {
            
            if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 == null)) {
                // This third cell is styled "Validation" but its only content is the Go search
                // button.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell3",
                        CssClass = "Validation",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                this.InitializeSearchButtonElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.ChildElements.Add(_btnSearchButton);
            }
        }
        
        /// <summary>
        /// Initializes the button element that searches users by name.
        /// </summary>
        public virtual void InitializeSearchButtonElement() {
            
            if ((_btnSearchButton == null)) {
                // "Go" is used as the button's text, tooltip title and help text.
                StringValueWrapper btnSearchButtonValue = @"Go";
                this._btnSearchButton = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureTeamAddUser.btnSearchButton") {
                        Controller = this,
                        Id = "btnSearchButton",
                        CssClass = "btn btn-sm btn-main",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3,
                        HelpText = btnSearchButtonValue,
                        Title = btnSearchButtonValue,
                        Text = btnSearchButtonValue
                    };
                // Same format block as the labels: data-sentencevalues is written only when Text
                // is a StringFormatValueWrapper.
                if (_btnSearchButton.Text is StringFormatValueWrapper) {
                    List<object> btnSearchButtonFormatElements = new List<object>();
                    StringFormatValueWrapper btnSearchButtonFormatValues = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in btnSearchButtonFormatValues.Values) {
                        btnSearchButtonFormatElements.Add(new {
                                    QuantifierValue = string.Empty,
                                    Value = value.HasValue ? value.Value : string.Empty
                                });
                    }
                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnSearchButtonFormatElements);
                }
                // BypassFormSubmit is false, so the form's fields, including txtUserName, go along
                // with the "SearchUsers" request, which is sent by AJAX while the form is blocked.
                // The parameterless SearchUsers carries [HttpGet], so a POST can only reach the
                // FormCollection overload.
                _btnSearchButton.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = AreaName,
                            ControllerName = ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "SearchUsers",
                            UseAjax = true,
                            BlockForm = true
                        });
                // The key "ProcedureTeamAddUserSupport.SearchUsers" matches the one both
                // SearchUsers overloads pass to HasCreditsToPerformAction. Keep the two in step
                // when renaming the action.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureTeamAddUserSupport.SearchUsers"}, _btnSearchButton);
            }
        }
        
        /// <summary>
        /// Initializes the row element that is displayed in the main form table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Element() {
            
            if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 == null)) {
                // This separator sits between the search widget and the results grid.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 = new MVCViewTableRow() {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator2",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
                    };
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Cell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the cell element that is displayed in the main form table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Cell1Element() {
            
            if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 == null)) {
                // The cell is empty and, like the other separator cells, has no ChildElements
                // collection.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator2_tdCell1",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2
                    };
            }
        }
        
        /// <summary>
        /// Initializes the row element that is displayed in the main form table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Element() {
            
            if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 == null)) {
                // This row holds the results grid, in a single cell.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = new MVCViewTableRow() {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
                    };
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the cell element that is displayed in the main form table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element() {
            
            if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 == null)) {
                // The cell's only child is the grid built by
                // InitializeUsersSearchMatchingResultsElement.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell1",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                this.InitializeUsersSearchMatchingResultsElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ChildElements.Add(_grdUsersSearchMatchingResults);
            }
        }
        
        /// <summary>
        /// Initializes the grid element representing the UsersSearchMatchingResults property and values.
        /// </summary>
        public virtual void InitializeUsersSearchMatchingResultsElement() {
            
            if ((_grdUsersSearchMatchingResults == null)) {
                // The empty wrapper gives the grid a blank HelpText and Title.
                StringValueWrapper UsersSearchMatchingResultsValue = @"";
                // The grid is selectable with multi-selection, and its ValueNode lambda returns
                // Model.UsersToAddSearchResult each time it runs. Its Id
                // "grdUsersSearchMatchingResults" is the name that both Add buttons pass to GetId
                // to read the selection.
                this._grdUsersSearchMatchingResults = new MVCViewGrid("BusinessLine.ProcedureProfile.ProcedureTeamAddUser.grdUsersSearchMatchingResults") {
                        Controller = this,
                        Id = "grdUsersSearchMatchingResults",
                        ValueNode = () =>  {
                                return this.Model.UsersToAddSearchResult;
                            },
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1,
                        HelpText = UsersSearchMatchingResultsValue,
                        Title = UsersSearchMatchingResultsValue,
                        TableCssClass = "FenlalioGrid",
                        IsSelectable = true,
                        IsMultiSelection = true
                    };
                // A paginator is attached only when the result node holds a collection. Before any
                // search fills it, the grid has no paginator and no active paginator.
                if (this.Model.UsersToAddSearchResult.Value != null) {
                    // The paginator is created from the collection's ChildNodesCount and
                    // HasMoreChildNodes, so these must already reflect the current result set when
                    // the elements are built.
                    MVCViewNumberedPaginatorGrid UsersSearchMatchingResultsPaginator = new MVCViewNumberedPaginatorGrid(this.Model.UsersToAddSearchResult.Value.ChildNodesCount, this.Model.UsersToAddSearchResult.Value.HasMoreChildNodes, _grdUsersSearchMatchingResults);
                    // Page changes post to UsersSearchMatchingResultsGoToPage on this area and
                    // controller, using the constants rather than the overridable AreaName and
                    // ControllerName properties.
                    UsersSearchMatchingResultsPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    UsersSearchMatchingResultsPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    UsersSearchMatchingResultsPaginator.PostBackTrigger.ActionName = "UsersSearchMatchingResultsGoToPage";
                    UsersSearchMatchingResultsPaginator.PostBackTrigger.ControllerName = CONTROLLER_NAME;
                    this._grdUsersSearchMatchingResults.Paginators.Add(UsersSearchMatchingResultsPaginator);
                    this._grdUsersSearchMatchingResults.ActivePaginator = UsersSearchMatchingResultsPaginator;
                }
                // The check-box column's header has empty text, no ordering link and a fixed "5%"
                // width. Its Id is the HeaderId that every row's check column points to.
                MVCViewGridHeaderColumn grdUsersSearchMatchingResultsHeaderColCheck = new MVCViewGridHeaderColumn("checkHeaderColumn") {
                        Id = "grdUsersSearchMatchingResults_thCheck",
                        Text = new StringValueWrapper(string.Empty),
                        DisplayOrderBy = false,
                        Width = new System.Web.UI.WebControls.Unit("5%")
                    };
                this._grdUsersSearchMatchingResults.HeaderColumns.Add(grdUsersSearchMatchingResultsHeaderColCheck);
                // The user-name header also disables ordering. Its Id
                // "grdUsersSearchMatchingResults_thUserName" is what each row's name column names
                // as its HeaderId.
                MVCViewGridHeaderColumn colNameUserNameHeader = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureTeamAddUser.tdUserNameP2Gen@") {
                        Id = "grdUsersSearchMatchingResults_thUserName",
                        Text = new StringValueWrapper(@"User Name"),
                        DisplayOrderBy = false
                    };
                this._grdUsersSearchMatchingResults.HeaderColumns.Add(colNameUserNameHeader);
                // The row creator wraps UsersSearchMatchingResultsRowCreatorMethod, which takes a
                // row index and one result item and returns that item's row.
                MVCViewGridRowCreator<UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode>(UsersSearchMatchingResultsRowCreatorMethod);
                // The collection rows creator is given the model's result node and the delegate
                // above. Grid rows are therefore built through the row creator method rather than
                // in this initializer.
                _grdUsersSearchMatchingResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode, UserGetActiveMembersByCompanyCodeSearchQueryResultSetModel>(this.Model.UsersToAddSearchResult, rowCreator);
                // A node identifier is assigned only while the result node is enabled. Its Name
                // equals the grid Id, so grid input and model node are matched by
                // "grdUsersSearchMatchingResults".
                if (((this.Model.UsersToAddSearchResult != null) 
                            && this.Model.UsersToAddSearchResult.IsEnabled)) {
                    MVCViewElementNodeIdentifier _grdUsersSearchMatchingResultsInputNodeId = new MVCViewElementNodeIdentifier(this.Model.UsersToAddSearchResult);
                    _grdUsersSearchMatchingResultsInputNodeId.Name = "grdUsersSearchMatchingResults";
                    this.Model.UsersToAddSearchResult.NodeId = _grdUsersSearchMatchingResultsInputNodeId;
                }
            }
        }
        
        /// <summary>
        /// Initializes the span element that displays the user name in a row of the users search results grid.
        /// </summary>
        /// <param name="userNameColumn">The grid column that holds the span.</param>
        /// <param name="item">The user displayed in the row.</param>
        /// <param name="rowIdxUsersSearchMatchingResults">The index of the row.</param>
        /// <returns>The span element.</returns>
        public virtual MVCViewSpan InitializeUserNameP2GenElement(MVCViewElement userNameColumn, UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode item, int rowIdxUsersSearchMatchingResults) {
            
            // Span ids carry the row index, so row 3 gets "tdUserNameP2Gen_spn_3". This keeps ids
            // unique across the grid even though the column ids are shared.
            MVCViewSpan UserNameP2GenSpan = new MVCViewSpan() {
                    Controller = this,
                    Id = string.Format("tdUserNameP2Gen_spn_{0}", rowIdxUsersSearchMatchingResults),
                    ValueNode = () =>  {
                            // The lambda captures this row's item and reads DisplayName when it
                            // runs, not when the span is built.
                            return item.Value.DisplayName;
                        },
                    ParentElement = userNameColumn
                };
            // Text gets the display name only when both the item and its DisplayName have values.
            // Otherwise it is null, and the span renders without text.
            UserNameP2GenSpan.Text = (item.HasValue && item.Value.DisplayName.HasValue) ? item.Value.DisplayName : null;
            // When Text is null or a plain wrapper this check is false, and no data-sentencevalues
            // attribute is written for the row.
            if (UserNameP2GenSpan.Text is StringFormatValueWrapper) {
                List<object> UserNameP2GenFormatElements = new List<object>();
                StringFormatValueWrapper UserNameP2GenFormatValues = UserNameP2GenSpan.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in UserNameP2GenFormatValues.Values) {
                    UserNameP2GenFormatElements.Add(new {
                                QuantifierValue = string.Empty,
                                Value = value.HasValue ? value.Value : string.Empty
                            });
                }
                UserNameP2GenSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(UserNameP2GenFormatElements);
            }
            // The display-name node gets an identifier only when the item has a value and the node
            // exists and is enabled. The identifier's Name repeats the row's span id.
            if ((item.HasValue 
                        && (item.Value.DisplayName != null) 
                        && item.Value.DisplayName.IsEnabled)) {
                MVCViewElementNodeIdentifier UserNameP2GenInputNodeId = new MVCViewElementNodeIdentifier(item.Value.DisplayName);
                UserNameP2GenInputNodeId.Name = string.Format("tdUserNameP2Gen_spn_{0}", rowIdxUsersSearchMatchingResults);
                item.Value.DisplayName.NodeId = UserNameP2GenInputNodeId;
            }
            // The caller adds the returned span to the user-name column of the same row.
            return UserNameP2GenSpan;
        }
        
        /// <summary>
        /// Builds one grid row with two columns: a selection column holding a check box and a
        /// hidden field carrying the user code, and a name column holding the display-name span.
        /// The row copies the grid's IsVisible, so hiding the grid also hides every row built
        /// afterwards.
        /// </summary>
        protected MVCViewGridRow UsersSearchMatchingResultsRowCreatorMethod(int rowIdxUsersSearchMatchingResults, UserGetActiveMembersByCompanyCodeSearchQueryResultSetModelValueNode item) {
            
            MVCViewGridRow _grdUsersSearchMatchingResultsRow = new MVCViewGridRow(_grdUsersSearchMatchingResults, rowIdxUsersSearchMatchingResults) {
                    Controller = this,
                    IsVisible = _grdUsersSearchMatchingResults.IsVisible
                };
            // The column Id carries no row index and is repeated on every row. Only the controls
            // inside it get per-row ids.
            MVCViewGridColumn colCheckColumn = new MVCViewGridColumn(_grdUsersSearchMatchingResultsRow) {
                    Id = "grdUsersSearchMatchingResults_tdCheck",
                    HeaderId = "grdUsersSearchMatchingResults_thCheck",
                    CssClass = "GridSelectionCell"
                };
            _grdUsersSearchMatchingResultsRow.Columns.Add(colCheckColumn);
            // All check boxes share the Name "grdUsersSearchMatchingResults_chkCheck", so a form
            // post sends one value per checked row under that name. The Id carries the row index
            // to keep each one distinct.
            MVCViewCheckBox colCheckCheckBox = new MVCViewCheckBox() {
                    Id = string.Format("grdUsersSearchMatchingResults_chkCheck_{0}", rowIdxUsersSearchMatchingResults),
                    IsVisible = BooleanValueWrapper.TRUE,
                    Name = "grdUsersSearchMatchingResults_chkCheck",
                    IsChecked = (this.Model.SelectedUsersCodes.HasValue && 
                        this.Model.SelectedUsersCodes.Value.Any((StringValueNode obj) => 
                            {
                                return obj.Value.Equals(item.Value.UserCode.Value);
                            })),
                    Controller = this
                };
            colCheckColumn.Elements.Add(colCheckCheckBox);
            // The hidden field posts the row's UserCode under one shared name next to the check
            // box. For row 0 its Id is
            // "grdUsersSearchMatchingResults_tdCheck_0_chkCheck_hdfRowValue".
            MVCViewHidden colCheckHidden = new MVCViewHidden() {
                    Id = string.Format("grdUsersSearchMatchingResults_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxUsersSearchMatchingResults),
                    Name = "grdUsersSearchMatchingResults_hdfRowValue",
                    Value = item.Value.UserCode,
                    Controller = this
                };
            colCheckColumn.Elements.Add(colCheckHidden);
            // The name column's HeaderId ties it to the "User Name" header column, so the two must
            // keep the same id.
            MVCViewGridColumn colNameUserNameColumn = new MVCViewGridColumn(_grdUsersSearchMatchingResultsRow) {
                    Id = "grdUsersSearchMatchingResultstd_thUserName",
                    HeaderId = "grdUsersSearchMatchingResults_thUserName"
                };
            _grdUsersSearchMatchingResultsRow.Columns.Add(colNameUserNameColumn);
            // The span comes from a virtual initializer, so a derived controller can change the
            // name cell's content without rewriting the whole row.
            MVCViewSpan UserNameP2GenSpan = this.InitializeUserNameP2GenElement(colNameUserNameColumn, item, rowIdxUsersSearchMatchingResults);
            colNameUserNameColumn.Elements.Add(UserNameP2GenSpan);
            return _grdUsersSearchMatchingResultsRow;
        }
        
        /// <summary>
        /// Initializes the row element that is displayed in the main form table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element() {
            
            if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 == null)) {
                // This last separator sits between the grid and the button line.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 = new MVCViewTableRow() {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
                    };
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the cell element that is displayed in the main form table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element() {
            
            if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 == null)) {
                // The cell is empty and, like the other separator cells, has no ChildElements
                // collection.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3_tdCell1",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3
                    };
            }
        }
        
        /// <summary>
        /// Initializes the row element that is displayed in the main form table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Element() {
            
            if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 == null)) {
                // The final row holds the button line, in a single cell.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 = new MVCViewTableRow() {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
                    };
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the cell element that is displayed in the main form table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element() {
            
            if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 == null)) {
                // The cell's only child is the button div.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1ButtonsElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons);
            }
        }
        
        /// <summary>
        /// Initializes the div element that is displayed in the main form table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1ButtonsElement() {
            
            if ((_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons == null)) {
                // The buttons are appended inside a div with CssClass "FenlalioButtonLine" in the
                // order Cancel, Add, Add for document access, and that is their order on screen.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons = new MVCViewDiv() {
                        Controller = this,
                        Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1_divButtons",
                        CssClass = "FenlalioButtonLine",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                this.InitializeCancel2GenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnCancel2Gen);
                this.InitializeAddGenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnAddGen);
                this.InitializeAddUserDocumentAccessGenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnAddUserDocumentAccessGen);
            }
        }
        
        /// <summary>
        /// Initializes the button element that is bound to the ProcedureTeamAddUserSupport action method.
        /// </summary>
        public virtual void InitializeCancel2GenElement() {
            
            if ((_btnCancel2Gen == null)) {
                // "Cancel" is used as the button's text, tooltip title and help text.
                StringValueWrapper btnCancel2GenValue = @"Cancel";
                this._btnCancel2Gen = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureTeamAddUser.btnCancel2Gen") {
                        Controller = this,
                        Id = "btnCancel2Gen",
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons,
                        HelpText = btnCancel2GenValue,
                        Title = btnCancel2GenValue,
                        Text = btnCancel2GenValue
                    };
                if (_btnCancel2Gen.Text is StringFormatValueWrapper) {
                    List<object> btnCancel2GenFormatElements = new List<object>();
                    StringFormatValueWrapper btnCancel2GenFormatValues = _btnCancel2Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in btnCancel2GenFormatValues.Values) {
                        btnCancel2GenFormatElements.Add(new {
                                    QuantifierValue = string.Empty,
                                    Value = value.HasValue ? value.Value : string.Empty
                                });
                    }
                    _btnCancel2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnCancel2GenFormatElements);
                }
                // The Cancel button calls the "Cancel" action by GET over AJAX with no arguments.
                // The Cancel action carries [HttpGet], so the verb here has to stay Get.
                _btnCancel2Gen.OnClick.Add(new MVCViewElementCallActionTrigger() {
                            AreaName = AREA_NAME,
                            ControllerName = CONTROLLER_NAME,
                            ActionName = "Cancel",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Get
                        });
                // The key "ProcedureTeamAddUserSupport.Cancel" matches the credit key checked in
                // the Cancel action.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureTeamAddUserSupport.Cancel"}, this._btnCancel2Gen);
            }
        }
        
        /// <summary>
        /// Initializes the button element that is bound to the ProcedureTeamAddUserSupport action method.
        /// </summary>
        public virtual void InitializeAddGenElement() {
            
            if ((_btnAddGen == null)) {
                // The first Add button shows the text "Add".
                StringValueWrapper btnAddGenValue = @"Add";
                this._btnAddGen = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureTeamAddUser.btnAddGen") {
                        Controller = this,
                        Id = "btnAddGen",
                        IsVisible = new DelegateValueWrapper<bool?>(() =>  {
                                return (this.Model.CurrentPerspective_ProcedureTeamAddUser.Equals(ProcedureProfileCatalogEditTeamProcedureTeamAddUserPerspectiveEnum.Default) ? true : false);
                            }),
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons,
                        HelpText = btnAddGenValue,
                        Title = btnAddGenValue,
                        Text = btnAddGenValue
                    };
                if (_btnAddGen.Text is StringFormatValueWrapper) {
                    List<object> btnAddGenFormatElements = new List<object>();
                    StringFormatValueWrapper btnAddGenFormatValues = _btnAddGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in btnAddGenFormatValues.Values) {
                        btnAddGenFormatElements.Add(new {
                                    QuantifierValue = string.Empty,
                                    Value = value.HasValue ? value.Value : string.Empty
                                });
                    }
                    _btnAddGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnAddGenFormatElements);
                }
                // The button calls "Add" by POST with an argument named
                // "grdUsersSearchMatchingResultsSelection". That name matches the Add action's
                // parameter, which is how the chosen rows reach the action.
                _btnAddGen.OnClick.Add(new MVCViewElementCallActionTrigger() {
                            AreaName = AREA_NAME,
                            ControllerName = CONTROLLER_NAME,
                            ActionName = "Add",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Post,
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument() {
                                                // The argument's value is the multi-row selection of
                                                // the grid whose id GetId returns for
                                                // "grdUsersSearchMatchingResults", so the grid Id
                                                // and this name must stay in step.
                                                Name = "grdUsersSearchMatchingResultsSelection", 
                                                Value = new MVCViewSelectionArgumentValue() {
                                                        GridId = this.GetId("grdUsersSearchMatchingResults"), 
                                                        MultiSelection = true
                                                    }
                                            }})
                        });
                // The key "ProcedureTeamAddUserSupport.Add" matches the credit key checked in the
                // Add action.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureTeamAddUserSupport.Add"}, this._btnAddGen);
            }
        }
        
        /// <summary>
        /// Initializes the button element that is bound to the ProcedureTeamAddUserSupport action method.
        /// </summary>
        public virtual void InitializeAddUserDocumentAccessGenElement() {
            
            if ((_btnAddUserDocumentAccessGen == null)) {
                // This second button shows the same text "Add" as the first. The user sees a
                // single Add button, because at most one of the two is visible at a time.
                StringValueWrapper btnAddUserDocumentAccessGenValue = @"Add";
                this._btnAddUserDocumentAccessGen = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureTeamAddUser.btnAddUserDocumentAccessGen") {
                        Controller = this,
                        Id = "btnAddUserDocumentAccessGen",
                        IsVisible = new DelegateValueWrapper<bool?>(() =>  {
                                // It is visible only in the UserDocumentAccess perspective, which
                                // SearchUsersDocumentAccess sets. In the Default perspective this
                                // button is hidden and the first Add button shows.
                                return (this.Model.CurrentPerspective_ProcedureTeamAddUser.Equals(ProcedureProfileCatalogEditTeamProcedureTeamAddUserPerspectiveEnum.UserDocumentAccess) ? true : false);
                            }),
                        ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons,
                        HelpText = btnAddUserDocumentAccessGenValue,
                        Title = btnAddUserDocumentAccessGenValue,
                        Text = btnAddUserDocumentAccessGenValue
                    };
                if (_btnAddUserDocumentAccessGen.Text is StringFormatValueWrapper) {
                    List<object> btnAddUserDocumentAccessGenFormatElements = new List<object>();
                    StringFormatValueWrapper btnAddUserDocumentAccessGenFormatValues = _btnAddUserDocumentAccessGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in btnAddUserDocumentAccessGenFormatValues.Values) {
                        btnAddUserDocumentAccessGenFormatElements.Add(new {
                                    QuantifierValue = string.Empty,
                                    Value = value.HasValue ? value.Value : string.Empty
                                });
                    }
                    _btnAddUserDocumentAccessGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnAddUserDocumentAccessGenFormatElements);
                }
                // Same selection argument as the first Add button, but posted to
                // "AddUsersAccessDocument". That action's parameter has the matching name
                // "grdUsersSearchMatchingResultsSelection".
                _btnAddUserDocumentAccessGen.OnClick.Add(new MVCViewElementCallActionTrigger() {
                            AreaName = AREA_NAME,
                            ControllerName = CONTROLLER_NAME,
                            ActionName = "AddUsersAccessDocument",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Post,
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument() {
                                                Name = "grdUsersSearchMatchingResultsSelection", 
                                                Value = new MVCViewSelectionArgumentValue() {
                                                        GridId = this.GetId("grdUsersSearchMatchingResults"), 
                                                        MultiSelection = true
                                                    }
                                            }})
                        });
                // The key "ProcedureTeamAddUserSupport.AddUsersAccessDocument" matches the credit
                // key checked in the AddUsersAccessDocument action.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureTeamAddUserSupport.AddUsersAccessDocument"}, this._btnAddUserDocumentAccessGen);
            }
        }
        
        /// <summary>
        /// Initializes the page elements.
        /// </summary>
        public override void InitializeElements() {
            // The base elements are built first and then this screen's tree.
            // OnAfterInitializeElements runs last, so it can adjust any element field that is
            // already populated.
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Initializes placeholder values for view elements depending on the current perspective.
        /// </summary>
        /// <param name="key">Key that identifies the placeholder value.</param>
        /// <param name="element">The view element for which the placeholder value should be initialized.</param>
        /// <returns>The text value wrapper for the view element <paramref name="element"/>.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element) {
            // Neither switch case assigns result, so this method returns null in both perspectives
            // and in any other value. A non-null placeholder can come only from an override.
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective_ProcedureTeamAddUser) {
                case ProcedureProfileCatalogEditTeamProcedureTeamAddUserPerspectiveEnum.Default:
                    break;
                case ProcedureProfileCatalogEditTeamProcedureTeamAddUserPerspectiveEnum.UserDocumentAccess:
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Initializes placeholder values for view elements depending on the current perspective.
        /// </summary>
        /// <param name="key">Key that identifies the placeholder value.</param>
        /// <returns>The help text value wrapper for the view element <paramref name="key"/>.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            // As above, every path returns null. The key argument is not read in this body.
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective_ProcedureTeamAddUser) {
                case ProcedureProfileCatalogEditTeamProcedureTeamAddUserPerspectiveEnum.Default:
                    break;
                case ProcedureProfileCatalogEditTeamProcedureTeamAddUserPerspectiveEnum.UserDocumentAccess:
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Initializes placeholder values for view elements depending on the current perspective.
        /// </summary>
        /// <param name="key">Key that identifies the placeholder value.</param>
        /// <returns>The tool tip value wrapper for the view element <paramref name="key"/>.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            // As above, every path returns null, whatever the perspective or key.
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective_ProcedureTeamAddUser) {
                case ProcedureProfileCatalogEditTeamProcedureTeamAddUserPerspectiveEnum.Default:
                    break;
                case ProcedureProfileCatalogEditTeamProcedureTeamAddUserPerspectiveEnum.UserDocumentAccess:
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Cleans the view element instances.
        /// </summary>
        protected virtual void CleanElements() {
            // Clearing the cached fields defeats the null guards in the initializers, so the next
            // InitializeElements builds new instances for each field cleared here.
            this._frmMainForm = null;
            this._frmMainFormTblContainerTable = null;
            this._frmMainFormTblContainerTableTrRow1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = null;
            this._spnSearchForUsersYouWantToAddGen = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = null;
            this._spnUserNameGen = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = null;
            this._txtUserName = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = null;
            this._btnSearchButton = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 = null;
            this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons = null;
            this._btnCancel2Gen = null;
            this._btnAddGen = null;
            this._btnAddUserDocumentAccessGen = null;
        }
        
        /// <summary>
        /// Sets default values for the model attributes.
        /// </summary>
        protected override void SetModelDefaultValues() {
            // False is written only when the node has no value, so a value already present, true
            // or false, is kept.
            if (!Model.UserHasFullPermission.HasValue) {
                Model.UserHasFullPermission.Value = false;
            }
        }
        
        /// <summary>
        /// Initalizes model attributes.
        /// </summary>
        protected override void InitializeModelAttributes() {
            // CurrentTeam.Value is created first because the two team collections assigned further
            // down are reached through it. Moving this line below them would dereference a null
            // team.
            Model.CurrentTeam.Value = new ProcedureTeamModel();
            // UsersGroups, AvaiableUsersGroups, SelectedUsersGroups and
            // SelectedUsersDocumentAccess each also get InitializeChildNodes after creation. The
            // team documents, workflow hooks and both workflow collections are assigned a new node
            // without that call.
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
            // The business-unit search criteria start as a new, empty parameters model.
            Model.BUsToAddSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByNameQueryParametersModel();
            Model.SelectedUsersDocumentAccess.Value = new NodeBase<StringValueNode>();
            Model.SelectedUsersDocumentAccess.Value.InitializeChildNodes();
        }
        
        /// <summary>
        /// Performs the action invocation by calling the internal method to handle the action, depending on the action identifier.
        /// </summary>
        /// <param name="frmData">The data associated with the request.</param>
        /// <returns>The action result.</returns>
        public ActionResult SearchUsers(FormCollection frmData) {
            // A model is created here only when model storage is off and no model exists. With
            // storage on and no model, the model stays null and nothing here creates one.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                this.InitializeModel(false);
            }
            // The posted form is handed to UpdateValueNodes before the credit and meta-action
            // checks, so the model sees the typed search text even when a later check fails.
            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // The result stays an EmptyResult when a check fails on an AJAX request. The client
            // then gets an empty response, and the failure is reported only through the queued
            // message.
            ActionResult result = new EmptyResult();
            // The credit check runs first, and the before meta action runs only if credits
            // suffice.
            if (this.HasCreditsToPerformAction("ProcedureTeamAddUserSupport.SearchUsers")) {
                if (this.ExecuteBeforeActionMetaAction("SearchUsers")) {
                    // When the before meta action succeeds, the internal hook produces the result
                    // and the after meta action runs, whatever the result is.
                    result = this.SearchUsersInternal(frmData);
                    this.ExecuteAfterActionMetaAction("SearchUsers");
                    // Credit is recorded only when IsActionSuccesful reports success after the
                    // after meta action, under the key ScreenCode plus
                    // ".ProcedureTeamAddUserSupport.SearchUsers".
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureTeamAddUserSupport.SearchUsers"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else {
                    // On a non-AJAX request, a failed before action re-renders the full view,
                    // rebuilding the elements first so the view has its tree.
                    this.AddExecuteBeforeActionFailedMessage("SearchUsers");
                    if (this.Request.IsAjaxRequest() == false) {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // The same fallback applies when credits are insufficient: a message is queued,
                // and only a non-AJAX request gets the view.
                this.AddCreditsInsufficientMessage();
                if (this.Request.IsAjaxRequest() == false) {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Perfoms the internal processing necessary to handle the SearchUsers action.
        /// </summary>
        /// <param name="frmData">The form data collection associated with the current request.</param>
        /// <returns>An action result.</returns>
        protected virtual ActionResult SearchUsersInternal(FormCollection frmData) {
            // This form-post path rebuilds the elements and renders the view but, unlike the
            // parameterless SearchUsersInternal, does not call InitializeViewActions.
            this.InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Called by the default logic to fill the view model instance used in the controller view with data from the main form.
        /// </summary>
        /// <param name="frmData">Collection of submitted form values.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        
        private void MainFormExtensibleAttributesUpdate() {
        }
        
        /// <summary>
        /// This action renders the full controller view.
        /// </summary>
        /// <param name="procedureTeamDocumentName">Specifies the document from which the user is coming from</param>
        /// <returns>An action result.</returns>
        [HttpGet()]
        public ActionResult Index(string procedureTeamDocumentName) {
            // The document name is stored before any check, so it is kept even when the method
            // goes on to close the modal.
            this._indexProcedureTeamDocumentName = procedureTeamDocumentName;
            // With a stored model, Index resets the perspective to Default, which makes the first
            // Add button visible. It then runs the bound-arguments hook and
            // UpdateCurrentContextUrl.
            if (this.ModelStorageEnabled && this.Model != null) {
                this.Model.CurrentPerspective_ProcedureTeamAddUser = ProcedureProfileCatalogEditTeamProcedureTeamAddUserPerspectiveEnum.Default;
                this.ProcessIndexBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // Index never creates a model. Without one, it returns CloseModal instead of rendering
            // the view.
            if ((this.Model == null)) {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult();
            // From here Index follows the same credit and meta-action pipeline as the other
            // actions, keyed "ProcedureTeamAddUserSupport.Index".
            if (this.HasCreditsToPerformAction("ProcedureTeamAddUserSupport.Index")) {
                if (this.ExecuteBeforeActionMetaAction("Index")) {
                    result = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureTeamAddUserSupport.Index"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (this.Request.IsAjaxRequest() == false) {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (this.Request.IsAjaxRequest() == false) {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Elements are built before InitializeViewActions, and both run before View, so the view
        /// receives the complete tree.
        /// </summary>
        protected virtual ActionResult IndexInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// This hook does nothing by default. Index calls it only when model storage is on and a
        /// model exists.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments() {
        }
        
        /// <summary>
        /// Handles a action request regarding current context action
        /// </summary>
        /// <returns>An action result.</returns>
        [HttpGet()]
        public ActionResult SearchUsersDocumentAccess() {
            // Switching to UserDocumentAccess hides the first Add button and shows the one that
            // posts to AddUsersAccessDocument. Unlike Index, this path does not call
            // UpdateCurrentContextUrl.
            if (this.ModelStorageEnabled && this.Model != null) {
                this.Model.CurrentPerspective_ProcedureTeamAddUser = ProcedureProfileCatalogEditTeamProcedureTeamAddUserPerspectiveEnum.UserDocumentAccess;
            }
            if ((this.Model == null)) {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult();
            // The credit key here is "ProcedureTeamAddUserSupport.SearchUsersDocumentAccess",
            // which differs from the search button's key.
            if (this.HasCreditsToPerformAction("ProcedureTeamAddUserSupport.SearchUsersDocumentAccess")) {
                if (this.ExecuteBeforeActionMetaAction("SearchUsersDocumentAccess")) {
                    result = this.SearchUsersDocumentAccessInternal();
                    this.ExecuteAfterActionMetaAction("SearchUsersDocumentAccess");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureTeamAddUserSupport.SearchUsersDocumentAccess"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("SearchUsersDocumentAccess");
                    if (this.Request.IsAjaxRequest() == false) {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (this.Request.IsAjaxRequest() == false) {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// The default body matches IndexInternal: build elements, set up view actions, render.
        /// </summary>
        protected virtual ActionResult SearchUsersDocumentAccessInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Handles a action request regarding current context action
        /// </summary>
        /// <returns>An action result.</returns>
        [HttpGet()]
        public ActionResult Cancel() {
            // Cancel leaves the perspective and the stored selection unchanged. It only closes the
            // modal, either because no model exists or through CancelInternal.
            if ((this.Model == null)) {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureTeamAddUserSupport.Cancel")) {
                if (this.ExecuteBeforeActionMetaAction("Cancel")) {
                    // CancelInternal returns CloseModal, so on success this action returns without
                    // rendering the view.
                    result = this.CancelInternal();
                    this.ExecuteAfterActionMetaAction("Cancel");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureTeamAddUserSupport.Cancel"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    if (this.Request.IsAjaxRequest() == false) {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (this.Request.IsAjaxRequest() == false) {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// An override can render something else. By default it closes the modal without touching
        /// the model.
        /// </summary>
        protected virtual ActionResult CancelInternal() {
            return this.CloseModal();
        }
        
        /// <summary>
        /// Handles a action request regarding UsersSearchMatchingResults action
        /// </summary>
        /// <returns>An action result.</returns>
        [HttpGet()]
        public ActionResult SearchUsers() {
            // This GET overload takes no form data and does not call UpdateValueNodes, so it
            // renders with the search text already held by the model.
            if ((this.Model == null)) {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureTeamAddUserSupport.SearchUsers")) {
                if (this.ExecuteBeforeActionMetaAction("SearchUsers")) {
                    // This calls the parameterless SearchUsersInternal, which also runs
                    // InitializeViewActions, unlike the FormCollection path.
                    result = this.SearchUsersInternal();
                    this.ExecuteAfterActionMetaAction("SearchUsers");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureTeamAddUserSupport.SearchUsers"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("SearchUsers");
                    if (this.Request.IsAjaxRequest() == false) {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (this.Request.IsAjaxRequest() == false) {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// This body and the FormCollection variant share a name but are separate virtual hooks,
        /// and an override must target the right one.
        /// </summary>
        protected virtual ActionResult SearchUsersInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Handles a action request regarding Add action
        /// </summary>
        /// <returns>An action result.</returns>
        [HttpPost()]
        public ActionResult Add(string grdUsersSearchMatchingResultsSelection) {
            if (this.ModelStorageEnabled && this.Model != null) {
                // The selection is stored only when a model is stored and model storage
                // is on. Otherwise the selected codes are not recorded before AddInternal runs.
                this.ProcessAddSelectionArguments(grdUsersSearchMatchingResultsSelection);
                this.UpdateCurrentContextUrl();
            }
            // Without a model the action closes the modal. Any selection argument received is then
            // discarded.
            if ((this.Model == null)) {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureTeamAddUserSupport.Add")) {
                if (this.ExecuteBeforeActionMetaAction("Add")) {
                    // The internal hook runs only after the credit and before-action checks pass.
                    result = this.AddInternal();
                    this.ExecuteAfterActionMetaAction("Add");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureTeamAddUserSupport.Add"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("Add");
                    if (this.Request.IsAjaxRequest() == false) {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (this.Request.IsAjaxRequest() == false) {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// The default body only rebuilds the elements and renders the view. Any use of
        /// Model.SelectedUsersCodes for adding users belongs in an override.
        /// </summary>
        protected virtual ActionResult AddInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        protected virtual void ProcessAddSelectionArguments(string grdUsersSearchMatchingResultsSelection) {
            // The posted selection string goes through ParseGridSelection, and the resulting list
            // is stored in SelectedUsersCodes, the same node that decides which row check boxes
            // render checked.
            this.Model.SelectedUsersCodes.SetValueFromSelectionList(this.ParseGridSelection(grdUsersSearchMatchingResultsSelection));
        }
        
        /// <summary>
        /// Handles a action request regarding AddUsersAccessDocument action
        /// </summary>
        /// <returns>An action result.</returns>
        [HttpPost()]
        public ActionResult AddUsersAccessDocument(string grdUsersSearchMatchingResultsSelection) {
            // With a stored model, the posted selection is stored first, as in Add, and the
            // context URL is updated.
            if (this.ModelStorageEnabled && this.Model != null) {
                this.ProcessAddUsersAccessDocumentSelectionArguments(grdUsersSearchMatchingResultsSelection);
                this.UpdateCurrentContextUrl();
            }
            if ((this.Model == null)) {
                return this.CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureTeamAddUserSupport.AddUsersAccessDocument")) {
                if (this.ExecuteBeforeActionMetaAction("AddUsersAccessDocument")) {
                    result = this.AddUsersAccessDocumentInternal();
                    this.ExecuteAfterActionMetaAction("AddUsersAccessDocument");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureTeamAddUserSupport.AddUsersAccessDocument"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("AddUsersAccessDocument");
                    if (this.Request.IsAjaxRequest() == false) {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (this.Request.IsAjaxRequest() == false) {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// As with AddInternal, the default only re-renders. The document-access handling belongs
        /// in an override.
        /// </summary>
        protected virtual ActionResult AddUsersAccessDocumentInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        protected virtual void ProcessAddUsersAccessDocumentSelectionArguments(string grdUsersSearchMatchingResultsSelection) {
            // This path also writes to SelectedUsersCodes, not to SelectedUsersDocumentAccess, so
            // both Add buttons leave their selection in the same node.
            this.Model.SelectedUsersCodes.SetValueFromSelectionList(this.ParseGridSelection(grdUsersSearchMatchingResultsSelection));
        }
        
        /// <summary>
        /// Performs a action in order to change the current page of paginator UsersSearchMatchingResults.
        /// </summary>
        [HttpPost()]
        public ActionResult UsersSearchMatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, System.Nullable<ProcedureProfileCatalogEditTeamInitActionEnum> currentInitAction, string grdUsersSearchMatchingResultsSelection) {
            // The selection from the page being left is stored before the page changes, so rows
            // chosen earlier render checked again when their page is shown.
            this.Model.SelectedUsersCodes.SetValueFromSelectionList(this.ParseGridSelection(grdUsersSearchMatchingResultsSelection));
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                // AvoidCallingInitTransaction is set before InitializeModel(false), and only on
                // the path where a model is created here.
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel(false);
            }
            // startIdx, endIdx and pageNumber are forwarded unchanged. The currentInitAction
            // argument is not passed on.
            return this.UsersSearchMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        
        [HttpGet()]
        public ActionResult UsersSearchMatchingResultsOrderBy(string columnId, string sort, string grdUsersSearchMatchingResultsSelection) {
            // The action forwards its three arguments unchanged to the virtual hook.
            return this.UsersSearchMatchingResultsOrderByInternal(columnId, sort, grdUsersSearchMatchingResultsSelection);
        }
        
        protected virtual ActionResult UsersSearchMatchingResultsOrderByInternal(string columnId, string sort, string grdUsersSearchMatchingResultsSelection) {
            // The default returns an empty response. Both header columns also set DisplayOrderBy
            // to false, so the grid itself offers no ordering links.
            return new EmptyResult();
        }
        
        /// <summary>
        /// Indicates if the controller is meant to be executed as a support controller.
        /// </summary>
        public override bool IsSupportController {
            get {
                // Always true for this controller, marking it as a support controller for the base
                // class.
                return true;
            }
        }
    }
}
