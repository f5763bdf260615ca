/*
 * Builds, on demand, part of a form's view element tree: a business-unit table with its rows,
 * cells and title span, plus one separator cell of a users table. Each Initialize method creates
 * its element only while the backing field is still null. It then sets the controller, id and
 * parent, runs its children's initializers and adds the children to its own collection, so one
 * call on a parent builds its whole subtree. Children read ParentElement from the parent's field,
 * so a child initializer called on its own before its parent leaves that parent null.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Components;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Options;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
	public abstract partial class TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowViewModel>
	{
		#region elements definition

	#region cells
		public virtual void InitializeUsersTableRowSeparator3Cell1Element()
		{
		    // The null check makes repeated calls harmless, so the same object is kept. This cell
		    // gets no child collection, so it stays an empty spacer.
		    if (_tblUsersTableTrRowSeparator3TdCell1 == null)
		    {
		    _tblUsersTableTrRowSeparator3TdCell1 = new MVCViewTableCell(null)
		    {
		        Controller = this,
		        Id = "tblUsersTable_trRowSeparator3_tdCell1",
		        ParentElement =  _tblUsersTableTrRowSeparator3
		    };
		    }
		}
	#endregion

	#region tables
		public virtual void InitializeBUTableElement()
		{
		    if (_tblBUTable == null)
		    {
		    // IsVisible wraps a lambda, so Model is read when visibility is queried, not at
		    // construction. If SelectedRecipientType equals "BU", the table shows. If it has no
		    // value or holds any other value, the table is hidden.
		    _tblBUTable = new MVCViewTable(null)
		    {
		        Controller = this,
		        Id = "tblBUTable",
		        CssClass = "Form",
		        IsVisible = new DelegateValueWrapper<bool?>(()=>Model.SelectedRecipientType.HasValue && Equals(Model.SelectedRecipientType.Value,"BU")),
		        ParentElement =  _frmMainTaskFormTblContainerTableTrRow1TdCell1
		    };
		    // The collection must exist before the Add calls. Each child is initialized just
		    // before it is added, so its field is set when Add reads it. The order of the Add
		    // calls fixes the row order: title, separator, grid row, second separator.
		    _tblBUTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		    InitializeBUTableRowTitleElement();
		    _tblBUTable.ChildElements.Add(_tblBUTableTrRowTitle);
		    InitializeBUTableRowSeparatorElement();
		    _tblBUTable.ChildElements.Add(_tblBUTableTrRowSeparator);
		    InitializeBUTableRow2Element();
		    _tblBUTable.ChildElements.Add(_tblBUTableTrRow2);
		    InitializeBUTableRowSeparator3Element();
		    _tblBUTable.ChildElements.Add(_tblBUTableTrRowSeparator3);
		    }
		}

		public virtual void InitializeBUTableRowTitleElement()
		{
		    if (_tblBUTableTrRowTitle == null)
		    {
		    _tblBUTableTrRowTitle = new MVCViewTableRow(null)
		    {
		        Controller = this,
		        Id = "tblBUTable_trRowTitle",
		        ParentElement =  _tblBUTable
		    };
		    // The row holds one cell, and that cell carries the title span.
		    _tblBUTableTrRowTitle.Cells = new MVCViewTableCellCollection();
		    InitializeBUTableRowTitleCell1Element();
		    _tblBUTableTrRowTitle.Cells.Add(_tblBUTableTrRowTitleTdCell1);
		    }
		}

	#region cells
		public virtual void InitializeBUTableRowTitleCell1Element()
		{
		    if (_tblBUTableTrRowTitleTdCell1 == null)
		    {
		    _tblBUTableTrRowTitleTdCell1 = new MVCViewTableCell(null)
		    {
		        Controller = this,
		        Id = "tblBUTable_trRowTitle_tdCell1",
		        ParentElement =  _tblBUTableTrRowTitle
		    };
		    _tblBUTableTrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		    InitializeSelectTheBusinessUnitYouWantToGenElement();
		    _tblBUTableTrRowTitleTdCell1.ChildElements.Add(_spnSelectTheBusinessUnitYouWantToGen);
		    }
		}
	#endregion

	#region spans
		public virtual void InitializeSelectTheBusinessUnitYouWantToGenElement()
		{
		    if (_spnSelectTheBusinessUnitYouWantToGen == null)
		    {
		// One wrapper instance serves as help text, title and visible text, so all three show the
		// same string.
		var selectTheBusinessUnitYouWantToGenLocalizationTextStringValueWrapper = new StringValueWrapper("Select the business unit you want to assign the task");
		    _spnSelectTheBusinessUnitYouWantToGen = new MVCViewSpan("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeamNew.spnSelectTheBusinessUnitYouWantToGen")
		    {
		        Controller = this,
		        Id = "spnSelectTheBusinessUnitYouWantToGen",
		        ParentElement =  _tblBUTableTrRowTitleTdCell1,
		        HelpText = selectTheBusinessUnitYouWantToGenLocalizationTextStringValueWrapper,
		        Title = selectTheBusinessUnitYouWantToGenLocalizationTextStringValueWrapper,
		        Text = selectTheBusinessUnitYouWantToGenLocalizationTextStringValueWrapper
		    };
		   // This runs only when Text is a StringFormatValueWrapper. Each format value becomes an
		   // object with an empty key, and a value that is missing becomes an empty string. For
		   // example, values (x, none) give [{key:"", value:x}, {key:"", value:""}].
		   if (_spnSelectTheBusinessUnitYouWantToGen.Text is StringFormatValueWrapper)
		    {
		        var sentenceValuesList = new List<object>();
		        var spnSelectTheBusinessUnitYouWantToGenTextStringFormatValueWrapper = _spnSelectTheBusinessUnitYouWantToGen.Text as StringFormatValueWrapper;
		        foreach (var sentenceValue in spnSelectTheBusinessUnitYouWantToGenTextStringFormatValueWrapper.Values)
		        {
		            sentenceValuesList.Add(new
		            {
		                key = string.Empty,
		                value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
		            });
		        }
		        // The list is serialized into a data-sentencevalues HTML attribute on the span,
		        // through the library's attribute-oriented JSON helper.
		        _spnSelectTheBusinessUnitYouWantToGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
		    }
		    }
		}
	#endregion
		public virtual void InitializeBUTableRowSeparatorElement()
		{
		    if (_tblBUTableTrRowSeparator == null)
		    {
		    _tblBUTableTrRowSeparator = new MVCViewTableRow(null)
		    {
		        Controller = this,
		        Id = "tblBUTable_trRowSeparator",
		        ParentElement =  _tblBUTable
		    };
		    // A separator row gets a single cell with no children, which only adds vertical space
		    // between the title and the grid.
		    _tblBUTableTrRowSeparator.Cells = new MVCViewTableCellCollection();
		    InitializeBUTableRowSeparatorCell1Element();
		    _tblBUTableTrRowSeparator.Cells.Add(_tblBUTableTrRowSeparatorTdCell1);
		    }
		}

	#region cells
		public virtual void InitializeBUTableRowSeparatorCell1Element()
		{
		    if (_tblBUTableTrRowSeparatorTdCell1 == null)
		    {
		    // Like the users-table separator cell, this cell has no ChildElements collection at
		    // all.
		    _tblBUTableTrRowSeparatorTdCell1 = new MVCViewTableCell(null)
		    {
		        Controller = this,
		        Id = "tblBUTable_trRowSeparator_tdCell1",
		        ParentElement =  _tblBUTableTrRowSeparator
		    };
		    }
		}
	#endregion
		public virtual void InitializeBUTableRow2Element()
		{
		    if (_tblBUTableTrRow2 == null)
		    {
		    _tblBUTableTrRow2 = new MVCViewTableRow(null)
		    {
		        Controller = this,
		        Id = "tblBUTable_trRow2",
		        ParentElement =  _tblBUTable
		    };
		    // Row2 also has a single cell, which holds the matching-results grid.
		    _tblBUTableTrRow2.Cells = new MVCViewTableCellCollection();
		    InitializeBUTableRow2Cell1Element();
		    _tblBUTableTrRow2.Cells.Add(_tblBUTableTrRow2TdCell1);
		    }
		}

	#region cells
		public virtual void InitializeBUTableRow2Cell1Element()
		{
		    if (_tblBUTableTrRow2TdCell1 == null)
		    {
		    _tblBUTableTrRow2TdCell1 = new MVCViewTableCell(null)
		    {
		        Controller = this,
		        Id = "tblBUTable_trRow2_tdCell1",
		        ParentElement =  _tblBUTableTrRow2
		    };
		    // The cell's only child is the _grdBUsMatchingResults grid. The grid is created by its
		    // own initializer before it is added, and its parent is this cell's field, which is
		    // already set here.
		    _tblBUTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		    InitializeBUsMatchingResultsElement();
		    _tblBUTableTrRow2TdCell1.ChildElements.Add(_grdBUsMatchingResults);
		    }
		}
	#endregion
	#endregion

		#endregion

	}

}
