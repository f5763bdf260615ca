/*
 * Builds, on demand, the tree of view elements for the items-groups step. The chain runs step
 * table, categorization row, cell, "Groups Categorization" field set, inner table, its first row
 * and cell, and finally the budget group matching results grid. Each Initialize method runs only
 * while its field is null. It creates the element, stores it in the field, and sets its
 * ParentElement from the parent's field. Only then does it call the child's Initialize method and
 * add the child, so every parent exists before its children look it up.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
using Newtonsoft.Json.Linq;
using AlneDex.CommonBusiness.MetaModels;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Archive.Client;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<OpportunityBudgetEditModel>
    {
        /// <summary>
        /// Root step that the outer table names as its parent; it is read here but never assigned
        /// in these methods.
        /// </summary>
        protected MVCViewStep _stpItemsGroups;

        protected MVCViewTable _stpItemsGroupsTblItemsGroupsTable;

        protected MVCViewTableRow _stpItemsGroupsTblItemsGroupsTableTrGroupsCategorizationRow;

        protected MVCViewTableCell _stpItemsGroupsTblItemsGroupsTableTrGroupsCategorizationRowTdCell1;

        /// <summary>
        /// Field set that joins the outer layout to the inner categorization table; its Id starts a
        /// fresh prefix instead of extending the outer path.
        /// </summary>
        protected MVCViewFieldSet _fdsGroupsCategorization;

        protected MVCViewTable _fdsGroupsCategorizationTblGroupsCategorizationTable;

        protected MVCViewTableRow _fdsGroupsCategorizationTblGroupsCategorizationTableTrRow1;

        protected MVCViewTableCell _fdsGroupsCategorizationTblGroupsCategorizationTableTrRow1TdCell1;

        /// <summary>
        /// Grid placed in the first inner row's only cell, built by
        /// InitializeBudgetGroupMatchingResultsElement.
        /// </summary>
        protected MVCViewGrid _grdBudgetGroupMatchingResults;

        /// <summary>
        /// Second row of the inner table, appended after the first row.
        /// </summary>
        protected MVCViewTableRow _fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2;

        /// <summary>
        /// Virtual, so a derived controller can replace how this element or any of its descendants
        /// is built.
        /// </summary>
        public virtual void InitializeItemsGroupsItemsGroupsTableElement()
        {
            // The null guard makes repeat calls do nothing, so the row is never added to the table
            // twice.
            if (_stpItemsGroupsTblItemsGroupsTable == null)
            {
                // ParentElement takes whatever _stpItemsGroups holds at this moment, so the step
                // should be assigned before this runs.
                this._stpItemsGroupsTblItemsGroupsTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "stpItemsGroups_tblItemsGroupsTable",
                    CssClass = "Form",
                    ParentElement = this._stpItemsGroups,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The table field is already set at this point, so the row it creates gets a
                // non-null ParentElement.
                this.InitializeItemsGroupsItemsGroupsTableGroupsCategorizationRowElement();
                this._stpItemsGroupsTblItemsGroupsTable.ChildElements.Add(this._stpItemsGroupsTblItemsGroupsTableTrGroupsCategorizationRow);
            }
        }

        public virtual void InitializeItemsGroupsItemsGroupsTableGroupsCategorizationRowElement()
        {
            if (_stpItemsGroupsTblItemsGroupsTableTrGroupsCategorizationRow == null)
            {
                // Rows keep their children in Cells, not ChildElements as tables and cells do.
                this._stpItemsGroupsTblItemsGroupsTableTrGroupsCategorizationRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "stpItemsGroups_tblItemsGroupsTable_trGroupsCategorizationRow",
                    ParentElement = this._stpItemsGroupsTblItemsGroupsTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                // Ids join each ancestor's Id with underscores, so this call yields
                // "stpItemsGroups_tblItemsGroupsTable_trGroupsCategorizationRow_tdCell1".
                this.InitializeItemsGroupsItemsGroupsTableGroupsCategorizationRowCell1Element();
                this._stpItemsGroupsTblItemsGroupsTableTrGroupsCategorizationRow.Cells.Add(this._stpItemsGroupsTblItemsGroupsTableTrGroupsCategorizationRowTdCell1);
            }
        }

        /// <summary>
        /// Single cell of the outer row; it hosts the field set.
        /// </summary>
        public virtual void InitializeItemsGroupsItemsGroupsTableGroupsCategorizationRowCell1Element()
        {
            if (_stpItemsGroupsTblItemsGroupsTableTrGroupsCategorizationRowTdCell1 == null)
            {
                this._stpItemsGroupsTblItemsGroupsTableTrGroupsCategorizationRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "stpItemsGroups_tblItemsGroupsTable_trGroupsCategorizationRow_tdCell1",
                    ParentElement = this._stpItemsGroupsTblItemsGroupsTableTrGroupsCategorizationRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The cell must be stored first, because the field set copies it into its
                // ParentElement.
                this.InitializeGroupsCategorizationElement();
                this._stpItemsGroupsTblItemsGroupsTableTrGroupsCategorizationRowTdCell1.ChildElements.Add(this._fdsGroupsCategorization);
            }
        }

        public virtual void InitializeGroupsCategorizationElement()
        {
            if (_fdsGroupsCategorization == null)
            {
                // One wrapper instance is shared by Legend, HelpText and Title, so all three show
                // the same text.
                var groupsCategorizationTitle = new StringValueWrapper("Groups Categorization");
                // The constructor key and SentenceCode both start with
                // "BusinessLine.OpportunityBudget.OpportunityBudgetEdit.fdsGroupsCategorization";
                // SentenceCode adds ".ScreenElementHelpText".
                this._fdsGroupsCategorization = new MVCViewFieldSet("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.fdsGroupsCategorization")
                {
                    Controller = this,
                    Id = "fdsGroupsCategorization",
                    ParentElement = this._stpItemsGroupsTblItemsGroupsTableTrGroupsCategorizationRowTdCell1,
                    Legend = groupsCategorizationTitle,
                    HelpText = groupsCategorizationTitle,
                    Title = groupsCategorizationTitle,
                    SentenceCode = "BusinessLine.OpportunityBudget.OpportunityBudgetEdit.fdsGroupsCategorization.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The inner table is built after the field set is assigned, so it can name the
                // field set as its parent.
                this.InitializeGroupsCategorizationGroupsCategorizationTableElement();
                this._fdsGroupsCategorization.ChildElements.Add(this._fdsGroupsCategorizationTblGroupsCategorizationTable);
            }
        }

        /// <summary>
        /// Inner table, styled with the same "Form" class as the outer one.
        /// </summary>
        public virtual void InitializeGroupsCategorizationGroupsCategorizationTableElement()
        {
            if (_fdsGroupsCategorizationTblGroupsCategorizationTable == null)
            {
                this._fdsGroupsCategorizationTblGroupsCategorizationTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsGroupsCategorization_tblGroupsCategorizationTable",
                    CssClass = "Form",
                    ParentElement = this._fdsGroupsCategorization,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // Row 1 is built and added before row 2, and ChildElements keeps that order.
                this.InitializeGroupsCategorizationGroupsCategorizationTableRow1Element();
                this._fdsGroupsCategorizationTblGroupsCategorizationTable.ChildElements.Add(this._fdsGroupsCategorizationTblGroupsCategorizationTableTrRow1);
                // Row 2's field is added after its Initialize call, whatever that call leaves in
                // it.
                this.InitializeGroupsCategorizationGroupsCategorizationTableRow2Element();
                this._fdsGroupsCategorizationTblGroupsCategorizationTable.ChildElements.Add(this._fdsGroupsCategorizationTblGroupsCategorizationTableTrRow2);
            }
        }

        /// <summary>
        /// First inner row, which holds the cell for the grid.
        /// </summary>
        public virtual void InitializeGroupsCategorizationGroupsCategorizationTableRow1Element()
        {
            if (_fdsGroupsCategorizationTblGroupsCategorizationTableTrRow1 == null)
            {
                this._fdsGroupsCategorizationTblGroupsCategorizationTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsGroupsCategorization_tblGroupsCategorizationTable_trRow1",
                    ParentElement = this._fdsGroupsCategorizationTblGroupsCategorizationTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                // Builds the row's only cell before adding it to Cells.
                this.InitializeGroupsCategorizationGroupsCategorizationTableRow1Cell1Element();
                this._fdsGroupsCategorizationTblGroupsCategorizationTableTrRow1.Cells.Add(this._fdsGroupsCategorizationTblGroupsCategorizationTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Last link of the chain here; below it the grid is built by its own method.
        /// </summary>
        public virtual void InitializeGroupsCategorizationGroupsCategorizationTableRow1Cell1Element()
        {
            if (_fdsGroupsCategorizationTblGroupsCategorizationTableTrRow1TdCell1 == null)
            {
                this._fdsGroupsCategorizationTblGroupsCategorizationTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsGroupsCategorization_tblGroupsCategorizationTable_trRow1_tdCell1",
                    ParentElement = this._fdsGroupsCategorizationTblGroupsCategorizationTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The cell is assigned first, so the grid's method can use this cell as the grid's
                // parent.
                this.InitializeBudgetGroupMatchingResultsElement();
                this._fdsGroupsCategorizationTblGroupsCategorizationTableTrRow1TdCell1.ChildElements.Add(this._grdBudgetGroupMatchingResults);
            }
        }
    }
}
