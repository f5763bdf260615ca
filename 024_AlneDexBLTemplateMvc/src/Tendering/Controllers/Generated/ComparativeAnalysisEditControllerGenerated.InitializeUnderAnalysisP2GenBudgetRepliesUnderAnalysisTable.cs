/*
 * Builds, on demand, one part of an edit form for a comparative analysis: an outer table whose
 * three rows hold a help-text span, an empty separator cell and a cell containing a nested options
 * table. Each Initialize method creates its element only when the backing field is still null. It
 * stores the element in that field and links it to its parent through the parent's field. It then
 * calls the initializer for each child and adds the child's field to its own collection. Control
 * runs depth first from the outer table down to the nested table's first row, and each element
 * goes to AddViewElementInstance only after its children are attached.
 */
using System;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Domain;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.CommonBusiness.Security;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.CommonBusiness.Helpers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Hierarchy;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Resolvers;
using Fenlalio.Translator.Services.Contracts.Models;
using System.Linq.Dynamic;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using AlneDex.ReferenceData.Mvc.Client.Attributes;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Views;
using Fenlalio.CommonLibrary.MvcLib.Web.Security;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Security;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
	{
		
		/// <summary>
		/// Entry point for this subtree; running it first gives every element below a parent,
		/// because each child initializer reads its parent's field when it sets ParentElement.
		/// </summary>
		public virtual void InitializeBudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableElement()
		{
			// The null guard makes the method idempotent: a second call neither rebuilds the table
			// nor adds its rows twice.
			if ((this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTable == null))
			{
				MVCViewTable tempMVCViewTable;
tempMVCViewTable = new MVCViewTable();
tempMVCViewTable.Controller = this;
tempMVCViewTable.Id = "fdsBudgetRepliesUnderAnalysisP2Gen_tblBudgetRepliesUnderAnalysisTable";
tempMVCViewTable.CssClass = "Form";
// The parent is read from _fdsBudgetRepliesUnderAnalysisP2Gen at this moment, so if that field is
// still null the table is left without a parent and is not relinked later.
tempMVCViewTable.ParentElement = this._fdsBudgetRepliesUnderAnalysisP2Gen;
// The field is assigned before any child initializer runs, since those initializers copy it into
// their own ParentElement; swapping these steps would give the rows a null parent.
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTable = tempMVCViewTable;
// The collection must exist before the Add calls below; the rows are added in order help text,
// separator, Row5, which is their order in the table.
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeBudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableHelpTextElement();
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTable.ChildElements.Add(this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrHelpText);
InitializeBudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableSeparatorElement();
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTable.ChildElements.Add(this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrSeparator);
InitializeBudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableRow5Element();
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTable.ChildElements.Add(this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5);
// Registered under the key only after its three rows are attached, so the registered instance
// already carries its full child list.
AddViewElementInstance("BudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTable", this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTable);
}
}
		
		/// <summary>
		/// Builds the first row; if the cell field was set earlier by a direct call, that existing
		/// cell is added here unchanged, keeping whatever parent it got then.
		/// </summary>
		public virtual void InitializeBudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableHelpTextElement()
		{
			if ((this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrHelpText == null))
			{
				MVCViewTableRow tempMVCViewTableRow;
tempMVCViewTableRow = new MVCViewTableRow();
tempMVCViewTableRow.Controller = this;
tempMVCViewTableRow.Id = "fdsBudgetRepliesUnderAnalysisP2Gen_tblBudgetRepliesUnderAnalysisTable_trHelpText";
// Relies on the outer table field already being set, which holds when this is reached from the
// table initializer.
tempMVCViewTableRow.ParentElement = this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTable;
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrHelpText = tempMVCViewTableRow;
// Rows hold cells through Cells rather than ChildElements, so the row gets a cell collection here.
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrHelpText.Cells = new MVCViewTableCellCollection();
InitializeBudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableHelpTextCellHelpElement();
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrHelpText.Cells.Add(this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrHelpTextTdCellHelp);
AddViewElementInstance("BudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableHelpText", this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrHelpText);
}
}
		
		/// <summary>
		/// The single cell of the help row, whose only child is the instruction span.
		/// </summary>
		public virtual void InitializeBudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableHelpTextCellHelpElement()
		{
			if ((this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrHelpTextTdCellHelp == null))
			{
				MVCViewTableCell tempMVCViewTableCell;
tempMVCViewTableCell = new MVCViewTableCell();
tempMVCViewTableCell.Controller = this;
tempMVCViewTableCell.Id = "fdsBudgetRepliesUnderAnalysisP2Gen_tblBudgetRepliesUnderAnalysisTable_trHelpText_tdCellHelp";
tempMVCViewTableCell.ParentElement = this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrHelpText;
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrHelpTextTdCellHelp = tempMVCViewTableCell;
// Created before the span initializer runs so the span can be added right after it is built.
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrHelpTextTdCellHelp.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializePleaseSelectWhichRepliesYouWouGenElement();
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrHelpTextTdCellHelp.ChildElements.Add(this._spnPleaseSelectWhichRepliesYouWouGen);
AddViewElementInstance("BudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableHelpTextCellHelp", this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrHelpTextTdCellHelp);
}
}
		
		/// <summary>
		/// Creates the instruction span shown in the help row; its parent is the help cell field,
		/// which must be set first.
		/// </summary>
		public virtual void InitializePleaseSelectWhichRepliesYouWouGenElement()
		{
			if ((this._spnPleaseSelectWhichRepliesYouWouGen == null))
			{
				// One wrapper instance is shared by HelpText, Title and Text below, so all three
				// show the same sentence.
				StringValueWrapper __description = new StringValueWrapper("Please, select which replies you would like to analyse");
MVCViewSpan tempMVCViewSpan;
// The constructor receives a dotted key naming the page and this span, separate from the Id set
// below.
tempMVCViewSpan = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnPleaseSelectWhichRepliesYouWouGen");
tempMVCViewSpan.Controller = this;
tempMVCViewSpan.Id = "spnPleaseSelectWhichRepliesYouWouGen";
tempMVCViewSpan.ParentElement = this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrHelpTextTdCellHelp;
tempMVCViewSpan.HelpText = __description;
tempMVCViewSpan.Title = __description;
tempMVCViewSpan.Text = __description;
this._spnPleaseSelectWhichRepliesYouWouGen = tempMVCViewSpan;

// Runs only when the assigned Text is a StringFormatValueWrapper; otherwise no data-sentencevalues
// attribute is written.
if (this._spnPleaseSelectWhichRepliesYouWouGen.Text is StringFormatValueWrapper) // Enhance SentenceValues
{
		List<object> __sentenceValues = new List<object>();
		var str = this._spnPleaseSelectWhichRepliesYouWouGen.Text as StringFormatValueWrapper;
		// Each format value becomes an object with an empty OriginalValue and the value itself, or
		// an empty string when it has none; values "A" and an empty one give
		// [{OriginalValue:"",Value:"A"},{OriginalValue:"",Value:""}].
		foreach (var dynamicValue in str.Values)
		{
				__sentenceValues.Add(
						new
						{
								OriginalValue = String.Empty,
								Value = (dynamicValue.HasValue) ? dynamicValue.Value : String.Empty
						});
		}

		// The list is serialized into the data-sentencevalues HTML attribute, keeping the values
		// in their original order; with no values the list is empty.
		this._spnPleaseSelectWhichRepliesYouWouGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
}
// The span is registered whether or not the attribute was added.
AddViewElementInstance("PleaseSelectWhichRepliesYouWouGen", this._spnPleaseSelectWhichRepliesYouWouGen);
}
		}
		
		/// <summary>
		/// Builds the middle row, added between the help row and Row5 by the table initializer.
		/// </summary>
		public virtual void InitializeBudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableSeparatorElement()
		{
			if ((this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrSeparator == null))
			{
				MVCViewTableRow tempMVCViewTableRow;
tempMVCViewTableRow = new MVCViewTableRow();
tempMVCViewTableRow.Controller = this;
tempMVCViewTableRow.Id = "fdsBudgetRepliesUnderAnalysisP2Gen_tblBudgetRepliesUnderAnalysisTable_trSeparator";
tempMVCViewTableRow.ParentElement = this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTable;
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrSeparator = tempMVCViewTableRow;
// The row gets a cell collection even though its only cell has no content.
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrSeparator.Cells = new MVCViewTableCellCollection();
InitializeBudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableSeparatorSeparatorElement();
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrSeparator.Cells.Add(this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrSeparatorTdSeparator);
AddViewElementInstance("BudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableSeparator", this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrSeparator);
}
}
		
		/// <summary>
		/// The separator cell gets no ChildElements collection and no children, so it renders with
		/// nothing inside.
		/// </summary>
		public virtual void InitializeBudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableSeparatorSeparatorElement()
		{
			if ((this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrSeparatorTdSeparator == null))
			{
				MVCViewTableCell tempMVCViewTableCell;
tempMVCViewTableCell = new MVCViewTableCell();
tempMVCViewTableCell.Controller = this;
tempMVCViewTableCell.Id = "fdsBudgetRepliesUnderAnalysisP2Gen_tblBudgetRepliesUnderAnalysisTable_trSeparator_tdSeparator";
tempMVCViewTableCell.ParentElement = this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrSeparator;
// Stored before registration so the row initializer can add it through this field once this method
// returns.
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrSeparatorTdSeparator = tempMVCViewTableCell;
AddViewElementInstance("BudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableSeparatorSeparator", this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrSeparatorTdSeparator);
}
}
		
		/// <summary>
		/// Builds the third row, whose single cell holds the nested options table.
		/// </summary>
		public virtual void InitializeBudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableRow5Element()
		{
			if ((this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5 == null))
			{
				MVCViewTableRow tempMVCViewTableRow;
tempMVCViewTableRow = new MVCViewTableRow();
tempMVCViewTableRow.Controller = this;
tempMVCViewTableRow.Id = "fdsBudgetRepliesUnderAnalysisP2Gen_tblBudgetRepliesUnderAnalysisTable_trRow5";
tempMVCViewTableRow.ParentElement = this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTable;
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5 = tempMVCViewTableRow;
// One cell only; the nested table inside it carries the row's content.
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5.Cells = new MVCViewTableCellCollection();
InitializeBudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableRow5Cell1Element();
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5.Cells.Add(this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1);
AddViewElementInstance("BudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableRow5", this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5);
}
}
		
		/// <summary>
		/// The cell is a container whose only child is the options table.
		/// </summary>
		public virtual void InitializeBudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableRow5Cell1Element()
		{
			if ((this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1 == null))
			{
				MVCViewTableCell tempMVCViewTableCell;
tempMVCViewTableCell = new MVCViewTableCell();
tempMVCViewTableCell.Controller = this;
tempMVCViewTableCell.Id = "fdsBudgetRepliesUnderAnalysisP2Gen_tblBudgetRepliesUnderAnalysisTable_trRow5_tdCell1";
tempMVCViewTableCell.ParentElement = this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5;
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1 = tempMVCViewTableCell;
// The collection is created before the nested table initializer so the table can be added right
// after it.
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeBudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableRow5Cell1BudgetOptionsElement();
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1.ChildElements.Add(this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptions);
AddViewElementInstance("BudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableRow5Cell1", this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1);
}
}
		
		/// <summary>
		/// Builds a second table nested inside Row5's cell; it uses the same Form CSS class as the
		/// outer table.
		/// </summary>
		public virtual void InitializeBudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableRow5Cell1BudgetOptionsElement()
		{
			if ((this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptions == null))
			{
				MVCViewTable tempMVCViewTable;
tempMVCViewTable = new MVCViewTable();
tempMVCViewTable.Controller = this;
tempMVCViewTable.Id = "fdsBudgetRepliesUnderAnalysisP2Gen_tblBudgetRepliesUnderAnalysisTable_trRow5_tdCell1_tblBudgetOptions";
// Its parent is the Row5 cell field, so the cell must be stored before this runs, which the cell
// initializer does.
tempMVCViewTable.CssClass = "Form";
tempMVCViewTable.ParentElement = this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1;
// Stored first so the row initializer below can link its ParentElement to this table.
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptions = tempMVCViewTable;
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeBudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableRow5Cell1BudgetOptionsRow1Element();
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptions.ChildElements.Add(this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptionsTrRow1);
AddViewElementInstance("BudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableRow5Cell1BudgetOptions", this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptions);
}
}
		
		/// <summary>
		/// Builds the options table's only row and adds the cell built by
		/// InitializeBudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableRow5Cell1BudgetOptionsRow1Cell1Element.
		/// </summary>
		public virtual void InitializeBudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableRow5Cell1BudgetOptionsRow1Element()
		{
			if ((this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptionsTrRow1 == null))
			{
				MVCViewTableRow tempMVCViewTableRow;
tempMVCViewTableRow = new MVCViewTableRow();
tempMVCViewTableRow.Controller = this;
tempMVCViewTableRow.Id = "fdsBudgetRepliesUnderAnalysisP2Gen_tblBudgetRepliesUnderAnalysisTable_trRow5_tdCell1_tblBudgetOptions_trRow1";
tempMVCViewTableRow.ParentElement = this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptions;
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptionsTrRow1 = tempMVCViewTableRow;
// The collection must exist before the cell is added; the cell comes from the field that the
// called initializer fills.
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptionsTrRow1.Cells = new MVCViewTableCellCollection();
InitializeBudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableRow5Cell1BudgetOptionsRow1Cell1Element();
this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptionsTrRow1.Cells.Add(this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptionsTrRow1TdCell1);
// The deepest element in this subtree to be registered; its registration comes before those of all
// its ancestors, because each ancestor registers only after its child initializers return.
AddViewElementInstance("BudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableRow5Cell1BudgetOptionsRow1", this._fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTableTrRow5TdCell1TblBudgetOptionsTrRow1);
}
}
	}
}
