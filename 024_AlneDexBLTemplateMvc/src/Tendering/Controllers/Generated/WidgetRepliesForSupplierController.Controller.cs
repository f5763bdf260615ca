/*
 * Builds the view-element tree for a widget table listing procedure replies. The tree has a header
 * span, the table, a repeater bound to the model's reply grid, and per-row rows, cells, a div and
 * links. Methods for shared elements create their backing field once and reuse it while it stays
 * non-null. Per-row methods build new elements whose ids end in the row index and return them to
 * the caller, which adds them to its own child collection. ParentElement takes whatever the
 * referenced field holds when the method runs, so parents such as the header cell or the widget
 * div must be initialized first or the link is null. The repeater keeps a creator delegate that
 * picks each reply's row kind from its type, the perspective and print mode.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.DataSheetManager.Client;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.Services.Common.Contracts;
using AlneDex.Services.Marketplace.Contracts.Catalogs;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Users;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.States;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.MvcLib;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Results;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class WidgetRepliesForSupplierControllerGenerated : BusinessLineControllerBase<WidgetRepliesForSupplierModel>
	{
	
		
		#region RepliesTableTotalValueHeaderSpanElement



		/// <summary>
		/// Runs its body only while the span field is null, so repeated calls keep the first span.
		/// One wrapper holding a literal string serves as text, title and help text. Its parent is
		/// the header cell field read at this moment.
		/// </summary>
		public virtual void InitializeRepliesTableTotalValueHeaderSpanElement()
		{
			if(_spnRepliesTableTotalValueHeaderSpan == null)
			{
				var spnRepliesTableTotalValueHeaderSpanContainingModelHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Global Value");
				this._spnRepliesTableTotalValueHeaderSpan = new MVCViewSpan("BusinessLine.Tendering.WidgetRepliesForSupplier.spnRepliesTableTotalValueHeaderSpan")
				{ 
					Controller = this, 
					Id = "spnRepliesTableTotalValueHeaderSpan",
					ParentElement = _tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableTotalValueHeader,
					HelpText = spnRepliesTableTotalValueHeaderSpanContainingModelHelpText, 
					Title = spnRepliesTableTotalValueHeaderSpanContainingModelHelpText,
					Text = spnRepliesTableTotalValueHeaderSpanContainingModelHelpText, 
				};
				
				// When the text is a format wrapper, each format value becomes an entry with an
				// empty value and its text, using an empty string where the value has none. The
				// list is serialized into the data-sentencevalues attribute. For example, values
				// "A" and none give two entries, the second with empty text.
				if(this._spnRepliesTableTotalValueHeaderSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatHelper = this._spnRepliesTableTotalValueHeaderSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var value in formatHelper.Values)
						sentenceValues.Add(new { value = string.Empty, text = value.HasValue ? value.Value : string.Empty });
					_spnRepliesTableTotalValueHeaderSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		#endregion
		#region RepliesTableElement



		/// <summary>
		/// The table is assigned to its field before the repeater is initialized, so the repeater's
		/// ParentElement reads this table rather than null.
		/// </summary>
		public virtual void InitializeRepliesTableElement()
		{
			if(_tblRepliesTable == null)
			{
				this._tblRepliesTable = new MVCViewTable()
				{ 
					Controller = this, 
					Id = "tblRepliesTable",
					CssClass = "WidgetTable", 
					ParentElement = this._divWidgetRepliesDiv
				};
				
				
				// The repeater method must run before the Add so its field is set. Because it also
				// guards on null, the table adopts an existing repeater instead of building a
				// second one.
				this._tblRepliesTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeRepliesTableRepliesRepeaterElement();
				
				this._tblRepliesTable.ChildElements.Add(_tblRepliesTableRptRepliesRepeater);
			}
		}
		#endregion
		#region RepliesTableRepliesRepeaterElement



		public virtual void InitializeRepliesTableRepliesRepeaterElement()
		{
			if(_tblRepliesTableRptRepliesRepeater == null)
			{
				// Called once per reply node with its row index. It returns a repeater element
				// whose items depend on the reply type. The three type checks test different enum
				// values, so a row gets at most one item, and any other type yields an element
				// with no items.
				var tblRepliesTableRptRepliesRepeaterElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode>(delegate(int rowIdxRepliesRepeater, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item) {

					// The repeater field is read when the delegate runs, not when it is created,
					// so row elements link to the repeater assigned below.
					var tblRepliesTableRptRepliesRepeaterElement = new MVCViewRepeaterElement(_tblRepliesTableRptRepliesRepeater, rowIdxRepliesRepeater)
					{ 
						Controller = this
					};
					
						// Technical replies get a full reply row whatever the perspective or print
						// mode.
						if(Equals(item.Value.Type.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyTypeDataContract.Technical))
						{
							var tblRepliesTableRptRepliesRepeaterTechnicalRepliesItem = new MVCViewRepeaterElementItem(tblRepliesTableRptRepliesRepeaterElement);
							tblRepliesTableRptRepliesRepeaterTechnicalRepliesItem.ParentElement = tblRepliesTableRptRepliesRepeaterElement;
							tblRepliesTableRptRepliesRepeaterElement.Items.Add(tblRepliesTableRptRepliesRepeaterTechnicalRepliesItem);
						
						
							var elementPerspectiveNotFinal = InitializeRowProcedureRepliesElement(tblRepliesTableRptRepliesRepeaterTechnicalRepliesItem, item, rowIdxRepliesRepeater);
							tblRepliesTableRptRepliesRepeaterTechnicalRepliesItem.Elements.Add(elementPerspectiveNotFinal);
						}
	
						// Negotiation rows need all three conditions: the view is not in print
						// mode, the reply type is Negotiation, and the advanced perspective is
						// active. This is the only branch that checks print mode, so print output
						// can still show technical and finding rows but never negotiation rows.
						// A print-mode flag without a value counts as not matching.
						if(this.Model.IsOnPrintMode.HasValue && Equals(this.Model.IsOnPrintMode.Value.Value, false) && Equals(item.Value.Type.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyTypeDataContract.Negotiation) && Equals(this.Model.CurrentPerspective, WidgetRepliesForSupplierPerspectiveEnum.AdvancedView))
						{
							var tblRepliesTableRptRepliesRepeaterNegotiationRepliesNotAcceptedItem = new MVCViewRepeaterElementItem(tblRepliesTableRptRepliesRepeaterElement);
							tblRepliesTableRptRepliesRepeaterNegotiationRepliesNotAcceptedItem.ParentElement = tblRepliesTableRptRepliesRepeaterElement;
							tblRepliesTableRptRepliesRepeaterElement.Items.Add(tblRepliesTableRptRepliesRepeaterNegotiationRepliesNotAcceptedItem);
						
						
							var elementRowIsNotAcceptedAndIsOnNegotiationModeAdvanced = InitializeRowNegotiationRepliesNotAcceptedElement(tblRepliesTableRptRepliesRepeaterNegotiationRepliesNotAcceptedItem, item, rowIdxRepliesRepeater);
							tblRepliesTableRptRepliesRepeaterNegotiationRepliesNotAcceptedItem.Elements.Add(elementRowIsNotAcceptedAndIsOnNegotiationModeAdvanced);
						}
	
						// Finding replies need only the advanced perspective, without the
						// print-mode check. They are built by the accepted-negotiation row method.
						if(Equals(item.Value.Type.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyTypeDataContract.Finding) && Equals(this.Model.CurrentPerspective, WidgetRepliesForSupplierPerspectiveEnum.AdvancedView))
						{
							var tblRepliesTableRptRepliesRepeaterNegotiationRepliesAcceptedItem = new MVCViewRepeaterElementItem(tblRepliesTableRptRepliesRepeaterElement);
							tblRepliesTableRptRepliesRepeaterNegotiationRepliesAcceptedItem.ParentElement = tblRepliesTableRptRepliesRepeaterElement;
							tblRepliesTableRptRepliesRepeaterElement.Items.Add(tblRepliesTableRptRepliesRepeaterNegotiationRepliesAcceptedItem);
						
						
							var elementRowIsAcceptedAndIsOnNegotiationModeAdvanced = InitializeRowNegotiationRepliesAcceptedElement(tblRepliesTableRptRepliesRepeaterNegotiationRepliesAcceptedItem, item, rowIdxRepliesRepeater);
							tblRepliesTableRptRepliesRepeaterNegotiationRepliesAcceptedItem.Elements.Add(elementRowIsAcceptedAndIsOnNegotiationModeAdvanced);
						}

					return tblRepliesTableRptRepliesRepeaterElement;
				});
				// ValueNode is a lambda, so the grid is looked up from the model each time it is
				// evaluated. The element creator below instead receives the grid reference held at
				// this moment.
				this._tblRepliesTableRptRepliesRepeater = new MVCViewRepeater()
				{ 
					Controller = this, 
					Id = "tblRepliesTable_rptRepliesRepeater",
					ValueNode = () => this.Model.ProcedureRepliesForReplyWidgetGrid, 
					ParentElement = _tblRepliesTable
				};
				this._tblRepliesTableRptRepliesRepeater.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModel>(this.Model.ProcedureRepliesForReplyWidgetGrid, tblRepliesTableRptRepliesRepeaterElementCreator);
				// A node identifier named after the repeater id is attached only when the grid
				// exists and is enabled. A missing or disabled grid keeps its current NodeId.
				if(this.Model.ProcedureRepliesForReplyWidgetGrid != null && this.Model.ProcedureRepliesForReplyWidgetGrid.IsEnabled)
				{
					var nodeIdRepliesTableRptRepliesRepeater = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.ProcedureRepliesForReplyWidgetGrid);
					nodeIdRepliesTableRptRepliesRepeater.Name = "tblRepliesTable_rptRepliesRepeater";
					this.Model.ProcedureRepliesForReplyWidgetGrid.NodeId = nodeIdRepliesTableRptRepliesRepeater;
				}
			}
		}
		#endregion
		#region RowProcedureRepliesElement


		/// <summary>
		/// Builds one row with six cells added in a fixed order: reference, modify date, submission
		/// date, state, buyer feedback and total value. The order of the Add calls sets the column
		/// order. Ids take the row index, so row 3 gets "trRowProcedureReplies_3". The row is
		/// passed to each cell builder as its parent.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeRowProcedureRepliesElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
		{
			var trRowProcedureReplies = new MVCViewTableRow()
			{ 
				Controller = this, 
				Id = string.Format("trRowProcedureReplies_{0}", rowIdxRepliesRepeater),
				CssClass = "WidgetTableBorderSolidStyle", 
				ParentElement = parent
			};
			
			// Cells must be assigned before the Adds below, which would otherwise act on whatever
			// collection the row held.
			trRowProcedureReplies.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			
			var tdReferenceCell = InitializeReferenceCellElement(trRowProcedureReplies, item, rowIdxRepliesRepeater);
			trRowProcedureReplies.Cells.Add(tdReferenceCell);
			
			var tdModifyDateCell = InitializeModifyDateCellElement(trRowProcedureReplies, item, rowIdxRepliesRepeater);
			trRowProcedureReplies.Cells.Add(tdModifyDateCell);
			
			var tdSubmissionDateCell = InitializeSubmissionDateCellElement(trRowProcedureReplies, item, rowIdxRepliesRepeater);
			trRowProcedureReplies.Cells.Add(tdSubmissionDateCell);
			
			var tdStateCell = InitializeStateCellElement(trRowProcedureReplies, item, rowIdxRepliesRepeater);
			trRowProcedureReplies.Cells.Add(tdStateCell);
			
			var tdBuyerFeedbackCell = InitializeBuyerFeedbackCellElement(trRowProcedureReplies, item, rowIdxRepliesRepeater);
			trRowProcedureReplies.Cells.Add(tdBuyerFeedbackCell);
			
			var tdTotalValueCell = InitializeTotalValueCellElement(trRowProcedureReplies, item, rowIdxRepliesRepeater);
			trRowProcedureReplies.Cells.Add(tdTotalValueCell);

			return trRowProcedureReplies;
		}
		#endregion
		#region ReferenceCellElement


		/// <summary>
		/// The reference cell takes a fixed quarter of the row width and contains only the
		/// name-and-date div, whose id ends in the same row index.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeReferenceCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
		{
			var tdReferenceCell = new MVCViewTableCell()
			{ 
				Controller = this, 
				Id = string.Format("tdReferenceCell_{0}", rowIdxRepliesRepeater),
				Width = new Unit("25%"), 
				ParentElement = parent
			};
			
			// The child collection is created before the div builder is called, so the Add below
			// has a list to write into.
			tdReferenceCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			var divReplyNameAndDateColDiv = InitializeReplyNameAndDateColDivElement(tdReferenceCell, item, rowIdxRepliesRepeater);
			tdReferenceCell.ChildElements.Add(divReplyNameAndDateColDiv);

			return tdReferenceCell;
		}
		#endregion
		#region ReplyNameAndDateColDivElement


		/// <summary>
		/// Adds four children in order: the no-reply link, the reply link, the amendment span and
		/// the new-tab link. This method adds all four on every row without checking the item. The
		/// CSS classes left-align the div and let long references wrap.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeReplyNameAndDateColDivElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater)
		{
			var divReplyNameAndDateColDiv = new MVCViewDiv()
			{ 
				Controller = this, 
				Id = string.Format("divReplyNameAndDateColDiv_{0}", rowIdxRepliesRepeater),
				CssClass = "AlignLeft WordWrapBreak", 
				ParentElement = parent
			};
			
			divReplyNameAndDateColDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// Each child receives this div as its parent and the same row index, so their ids stay
			// paired with the row's other elements.
			var lnkNoReplyViewLink = InitializeReplyViewLinkNoReplyReferenceElement(divReplyNameAndDateColDiv, item, rowIdxRepliesRepeater);
			divReplyNameAndDateColDiv.ChildElements.Add(lnkNoReplyViewLink);
			
			var lnkReplyViewLink = InitializeReplyViewLinkElement(divReplyNameAndDateColDiv, item, rowIdxRepliesRepeater);
			divReplyNameAndDateColDiv.ChildElements.Add(lnkReplyViewLink);
			
			var spnAmendment = InitializeAmendmentElement(divReplyNameAndDateColDiv, item, rowIdxRepliesRepeater);
			divReplyNameAndDateColDiv.ChildElements.Add(spnAmendment);
			
			var lnkReplyViewLinkNewTab = InitializeReplyViewLinkNewTabElement(divReplyNameAndDateColDiv, item, rowIdxRepliesRepeater);
			divReplyNameAndDateColDiv.ChildElements.Add(lnkReplyViewLinkNewTab);

			return divReplyNameAndDateColDiv;
		}
		#endregion
	}
}
