/*
 * Builds, on demand, part of a controller's tree of view elements: an empty cell in the users
 * table, and the business-unit table with its title, separator and results rows. Each Initialize
 * method creates its element only while the backing field is still null. It sets Controller, Id
 * and ParentElement, then calls the initializers of its children and adds them in order. A parent
 * must be assigned to its field before its child initializers run, because each child copies that
 * field into ParentElement when it is built. The business-unit table decides whether it is visible
 * by reading the Model through a delegate, not through a fixed value.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.Translator.Services.Contracts.Models;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class TaskEditSelectOwnerProcedureTeamSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowDossierViewModel>
    {
        /// <summary>
        /// Initializes 'tblUsersTable_trRowSeparator3_tdCell1' with its inner components.
        /// </summary>
        /// <remarks>OBS!: This method is auto-generated!</remarks>
        public virtual void InitializeUsersTableRowSeparator3Cell1Element()
        {
            // The null check makes repeated calls harmless: later calls keep the first cell.
            // ParentElement takes whatever _tblUsersTableTrRowSeparator3 holds right now, so if
            // the row has not been built yet, the cell records a null parent.
            if (_tblUsersTableTrRowSeparator3TdCell1 == null)
            {
				// No ChildElements collection is created here, so this cell stays an empty
				// separator cell.
				_tblUsersTableTrRowSeparator3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller=this, 
					Id="tblUsersTable_trRowSeparator3_tdCell1", 
					ParentElement=_tblUsersTableTrRowSeparator3, 
				};
            }
        }

        /// <summary>
        /// Initializes 'tblBUTable' with its inner components.
        /// </summary>
        /// <remarks>OBS!: This method is auto-generated!</remarks>
        public virtual void InitializeBUTableElement()
        {
            // Because of this guard, calling the method a second time does not rebuild the table
            // or add its rows again.
            if (_tblBUTable == null)
            {
                // The IsVisible delegate runs each time the value is read, so visibility follows
                // the Model at that moment. For example, no SelectedRecipientType gives false,
                // "BU" gives true and any other value gives false. The && stops early, so Value is
                // never read when HasValue is false.
                _tblBUTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller=this, 
                    Id="tblBUTable", 
                    CssClass="Form", 
                    IsVisible=new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {return ((this.Model.SelectedRecipientType.HasValue) && (object.Equals(this.Model.SelectedRecipientType.Value, "BU")));}), 
                    ParentElement=_frmMainTaskFormTblContainerTableTrRow1TdCell1, 
                };
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)_tblBUTable).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The rows are added in this order: title, separator, results row, second
                // separator, so changing the order of these call and Add pairs changes the order
                // of the rows. ChildElements is read through the composite base type and cast to
                // CustomList to reach Add; the collection was assigned just above, so Add never
                // meets a null list.
                InitializeBUTableRowTitleElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)_tblBUTable).ChildElements).Add(_tblBUTableTrRowTitle);
                // The separator row is built only after the title row, so it is added second.
                InitializeBUTableRowSeparatorElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)_tblBUTable).ChildElements).Add(_tblBUTableTrRowSeparator);
                // Row 2 holds the cell that contains the matching-results element.
                InitializeBUTableRow2Element();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)_tblBUTable).ChildElements).Add(_tblBUTableTrRow2);
                // InitializeBUTableRowSeparator3Element closes the table with a second separator
                // row.
                InitializeBUTableRowSeparator3Element();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)_tblBUTable).ChildElements).Add(_tblBUTableTrRowSeparator3);
            }
        }

        /// <summary>
        /// Initializes 'tblBUTable_trRowTitle' with its inner components.
        /// </summary>
        /// <remarks>OBS!: This method is auto-generated!</remarks>
        public virtual void InitializeBUTableRowTitleElement()
        {
            // Same guard: the title row is built once and keeps _tblBUTable as its parent.
            if (_tblBUTableTrRowTitle == null)
            {
				_tblBUTableTrRowTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller=this, 
					Id="tblBUTable_trRowTitle", 
					ParentElement=_tblBUTable, 
				};
                // Rows keep their cells in Cells rather than ChildElements, and the collection has
                // to exist before the Add call below.
                _tblBUTableTrRowTitle.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell initializer runs after the row is assigned, so the cell's ParentElement
                // points at this row and not at null.
                InitializeBUTableRowTitleCell1Element();
                _tblBUTableTrRowTitle.Cells.Add(_tblBUTableTrRowTitleTdCell1);
            }
        }

        /// <summary>
        /// Initializes 'tblBUTable_trRowTitle_tdCell1' with its inner components.
        /// </summary>
        /// <remarks>OBS!: This method is auto-generated!</remarks>
        public virtual void InitializeBUTableRowTitleCell1Element()
        {
            // The title cell is created once; its single child is the instruction span.
            if (_tblBUTableTrRowTitleTdCell1 == null)
            {
				_tblBUTableTrRowTitleTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller=this, 
					Id="tblBUTable_trRowTitle_tdCell1", 
					ParentElement=_tblBUTableTrRowTitle, 
				};
                // The collection is assigned before the span initializer runs, so the Add that
                // follows has a list to add to.
                _tblBUTableTrRowTitleTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeSelectTheBusinessUnitYouWantToGenElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)_tblBUTableTrRowTitleTdCell1).ChildElements).Add(_spnSelectTheBusinessUnitYouWantToGen);
            }
        }

        /// <summary>
        /// Initializes 'spnSelectTheBusinessUnitYouWantToGen' with its inner components.
        /// </summary>
        /// <remarks>OBS!: This method is auto-generated!</remarks>
        public virtual void InitializeSelectTheBusinessUnitYouWantToGenElement()
        {
            // The span, its shared text wrapper and its data attribute are set up only on the
            // first call.
            if (_spnSelectTheBusinessUnitYouWantToGen == null)
            {
				// This one wrapper instance is shared by HelpText, Title and Text, so all three
				// show the same literal sentence.
				var localStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Select the business unit you want to assign the task");
				// The string passed to the MVCViewSpan constructor is separate from the Id and the
				// displayed text set below.
				_spnSelectTheBusinessUnitYouWantToGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeam.spnSelectTheBusinessUnitYouWantToGen")
				{
					Controller=this, 
					Id="spnSelectTheBusinessUnitYouWantToGen", 
					ParentElement=_tblBUTableTrRowTitleTdCell1, 
					HelpText=localStringValueWrapper, 
					Title=localStringValueWrapper, 
					Text=localStringValueWrapper, 
				};
					// This branch runs only when Text holds a StringFormatValueWrapper. It stores
					// that wrapper's format values on the element as an HTML data attribute.
					if (_spnSelectTheBusinessUnitYouWantToGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
					  // The list holds anonymous key/value objects. Every key is an empty string,
					  // so only the order of the values carries meaning.
					  var kvpList = new List<object>();
					  var formatWrapper = _spnSelectTheBusinessUnitYouWantToGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					  // Each format value becomes one entry, in the order of Values. An empty
					  // Values produces an empty list, which is still serialized.
					  foreach (var item in formatWrapper.Values)
					  {
					    // A value that is missing becomes an empty string, so Values [X, missing]
					    // yields [{key:"", value:X}, {key:"", value:""}].
					    kvpList.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					  }
					    // JsonHelper.SerializeToHtmlAttribute turns the list into the
					    // data-sentencevalues attribute, so the values reach the rendered markup.
					    _spnSelectTheBusinessUnitYouWantToGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(kvpList);
					}
            }
        }

        /// <summary>
        /// Initializes 'tblBUTable_trRowSeparator' with its inner components.
        /// </summary>
        /// <remarks>OBS!: This method is auto-generated!</remarks>
        public virtual void InitializeBUTableRowSeparatorElement()
        {
            // The separator row is built once and belongs to _tblBUTable.
            if (_tblBUTableTrRowSeparator == null)
            {
				_tblBUTableTrRowSeparator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller=this, 
					Id="tblBUTable_trRowSeparator", 
					ParentElement=_tblBUTable, 
				};
                // The Cells collection is created before its only cell is added.
                _tblBUTableTrRowSeparator.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeBUTableRowSeparatorCell1Element();
                // The separator row holds exactly one cell, which is empty.
                _tblBUTableTrRowSeparator.Cells.Add(_tblBUTableTrRowSeparatorTdCell1);
            }
        }

        /// <summary>
        /// Initializes 'tblBUTable_trRowSeparator_tdCell1' with its inner components.
        /// </summary>
        /// <remarks>OBS!: This method is auto-generated!</remarks>
        public virtual void InitializeBUTableRowSeparatorCell1Element()
        {
            // This cell gets no ChildElements, so it only fills the separator row.
            if (_tblBUTableTrRowSeparatorTdCell1 == null)
            {
				_tblBUTableTrRowSeparatorTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller=this, 
					Id="tblBUTable_trRowSeparator_tdCell1", 
					ParentElement=_tblBUTableTrRowSeparator, 
				};
            }
        }

        /// <summary>
        /// Initializes 'tblBUTable_trRow2' with its inner components.
        /// </summary>
        /// <remarks>OBS!: This method is auto-generated!</remarks>
        public virtual void InitializeBUTableRow2Element()
        {
            // The results row is built once; its parent is the business-unit table.
            if (_tblBUTableTrRow2 == null)
            {
				_tblBUTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller=this, 
					Id="tblBUTable_trRow2", 
					ParentElement=_tblBUTable, 
				};
                // Cells is created before InitializeBUTableRow2Cell1Element runs and its cell is
                // added.
                _tblBUTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeBUTableRow2Cell1Element();
                _tblBUTableTrRow2.Cells.Add(_tblBUTableTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Initializes 'tblBUTable_trRow2_tdCell1' with its inner components.
        /// </summary>
        /// <remarks>OBS!: This method is auto-generated!</remarks>
        public virtual void InitializeBUTableRow2Cell1Element()
        {
            // The cell is created once and hosts the matching-results element.
            if (_tblBUTableTrRow2TdCell1 == null)
            {
				_tblBUTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller=this, 
					Id="tblBUTable_trRow2_tdCell1", 
					ParentElement=_tblBUTableTrRow2, 
				};
                // The collection must exist before _grdBUsMatchingResults is added to it.
                _tblBUTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // InitializeBUsMatchingResultsElement runs after this cell is assigned, so the
                // results element can use the cell as its parent. Its result is then added as the
                // cell's only child.
                InitializeBUsMatchingResultsElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)_tblBUTableTrRow2TdCell1).ChildElements).Add(_grdBUsMatchingResults);
            }
        }
    }
}
