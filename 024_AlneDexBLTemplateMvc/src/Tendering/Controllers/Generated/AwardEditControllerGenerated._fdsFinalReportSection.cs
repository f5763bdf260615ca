/*
 * Builds the view elements for an award's final report section: an "Attachments" label, a cell
 * holding a context menu for attaching documents, and a document table with four rows, the first
 * of which holds a grid. Each Initialize method creates its element only while the backing field
 * is still null. It sets the element's Controller, Id and ParentElement, builds any children by
 * calling their Initialize methods and adding the resulting fields, and then registers the element
 * by name with AddViewElementInstance. A child reads its ParentElement from the parent's field
 * when it is constructed, so a parent must be assigned before its children's Initialize methods
 * run, as each method here does.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.ReferenceData.Entities;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Mvc.Marketplace.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
		/// <summary>
		/// Fieldset that serves as the parent of the document table; it is read here but never
		/// assigned.
		/// </summary>
		protected MVCViewFieldSet _fdsFinalReportSection;
		/// <summary>
		/// Row that is read as the parent of the second template cell; it is not built here.
		/// </summary>
		protected MVCViewTableRow _tblFinalReportTemplateTableTrRow2;
		protected MVCViewTableCell _tblFinalReportTemplateTableTrRow2TdCell1;
		protected MVCViewSpan _spnAttachmentsCMFinalReportLabel;
		protected MVCViewTableCell _tblFinalReportTemplateTableTrRow2TdCell2;
		protected MVCViewContextMenu _cmFinalReportAttachDocuments;
		protected MVCViewTable _tblFinalReportDocumentTable;
		protected MVCViewTableRow _tblFinalReportDocumentTableTrDocumentRow;
		protected MVCViewTableRow _tblFinalReportDocumentTableTrRowFinalReportButtons;
		protected MVCViewTableRow _tblFinalReportDocumentTableTrAnnouncementFinalReport;
		protected MVCViewTableRow _tblFinalReportDocumentTableTrActionsRow;
		public virtual void InitializeAttachmentsCMFinalReportLabelElement()
		{
			// The null check makes repeated calls do nothing, so each element is built and
			// registered at most once per controller instance.
			if(_spnAttachmentsCMFinalReportLabel == null)
			{
				// One wrapper instance supplies the help text, the title and the visible text, so
				// all three show the same "Attachments" string.
				StringValueWrapper stringValue = new StringValueWrapper(@"Attachments");
				this._spnAttachmentsCMFinalReportLabel = new MVCViewSpan(@"BusinessLine.Tendering.AwardEdit.spnAttachmentsCMFinalReportLabel")
				{
				    Controller = this,
				    Id=@"spnAttachmentsCMFinalReportLabel",
				    ParentElement = this._tblFinalReportTemplateTableTrRow2TdCell1,
				    HelpText = stringValue,
				    Title = stringValue,
                    Text = stringValue,
				};
				
				// This branch runs only when the text wrapper is a StringFormatValueWrapper, which
				// carries format arguments.
				if(_spnAttachmentsCMFinalReportLabel.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					StringFormatValueWrapper wrapper = _spnAttachmentsCMFinalReportLabel.Text as StringFormatValueWrapper;
					// Each format argument becomes an entry with an empty Text and its value; a
					// missing value becomes an empty string. For example, arguments ("A", none)
					// yield [{Text:"",Value:"A"},{Text:"",Value:""}].
					foreach(IValueWrapper<string> prop in wrapper.Values)
                        values.Add(new { Text = string.Empty, Value = (prop.HasValue ? prop.Value : string.Empty) });
                    // The argument list is serialized as JSON into a data attribute on the
                    // rendered span.
                    this._spnAttachmentsCMFinalReportLabel.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}

				
				// Registering the span under this name lets the base controller look it up later.
				base.AddViewElementInstance("AttachmentsCMFinalReportLabel", this._spnAttachmentsCMFinalReportLabel);
			}
		}
		public virtual void InitializeFinalReportTemplateTableRow2Cell2Element()
		{
			if(_tblFinalReportTemplateTableTrRow2TdCell2 == null)
			{
				this._tblFinalReportTemplateTableTrRow2TdCell2 = new MVCViewTableCell(null)
				{
				    Controller = this,
				    Id=@"tblFinalReportTemplateTable_trRow2_tdCell2",
				    CssClass = "Field",
				    ParentElement = this._tblFinalReportTemplateTableTrRow2,
				};
				// The child collection is created before the Initialize call below, because the
				// Add that follows needs it.
				this._tblFinalReportTemplateTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The cell field is already assigned at this point, so the context menu receives
				// this cell as its ParentElement.
				InitializeFinalReportAttachDocumentsElement();
				
				this._tblFinalReportTemplateTableTrRow2TdCell2.ChildElements.Add(this._cmFinalReportAttachDocuments);
				
				base.AddViewElementInstance("FinalReportTemplateTableRow2Cell2", this._tblFinalReportTemplateTableTrRow2TdCell2);
			}
		}
		public virtual void InitializeFinalReportAttachDocumentsElement()
		{
			if(_cmFinalReportAttachDocuments == null)
			{
				this._cmFinalReportAttachDocuments = new MVCViewContextMenu(null)
				{
				    Controller = this,
				    Id=@"cmFinalReportAttachDocuments",
				    CssClass = "ContextMenu4 FontSize12",
				    ParentElement = this._tblFinalReportTemplateTableTrRow2TdCell2,
				};
				
				// The menu is registered on its own, in addition to being added to the cell's
				// children.
				base.AddViewElementInstance("FinalReportAttachDocuments", this._cmFinalReportAttachDocuments);
			}
		}
		public virtual void InitializeFinalReportDocumentTableElement()
		{
			if(_tblFinalReportDocumentTable == null)
			{
				this._tblFinalReportDocumentTable = new MVCViewTable(null)
				{
				    Controller = this,
				    Id=@"tblFinalReportDocumentTable",
				    CssClass = @"Form", IsVisible = new DelegateValueWrapper<bool?>(()=> (Object.Equals(((Model as AwardEditModel).CurrentAward.Value as AwardModelGenerated).State.Value,"Confirmed") || Object.Equals(((Model as AwardEditModel).CurrentAward.Value as AwardModelGenerated).State.Value,"Approved")) && (Model as AwardEditModel).FinalReportDocuments.HasValue && (Model as AwardEditModel).FinalReportDocuments.Value.ChildNodesCount > 0 ),
				    ParentElement = this._fdsFinalReportSection,
				};
				this._tblFinalReportDocumentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The rows are initialized and added in sequence: document grid, buttons,
				// announcement, actions. Their order in ChildElements follows these calls.
				InitializeFinalReportDocumentTableDocumentRowElement();
				
				this._tblFinalReportDocumentTable.ChildElements.Add(this._tblFinalReportDocumentTableTrDocumentRow);
				
				InitializeFinalReportDocumentTableRowFinalReportButtonsElement();
				
				this._tblFinalReportDocumentTable.ChildElements.Add(this._tblFinalReportDocumentTableTrRowFinalReportButtons);
				
				InitializeFinalReportDocumentTableAnnouncementFinalReportElement();
				
				this._tblFinalReportDocumentTable.ChildElements.Add(this._tblFinalReportDocumentTableTrAnnouncementFinalReport);
				
				InitializeFinalReportDocumentTableActionsRowElement();
				
				this._tblFinalReportDocumentTable.ChildElements.Add(this._tblFinalReportDocumentTableTrActionsRow);
				
				base.AddViewElementInstance("FinalReportDocumentTable", this._tblFinalReportDocumentTable);
			}
		}
		public virtual void InitializeFinalReportDocumentTableDocumentRowElement()
		{
			if(_tblFinalReportDocumentTableTrDocumentRow == null)
			{
				this._tblFinalReportDocumentTableTrDocumentRow = new MVCViewTableRow(null)
				{
				    Controller = this,
				    Id=@"tblFinalReportDocumentTable_trDocumentRow",
				    ParentElement = this._tblFinalReportDocumentTable,
				};
				// A row holds its cells in Cells rather than ChildElements, so that collection is
				// created before the cell is added.
				this._tblFinalReportDocumentTableTrDocumentRow.Cells = new MVCViewTableCellCollection();
				
				InitializeFinalReportDocumentTableDocumentRowDocumentCellElement();
				
				this._tblFinalReportDocumentTableTrDocumentRow.Cells.Add(this._tblFinalReportDocumentTableTrDocumentRowTdDocumentCell);
				
				base.AddViewElementInstance("FinalReportDocumentTableDocumentRow", this._tblFinalReportDocumentTableTrDocumentRow);
			}
		}
		public virtual void InitializeFinalReportDocumentTableDocumentRowDocumentCellElement()
		{
			if(_tblFinalReportDocumentTableTrDocumentRowTdDocumentCell == null)
			{
				// The cell spans three columns, so the grid fills the row's full width.
				this._tblFinalReportDocumentTableTrDocumentRowTdDocumentCell = new MVCViewTableCell(null)
				{
				    Controller = this,
				    Id=@"tblFinalReportDocumentTable_trDocumentRow_tdDocumentCell",
				    ParentElement = this._tblFinalReportDocumentTableTrDocumentRow,
                    ColumnSpan = new IntValueWrapper(3),
				};
				this._tblFinalReportDocumentTableTrDocumentRowTdDocumentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The cell field is already assigned, so the grid built here can take the cell as
				// its parent.
				InitializeFinalReportDocumentElement();
				
				this._tblFinalReportDocumentTableTrDocumentRowTdDocumentCell.ChildElements.Add(this._grdFinalReportDocument);
				this._tblFinalReportDocumentTableTrDocumentRowTdDocumentCell.ColumnSpan = new IntValueWrapper(3);
				
				base.AddViewElementInstance("FinalReportDocumentTableDocumentRowDocumentCell", this._tblFinalReportDocumentTableTrDocumentRowTdDocumentCell);
			}
		}
    }
}
