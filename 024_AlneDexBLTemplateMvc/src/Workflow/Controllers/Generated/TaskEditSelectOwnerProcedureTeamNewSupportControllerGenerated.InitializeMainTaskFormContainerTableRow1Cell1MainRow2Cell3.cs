/*
 * Builds, on demand, part of the element tree for the task form: table rows, cells, nested tables
 * and a text span, each kept in its own controller field. Every Initialize method checks its field
 * for null, creates the element, sets its controller, id and parent, and stores it. It then runs
 * the initializers for its children and adds each one to its own Cells or ChildElements
 * collection. Because a parent stores itself before building its children, each child can read the
 * parent field for its ParentElement. Repeated calls change nothing once a field is set. The users
 * table is shown only when the model's selected recipient type is "USER".
 */
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated {
    using AlneDex.BLTemplate.Mvc;
    using AlneDex.BLTemplate.Mvc.Workflow.Models;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Facades;
    using Fenlalio.CommonLibrary.MvcLib.Formatting;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    
    public abstract partial class TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureWorkflowViewModel> {
        /// <summary>
        /// Creates the third cell of the main table's second row and sets no children for it. Its
        /// ParentElement is read from the row field, so the row initializer must run first or the
        /// cell gets a null parent.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell3Element() {
            // The null check makes the method run only once per controller. A later call keeps the
            // existing element and any changes made to it instead of replacing it.
            if ((this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell3 == null)) {
                // tempController refers to this same controller, so assigning the field through it
                // is the same as assigning it through this.
                TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated tempController = this;
                MVCViewTableCell tempElement = new MVCViewTableCell(null);
                tempElement.Controller = this;
                tempElement.Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell3";
                tempElement.ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2;
                // The field is set only after the element is fully configured, so nothing reads a
                // half-built cell from it.
                tempController._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell3 = tempElement;
            }
        }
        
        /// <summary>
        /// Creates a separator row in the main table. Its parent is the main table field, and its
        /// one cell is built and added here.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator2Element() {
            if ((this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator2 == null)) {
                TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated tempController = this;
                MVCViewTableRow tempElement = new MVCViewTableRow(null);
                tempElement.Controller = this;
                tempElement.Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRowSeparator2";
                tempElement.ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain;
                tempController._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator2 = tempElement;
                // The Cells collection is created after the row field is stored, so the cell
                // initializer called next finds this row as its parent.
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator2Cell1Element();
                // Add comes after the initializer, because before that call the cell field would
                // still be null.
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator2.Cells.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator2TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the single cell of the second separator row. Because it is the row's only cell,
        /// it gets a column span so it stretches wider than one column.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator2Cell1Element() {
            if ((this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator2TdCell1 == null)) {
                TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated tempController = this;
                MVCViewTableCell tempElement = new MVCViewTableCell(null);
                tempElement.Controller = this;
                tempElement.Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRowSeparator2_tdCell1";
                tempElement.ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator2;
                // A span of 3 makes this one cell cover three columns. That is the width of a row
                // that has cells up to Cell3, like the second main row.
                tempElement.ColumnSpan = new IntValueWrapper(3); //Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper
                tempController._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator2TdCell1 = tempElement;
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator2TdCell1.ColumnSpan = new IntValueWrapper(3); //Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper
            }
        }
        
        /// <summary>
        /// Creates the users table, the root of the users section, inside the first cell of the
        /// container table's first row. It builds six rows and adds them in this order: title,
        /// separator, row 1, separator 2, row 2, separator 3. That order is the order of
        /// ChildElements.
        /// </summary>
        public virtual void InitializeUsersTableElement() {
            if ((this._tblUsersTable == null)) {
                TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated tempController = this;
                MVCViewTable tempElement = new MVCViewTable(null);
                tempElement.Controller = this;
                tempElement.Id = "tblUsersTable";
                // The CSS class "Form" is written onto the table element, so styles keyed on that
                // class apply to it.
                tempElement.CssClass = "Form";
                // The delegate is stored now and evaluated each time visibility is read, so it
                // follows the model at that moment. The result is true only when
                // SelectedRecipientType has a value and object.Equals of that value with "USER"
                // holds. With no value the HasValue test short-circuits, Value is never read, and
                // the table is hidden.
                tempElement.IsVisible = new DelegateValueWrapper<bool?>(() => new bool?(this.Model.SelectedRecipientType.HasValue && object.Equals(this.Model.SelectedRecipientType.Value, "USER")));
                tempElement.ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1;
                tempController._tblUsersTable = tempElement;
                // The collection must exist before the children are added below. Each Add follows
                // its initializer so that the field it passes is already set.
                this._tblUsersTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                this.InitializeUsersTableRowTitleElement();
                this._tblUsersTable.ChildElements.Add(this._tblUsersTableTrRowTitle);
                this.InitializeUsersTableRowSeparatorElement();
                this._tblUsersTable.ChildElements.Add(this._tblUsersTableTrRowSeparator);
                this.InitializeUsersTableRow1Element();
                this._tblUsersTable.ChildElements.Add(this._tblUsersTableTrRow1);
                this.InitializeUsersTableRowSeparator2Element();
                this._tblUsersTable.ChildElements.Add(this._tblUsersTableTrRowSeparator2);
                this.InitializeUsersTableRow2Element();
                this._tblUsersTable.ChildElements.Add(this._tblUsersTableTrRow2);
                this.InitializeUsersTableRowSeparator3Element();
                this._tblUsersTable.ChildElements.Add(this._tblUsersTableTrRowSeparator3);
            }
        }
        
        /// <summary>
        /// Creates the title row of the users table, holding a single cell that carries the
        /// instruction text.
        /// </summary>
        public virtual void InitializeUsersTableRowTitleElement() {
            if ((this._tblUsersTableTrRowTitle == null)) {
                TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated tempController = this;
                MVCViewTableRow tempElement = new MVCViewTableRow(null);
                tempElement.Controller = this;
                tempElement.Id = "tblUsersTable_trRowTitle";
                tempElement.ParentElement = this._tblUsersTable;
                tempController._tblUsersTableTrRowTitle = tempElement;
                // The Cells collection is created after the row field is stored, so the title
                // cell's parent resolves to this row.
                this._tblUsersTableTrRowTitle.Cells = new MVCViewTableCellCollection();
                this.InitializeUsersTableRowTitleCell1Element();
                this._tblUsersTableTrRowTitle.Cells.Add(this._tblUsersTableTrRowTitleTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the title cell and places the instruction span in its ChildElements, so the span
        /// sits inside the cell rather than directly in the row.
        /// </summary>
        public virtual void InitializeUsersTableRowTitleCell1Element() {
            if ((this._tblUsersTableTrRowTitleTdCell1 == null)) {
                TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated tempController = this;
                MVCViewTableCell tempElement = new MVCViewTableCell(null);
                tempElement.Controller = this;
                tempElement.Id = "tblUsersTable_trRowTitle_tdCell1";
                tempElement.ParentElement = this._tblUsersTableTrRowTitle;
                tempController._tblUsersTableTrRowTitleTdCell1 = tempElement;
                this._tblUsersTableTrRowTitleTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                this.InitializeSelectUserYouWantToAssignTheTaGenElement();
                this._tblUsersTableTrRowTitleTdCell1.ChildElements.Add(this._spnSelectUserYouWantToAssignTheTaGen);
            }
        }
        
        /// <summary>
        /// Creates the span that shows the instruction to pick a user. The same text is also used
        /// as its tooltip and help text.
        /// </summary>
        public virtual void InitializeSelectUserYouWantToAssignTheTaGenElement() {
            if ((this._spnSelectUserYouWantToAssignTheTaGen == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper selectUserYouWantToAssignTheTaGenValueWrapper = new StringValueWrapper("Select user you want to assign the task"); //Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper
                TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated tempController = this;
                MVCViewSpan tempElement = new MVCViewSpan("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeamNew.spnSelectUserYouWantToAssignTheTaGen"); //Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
                tempElement.Controller = this;
                tempElement.Id = "spnSelectUserYouWantToAssignTheTaGen";
                tempElement.ParentElement = this._tblUsersTableTrRowTitleTdCell1;
                tempElement.HelpText = selectUserYouWantToAssignTheTaGenValueWrapper;
                tempElement.Title = selectUserYouWantToAssignTheTaGenValueWrapper;
                tempElement.Text = selectUserYouWantToAssignTheTaGenValueWrapper;
                tempController._spnSelectUserYouWantToAssignTheTaGen = tempElement;
                // This runs only when the span's Text is a StringFormatValueWrapper, so the
                // attribute exists only for formatted text. Text was just set to the
                // StringValueWrapper above, so the outcome depends on that wrapper's type.
                if ((this._spnSelectUserYouWantToAssignTheTaGen.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringTemplate = (this._spnSelectUserYouWantToAssignTheTaGen.Text as StringFormatValueWrapper);
                    // Builds one entry per template value, in template order, each with an empty
                    // VerbTag. For example, one value "A" and one value with no value give two
                    // entries: Text "A" and Text empty.
                    foreach (IValueWrapper<string> valueNode in stringTemplate.Values) {
                        sentenceValues.Add(new {
                            VerbTag = string.Empty, 
                            Text = (valueNode.HasValue ? valueNode.Value : string.Empty)});
                    }
                    // The list is serialized for use as an HTML attribute and stored under
                    // data-sentencevalues. This makes the sentence parts available in the rendered
                    // markup.
                    this._spnSelectUserYouWantToAssignTheTaGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the first separator row of the users table, holding one cell. The title row is
        /// created before it and row 1 after it.
        /// </summary>
        public virtual void InitializeUsersTableRowSeparatorElement() {
            if ((this._tblUsersTableTrRowSeparator == null)) {
                TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated tempController = this;
                MVCViewTableRow tempElement = new MVCViewTableRow(null);
                tempElement.Controller = this;
                tempElement.Id = "tblUsersTable_trRowSeparator";
                tempElement.ParentElement = this._tblUsersTable;
                tempController._tblUsersTableTrRowSeparator = tempElement;
                this._tblUsersTableTrRowSeparator.Cells = new MVCViewTableCellCollection();
                this.InitializeUsersTableRowSeparatorCell1Element();
                this._tblUsersTableTrRowSeparator.Cells.Add(this._tblUsersTableTrRowSeparatorTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the separator cell. It sets no children, span or CSS class, so the cell is left
        /// empty.
        /// </summary>
        public virtual void InitializeUsersTableRowSeparatorCell1Element() {
            if ((this._tblUsersTableTrRowSeparatorTdCell1 == null)) {
                TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated tempController = this;
                MVCViewTableCell tempElement = new MVCViewTableCell(null);
                tempElement.Controller = this;
                tempElement.Id = "tblUsersTable_trRowSeparator_tdCell1";
                tempElement.ParentElement = this._tblUsersTableTrRowSeparator;
                tempController._tblUsersTableTrRowSeparatorTdCell1 = tempElement;
            }
        }
        
        /// <summary>
        /// Creates row 1 of the users table. Its one cell holds the nested search widget table.
        /// </summary>
        public virtual void InitializeUsersTableRow1Element() {
            if ((this._tblUsersTableTrRow1 == null)) {
                TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated tempController = this;
                MVCViewTableRow tempElement = new MVCViewTableRow(null);
                tempElement.Controller = this;
                tempElement.Id = "tblUsersTable_trRow1";
                tempElement.ParentElement = this._tblUsersTable;
                tempController._tblUsersTableTrRow1 = tempElement;
                this._tblUsersTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeUsersTableRow1Cell1Element();
                this._tblUsersTableTrRow1.Cells.Add(this._tblUsersTableTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the cell that holds the search widget. Its ChildElements collection is created
        /// before the widget is built, so the widget can be added straight after its initializer
        /// returns.
        /// </summary>
        public virtual void InitializeUsersTableRow1Cell1Element() {
            if ((this._tblUsersTableTrRow1TdCell1 == null)) {
                TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated tempController = this;
                MVCViewTableCell tempElement = new MVCViewTableCell(null);
                tempElement.Controller = this;
                tempElement.Id = "tblUsersTable_trRow1_tdCell1";
                tempElement.ParentElement = this._tblUsersTableTrRow1;
                tempController._tblUsersTableTrRow1TdCell1 = tempElement;
                this._tblUsersTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                this.InitializeUsersTableRow1Cell1SearchWidgetElement();
                this._tblUsersTableTrRow1TdCell1.ChildElements.Add(this._tblUsersTableTrRow1TdCell1TblSearchWidget);
            }
        }
        
        /// <summary>
        /// Creates the search widget as its own table nested inside the users table's row 1 cell.
        /// Its ChildElements hold the widget's first row, which is built here.
        /// </summary>
        public virtual void InitializeUsersTableRow1Cell1SearchWidgetElement() {
            if ((this._tblUsersTableTrRow1TdCell1TblSearchWidget == null)) {
                TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated tempController = this;
                MVCViewTable tempElement = new MVCViewTable(null);
                tempElement.Controller = this;
                tempElement.Id = "tblUsersTable_trRow1_tdCell1_tblSearchWidget";
                tempElement.ParentElement = this._tblUsersTableTrRow1TdCell1;
                tempController._tblUsersTableTrRow1TdCell1TblSearchWidget = tempElement;
                this._tblUsersTableTrRow1TdCell1TblSearchWidget.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                this.InitializeUsersTableRow1Cell1SearchWidgetRow1Element();
                this._tblUsersTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1);
            }
        }
        
        /// <summary>
        /// Creates the widget's first row and builds and adds three cells in order. The position of
        /// each Add fixes the cell's column in the row.
        /// </summary>
        public virtual void InitializeUsersTableRow1Cell1SearchWidgetRow1Element() {
            if ((this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1 == null)) {
                TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated tempController = this;
                MVCViewTableRow tempElement = new MVCViewTableRow(null);
                tempElement.Controller = this;
                tempElement.Id = "tblUsersTable_trRow1_tdCell1_tblSearchWidget_trRow1";
                tempElement.ParentElement = this._tblUsersTableTrRow1TdCell1TblSearchWidget;
                tempController._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1 = tempElement;
                this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeUsersTableRow1Cell1SearchWidgetRow1Cell1Element();
                this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1);
                this.InitializeUsersTableRow1Cell1SearchWidgetRow1Cell2Element();
                this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2);
                this.InitializeUsersTableRow1Cell1SearchWidgetRow1Cell3Element();
                this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Creates the widget's first cell with the CSS class "Label" and puts the user name span
        /// into it.
        /// </summary>
        public virtual void InitializeUsersTableRow1Cell1SearchWidgetRow1Cell1Element() {
            if ((this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 == null)) {
                TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated tempController = this;
                MVCViewTableCell tempElement = new MVCViewTableCell(null);
                tempElement.Controller = this;
                tempElement.Id = "tblUsersTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell1";
                tempElement.CssClass = "Label";
                tempElement.ParentElement = this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1;
                tempController._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = tempElement;
                this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // The span's initializer runs before the Add, so the Add receives the span it
                // created.
                this.InitializeUserNameGenElement();
                this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements.Add(this._spnUserNameGen);
            }
        }
    }
}
