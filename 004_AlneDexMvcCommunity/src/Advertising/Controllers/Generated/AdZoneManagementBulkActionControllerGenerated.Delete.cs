/*
 * Handles the GET Delete request of the ad-zone bulk-action management screen, and derives the
 * link, page id and package id that describe the screen's current state. Delete first copies every
 * query argument into controller fields and then builds or initializes the model for the Delete
 * init action. ProcessDeleteBoundArguments then moves those fields into the model's value nodes,
 * so the fields must be filled before the model is created. The action body runs only when both
 * the credit check and the before-action hook pass; otherwise a message is added and non-Ajax
 * requests get the view again. GetHyperLink, GetPageId and GetPackageId read the model's init
 * action and perspective to choose their results.
 */
#pragma warning disable 109
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	using System;
	using System.Linq;
	using System.Text;
	using System.Web;
	using System.Web.Configuration;
	using System.Web.Mvc;
	using AlneDex.Mvc.Community.Advertising.Controllers;
	using AlneDex.Mvc.Community.Advertising.Models;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Builders;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ErrorHandling;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Utils;
	using Fenlalio.CommonLibrary.Services.Contracts.Translation;
	using Fenlalio.Translator.Mvc.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
	
	
	public  abstract partial class AdZoneManagementBulkActionControllerGenerated:CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionModel>
	{
		
		/// <summary>
		/// Runs the Delete action in four stages: capture the arguments, prepare the model, check
		/// the gates, then run DeleteInternal. Credits are charged only after a successful action.
		/// The result is the EmptyResult default, the DeleteInternal result, or the view
		/// re-rendered with the current model. The currentInitAction argument does not change the
		/// init action, which is always Delete here.
		/// </summary>
		[AcceptVerbsAttribute((HttpVerbs.Get))]
		public ActionResult Delete(Nullable<AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum> perspective, Nullable<AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionInitActionEnum> currentInitAction, String allWords2Search, Nullable<Int32> pageNumber, Nullable<Int64> startIdx, Nullable<Int64> endIdx, Nullable<Int32> currentPagingStyle, Nullable<Boolean> displayAdvancedParams, Nullable<AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract> orderParam, Nullable<Boolean> searchExecuted, String name, Nullable<Int32> minimumWidth, Nullable<Int32> maximumWidth, Nullable<Int32> minimumHeight, Nullable<Int32> maximumHeight, String allowedTypes)
		{
			// The arguments are held in fields because the model they belong to may not exist yet.
			// ProcessDeleteBoundArguments reads these fields once the model and its nodes are in
			// place.
			this._currentPerspective = perspective;
			this._deleteAllWords2Search = allWords2Search;
			this._deletePageNumber = pageNumber;
			this._deleteStartIdx = startIdx;
			this._deleteEndIdx = endIdx;
			this._deleteCurrentPagingStyle = currentPagingStyle;
			this._deleteDisplayAdvancedParams = displayAdvancedParams;
			this._deleteOrderParam = orderParam;
			this._deleteSearchExecuted = searchExecuted;
			this._deleteName = name;
			this._deleteMinimumWidth = minimumWidth;
			this._deleteMaximumWidth = maximumWidth;
			this._deleteMinimumHeight = minimumHeight;
			this._deleteMaximumHeight = maximumHeight;
			this._deleteAllowedTypes = allowedTypes;
			// With model storage on, a new model replaces any earlier one on every request. The
			// perspective falls back to Delete when the query omits it, so a bare Delete URL opens
			// the Delete perspective.
			if ((this.ModelStorageEnabled == true))
			{
				this.BeforeModelInstanciation();
				base.Model = new AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionModel(AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionInitActionEnum.Delete, ((this._currentPerspective != null) 
							? _currentPerspective.Value
							: AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum.Delete));
				this.AfterModelInstanciation();
				this.InitializeModelAttributes();
				// The bound arguments are copied only after InitializeModelAttributes, because the
				// copy writes into the model's nodes and into SearchCriteria's value. Defaults are
				// set next, and the context URL is updated last, from the finished model.
				this.ProcessDeleteBoundArguments();
				this.SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}
			// With storage off, the model is built only when none exists yet. If a model is
			// already present, this block is skipped and the incoming query arguments are not
			// copied into it.
			if (((this.ModelStorageEnabled == false) 
						&& (base.Model == null)))
			{
				if ((this._currentPerspective == null))
				{
					// This path writes the perspective and init action to the fields before
					// InitializeModel, instead of passing them to a constructor as the storage
					// path does.
					this._currentPerspective = AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum.Delete;
				}
				this._currentInitAction = AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionInitActionEnum.Delete;
				// The argument copy is handed to InitializeModel as a delegate rather than called
				// here, so InitializeModel decides when it runs.
				this.InitializeModel(true, this.ProcessDeleteBoundArguments, null, null);
				// The page name is set only on this path. It comes from the screen label lookup
				// keyed by ScreenCode, with "AdZone Bulk Action" as the label text.
				base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "AdZone Bulk Action"));
			}
			// EmptyResult stays as the result when a gate fails on an Ajax request. Such callers
			// get an empty body, and only the added message reports the failure.
			ActionResult result = new EmptyResult();
			// The credit check uses the key "AdZoneManagementBulkAction.Delete" without the screen
			// code. The charge made after success prefixes it with ScreenCode.
			if (this.HasCreditsToPerformAction("AdZoneManagementBulkAction.Delete"))
			{
				if (this.ExecuteBeforeActionMetaAction("Delete"))
				{
					result = this.DeleteInternal();
					// The after-action hook runs whether or not DeleteInternal succeeded, and its
					// outcome does not affect the result.
					this.ExecuteAfterActionMetaAction("Delete");
					if (this.IsActionSuccesful())
					{
						// Credits are charged only when the action reports success. For a
						// ScreenCode of "S", the charged key is
						// "S.AdZoneManagementBulkAction.Delete".
						CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AdZoneManagementBulkAction.Delete"), "AdZoneManagementBulkAction", "Community");
					}
				}
				else
				{
					// The before-action hook failed, so DeleteInternal and the after-action hook
					// are skipped entirely.
					this.AddExecuteBeforeActionFailedMessage("Delete");
					if ((this.Request.IsAjaxRequest() == false))
					{
						// Both failure branches initialize the elements and then render ViewName
						// with the model already prepared above. They never return a redirect.
						this.InitializeElements();
						result = View(this.ViewName, base.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if ((this.Request.IsAjaxRequest() == false))
				{
					this.InitializeElements();
					result = View(this.ViewName, base.Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Writes each captured field into its node unconditionally, so a null field clears the
		/// node's value rather than keeping an earlier one. PageNumber, CurrentPagingStyle,
		/// DisplayAdvancedParams and SearchExecuted sit on the model itself, and the other fields
		/// go inside SearchCriteria's value. That value must already be set, or dereferencing it
		/// throws. This method runs either directly or as the delegate passed to InitializeModel.
		/// </summary>
		protected virtual void ProcessDeleteBoundArguments()
		{
			((ValueNodeBase<string, INode>)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.AllWords2Search)).Value = this._deleteAllWords2Search;
			((ValueNodeBase<Nullable<int>, INode>)(base.Model.PageNumber)).Value = this._deletePageNumber;
			((ValueNodeBase<Nullable<long>, INode>)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.StartIdx)).Value = this._deleteStartIdx;
			((ValueNodeBase<Nullable<long>, INode>)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.EndIdx)).Value = this._deleteEndIdx;
			((ValueNodeBase<Nullable<int>, INode>)(base.Model.CurrentPagingStyle)).Value = this._deleteCurrentPagingStyle;
			((ValueNodeBase<Nullable<bool>, INode>)(base.Model.DisplayAdvancedParams)).Value = this._deleteDisplayAdvancedParams;
			((ValueNodeBase<Nullable<AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract>, INode>)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.OrderParam)).Value = this._deleteOrderParam;
			((ValueNodeBase<Nullable<bool>, INode>)(base.Model.SearchExecuted)).Value = this._deleteSearchExecuted;
			((ValueNodeBase<string, INode>)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.Name)).Value = this._deleteName;
			((ValueNodeBase<Nullable<int>, INode>)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.MinimumWidth)).Value = this._deleteMinimumWidth;
			((ValueNodeBase<Nullable<int>, INode>)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.MaximumWidth)).Value = this._deleteMaximumWidth;
			((ValueNodeBase<Nullable<int>, INode>)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.MinimumHeight)).Value = this._deleteMinimumHeight;
			((ValueNodeBase<Nullable<int>, INode>)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.MaximumHeight)).Value = this._deleteMaximumHeight;
			((ValueNodeBase<string, INode>)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.AllowedTypes)).Value = this._deleteAllowedTypes;
		}
		
		/// <summary>
		/// Builds the relative link that reproduces the current Delete request. Perspective is
		/// always written first. Each other parameter is appended only when its node has a value,
		/// and the search-criteria fields are also skipped when SearchCriteria itself is empty.
		/// Values are written with their default string form, the search texts URL-encoded. For example,
		/// Perspective Delete with PageNumber 2 and no other values gives
		/// "Advertising/AdZoneManagementBulkAction/Delete?Perspective=Delete&amp;PageNumber=2".
		/// </summary>
		protected virtual string GetDeleteHyperLink()
		{
			var sb = new StringBuilder();
			sb.Append("Advertising/AdZoneManagementBulkAction/Delete");
			sb.AppendFormat("?{0}={1}", "Perspective", base.Model.CurrentPerspective);
			// first starts false because the Perspective pair has already opened the query string
			// with '?'. Every later pair is therefore joined with '&'.
			var first = false;
			// The SearchCriteria.HasValue test comes first, and the && short-circuit means its
			// Value is never dereferenced when SearchCriteria is empty. The same two-part guard
			// repeats for every search-criteria field.
			if (((bool)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).HasValue) 
						&& ((bool)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.AllWords2Search.HasValue))))
			{
				sb.Append(((first) 
								? '?' 
								: '&'));
				sb.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.AllWords2Search)));
				first = false;
			}
			// Top-level model nodes such as PageNumber need only their own HasValue check. Their
			// values are appended without URL escaping.
			if ((bool)(base.Model.PageNumber.HasValue))
			{
				sb.Append(((first) 
								? '?' 
								: '&'));
				sb.AppendFormat("PageNumber={0}", base.Model.PageNumber);
				first = false;
			}
			if (((bool)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).HasValue) 
						&& ((bool)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.StartIdx.HasValue))))
			{
				sb.Append(((first) 
								? '?' 
								: '&'));
				sb.AppendFormat("StartIdx={0}", ((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.StartIdx);
				first = false;
			}
			if (((bool)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).HasValue) 
						&& ((bool)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.EndIdx.HasValue))))
			{
				sb.Append(((first) 
								? '?' 
								: '&'));
				sb.AppendFormat("EndIdx={0}", ((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.EndIdx);
				first = false;
			}
			if ((bool)(base.Model.CurrentPagingStyle.HasValue))
			{
				sb.Append(((first) 
								? '?' 
								: '&'));
				sb.AppendFormat("CurrentPagingStyle={0}", base.Model.CurrentPagingStyle);
				first = false;
			}
			if ((bool)(base.Model.DisplayAdvancedParams.HasValue))
			{
				sb.Append(((first) 
								? '?' 
								: '&'));
				sb.AppendFormat("DisplayAdvancedParams={0}", base.Model.DisplayAdvancedParams);
				first = false;
			}
			if (((bool)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).HasValue) 
						&& ((bool)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.OrderParam.HasValue))))
			{
				sb.Append(((first) 
								? '?' 
								: '&'));
				sb.AppendFormat("OrderParam={0}", ((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.OrderParam);
				first = false;
			}
			if ((bool)(base.Model.SearchExecuted.HasValue))
			{
				sb.Append(((first) 
								? '?' 
								: '&'));
				sb.AppendFormat("SearchExecuted={0}", base.Model.SearchExecuted);
				first = false;
			}
			if (((bool)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).HasValue) 
						&& ((bool)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.Name.HasValue))))
			{
				sb.Append(((first) 
								? '?' 
								: '&'));
				sb.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.Name)));
				first = false;
			}
			if (((bool)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).HasValue) 
						&& ((bool)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.MinimumWidth.HasValue))))
			{
				sb.Append(((first) 
								? '?' 
								: '&'));
				sb.AppendFormat("MinimumWidth={0}", ((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.MinimumWidth);
				first = false;
			}
			if (((bool)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).HasValue) 
						&& ((bool)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.MaximumWidth.HasValue))))
			{
				sb.Append(((first) 
								? '?' 
								: '&'));
				sb.AppendFormat("MaximumWidth={0}", ((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.MaximumWidth);
				first = false;
			}
			if (((bool)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).HasValue) 
						&& ((bool)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.MinimumHeight.HasValue))))
			{
				sb.Append(((first) 
								? '?' 
								: '&'));
				sb.AppendFormat("MinimumHeight={0}", ((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.MinimumHeight);
				first = false;
			}
			if (((bool)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).HasValue) 
						&& ((bool)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.MaximumHeight.HasValue))))
			{
				sb.Append(((first) 
								? '?' 
								: '&'));
				sb.AppendFormat("MaximumHeight={0}", ((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.MaximumHeight);
				first = false;
			}
			if (((bool)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).HasValue) 
						&& ((bool)(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.AllowedTypes.HasValue))))
			{
				sb.Append(((first) 
								? '?' 
								: '&'));
				sb.AppendFormat("AllowedTypes={0}", Uri.EscapeDataString(Convert.ToString(((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel, INode>)(base.Model.SearchCriteria)).Value.AllowedTypes)));
				first = false;
			}
			// The pairs appear in the same order as the Delete parameters, and their names match
			// those parameters apart from case. MVC model binding ignores case, so each pair binds
			// back to its parameter.
			return sb.ToString();
		}
		
		/// <summary>
		/// Chooses the link builder from the model's init action. The result is null when there is
		/// no model or the init action is none of Activate, Deactivate or Delete.
		/// </summary>
		protected override string GetHyperLink()
		{
			string result = null;
			if ((base.Model != null))
			{
				if ((base.Model.InitAction == AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionInitActionEnum.Activate))
				{
					result = GetActivateHyperLink();
				}
				else if ((base.Model.InitAction == AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionInitActionEnum.Deactivate))
				{
					result = GetDeactivateHyperLink();
				}
				else if ((base.Model.InitAction == AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionInitActionEnum.Delete))
				{
					result = GetDeleteHyperLink();
				}
			}
			return result;
		}
		
		/// <summary>
		/// Maps each of the four perspectives to a fixed page id string; for example, Delete gives
		/// "12000784". A missing model falls back to the Default perspective's id, while a
		/// perspective outside the four gives null.
		/// </summary>
		protected override string GetPageId()
		{
			string result = null;
			if ((base.Model != null))
			{
				if ((base.Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum.Default))
				{
					result = "12000757";
				}
				else if ((base.Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum.Activate))
				{
					result = "12000766";
				}
				else if ((base.Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum.Deactivate))
				{
					result = "12000775";
				}
				else if ((base.Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum.Delete))
				{
					result = "12000784";
				}
			}
			else
			{
				result = "12000757";
			}
			return result;
		}
		
		/// <summary>
		/// Uses the same perspective mapping as GetPageId, with each id prefixed by "advertising.",
		/// so Delete gives "advertising.12000784". Unlike GetPageId, a missing model returns null
		/// here rather than the Default id.
		/// </summary>
		protected override string GetPackageId()
		{
			string result = null;
			if ((base.Model != null))
			{
				if ((base.Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum.Default))
				{
					result = "advertising.12000757";
				}
				else if ((base.Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum.Activate))
				{
					result = "advertising.12000766";
				}
				else if ((base.Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum.Deactivate))
				{
					result = "advertising.12000775";
				}
				else if ((base.Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum.Delete))
				{
					result = "advertising.12000784";
				}
			}
			return result;
		}
	}
	#pragma warning restore 1591
}
