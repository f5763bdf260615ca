using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// A controller used to manage requests related to BuyerDossierWorkArea
	/// </summary>
	public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
	{
		#region Widget rendering methods
		/// <summary>
		/// Initializes an instance of the specified Breakline element
		/// </summary>
		/// <param name="item">The item</param>
		/// <param name="rowIdxReplyAnalysisList">The element list index</param>
		/// <param name="parent">The parent element</param>
		/// <param name="replyAnalysisListItem">The item</param>
		/// <param name="rowIdxWidgets">The row idx Widgets</param>
		/// <returns>An instance of the specified Breakline element</returns>
		public virtual MVCViewBreakline InitializeWidgetRequestRepliesCell1RequestRepliesPaddingRepliesListReplyAnalysisListElementsRow1Cell1br2Element(MVCViewElement parent, ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// The id encodes the whole path from the widget row to this break. rowIdxWidgets and
			// rowIdxReplyAnalysisList keep it unique per row, for example
			// trWidgetRequestReplies_0_..._trRow1_2_tdCell1_brkbr2 for widget 0, list row 2.
			return new MVCViewBreakline()
				{
					Controller = this,
					Id = $"trWidgetRequestReplies_{rowIdxWidgets}_tdCell1_sumRequestReplies_divPadding_tblRepliesList_rptReplyAnalysisList_rpteElements_trRow1_{rowIdxReplyAnalysisList}_tdCell1_brkbr2",
					ParentElement = parent
				};
		}

		/// <summary>
		/// Initializes an instance of the specified Row element
		/// </summary>
		/// <param name="item">The item</param>
		/// <param name="rowIdxReplyAnalysisList">The element list index</param>
		/// <param name="parent">The parent element</param>
		/// <param name="replyAnalysisListItem">The item</param>
		/// <param name="rowIdxWidgets">The row idx Widgets</param>
		/// <returns>An instance of the specified Row element</returns>
		public virtual MVCViewTableRow InitializeWidgetRequestRepliesCell1RequestRepliesPaddingRepliesListReplyAnalysisListCreatingReplyAnalisysElementsRow1Element(MVCViewElement parent, ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// This row holds only the single cell with the auto-refresh element. It is used for
			// list items whose reply is still being created.
			MVCViewTableRow result = new MVCViewTableRow()
				{
					Controller = this,
					Id = $"trWidgetRequestReplies_{rowIdxWidgets}_tdCell1_sumRequestReplies_divPadding_tblRepliesList_rptReplyAnalysisList_rpteCreatingReplyAnalisysElements_trRow1_{rowIdxReplyAnalysisList}",
					ParentElement = parent
				};

			result.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell Cell = InitializeWidgetRequestRepliesCell1RequestRepliesPaddingRepliesListReplyAnalysisListCreatingReplyAnalisysElementsRow1Cell1Element(result, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
			result.Cells.Add(Cell);
			return result;
		}

		/// <summary>
		/// Initializes an instance of the specified Cell element
		/// </summary>
		/// <param name="item">The item</param>
		/// <param name="rowIdxReplyAnalysisList">The element list index</param>
		/// <param name="parent">The parent element</param>
		/// <param name="replyAnalysisListItem">The item</param>
		/// <param name="rowIdxWidgets">The row idx Widgets</param>
		/// <returns>An instance of the specified Cell element</returns>
		public virtual MVCViewTableCell InitializeWidgetRequestRepliesCell1RequestRepliesPaddingRepliesListReplyAnalysisListCreatingReplyAnalisysElementsRow1Cell1Element(MVCViewElement parent, ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			MVCViewTableCell result = new MVCViewTableCell()
				{
					Controller = this,
					Id = $"trWidgetRequestReplies_{rowIdxWidgets}_tdCell1_sumRequestReplies_divPadding_tblRepliesList_rptReplyAnalysisList_rpteCreatingReplyAnalisysElements_trRow1_{rowIdxReplyAnalysisList}_tdCell1",
					ParentElement = parent
				};

			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewAutoRefresh ReplyCreatingAutoRefreshElement = InitializeReplyCreatingAutoRefreshElement(result, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
			result.ChildElements.Add(ReplyCreatingAutoRefreshElement);
			return result;
		}

		/// <summary>
		/// Initializes an instance of the specified AutoRefresh element
		/// </summary>
		/// <param name="item">The item</param>
		/// <param name="rowIdxReplyAnalysisList">The element list index</param>
		/// <param name="parent">The parent element</param>
		/// <param name="replyAnalysisListItem">The item</param>
		/// <param name="rowIdxWidgets">The row idx Widgets</param>
		/// <returns>An instance of the specified AutoRefresh element</returns>
		public virtual MVCViewAutoRefresh InitializeReplyCreatingAutoRefreshElement(MVCViewElement parent, ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// The auto-refresh element is bound to the model's HasReplyCreationFinished node, so
			// every row built here shares that one node rather than a per-row value. OnAutoRefresh
			// is false, so the element starts in its initial state and the initial elements are
			// what the first render shows.
			var result = new MVCViewAutoRefresh()
				{
					Controller = this,
					Id = $"arfReplyCreatingAutoRefresh_{rowIdxWidgets}_{rowIdxReplyAnalysisList}",
					ValueNode = () => this.Model.HasReplyCreationFinished,
					ParentElement = parent, 
					OnAutoRefresh = false
				};

			// These arguments go with each poll so the server can tell which row is asking. The
			// name is the row's UniqueIdentifier, and the cast assumes the node's Value is a
			// ReplyAnalysisWidgetSearchQueryResultSetModelGenerated; any other type throws here.
			// NodeId is wrapped in a delegate, so replyAnalysisListItem.NodeId is read when the
			// argument is evaluated, not while the element is being built.
			MVCViewArgumentCollection cb17_arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
					new MVCViewArgument() { Name = "name", Value = ((ReplyAnalysisWidgetSearchQueryResultSetModelGenerated)replyAnalysisListItem.Value).UniqueIdentifier },
					new MVCViewArgument() { Name = "rowIdxWidgets", Value = new Int32ValueNode(rowIdxWidgets) },
					new MVCViewArgument() { Name = "NodeId", Value = new DelegateValueNode<string>(() => replyAnalysisListItem.NodeId.Id) }, 
					new MVCViewArgument() { Name = "rowIdxReplyAnalysisList", Value = new Int32ValueNode(rowIdxReplyAnalysisList) }
			});

			// result2 is the same object as result, so setting the instruction on result2 sets it
			// on result.
			MVCViewAutoRefresh result2 = result;
			// The browser calls the CheckReplyCreateState action on this same area and controller
			// every 5000 ms, which is five seconds. The JavaScript method name has the element id
			// appended, for example CheckReplyStateMethod_arfReplyCreatingAutoRefresh_0_3 for
			// widget row 0 and list row 3. This gives each row its own function, so rows on one
			// page do not overwrite each other's polling script.
			MVCViewAutoRefreshInstruction instruction75 = new MVCViewAutoRefreshInstruction()
				{
					Controller = this, 
					Arguments = cb17_arguments, 
					ActionName = new StringValueWrapper($"CheckReplyCreateState"), 
					AreaName = new StringValueWrapper(AreaName), 
					ControllerName = new StringValueWrapper(ControllerName), 
					ModelKey = Model.ModelKey,
					Interval = 5000, 
					AutoRefreshElement = result, 
					JSMethodName = new StringValueWrapper($"CheckReplyStateMethod_{result.Id}"), 
				};

			result2.AutoRefreshInstruction = instruction75;
			// The initial elements are the "please wait" notice shown while creation runs. The
			// success elements take its place once the check reports that creation has finished.
			result.InitialElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewDiv CreatingReplyDivElement = InitializeCreatingReplyDivElement(result, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
			result.InitialElements.Add(CreatingReplyDivElement);
			// The order in which success elements are added is their order on the page: the link,
			// the warning image, a break, the party name, a break, the state, a break. Reordering
			// these calls changes the layout.
			result.SuccessElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewLink ReplyAnalysisEditCreatedViewLinkPECreatedElement = InitializeReplyAnalysisEditCreatedViewLinkPECreatedElement(result, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
			result.SuccessElements.Add(ReplyAnalysisEditCreatedViewLinkPECreatedElement);
			MVCViewImage WaningInvalidatedByAmendmentPECreatedElement = InitializeWaningInvalidatedByAmendmentPECreatedElement(result, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
			result.SuccessElements.Add(WaningInvalidatedByAmendmentPECreatedElement);
			MVCViewBreakline br0PECreatedElement = Initializebr0PECreatedElement(result, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
			result.SuccessElements.Add(br0PECreatedElement);
			MVCViewSpan ReplyOriginatorPartyNamePECreatedElement = InitializeReplyOriginatorPartyNamePECreatedElement(result, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
			result.SuccessElements.Add(ReplyOriginatorPartyNamePECreatedElement);
			MVCViewBreakline br1PECreatedElement = Initializebr1PECreatedElement(result, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
			result.SuccessElements.Add(br1PECreatedElement);
			MVCViewSpan ReplyAnalysisListItemStatePECreatedElement = InitializeReplyAnalysisListItemStatePECreatedElement(result, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
			result.SuccessElements.Add(ReplyAnalysisListItemStatePECreatedElement);
			MVCViewBreakline br2PECreatedElement = Initializebr2PECreatedElement(result, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
			result.SuccessElements.Add(br2PECreatedElement);

			// The shared HasReplyCreationFinished node gets a node identifier named after this
			// row's auto-refresh id, so it can be matched with the element on the page. Because
			// the node is shared, each row built in turn overwrites the name, and after the whole
			// list is built the node carries the identifier of the last row. The node is only
			// renamed when it exists and is enabled; a null or disabled node keeps whatever
			// identifier it already had.
			if (this.Model.HasReplyCreationFinished != null && this.Model.HasReplyCreationFinished.IsEnabled)
			{
				var MVCViewElementNodeId = new MVCViewElementNodeIdentifier(this.Model.HasReplyCreationFinished);
				MVCViewElementNodeId.Name = $"arfReplyCreatingAutoRefresh_{rowIdxWidgets}_{rowIdxReplyAnalysisList}";
				this.Model.HasReplyCreationFinished.NodeId = MVCViewElementNodeId;
			}

			return result;
		}

		/// <summary>
		/// Initializes an instance of the specified Div element
		/// </summary>
		/// <param name="item">The item</param>
		/// <param name="rowIdxReplyAnalysisList">The element list index</param>
		/// <param name="parent">The parent element</param>
		/// <param name="replyAnalysisListItem">The item</param>
		/// <param name="rowIdxWidgets">The row idx Widgets</param>
		/// <returns>An instance of the specified Div element</returns>
		public virtual MVCViewDiv InitializeCreatingReplyDivElement(MVCViewElement parent, ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// This id carries the row indexes, like its sibling elements. If several rows are still
			// being created at the same time, each of them renders a div with its own id.
			MVCViewDiv result = new MVCViewDiv()
				{
					Controller = this,
					Id = $"divCreatingReplyDiv_{rowIdxWidgets}_{rowIdxReplyAnalysisList}",
					ParentElement = parent
				};

			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewTable TableCreatingReplyGenElement = InitializeTableCreatingReplyGenElement(result, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
			result.ChildElements.Add(TableCreatingReplyGenElement);
			return result;
		}

		/// <summary>
		/// Initializes an instance of the specified Table element
		/// </summary>
		/// <param name="item">The item</param>
		/// <param name="rowIdxReplyAnalysisList">The element list index</param>
		/// <param name="parent">The parent element</param>
		/// <param name="replyAnalysisListItem">The item</param>
		/// <param name="rowIdxWidgets">The row idx Widgets</param>
		/// <returns>An instance of the specified Table element</returns>
		public virtual MVCViewTable InitializeTableCreatingReplyGenElement(MVCViewElement parent, ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			MVCViewTable result = new MVCViewTable()
				{
					Controller = this,
					Id = $"tblTableCreatingReplyGen_{rowIdxWidgets}_{rowIdxReplyAnalysisList}",
					ParentElement = parent
				};

			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewTableRow TableCreatingReplyGenRow1Element = InitializeTableCreatingReplyGenRow1Element(result, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
			result.ChildElements.Add(TableCreatingReplyGenRow1Element);
			return result;
		}

		/// <summary>
		/// Initializes an instance of the specified Row element
		/// </summary>
		/// <param name="item">The item</param>
		/// <param name="rowIdxReplyAnalysisList">The element list index</param>
		/// <param name="parent">The parent element</param>
		/// <param name="replyAnalysisListItem">The item</param>
		/// <param name="rowIdxWidgets">The row idx Widgets</param>
		/// <returns>An instance of the specified Row element</returns>
		public virtual MVCViewTableRow InitializeTableCreatingReplyGenRow1Element(MVCViewElement parent, ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			MVCViewTableRow result = new MVCViewTableRow()
				{
					Controller = this,
					Id = $"tblTableCreatingReplyGen_{rowIdxWidgets}_{rowIdxReplyAnalysisList}_trRow1",
					ParentElement = parent
				};

			result.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell Cell = InitializeTableCreatingReplyGenRow1Cell1Element(result, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
			result.Cells.Add(Cell);
			return result;
		}

		/// <summary>
		/// Initializes an instance of the specified Cell element
		/// </summary>
		/// <param name="item">The item</param>
		/// <param name="rowIdxReplyAnalysisList">The element list index</param>
		/// <param name="parent">The parent element</param>
		/// <param name="replyAnalysisListItem">The item</param>
		/// <param name="rowIdxWidgets">The row idx Widgets</param>
		/// <returns>An instance of the specified Cell element</returns>
		public virtual MVCViewTableCell InitializeTableCreatingReplyGenRow1Cell1Element(MVCViewElement parent, ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// The 99% width lets the text cell fill almost the whole row of the waiting table.
			MVCViewTableCell result = new MVCViewTableCell()
				{
					Controller = this,
					Id = $"tblTableCreatingReplyGen_{rowIdxWidgets}_{rowIdxReplyAnalysisList}_trRow1_tdCell1",
					Width = new Unit("99%"),
					ParentElement = parent
				};

			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewSpan SpanCreatingReplyGenElement = InitializeSpanCreatingReplyGenElement(result, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
			result.ChildElements.Add(SpanCreatingReplyGenElement);
			return result;
		}

		/// <summary>
		/// Initializes an instance of the specified Span element
		/// </summary>
		/// <param name="item">The item</param>
		/// <param name="rowIdxReplyAnalysisList">The element list index</param>
		/// <param name="parent">The parent element</param>
		/// <param name="replyAnalysisListItem">The item</param>
		/// <param name="rowIdxWidgets">The row idx Widgets</param>
		/// <returns>An instance of the specified Span element</returns>
		public virtual MVCViewSpan InitializeSpanCreatingReplyGenElement(MVCViewElement parent, ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// One wrapper is shared by the help text, the title and the visible text, so all three
			// always show the same message. The constructor key names the resource entry for this
			// span.
			StringValueWrapper loc161 = new StringValueWrapper($"Your External Proposal is being created. Please wait...");
			MVCViewSpan result = new MVCViewSpan($"BusinessLine.Tendering.BuyerDossierWorkArea.spnSpanCreatingReplyGen@@")
				{
					Controller = this,
					Id = $"spnSpanCreatingReplyGen_{rowIdxWidgets}_{rowIdxReplyAnalysisList}",
					CssClass = "Bold",
					ParentElement = parent, 
					HelpText = loc161, 
					Title = loc161, 
					Text = loc161
				};

			// Only a format-string wrapper has substitution values. For the plain
			// StringValueWrapper built above, this block is skipped.
			if(result.Text is StringFormatValueWrapper)
			{
				var substitutionValues = new List<object>();
				var stringFormatValue = result.Text as StringFormatValueWrapper;
				// Each value becomes a pair with an empty key. A wrapper without a value gives an
				// empty string, so the list keeps one entry per placeholder and the positions stay
				// aligned.
				foreach(var valueWrapper in stringFormatValue.Values)
				{
					substitutionValues.Add(new { 
						Key = string.Empty, 
						Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty 
					});
				}

				// The values are serialized for an HTML attribute so the page can fill the
				// sentence placeholders when it runs.
				result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(substitutionValues);
			}

			return result;
		}

		#endregion
	}
}
