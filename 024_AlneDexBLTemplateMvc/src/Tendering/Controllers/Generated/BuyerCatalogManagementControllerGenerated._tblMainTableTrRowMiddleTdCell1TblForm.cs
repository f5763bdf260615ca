/*
 * Builds, on first use, the form table's title spans and a search summary row holding a nested
 * table whose text cell shows a shortened span. Each Initialize method creates its element once
 * and stores it in a protected field. It then points ParentElement at the parent's field and, for
 * containers, calls the child initializers and adds the children in order. A parent's field must
 * therefore be set before its child initializers run; the title-row cell and the form table are
 * read here as parents but are not assigned by these methods. Several elements share one
 * visibility rule that reads Model.SearchExecuted through a delegate.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Json;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Engine;
using Fenlalio.CommonLibrary.MetaModels.MetaProperties;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Html;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
using Fenlalio.CommonLibrary.MvcLib.XDoc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Services.Contracts.Model.Common;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Messages.Requests;
using AlneDex.Services.Marketplace.Contracts.Messages.Response;
using AlneDex.Services.Marketplace.Contracts.Model;
using AlneDex.Services.Community.Contracts.Messages.Request;
using AlneDex.Services.Community.Contracts.Messages.Response;
using AlneDex.Services.Community.Contracts.Model;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.DataSheetManager.MVCControls;
using System.Web.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementModel>
	{
		/// <summary>
		/// Parent of the search-text row. These methods read this field but never create it, so it
		/// must already hold its element when
		/// InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement runs, or the row gets a
		/// null parent.
		/// </summary>
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		/// <summary>
		/// Parent of all three title spans. Like the form table, it is only read here, so it must
		/// be set before any span initializer is called.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
		/// <summary>
		/// Top of the summary chain: row, cell, summary table, inner row, text cell and span. Each
		/// level's field is filled by its own initializer, and a null field means that element has
		/// not been built yet.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
		/// <summary>
		/// Leaf of the summary chain, placed in the text cell of the inner row.
		/// </summary>
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		#region Initializations
		// Initializing UI elements
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			// The null guard makes repeated calls harmless. A second call keeps the existing span
			// and any changes made to it since, instead of building a fresh one with the defaults
			// below.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				// One wrapper instance is reused for help text, tooltip and display text, so all
				// three show the same fixed string.
				StringValueWrapper init_FilteringOver = new StringValueWrapper(
					"Filtering over: ");
				var sp = new MVCViewSpan("BusinessLine.Tendering.BuyerCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver");
				sp.Controller = this;
				sp.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver";
				sp.CssClass = @"FilteringOver";
				// A delegate is stored rather than a bool, so the Model is consulted when the
				// wrapper is read. The span shows only when SearchExecuted's value equals true;
				// any other value hides it.
				sp.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SearchExecuted.Value.Equals((bool?)true));
				// The title-row cell field is read at this moment. If it is still null, the span
				// keeps a null parent, because nothing below updates it later.
				sp.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				sp.HelpText = init_FilteringOver;
				sp.Title = init_FilteringOver;
				sp.Text = init_FilteringOver;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = sp;
				// Only a StringFormatValueWrapper has format arguments to expose. Any other
				// wrapper skips this block and leaves the data-sentencevalues attribute unset.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
				{
					var jsSP2K3WEB11818_spn = new List<object>();
					StringFormatValueWrapper sfvSP2K3WEB11818_spn = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> sp2k3web11818_arg in sfvSP2K3WEB11818_spn.Values)
					{
						// Each format argument becomes an object with an empty global and its
						// value, or an empty string when the argument has no value. The list keeps
						// the same order as the wrapper's Values.
						jsSP2K3WEB11818_spn.Add(new
						{
							global = string.Empty,
							value = sp2k3web11818_arg.HasValue ? sp2k3web11818_arg.Value : string.Empty
						});
					}

					// The list is serialized into an HTML attribute. For two arguments, "A" and
					// one with no value, the result holds {global:"", value:"A"} followed by
					// {global:"", value:""}.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsSP2K3WEB11818_spn);
				}
			}
		}

		// Initializing UI elements
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			// Same build-once guard as the other initializers; later calls leave the existing span
			// untouched.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
				BuyerCatalogManagementControllerGenerated thisController = this;
				var sp = new MVCViewSpan(null);
				sp.Controller = this;
				sp.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle";
				sp.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				// Help text, tooltip and text all come from the placeholder helpers keyed by
				// "GridTitle", so the title content is not fixed here.
				sp.HelpText = InitializePerspectivePlaceholderHelpText(@"GridTitle");
				sp.Title = InitializePerspectivePlaceholderToolTip(@"GridTitle");
				thisController._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = sp;
				// The span is stored in the field before the value helper runs, so the helper
				// receives the finished span itself as its second argument.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue(@"GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializePerspectivePlaceholderValue(@"GridTitle", this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
		}

		// Initializing UI elements
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
			{
				BuyerCatalogManagementControllerGenerated thisController = this;
				var sp = new MVCViewSpan(null);
				sp.Controller = this;
				sp.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd";
				// Uses the same SearchExecuted rule as the filtering span, so the two spans are
				// shown or hidden together.
				sp.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SearchExecuted.Value.Equals((bool?)true));
				sp.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				thisController._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = sp;
				// Fixed closing text. The type check that follows is the same format-argument step
				// as in the filtering span, with the same outcome when the text is a plain
				// wrapper.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(
					")");

				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
				{
					var jsSP59FIT_spn = new List<object>();
					StringFormatValueWrapper sfvSP59FIT_spn = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> sp59fit_arg in sfvSP59FIT_spn.Values)
					{
						jsSP59FIT_spn.Add(new
						{
							global = string.Empty,
							value = sp59fit_arg.HasValue ? sp59fit_arg.Value : string.Empty
						});
					}

					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsSP59FIT_spn);
				}
			}
		}

		// Initializing UI elements
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
			// Building this row also builds the whole summary subtree beneath it, through the
			// chained initializer calls.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
			{
				BuyerCatalogManagementControllerGenerated thisController = this;
				var tr = new MVCViewTableRow(null);
				tr.Controller = this;
				tr.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText";
				// The parent comes from the form table field, which must be set before this method
				// is called.
				tr.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
				// The row is stored before the cell initializer runs, because that initializer
				// reads this field as the cell's parent.
				thisController._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = tr;
				// A new collection is created here. If the cell was already built by an earlier
				// direct call, its initializer does nothing and that existing cell is still added.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
			}
		}

		// Initializing UI elements
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
			// Build-once guard; the cell is only created while its field is null.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
			{
				BuyerCatalogManagementControllerGenerated thisController = this;
				var td = new MVCViewTableCell(null);
				td.Controller = this;
				td.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1";
				td.CssClass = @"SingleTD";
				td.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
				// Stored before the child initializer so the summary table picks up this cell as
				// its parent.
				thisController._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = td;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Must run after ChildElements is created, because the table is added to that
				// collection right after.
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
			}
		}

		// Initializing UI elements
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
			{
				BuyerCatalogManagementControllerGenerated thisController = this;
				var t = new MVCViewTable(null);
				t.Controller = this;
				t.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable";
				// The summary table shares the SearchExecuted rule, so it is hidden until that
				// flag's value equals true.
				t.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SearchExecuted.Value.Equals((bool?)true));
				t.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
				// Stored before the row initializer runs, so the inner row can read this table as
				// its parent.
				thisController._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = t;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
			}
		}

		// Initializing UI elements
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
		{
			// Build-once guard for the inner row of the summary table.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
			{
				BuyerCatalogManagementControllerGenerated thisController = this;
				var tr = new MVCViewTableRow(null);
				tr.Controller = this;
				tr.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1";
				tr.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
				// Stored before the cell initializers run, because each of them reads this field
				// as its parent.
				thisController._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = tr;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
				// Cells are added in call order, so the search-text cell always precedes the
				// buttons cell in this row.
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
				// Whatever the buttons initializer leaves in its field is added as the second
				// cell, even if that is an element built by an earlier call.
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
			}
		}

		// Initializing UI elements
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
		{
			// Build-once guard for the cell holding the summary span.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
			{
				BuyerCatalogManagementControllerGenerated thisController = this;
				var td = new MVCViewTableCell(null);
				td.Controller = this;
				td.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText";
				td.CssClass = @"SearchFriendlyText";
				td.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
				thisController._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = td;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The span initializer reads this cell's field as the span's parent, which is why
				// the cell is stored above before this call.
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
			}
		}

		// Initializing UI elements
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
		{
			// Build-once guard; settings made on an existing span survive later calls.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
			{
				BuyerCatalogManagementControllerGenerated thisController = this;
				var sp = new MVCViewSpanEllipsis(null);
				sp.Controller = this;
				sp.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText";
				sp.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
				// Caps the span's displayed text at 150 characters, with "(...)" as the ellipsis
				// symbol for longer text.
				sp.NumberOfCharactersToDisplay = 150;
				sp.EllipsisSymbol = @"(...)";
				thisController._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = sp;
				// Starts as a plain wrapper with empty text. The type check below is the same
				// format-argument step used by the title spans.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper(
					"");

				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
				{
					var jsSP2J9YX_spn = new List<object>();
					StringFormatValueWrapper sfvSP2J9YX_spn = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> sp2j9yx_arg in sfvSP2J9YX_spn.Values)
					{
						jsSP2J9YX_spn.Add(new
						{
							global = string.Empty,
							value = sp2j9yx_arg.HasValue ? sp2j9yx_arg.Value : string.Empty
						});
					}

					// The attribute is set only when the text is a format wrapper; otherwise the
					// span renders without data-sentencevalues.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsSP2J9YX_spn);
				}
			}
		}

		#endregion // Initializations
	}
}
