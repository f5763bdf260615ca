/*
 * Builds the per-row Edit and Detail links for the award result grid. Each method takes the grid
 * column, the row's result item and the row index, and then does the following: it creates a link
 * whose visibility depends on the award's state, attaches sentence values when the text is a
 * format wrapper, and builds an AwardEdit URL carrying the current page name, current URL,
 * UniqueIdentifier and PPI. It then passes the link to GetServiceActionConfiguration before
 * returning it. The two visibility conditions are exact complements, so any one state makes
 * exactly one of them true.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using VC = Fenlalio.CommonLibrary;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Models = AlneDex.Mvc.Marketplace.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller <c>AwardManagementControllerGenerated</c>.
	/// </summary>
	public abstract partial class AwardManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementModel>
	{
		#region Protected Regions - Place for custom code within partial class

		// Protected Region = '646129BF-A7B1-8B24-8F8D-8729F0A31506' Guid = 'A8D3B415-7272-4878-B9EC-FC1C858F5623'
		// End of section likely to be changed by a code generator.
		// Protected Region End = '646129BF-A7B1-8B24-8F8D-8729F0A31506'

		#endregion
		/// <summary>
		/// Create element <c>LinkElement</c>.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, Models::AwardSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			#region Protected Regions - Initializer of MainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLink

		// Protected Region = '646129BF-A7B1-8B24-8F8D-8729F0A31506-B132F938DBEC' Guid = '3AFBE21F-054F-4D35-A875-27D40B305ED1'
		StringValueWrapper title_ed1076a18a2006a8b82a9c654009be3a = 
			new StringValueWrapper( @"Edit" );
		// The Id appends the row index so each row's link is distinct; row 3 gives an Id ending in
		// _lnkEditColLink_3. Visibility is a delegate, so BaseState is read whenever the wrapper
		// is evaluated, not now, and the link shows for every state except Trashed and Cancelled.
		// One title wrapper instance serves as help text, title and text.
		MVCViewLink toReturn_ea0488007004fa0e0e78ee199b71e3be = 
			new MVCViewLink("BusinessLine.Tendering.AwardManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@") 
				{ Controller = this,
					Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}",rowIdxResultList),
					IsVisible = new DelegateValueWrapper<Nullable<bool>>( () => item.Value.BaseState.Value != AwardStateDataContract.Trashed && item.Value.BaseState.Value != AwardStateDataContract.Cancelled ),
					ParentElement = editColColumn,
					HelpText = title_ed1076a18a2006a8b82a9c654009be3a,
					Title = title_ed1076a18a2006a8b82a9c654009be3a,
					Text = title_ed1076a18a2006a8b82a9c654009be3a, 
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };

		// End of section likely to be changed by a code generator.
		// Protected Region End = '646129BF-A7B1-8B24-8F8D-8729F0A31506-B132F938DBEC'

			#endregion

			#region Url Creation

			if (toReturn_ea0488007004fa0e0e78ee199b71e3be.Text is StringFormatValueWrapper)
			{
				// Only a format-style text carries argument values, and they are collected in
				// their original order.
				var args = new List<object>();
				var text = toReturn_ea0488007004fa0e0e78ee199b71e3be.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> argValue in text.Values)
				{
					// Each argument becomes an object with an empty originalText and its value, or
					// an empty string when the wrapper has none. An argument "A" followed by an
					// unset one gives value "A" then value "".
					args.Add(new
					{	// translate is inside code of javascript - no need to translate it here 
						originalText = string.Empty,
						value = argValue.HasValue ? argValue.Value : string.Empty
					});
				}
				// The list is serialized into a data attribute on the link, so the argument values
				// travel with the rendered element.
				toReturn_ea0488007004fa0e0e78ee199b71e3be.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(args);
			}

			// The argument names and values become the query data of the target URL: the current
			// page name and URL, plus the row's UniqueIdentifier and PPI.
			var args_ea0488007004fa0e0e78ee199b71e3be_27 = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName },new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl },new MVCViewArgument() { Name = "docUniqueIdentifier", Value = item.Value.UniqueIdentifier },new MVCViewArgument() { Name = "pPI", Value = item.Value.PPI } });
			// Targets the Update action of AwardEdit within this controller's AREA_NAME, with null
			// as the first argument.
			toReturn_ea0488007004fa0e0e78ee199b71e3be.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "AwardEdit", "Update", args_ea0488007004fa0e0e78ee199b71e3be_27));

			#endregion


			// Called only after Href and attributes are set, with a key naming the same controller
			// and action as the Href.
			GetServiceActionConfiguration(new[] { "AwardEdit.Update" }, toReturn_ea0488007004fa0e0e78ee199b71e3be);


			// Besides ParentElement, nothing here links the result to editColColumn; the caller
			// places it.
			return toReturn_ea0488007004fa0e0e78ee199b71e3be;
		}
		/// <summary>
		/// Create element <c>LinkElement</c>.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(MVCViewElement viewColColumn, Models::AwardSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			#region Protected Regions - Initializer of MainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLink

		// Protected Region = '20CF33B3-E27B-1B3D-C94D-37EEA4A5A02D-B132F938DBEC' Guid = '36AB520D-DA4C-4C0C-A46B-2588F36EB9CE'
		StringValueWrapper title_249aa219460b129c581045ac9c6b5845 = 
			new StringValueWrapper( @"Detail" );
		// Mirrors the Edit link but shows only for Trashed or Cancelled awards, so those rows
		// offer Detail where other rows offer Edit. Row index 0 gives an Id ending in
		// _lnkViewColLink_0.
		MVCViewLink toReturn_cacaf2ca463205de9576f7ae9abb71e9 = 
			new MVCViewLink("BusinessLine.Tendering.AwardManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink@") 
				{ Controller = this,
					Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink_{0}",rowIdxResultList),
					IsVisible = new DelegateValueWrapper<Nullable<bool>>( () => item.Value.BaseState.Value == AwardStateDataContract.Trashed || item.Value.BaseState.Value == AwardStateDataContract.Cancelled ),
					ParentElement = viewColColumn,
					HelpText = title_249aa219460b129c581045ac9c6b5845,
					Title = title_249aa219460b129c581045ac9c6b5845,
					Text = title_249aa219460b129c581045ac9c6b5845, 
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };

		// End of section likely to be changed by a code generator.
		// Protected Region End = '20CF33B3-E27B-1B3D-C94D-37EEA4A5A02D-B132F938DBEC'

			#endregion

			#region Url Creation

			if (toReturn_cacaf2ca463205de9576f7ae9abb71e9.Text is StringFormatValueWrapper)
			{
				// Same collection as for the Edit link, in the order of the format wrapper's
				// values.
				var args = new List<object>();
				var text = toReturn_cacaf2ca463205de9576f7ae9abb71e9.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> argValue in text.Values)
				{
					// Empty originalText, and the value or an empty string when the wrapper has no
					// value.
					args.Add(new
					{	// translate is inside code of javascript - no need to translate it here 
						originalText = string.Empty,
						value = argValue.HasValue ? argValue.Value : string.Empty
					});
				}
				// Stored under the same attribute name as on the Edit link.
				toReturn_cacaf2ca463205de9576f7ae9abb71e9.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(args);
			}

			// The same four arguments as the Edit link, so both links carry identical query data
			// and differ only in action.
			var args_cacaf2ca463205de9576f7ae9abb71e9_27 = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName },new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl },new MVCViewArgument() { Name = "docUniqueIdentifier", Value = item.Value.UniqueIdentifier },new MVCViewArgument() { Name = "pPI", Value = item.Value.PPI } });
			// Uses the View action of AwardEdit in place of Update.
			toReturn_cacaf2ca463205de9576f7ae9abb71e9.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "AwardEdit", "View", args_cacaf2ca463205de9576f7ae9abb71e9_27));

			#endregion


			// The key "AwardEdit.View" pairs with this Href just as "AwardEdit.Update" pairs with
			// the Edit link.
			GetServiceActionConfiguration(new[] { "AwardEdit.View" }, toReturn_cacaf2ca463205de9576f7ae9abb71e9);


			// The caller receives the finished link, whose visibility is still decided lazily by
			// its delegate.
			return toReturn_cacaf2ca463205de9576f7ae9abb71e9;
		}
	}
}
