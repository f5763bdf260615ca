/*
 * Builds the view elements shown in each row of the result list grid on the provider management
 * screen: two text spans, for the second backup provider name and the state, and two links, to the
 * edit page and the detail page. The grid calls each method once per row, passing the column
 * element, the row's model node and the row index. Every element's Id ends with that row index, so
 * ids stay unique across rows. When a span's field is present and enabled, the model node stores
 * an identifier carrying the same name as the span's Id, which ties the data back to its element.
 */
#region File Dependencies
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Web.Mvc;
using System.IO;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Utils;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;
#endregion



#region Class Definition
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	public abstract partial class TSAProviderManagementControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementModel>
	{		
		#region Public Methods
		/// <summary>
		/// Returns the span for the second backup provider name; it has no resource key, so its
		/// text comes only from the model value.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBackupProviderName2ColMatchingResultBackupProviderName2Element(MVCViewElement backupProviderName2ColColumn, TSAProviderIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// For row 3 the Id ends in "_3". Text is null when the row or the field has no value,
			// so an empty row yields an empty span rather than failing.
			MVCViewSpan spnMatchingResultBackupProviderName2 = new MVCViewSpan(null){
				Controller = this
				,Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBackupProviderName2Col_spnMatchingResultBackupProviderName2_{0}", rowIdxResultList)
				,ValueNode = () => { return item.Value.BackupProviderName2; }
				,ParentElement = backupProviderName2ColColumn
				,Text = (IValueWrapper<string>)(item.HasValue && item.Value.BackupProviderName2.HasValue ? item.Value.BackupProviderName2 : null)
			};
			// A formatted text carries its placeholder values. Each one goes into a
			// data-sentencevalues HTML attribute as an entry with an empty Value, for use on the
			// client side.
			if (spnMatchingResultBackupProviderName2.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var stringFormat = (spnMatchingResultBackupProviderName2.Text as StringFormatValueWrapper);
				foreach (var singleItem in stringFormat.Values)
				{
					// A placeholder with no value contributes an empty string, so the list always
					// has one entry per placeholder.
					sentenceValues.Add(new { Value = "", ValidationRulesConfiguration = singleItem.HasValue ? singleItem.Value : "" });
				}
 				spnMatchingResultBackupProviderName2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// The identifier is attached only when the row holds a value, the field is not null
			// and the field is enabled, so disabled fields keep whatever NodeId they already had.
			if (item.HasValue && item.Value.BackupProviderName2 != null && item.Value.BackupProviderName2.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.BackupProviderName2);
				nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBackupProviderName2Col_spnMatchingResultBackupProviderName2_{0}", rowIdxResultList);
				// The identifier's name repeats the span Id exactly. If one is changed, the other
				// must be changed to match.
				item.Value.BackupProviderName2.NodeId = nodeId;
			}
			return spnMatchingResultBackupProviderName2;
		}
		
		/// <summary>
		/// Returns the span for the row's state. Its display text is looked up through a key built
		/// from the state value.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, TSAProviderIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// AddIfNew registers the shared state screen code only once, however many rows call
			// this method.
			this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
			// If the state value is, for example, Active, the key becomes
			// "CommonLibrary.Common.BaseState.Active".
			MVCViewSpan spnMatchingResultState = new MVCViewSpan("CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString()){
				Controller = this
				,Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList)
				,ValueNode = () => { return item.Value.State; }
				,ParentElement = stateColColumn
				,Text = (IValueWrapper<string>)(item.HasValue && item.Value.State.HasValue ? item.Value.State : null)
			};
			if (spnMatchingResultState.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var stringFormat = (spnMatchingResultState.Text as StringFormatValueWrapper);
				foreach (var singleItem in stringFormat.Values)
				{
					sentenceValues.Add(new { Value = "", ValidationRulesConfiguration = singleItem.HasValue ? singleItem.Value : "" });
				}
 				spnMatchingResultState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Same rule as for the provider name span: the identifier is attached only for a
			// present, non-null, enabled state node.
			if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.State);
				nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
				item.Value.State.NodeId = nodeId;
			}
			return spnMatchingResultState;
		}
		
		/// <summary>
		/// Returns the row's edit link. The "@" suffix on the key matches the detail link's key,
		/// while the Id gets a per-row suffix.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, TSAProviderIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// One wrapper, holding "Edit", serves as help text, title and visible text.
			// OpenInNewWindow always evaluates to false, so the link opens in the current window.
			StringValueWrapper tooltip = new StringValueWrapper("Edit");
			MVCViewLink lnkEditColLink = new MVCViewLink("Community.Tsaproxy.TSAProviderManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@"){
				Controller = this
				,Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList)
				,ParentElement = editColColumn
				,HelpText = tooltip
				,Title = tooltip
				,Text = tooltip
				,OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
			};
			if (lnkEditColLink.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var stringFormat = (lnkEditColLink.Text as StringFormatValueWrapper);
				foreach (var singleItem in stringFormat.Values)
				{
					sentenceValues.Add(new { Value = "", ValidationRulesConfiguration = singleItem.HasValue ? singleItem.Value : "" });
				}
 				lnkEditColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// The edit page receives the row's id, plus the current page name and URL under
			// prevCtxLbl and prevCtxUrl, which gives it the context of the page the user came
			// from.
			var tsaProviderEditUpdateMVCArgumentCollection = new MVCViewArgumentCollection(new [] { new MVCViewArgument(){Name = "id", Value = item.Value.Id},				new MVCViewArgument(){Name = "prevCtxLbl", Value = this.Model.CurrentPageName},				new MVCViewArgument(){Name = "prevCtxUrl", Value = this.Model.CurrentUrl} });
			// The URL targets the Update action of TSAProviderEdit in this controller's area.
			lnkEditColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "TSAProviderEdit", "Update", tsaProviderEditUpdateMVCArgumentCollection, false, null));
 			// Applies the service action configuration named "TSAProviderEdit.Update" to the link.
 			// The name has to stay in step with the action the Href points to.
 			this.GetServiceActionConfiguration (new [] { "TSAProviderEdit.Update" }, lnkEditColLink); 
			return lnkEditColLink;
		}
		
		/// <summary>
		/// Mirrors the edit link, but uses the "Detail" tooltip and points to the Index action of
		/// TSAProviderDisplay.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, TSAProviderIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			StringValueWrapper tooltip = new StringValueWrapper("Detail");
			MVCViewLink lnkDetailColLink = new MVCViewLink("Community.Tsaproxy.TSAProviderManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@"){
				Controller = this
				,Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList)
				,ParentElement = detailColColumn
				,HelpText = tooltip
				,Title = tooltip
				,Text = tooltip
				,OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
			};
			if (lnkDetailColLink.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var stringFormat = (lnkDetailColLink.Text as StringFormatValueWrapper);
				foreach (var singleItem in stringFormat.Values)
				{
					sentenceValues.Add(new { Value = "", ValidationRulesConfiguration = singleItem.HasValue ? singleItem.Value : "" });
				}
 				lnkDetailColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Passes the same three arguments as the edit link, so the display page can also link
			// back to this page.
			var tsaProviderDisplayIndexMVCArgumentCollection = new MVCViewArgumentCollection(new [] { new MVCViewArgument(){Name = "id", Value = item.Value.Id},				new MVCViewArgument(){Name = "prevCtxLbl", Value = this.Model.CurrentPageName},				new MVCViewArgument(){Name = "prevCtxUrl", Value = this.Model.CurrentUrl} });
			lnkDetailColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "TSAProviderDisplay", "Index", tsaProviderDisplayIndexMVCArgumentCollection, false, null));
 			// The configuration name "TSAProviderDisplay.Index" matches the controller and action
 			// used in the Href.
 			this.GetServiceActionConfiguration (new [] { "TSAProviderDisplay.Index" }, lnkDetailColLink); 
			return lnkDetailColLink;
		}
		#endregion Public Methods
	}
}
#endregion
