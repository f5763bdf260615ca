/*
 * Extends the generated skin bulk-action controller in three ways. It drops the market lookup from
 * the search widget when PortalCode is "Colombia". It clears the skin decision cache after a
 * successful activation or deactivation. It resets paging before the result list is re-sorted.
 * Cache clearing is queued on a thread-pool worker, so the action result is returned without
 * waiting for it, and any exception on that worker is caught and ignored. Sorting sets the model's
 * row window to the first page, sized by DefaultGridPageSize, before the generated sort handler
 * runs.
 */
using AlneDex.Mvc.Community.Administration.Controllers.Generated;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Administration;
using System.Collections.Generic;
using System.Threading;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Administration.Controllers
{
	public class SkinManagementBulkActionController: SkinManagementBulkActionControllerGenerated
	{
		#region Constructor

		public SkinManagementBulkActionController()
		{

		}

		#endregion

		#region Interface implementation
		public override void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			// The base method builds the widget first, so the lookup is already in
			// BottomSectionFields when it is removed.
			base.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();

			if(System.Configuration.ConfigurationManager.AppSettings["PortalCode"] == "Colombia")
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Remove(_lkpMarketId);
		}
				protected override ActionResult ActivateSkinsInternal()
		{
			var retValue = base.ActivateSkinsInternal();

			// Success is checked only after the base action has run, so a failed activation leaves
			// the cache as it was.
			if (IsActionSuccesful())
			{
				ThreadPool.QueueUserWorkItem(p =>
				{
					try
					{
						// The assembly-qualified type name selects which cache type is cleared in
						// every cache instance.
						CacheInvalidationManager.InvalidateAllCacheInstances("Fenlalio.CommonLibrary.MvcBase.Caching.SkinDecisionCache, Fenlalio.CommonLibrary.MvcBase");
					}
					catch (System.Exception)
					{
						// Clearing is best effort; an error here must not end the worker process.
					}
				});
			}

			return retValue;
		}

		protected override ActionResult DeactivateSkinsInternal()
		{
			var retValue = base.DeactivateSkinsInternal();

			// Same rule as activation: the cache is cleared only if the base deactivation
			// succeeded.
			if (IsActionSuccesful())
			{
				ThreadPool.QueueUserWorkItem(p =>
				{
					try
					{
						CacheInvalidationManager.InvalidateAllCacheInstances("Fenlalio.CommonLibrary.MvcBase.Caching.SkinDecisionCache, Fenlalio.CommonLibrary.MvcBase");
					}
					catch (System.Exception)
					{
						// Clearing is best effort; an error here must not end the worker process.
					}
				});
			}

			return retValue;
		}

		protected override ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, SkinManagementBulkActionPerspectiveEnum? perspective, SkinManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SkinSearchOrderParamDataContract? orderParam, bool? searchExecuted, string code, string name, string description, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state, long? companyId, string companyIdText, long? marketId, string marketIdText, string portalName)
		{
			// With DefaultGridPageSize 20, for example, the model window becomes rows 1 to 20 with
			// PageNumber 0, before the base handler runs.
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			Model.PageNumber.Value = 0;
			// All incoming arguments are passed through unchanged.
			return base.ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, code, name, description, state, companyId, companyIdText, marketId, marketIdText, portalName);
		}


		#endregion
	}
}
