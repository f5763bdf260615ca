/*
 * Lazily builds two view elements for the TSA provider management screen: a "Change paging style"
 * link on the result list and a dynamic grid for custom query results. Each initializer creates
 * its element only while the backing field is null, so repeated calls reuse the first instance.
 * The link's click trigger posts the model's current search and paging state back to the
 * ChangePagingStyle action. The grid is given paginators and its own change-paging-style link only
 * when result data exists. It also tags the enabled result node with an identifier named after the
 * grid.
 */
#region Usings

using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.CommonBusiness.Mvc.Client;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts.Services;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Configurations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.MetaData;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.Translator.Mvc.Client;

#endregion

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	/// <summary>
	/// Controller TSAProviderManagementController
	/// Auto-generated class
	/// </summary>
   public abstract partial class TSAProviderManagementControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementModel>
	{
		#region InitializeElement

		/// <summary>
		/// Initialize element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			// Lazy guard: the link and its OnClick trigger are built once per controller instance,
			// so calling this again never adds a second trigger.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
			// One wrapper is shared by help text, title and text, so all three show the same
			// caption.
			var value0 = new StringValueWrapper("Change paging style");
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink(
			"Community.Tsaproxy.TSAProviderManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
			{
			Controller = this,
			Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
			IsVisible = new DelegateValueWrapper<bool?>(()=>
			true),
			ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
			HelpText = value0,
			Title = value0,
			Text = value0,
			OpenInNewWindow = new DelegateValueWrapper<bool>(()=>
			false)
			};
			// Only a format wrapper has sentence values to expose. Each value becomes an entry
			// with an empty key, and a value without HasValue becomes an empty string. The list is
			// serialized into the data-sentencevalues attribute.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
			{
			var values = new List<object>();
			var stringValue = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
			foreach (IValueWrapper<string> sentenceValue in (stringValue).Values)
			{
			values.Add(new { key = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
			}
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
			// The click posts through Ajax with the form blocked. Model values are turned into
			// strings here at construction, so later model changes are not reflected while this
			// instance is reused. Form-field arguments reach their text boxes and selector through
			// lambdas, so the field is read when the argument is evaluated. displayAdvancedParams
			// is a raw, unencoded jQuery expression that the browser evaluates to report whether
			// the advanced-search row is visible.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
			{
			AreaName = AREA_NAME,
			ControllerName = "TSAProviderManagement",
			ActionName = "ChangePagingStyle",
			UseAjax = true,
			BlockForm = true,
			Method = HttpVerbs.Post,
			Arguments = new MVCViewArgumentCollection
			(
			new MVCViewArgument
			{
			Name = "perspective",
			Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
			},
			new MVCViewArgument
			{
			Name = "initAction",
			Value = new StringValueWrapper(Model.InitAction.ToString())
			},
			new MVCViewArgument
			{
			Name = "allWords2Search",
			Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced}
			},
			new MVCViewArgument
			{
			Name = "pageNumber",
			Value = new StringValueWrapper(Model.PageNumber.ToString())
			},
			new MVCViewArgument
			{
			Name = "startIndex",
			Value = new StringValueWrapper(Model.StartIndex.ToString())
			},
			new MVCViewArgument
			{
			Name = "endIndex",
			Value = new StringValueWrapper(Model.EndIndex.ToString())
			},
			new MVCViewArgument
			{
			Name = "currentPagingStyle",
			Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
			},
			new MVCViewArgument
			{
			Name = "displayAdvancedParams",
			Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
			{AvoidCommas = true},
			AvoidEncode = true
			},
			new MVCViewArgument
			{
			Name = "orderParam",
			Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
			},
			new MVCViewArgument
			{
			Name = "searchExecuted",
			Value = new StringValueWrapper(Model.SearchExecuted.ToString())
			},
			new MVCViewArgument
			{
			Name = "providerName",
			Value = new MVCViewFormElementArgumentValue { Element = () => _txtProviderName}
			},
			new MVCViewArgument
			{
			Name = "serverURL",
			Value = new MVCViewFormElementArgumentValue { Element = () => _txtServerURL}
			},
			new MVCViewArgument
			{
			Name = "timeStampMode",
			Value = new MVCViewFormElementArgumentValue { Element = () => _selTimeStampMode}
			}
			)
			});
			// Applies the service action configuration for ChangePagingStyle to the finished link,
			// after its trigger is attached.
			GetServiceActionConfiguration(new[] { "TSAProviderManagement.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}

		/// <summary>
		/// Initialize element
		/// </summary>
		public virtual void InitializeCustomQueryResultGridElement()
		{
			// Same lazy guard as the link above: the grid and its paginators are created only on
			// the first call.
			if (_grdCustomQueryResultGrid == null)
			{
			var value0 = new StringValueWrapper("");
			// Visibility is a delegate, so it follows CustomSearchMode each time it is evaluated.
			// Column definitions and rows are taken from the Value of each node in the model's
			// column and result collections.
			_grdCustomQueryResultGrid = new MVCViewDynamicGrid("Community.Tsaproxy.TSAProviderManagement.grdCustomQueryResultGrid")
			{
			Controller = this,
			Id = "grdCustomQueryResultGrid",
			ValueNode = () => Model.CustomQueryResult,
			IsVisible = new DelegateValueWrapper<bool?>(()=>
			this.Model.CustomSearchMode.Value.Value),
			ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
			HelpText = value0,
			Title = value0,
			ColumnDefinitions = new CustomList<QueryResultColumnModel
			>(
			from vn in Model.CustomQueryColumns.Value
			select vn.Value),
			RowData = new CustomList<QueryResultRowModel
			>(
			from vn in Model.CustomQueryResult.Value
			select vn.Value)
			};
			// Paging is set up only when result data exists. Otherwise the grid has no paginators
			// and no change-paging-style button.
			if (Model.CustomQueryResult.Value != null)
			{
			// The numbered paginator is sized from the result's child-node count and its
			// more-nodes flag. Its page requests post back to CustomQueryResultGridGoToPage with
			// every view argument.
			var paginatorNumberedGrid = new MVCViewNumberedPaginatorGrid
			(
			Model.CustomQueryResult.Value.ChildNodesCount,
			Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid) {PostBackTrigger = new MVCViewElementPostBackTrigger
			{
			AreaName = AREA_NAME,
			ActionName = "CustomQueryResultGridGoToPage",
			ControllerName = "TSAProviderManagement",
			Arguments = GetAllMvcViewArguments()
			}};
			_grdCustomQueryResultGrid.Paginators.Add(paginatorNumberedGrid);
			// The gradual-bind paginator uses the same count, flag and postback target as the
			// numbered one.
			var paginatorGradualBindGrid = new MVCViewGradualBindPaginatorGrid
			(
			Model.CustomQueryResult.Value.ChildNodesCount,
			Model.CustomQueryResult.Value.HasMoreChildNodes, this._grdCustomQueryResultGrid) {PostBackTrigger = new MVCViewElementPostBackTrigger
			{
			AreaName = AREA_NAME,
			ActionName = "CustomQueryResultGridGoToPage",
			ControllerName = "TSAProviderManagement",
			Arguments = GetAllMvcViewArguments()
			}};
			_grdCustomQueryResultGrid.Paginators.Add(paginatorGradualBindGrid);
			// Gradual bind is active by default; the numbered paginator stays registered so the
			// grid can switch to it.
			_grdCustomQueryResultGrid.ActivePaginator = paginatorGradualBindGrid;
			// The link field is read on the next line, so it must be initialized first.
			InitializeCustomQueryResultGridLinkChangePagingStyleElement();
			_grdCustomQueryResultGrid.ChangePagingStyleButton = this._grdCustomQueryResultGridLnkLinkChangePagingStyle;
			}
			// Only an existing, enabled result node gets an identifier, and its name ties the node
			// to this grid.
			if (!ReferenceEquals(Model.CustomQueryResult, null) && Model.CustomQueryResult.IsEnabled)
			{
			var index = new MVCViewElementNodeIdentifier(Model.CustomQueryResult) {Name = "grdCustomQueryResultGrid"};
			Model.CustomQueryResult.NodeId = index;
			}
			}
		}

		#endregion
    }
}
