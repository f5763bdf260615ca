/*
 * Copies the values held in the _delete-prefixed fields onto the controller's Model, filling the
 * nested SearchCriteria as well as the model's own paging, display and label properties.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Models.Search;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.MvcAttributes;
using Fenlalio.ReferenceData.Mvc.Models.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using System.Web;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.App.Commands;
using AlneDex.Services.Marketplace.Contracts.App.Queries;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Session;
using AlneDex.BLTemplate.Services.Contracts.App.Commands;
using AlneDex.BLTemplate.Services.Contracts.App.Queries;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models.BulkAction;
using Fenlalio.CommonLibrary.MetaModels.Configuration;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
	{
		#region process properties
		/// <summary>
		/// Every step is a plain assignment with no check or conversion, so a field left unset
		/// overwrites the model's value with that field's default; Model and SearchCriteria.Value
		/// must be non-null when it runs. No step reads another, so the order does not matter.
		/// </summary>
		protected virtual void ProcessDeleteBoundArguments()
		{
			// model properties
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._deleteAllWords2Search;
			// PageNumber sits on the model while StartIdx and EndIdx sit in the criteria, and
			// nothing here keeps them consistent: page 3 with StartIdx 0 and EndIdx 9 is stored
			// exactly as given.
			this.Model.PageNumber.Value = this._deletePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._deleteStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._deleteEndIdx;
			this.Model.CurrentPagingStyle.Value = this._deleteCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._deleteDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._deleteOrderParam;
			this.Model.SearchExecuted.Value = this._deleteSearchExecuted;
			// Each From/To pair below is copied separately, with no check that From is not after
			// To.
			this.Model.SearchCriteria.Value.Year.Value = this._deleteYear;
			this.Model.SearchCriteria.Value.PublishingDateFrom.Value = this._deletePublishingDateFrom;
			this.Model.SearchCriteria.Value.PublishingDateTo.Value = this._deletePublishingDateTo;
			this.Model.SearchCriteria.Value.VersionDateFrom.Value = this._deleteVersionDateFrom;
			this.Model.SearchCriteria.Value.VersionDateTo.Value = this._deleteVersionDateTo;
			// The code goes into the search criteria and its display text onto the model, so both
			// fields must describe the same location for the form to show a matching label.
			this.Model.SearchCriteria.Value.LocationCode.Value = this._deleteLocationCode;
			this.Model.LocationCodeText.Value = this._deleteLocationCodeText;
			this.Model.SearchCriteria.Value.BusinessOperationId.Value = this._deleteBusinessOperationId;
			this.Model.BusinessOperationIdText.Value = this._deleteBusinessOperationIdText;
			this.Model.SearchCriteria.Value.BudgetGlobalValueFrom.Value = this._deleteBudgetGlobalValueFrom;
			this.Model.SearchCriteria.Value.BudgetGlobalValueTo.Value = this._deleteBudgetGlobalValueTo;
			this.Model.SearchCriteria.Value.BaseState.Value = this._deleteBaseState;
			this.Model.SearchCriteria.Value.CreateAuthor.Value = this._deleteCreateAuthor;
			// Author filters are copied as they are, with no trimming or lookup.
			this.Model.SearchCriteria.Value.VersionAuthor.Value = this._deleteVersionAuthor;
		}
		#endregion
	}
}
