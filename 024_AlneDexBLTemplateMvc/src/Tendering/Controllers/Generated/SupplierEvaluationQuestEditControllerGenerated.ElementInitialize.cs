/*
 * Builds part of the edit form's view-element tree: nested tables, rows, cells, a title span and
 * the fieldsets inside the main content cell. Each Initialize method creates its element only
 * while the backing field is still null, then calls the initializers of its children and appends
 * them in order. The children are appended to ChildElements, or to Cells for rows. Each child's
 * ParentElement reads its parent's field, so a parent must be assigned before its child
 * initializers run. Because of the null guard, repeated calls reuse existing elements instead of
 * rebuilding them.
 */
using System.Web.Routing;

//soa
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Queries;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Transformations;
using Fenlalio.CommonLibrary.Documents;

//customer enums

using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.ViewElements.Elements;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;





namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	//Evaluation Form Edit
	public abstract partial class SupplierEvaluationQuestEditControllerGenerated : BusinessLineControllerBase<SupplierEvaluationQuestEditModel>
	{
		

		#region ViewElements


		#endregion

		#region Element Initialize

		/// <summary>
		/// Creates the content table under row 2, cell 1 of the main table; its ParentElement is
		/// read from _frmMainFormTblMainTableTrRow2TdCell1 at this moment, so that cell must
		/// already exist or the link stays null.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentElement()
		{
			if(_frmMainFormTblMainTableTrRow2TdCell1TblContent == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContent = new MVCViewTable()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent",
					CssClass = @"Form",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1
				};
				// The collection is created before the child initializers run, so each Add below
				// has a target; the two Add calls fix the order as title row first, then main row.
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The row initializer sets ParentElement from the table field assigned just above,
				// which is why the table is stored before this call.
				InitializeMainFormMainTableRow2Cell1ContentRow1Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1);
				InitializeMainFormMainTableRow2Cell1ContentMainElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
			}
		}

		/// <summary>
		/// Builds the first content row, which holds a single cell carrying the page title.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Element()
		{
			if(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent
				};
				// Rows keep their children in Cells, a MVCViewTableCellCollection, rather than in
				// ChildElements as tables and cells do.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1);
			}
		}

		/// <summary>
		/// Builds the title cell; the "PageTitle" CSS class is applied here and not on the span
		/// inside it.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element()
		{
			if(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1",
					CssClass = @"PageTitle",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1
				};
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
			}
		}

		/// <summary>
		/// Builds the span that shows the action title, filled from the "Title" placeholder.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleElement()
		{
			if(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle == null)
			{
				// HelpText, Title and Text all come from the same "Title" placeholder key through
				// three different helpers: help text, tooltip and value.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle = new MVCViewSpan()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1_spnActionTitle",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1,
					HelpText = InitializePerspectivePlaceholderHelpText("Title"),
					Title = InitializePerspectivePlaceholderToolTip("Title")
				};
				// Text is set after the object initializer because the value helper receives the
				// span itself, which only exists once construction finishes.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle.Text = InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
				InitializePerspectivePlaceholderValue(@"Title", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
			}
		}

		/// <summary>
		/// Builds the second content row, whose only cell is the container for the form's
		/// fieldsets.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainElement()
		{
			if(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent
				};
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells = new MVCViewTableCellCollection();
				// The container cell breaks the long path-style naming, with the short field
				// _tdMainContentContainer and Id "tdMainContentContainer"; code that looks it up
				// by Id must use that short form.
				InitializeMainContentContainerElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells.Add(_tdMainContentContainer);
			}
		}

		/// <summary>
		/// Fills the main content cell with three fieldsets, in the order they are added below.
		/// </summary>
		public virtual void InitializeMainContentContainerElement()
		{
			if(_tdMainContentContainer == null)
			{
				_tdMainContentContainer = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdMainContentContainer",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain
				};
				// The order of the three Add calls below sets their order among the cell's
				// children: quest info first, then options info, then questionnaire.
				_tdMainContentContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSupplierEvaluationQuestInfoP2GenElement();
				_tdMainContentContainer.ChildElements.Add(_fdsSupplierEvaluationQuestInfoP2Gen);
				InitializeSupplierEvaluationOptionsInfoP2GenElement();
				_tdMainContentContainer.ChildElements.Add(_fdsSupplierEvaluationOptionsInfoP2Gen);
				InitializeQuestionnaireP2GenElement();
				_tdMainContentContainer.ChildElements.Add(_fdsQuestionnaireP2Gen);
			}
		}

		/// <summary>
		/// Builds the "Evaluation Form Info" fieldset, which wraps a table of three rows.
		/// </summary>
		public virtual void InitializeSupplierEvaluationQuestInfoP2GenElement()
		{
			// One wrapper instance is created on every call, even when the fieldset already
			// exists. The same instance is shared by HelpText, Title and Legend, so all three show
			// the same text.
			StringValueWrapper defaultHelpText = new StringValueWrapper(@"Evaluation Form Info");
			if(_fdsSupplierEvaluationQuestInfoP2Gen == null)
			{
				// The constructor argument and SentenceCode are key strings. SentenceCode is the
				// constructor key with ".ScreenElementHelpText" appended.
				_fdsSupplierEvaluationQuestInfoP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.SupplierEvaluationQuestEdit.fdsSupplierEvaluationQuestInfoP2Gen")
				{
					Controller = this,
					Id = "fdsSupplierEvaluationQuestInfoP2Gen",
					ParentElement = _tdMainContentContainer,
					HelpText = defaultHelpText,
					Title = defaultHelpText,
					Legend = defaultHelpText,
					SentenceCode = "BusinessLine.Tendering.SupplierEvaluationQuestEdit.fdsSupplierEvaluationQuestInfoP2Gen.ScreenElementHelpText"
				};
				_fdsSupplierEvaluationQuestInfoP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableElement();
				_fdsSupplierEvaluationQuestInfoP2Gen.ChildElements.Add(_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTable);
			}
		}

		/// <summary>
		/// Builds the fieldset's form table and appends rows 1, 2 and 3 in that order.
		/// </summary>
		public virtual void InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableElement()
		{
			if(_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTable == null)
			{
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTable = new MVCViewTable()
				{
					Controller = this,
					Id = "fdsSupplierEvaluationQuestInfoP2Gen_tblSupplierEvaluationQuestInfoTable",
					CssClass = @"Form",
					ParentElement = _fdsSupplierEvaluationQuestInfoP2Gen
				};
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow1Element();
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTable.ChildElements.Add(_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1);
				InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow2Element();
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTable.ChildElements.Add(_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2);
				InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow3Element();
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTable.ChildElements.Add(_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3);
			}
		}

		/// <summary>
		/// Builds row 1 of the info table, with three cells appended in order.
		/// </summary>
		public virtual void InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow1Element()
		{
			if(_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1 == null)
			{
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsSupplierEvaluationQuestInfoP2Gen_tblSupplierEvaluationQuestInfoTable_trRow1",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentSupplierEvaluationQuest.Value.UniqueIdentifier.HasValue),
					ParentElement = _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTable
				};
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow1Cell1Element();
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1.Cells.Add(_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell1);
				InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow1Cell2Element();
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1.Cells.Add(_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell2);
				InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow1Cell3Element();
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1.Cells.Add(_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell3);
			}
		}

		/// <summary>
		/// Builds the first, "Label"-styled cell of row 1, holding the unique identifier label.
		/// </summary>
		public virtual void InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow1Cell1Element()
		{
			if(_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell1 == null)
			{
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsSupplierEvaluationQuestInfoP2Gen_tblSupplierEvaluationQuestInfoTable_trRow1_tdCell1",
					CssClass = @"Label",
					ParentElement = _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1
				};
				// The label initializer runs after this cell is stored, so the label can take this
				// cell as its ParentElement before it is added below.
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEvaluationSystemUniqueIdentifiGenElement();
				_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow1TdCell1.ChildElements.Add(_lblEvaluationSystemUniqueIdentifiGen);
			}
		}

		#endregion


	}
}
