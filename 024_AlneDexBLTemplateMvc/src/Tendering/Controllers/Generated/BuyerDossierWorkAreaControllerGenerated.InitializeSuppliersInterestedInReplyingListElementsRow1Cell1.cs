/*
 * Builds, for one entry of the list of suppliers interested in replying inside one widget row, a
 * chain of nested view elements: a table cell holding a table, then a row, a cell and a wrapper
 * div, and the div holds a company link, a line break and the box from
 * InitializeDateInterestedInReplyBoxElement. Each method creates one element, sets its Controller
 * to this controller, its Id from the two row indices and its ParentElement, then calls the method
 * for the level below and adds that result as its child. The list item, both row indices and the
 * widget item are passed unchanged all the way down. Among the methods here, only the link reads
 * data: the company name and code from the list item, and the current URL and page name from the
 * model. Every method is virtual, so a subclass can override any single level.
 */
#pragma warning disable CS1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using Fenlalio.Translator.Services.Contracts;
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Modals;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
	using Fenlalio.CommonLibrary.MvcLib.Binding;
	using Fenlalio.CommonLibrary.MvcLib.Context;
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Filters;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using AlneDex.DataSheetManager.Models;
	
	public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
	{
		/// <summary>
		/// Outermost level of the chain. The Id format puts rowIdxWidgets at {0} and
		/// rowIdxSuppliersInterestedInReplyingList at {1}, so widget row 2 and list row 5 give an
		/// Id starting "trWidgetSuppliersInterestedInReplying_2_" and containing
		/// "_trRow1_5_tdCell1". The item parameter is not read here; it is only handed on to the
		/// child method.
		/// </summary>
		public virtual MVCViewTableCell InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode suppliersInterestedInReplyingListItem, System.Int32 rowIdxSuppliersInterestedInReplyingList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
		{
			// The cast to string makes the compiler pick the string-typed constructor overload
			// when passing null.
			var suppliersInterestedInReplyingListElementsRow1Cell1 = new MVCViewTableCell((string)null);
			suppliersInterestedInReplyingListElementsRow1Cell1.Controller = this;
			// Every element below reuses this Id as a prefix and appends its own suffix. So the
			// Ids stay distinct across repeated rows only while each pair of widget index and list
			// index is distinct.
			suppliersInterestedInReplyingListElementsRow1Cell1.Id = string.Format("trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying_tblSuppliersInterestedInReplyingList_rptSuppliersInterestedInReplyingList_rpteElements_trRow1_{1}_tdCell1", rowIdxWidgets,rowIdxSuppliersInterestedInReplyingList);
			suppliersInterestedInReplyingListElementsRow1Cell1.ParentElement = parent;
			
			// The collection has to exist before the Add below, because the child is added to it
			// right after it is built.
			suppliersInterestedInReplyingListElementsRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// The child is built with this cell as its parent argument, so its ParentElement
			// points back here before it is attached as a child.
			var suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingElement = 
				InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingElement(suppliersInterestedInReplyingListElementsRow1Cell1, suppliersInterestedInReplyingListItem, rowIdxSuppliersInterestedInReplyingList, item, rowIdxWidgets);
			suppliersInterestedInReplyingListElementsRow1Cell1.ChildElements.Add(suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingElement);
			
			return suppliersInterestedInReplyingListElementsRow1Cell1;
		}
		
		/// <summary>
		/// Second level: a table placed inside the outer cell. It follows the same create, set Id,
		/// attach and descend pattern, and its Id appends "_tblTableSuppliersInterestedInReplying"
		/// to the cell's Id.
		/// </summary>
		public virtual MVCViewTable InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode suppliersInterestedInReplyingListItem, System.Int32 rowIdxSuppliersInterestedInReplyingList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
		{
			var tableSuppliersInterestedInReplying = new MVCViewTable((string)null);
			tableSuppliersInterestedInReplying.Controller = this;
			tableSuppliersInterestedInReplying.Id = string.Format("trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying_tblSuppliersInterestedInReplyingList_rptSuppliersInterestedInReplyingList_rpteElements_trRow1_{1}_tdCell1_tblTableSuppliersInterestedInReplying", rowIdxWidgets,rowIdxSuppliersInterestedInReplyingList);
			tableSuppliersInterestedInReplying.ParentElement = parent;
			
			// A table holds its row through the generic ChildElements collection. The row level,
			// by contrast, holds its cell in a Cells collection.
			tableSuppliersInterestedInReplying.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			var suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Element = 
				InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Element(tableSuppliersInterestedInReplying, suppliersInterestedInReplyingListItem, rowIdxSuppliersInterestedInReplyingList, item, rowIdxWidgets);
			tableSuppliersInterestedInReplying.ChildElements.Add(suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Element);
			
			return tableSuppliersInterestedInReplying;
		}
		
		/// <summary>
		/// Third level: the single row of the inner table. Its Id adds "_trRow1" to the table's Id.
		/// </summary>
		public virtual MVCViewTableRow InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode suppliersInterestedInReplyingListItem, System.Int32 rowIdxSuppliersInterestedInReplyingList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
		{
			var suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1 = new MVCViewTableRow((string)null);
			suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1.Controller = this;
			suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1.Id = string.Format("trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying_tblSuppliersInterestedInReplyingList_rptSuppliersInterestedInReplyingList_rpteElements_trRow1_{1}_tdCell1_tblTableSuppliersInterestedInReplying_trRow1", rowIdxWidgets,rowIdxSuppliersInterestedInReplyingList);
			suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1.ParentElement = parent;
			
			// Rows keep their cells in an MVCViewTableCellCollection, not in ChildElements. The
			// cell built below is therefore added through Cells.
			suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1.Cells = new MVCViewTableCellCollection();
			
			// The row passes itself as the parent, so the cell's ParentElement is this row.
			var suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1 = 
				InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1Element(suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1, suppliersInterestedInReplyingListItem, rowIdxSuppliersInterestedInReplyingList, item, rowIdxWidgets);
			suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1.Cells.Add(suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1);
			
			return suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1;
		}
		
		/// <summary>
		/// Fourth level: the only cell of the inner row. Its single child is the wrapper div, and
		/// its Id adds "_tdCell1" to the row's Id.
		/// </summary>
		public virtual MVCViewTableCell InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode suppliersInterestedInReplyingListItem, System.Int32 rowIdxSuppliersInterestedInReplyingList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
		{
			var suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1 = new MVCViewTableCell((string)null);
			suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1.Controller = this;
			suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1.Id = string.Format("trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying_tblSuppliersInterestedInReplyingList_rptSuppliersInterestedInReplyingList_rpteElements_trRow1_{1}_tdCell1_tblTableSuppliersInterestedInReplying_trRow1_tdCell1", rowIdxWidgets,rowIdxSuppliersInterestedInReplyingList);
			suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1.ParentElement = parent;
			
			suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			var suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1SuppliersInterestedInReplyingWrapperElement = 
				InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1SuppliersInterestedInReplyingWrapperElement(suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1, suppliersInterestedInReplyingListItem, rowIdxSuppliersInterestedInReplyingList, item, rowIdxWidgets);
			suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1.ChildElements.Add(suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1SuppliersInterestedInReplyingWrapperElement);
			
			return suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1;
		}
		
		/// <summary>
		/// Fifth level: the wrapper div, which is the only method here with more than one child.
		/// The three children are built in turn, each with the div as parent, and the Add order
		/// sets their sequence: company link, line break, then the date box.
		/// </summary>
		public virtual MVCViewDiv InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1SuppliersInterestedInReplyingWrapperElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode suppliersInterestedInReplyingListItem, System.Int32 rowIdxSuppliersInterestedInReplyingList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
		{
			var divSuppliersInterestedInReplyingWrapper = new MVCViewDiv((string)null);
			divSuppliersInterestedInReplyingWrapper.Controller = this;
			divSuppliersInterestedInReplyingWrapper.Id = string.Format("trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying_tblSuppliersInterestedInReplyingList_rptSuppliersInterestedInReplyingList_rpteElements_trRow1_{1}_tdCell1_tblTableSuppliersInterestedInReplying_trRow1_tdCell1_divSuppliersInterestedInReplyingWrapper", rowIdxWidgets,rowIdxSuppliersInterestedInReplyingList);
			divSuppliersInterestedInReplyingWrapper.ParentElement = parent;
			// Inline style goes into AddAttributes, keyed and valued by StringValueWrapper. The
			// fixed width of 280px and word-wrap:break-word let long company names wrap inside the
			// box instead of widening it.
			divSuppliersInterestedInReplyingWrapper.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("word-wrap:break-word; width:280px");
			
			divSuppliersInterestedInReplyingWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			var suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1SuppliersInterestedInReplyingWrapperCompanyLinkElement = 
				InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1SuppliersInterestedInReplyingWrapperCompanyLinkElement(divSuppliersInterestedInReplyingWrapper, suppliersInterestedInReplyingListItem, rowIdxSuppliersInterestedInReplyingList, item, rowIdxWidgets);
			divSuppliersInterestedInReplyingWrapper.ChildElements.Add(suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1SuppliersInterestedInReplyingWrapperCompanyLinkElement);
			// The line break sits between the link and the date box. It is built with the same
			// arguments even though its method reads none of the data ones.
			var suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1SuppliersInterestedInReplyingWrapperbr0Element = 
				InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1SuppliersInterestedInReplyingWrapperbr0Element(divSuppliersInterestedInReplyingWrapper, suppliersInterestedInReplyingListItem, rowIdxSuppliersInterestedInReplyingList, item, rowIdxWidgets);
			divSuppliersInterestedInReplyingWrapper.ChildElements.Add(suppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1SuppliersInterestedInReplyingWrapperbr0Element);
			// Unlike the other children, the date box comes from a method with a short name,
			// InitializeDateInterestedInReplyBoxElement. It still gets the same five arguments and
			// the div as parent.
			var dateInterestedInReplyBoxElement = 
				InitializeDateInterestedInReplyBoxElement(divSuppliersInterestedInReplyingWrapper, suppliersInterestedInReplyingListItem, rowIdxSuppliersInterestedInReplyingList, item, rowIdxWidgets);
			divSuppliersInterestedInReplyingWrapper.ChildElements.Add(dateInterestedInReplyBoxElement);
	
			return divSuppliersInterestedInReplyingWrapper;
		}
		
		/// <summary>
		/// Innermost data-bearing element: a link showing the supplier's company name. Clicking it
		/// redirects to that company's profile, with the current page passed along as context.
		/// </summary>
		public virtual MVCViewLink InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1SuppliersInterestedInReplyingWrapperCompanyLinkElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode suppliersInterestedInReplyingListItem, System.Int32 rowIdxSuppliersInterestedInReplyingList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
		{
			var suppliersInterestedInReplyingWrapperCompanyLink = new MVCViewLink((string)null);
			suppliersInterestedInReplyingWrapperCompanyLink.Controller = this;
			suppliersInterestedInReplyingWrapperCompanyLink.Id = string.Format("trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying_tblSuppliersInterestedInReplyingList_rptSuppliersInterestedInReplyingList_rpteElements_trRow1_{1}_tdCell1_tblTableSuppliersInterestedInReplying_trRow1_tdCell1_divSuppliersInterestedInReplyingWrapper_lnkCompanyLink", rowIdxWidgets,rowIdxSuppliersInterestedInReplyingList);
			// Both CSS classes are set as one space-separated string.
			suppliersInterestedInReplyingWrapperCompanyLink.CssClass = "WidgetLink AskForARecommendationCompanyLink";
			suppliersInterestedInReplyingWrapperCompanyLink.ParentElement = parent;
			
			
			// The visible text is the OwnerCompanyName of the list item's Value. It is read once,
			// when the element is built.
			suppliersInterestedInReplyingWrapperCompanyLink.Text = suppliersInterestedInReplyingListItem.Value.OwnerCompanyName;
			// OpenInNewWindow is a delegate wrapper that always returns false, so the redirect
			// opens in the same window.
			suppliersInterestedInReplyingWrapperCompanyLink.OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => { return false; });
			// Text is type-tested here, and the block below runs only when it holds a
			// StringFormatValueWrapper. For a plain name it is skipped, and no data-sentencevalues
			// attribute is written.
			var boundStringFormatSentence = suppliersInterestedInReplyingWrapperCompanyLink.Text as StringFormatValueWrapper;
			if (boundStringFormatSentence != null)
			{
				var sentenceValues = new List<object>();
				
				// This is the same object as boundStringFormatSentence, cast a second time.
				var stringFormatSentenceRaw = suppliersInterestedInReplyingWrapperCompanyLink.Text as StringFormatValueWrapper;
				
				// Each value becomes one entry with an empty dataReferenceId. When HasValue is
				// false its text is an empty string. For example, two values where the second has
				// no value give two entries, and the second has text "".
				foreach(var sentenceValue in stringFormatSentenceRaw.Values)
				{
					sentenceValues.Add(new { dataReferenceId = string.Empty, text = sentenceValue.HasValue ? ((IValueWrapper<string>)sentenceValue).Value : string.Empty });
				}
				
				// The list of anonymous objects is serialized by
				// JsonHelper.SerializeToHtmlAttribute into the data-sentencevalues attribute. It
				// goes into Attributes, not AddAttributes as used for the div's style.
				suppliersInterestedInReplyingWrapperCompanyLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			
			// The click trigger redirects to the ViewProfile action of DynamicMyCompanyProfile in
			// the CompanyProfiles area, with ReleaseName "Directory". It passes three named
			// arguments, collected in MVCViewArgumentCollection.
			suppliersInterestedInReplyingWrapperCompanyLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
			{
				Controller = this,
				AreaName = "CompanyProfiles",
				ControllerName = "DynamicMyCompanyProfile",
				ActionName = "ViewProfile",
				ReleaseName = "Directory",
				Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument() 
						{
							// companyCode is OwnerCompanyCode from the same list item that
							// supplied the link text, so the name shown and the profile opened
							// come from one record.
							Name = "companyCode",
							Value = suppliersInterestedInReplyingListItem.Value.OwnerCompanyCode
						},
						new MVCViewArgument() 
						{
							Name = "prevCtxUrl",
							Value = base.Model.CurrentUrl
						},
						new MVCViewArgument() 
						{
							Name = "prevCtxLbl",
							Value = base.Model.CurrentPageName
						}
					})
			});
			// The action key "DynamicMyCompanyProfile.ViewProfile" matches the trigger's
			// controller and action names. The call comes after the trigger has been added, and it
			// receives the finished link.
			this.GetServiceActionConfiguration(new List<string> {"DynamicMyCompanyProfile.ViewProfile"}, suppliersInterestedInReplyingWrapperCompanyLink);
			return suppliersInterestedInReplyingWrapperCompanyLink;
		}
		
		/// <summary>
		/// A leaf element with no children. Unlike the other levels, it never sets ChildElements,
		/// and it only gets Controller, Id and ParentElement.
		/// </summary>
		public virtual MVCViewBreakline InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1TableSuppliersInterestedInReplyingRow1Cell1SuppliersInterestedInReplyingWrapperbr0Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode suppliersInterestedInReplyingListItem, System.Int32 rowIdxSuppliersInterestedInReplyingList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
		{
			var suppliersInterestedInReplyingWrapperbr0 = new MVCViewBreakline((string)null);
			suppliersInterestedInReplyingWrapperbr0.Controller = this;
			// Its Id adds "_brkbr0" to the wrapper div's Id. It sits next to the link's
			// "_lnkCompanyLink" under the same prefix.
			suppliersInterestedInReplyingWrapperbr0.Id = string.Format("trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying_tblSuppliersInterestedInReplyingList_rptSuppliersInterestedInReplyingList_rpteElements_trRow1_{1}_tdCell1_tblTableSuppliersInterestedInReplying_trRow1_tdCell1_divSuppliersInterestedInReplyingWrapper_brkbr0", rowIdxWidgets,rowIdxSuppliersInterestedInReplyingList);
			suppliersInterestedInReplyingWrapperbr0.ParentElement = parent;
			
			// The break is returned to the div method, which adds it as the second child, between
			// the link and the date box.
			return suppliersInterestedInReplyingWrapperbr0;
		}
	}
}

#pragma warning restore CS1591
