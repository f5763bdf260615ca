/*
 * Builds two per-row cell elements for a grid of buyer catalog search results: a span that shows a
 * row's state and a "Detail" link to that catalog's summary page. Each method takes the parent
 * column element, the row's value node and the row index. It appends the row index to a fixed Id
 * prefix, so every row's element gets a distinct Id. If an element's text is a format wrapper, its
 * argument values are also serialized into a data-sentencevalues attribute.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Enumerations;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Exceptions;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	using AlneDex.BLTemplate.Services.Contracts.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Resources;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Services.Contracts.Common.Messages;
	using AlneDex.Mvc.Marketplace.Tendering.Controllers;
	public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated: BusinessLineManagementControllerBase<BuyerCatalogManagementBulkActionModel>
	{
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, BuyerCatalogIndexedSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
		{
			// Registers the shared state screen code, which the span's resource key below builds
			// on.
			this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
			// The resource key is the state screen code followed by the row's state value, and the
			// span's value node is read lazily through the delegate.
			MVCViewSpan matchingResultState_ = new MVCViewSpan("CommonLibrary.Common.BaseState." + item.Value.State)
			{
				Controller = this, 
				Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{rowIdxResultList}", 
				ValueNode = delegate { return item.Value.State; }, 
				ParentElement = stateColColumn, 
			};
			// Text is the state only when both the row and its state carry a value; otherwise it
			// is a null wrapper.
			matchingResultState_.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : (IValueWrapper<string>) null;
			var matchingResultState__SentenceValuesList = new List<object>();
			// Each format argument becomes a pair with an empty key, and a missing value becomes
			// an empty string. For example, arguments "A" and a missing one become
			// [{Key:"",Value:"A"},{Key:"",Value:""}].
			if(matchingResultState_.Text is StringFormatValueWrapper)
			{
			   foreach(var s in (matchingResultState_.Text as StringFormatValueWrapper).Values)
			   {
			      matchingResultState__SentenceValuesList.Add(new {Key = string.Empty, Value = s.HasValue ? s.Value : string.Empty});
			   }
			   matchingResultState_.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(matchingResultState__SentenceValuesList);
			}
			// Only an enabled state gets a node identifier.
			if(item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
			{
				var nid = new MVCViewElementNodeIdentifier(item.Value.State);
				// The identifier's name is the span's own Id, so for row 3 both end in "_3" and
				// the state node points at its span.
				nid.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{rowIdxResultList}";
				item.Value.State.NodeId = nid;
			}
			return matchingResultState_;
		}
		
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, BuyerCatalogIndexedSearchQueryResultSetModelValueNode item, Int32 rowIdxResultList)
		{
			var detailColLink_ = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
			{
				Controller = this, 
				Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{rowIdxResultList}", 
				ParentElement = detailColColumn, 
				OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; })
			};
			// One wrapper object serves as help text, title and visible text.
			var detailColLinkHelpText = new StringValueWrapper("Detail");
			detailColLink_.HelpText = detailColLinkHelpText;
			detailColLink_.Title = detailColLinkHelpText;
			detailColLink_.Text = detailColLinkHelpText;
				var detailColLink__SentenceValuesList = new List<object>();
				// This is the same sentence-value step as for the state span, and it applies only
				// if the text is a format wrapper.
				if(detailColLink_.Text is StringFormatValueWrapper)
				{
				   foreach(var s in (detailColLink_.Text as StringFormatValueWrapper).Values)
				   {
				      detailColLink__SentenceValuesList.Add(new {Key = string.Empty, Value = s.HasValue ? s.Value : string.Empty});
				   }
				   detailColLink_.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(detailColLink__SentenceValuesList);
				}
				// The link carries the current page name and URL as the previous context, plus
				// this row's catalog Id and owner flag.
				MVCViewArgumentCollection detailColLink_href_args = new MVCViewArgumentCollection(new MVCViewArgument{Name = "prevCtxLbl", Value = Model.CurrentPageName}, new MVCViewArgument{Name = "prevCtxUrl", Value = Model.CurrentUrl}, new MVCViewArgument{Name = "bCatId", Value = item.Value.Id}, new MVCViewArgument{Name = "bCatIsOwner", Value = item.Value.IsOwner});
				// Builds the target URL for the BuyerCatalogSummary controller's Index action in
				// this controller's area.
				detailColLink_.Href = new StringValueWrapper(MVCHelper.CreateUrl(justArguments:false, areaName: AREA_NAME, controllerName: "BuyerCatalogSummary", actionName: "Index", arguments: detailColLink_href_args));
				// Hands the link to the service-action configuration under the
				// "BuyerCatalogSummary.Index" key before it is returned.
				this.GetServiceActionConfiguration(new List<string>{"BuyerCatalogSummary.Index"}, detailColLink_);
			return detailColLink_;
		}
		
	}
}
