/*
 * Builds the page link and page id that this generated controller reports by overriding hooks of
 * BusinessLineManagementControllerBase. GetHyperLink produces a relative Index URL only when the
 * model was initialised for the Index action, and it hands that work to GetIndexHyperLink.
 * GetIndexHyperLink always starts the query with the perspective, then appends whichever search,
 * paging and display values are present, in a fixed order. GetPageId maps the model's current
 * perspective to a fixed page id string. IsMvcManagement marks the controller as MVC-managed. The
 * first three read only this.Model: with no model, GetHyperLink yields null and GetPageId falls
 * back to the Default perspective's id.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.DocumentsManager;

using AlneDex.Mvc.Base;
using Fenlalio.CommonLibrary.MvcBase.Context;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Templates;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using System.Text;

using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.Common.Configuration;

using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Common.ComponentModel;

using Fenlalio.CommonLibrary.Common.Collections;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Services;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Auto-generated base class implementation for the OpportunityDossierManagementController.
	/// </summary>
	public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementModel>
	{
		#region Protected Members &amp; properties 
		/// <summary>
		/// Builds the query string in a fixed order: the perspective first, then each optional
		/// value whose HasValue is true. Absent values are left out, so the URL carries only what
		/// the model currently holds. Unlike GetPageId, this method reads Model without a null
		/// check, so it relies on GetHyperLink having checked Model first. Example: perspective
		/// Default with only PageNumber 2 set gives
		/// Tendering/OpportunityDossierManagement/Index?Perspective=Default&amp;PageNumber=2.
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			var _builder = new StringBuilder();
			// The path is relative, with no leading slash.
			_builder.Append("Tendering/OpportunityDossierManagement/Index");
			// Perspective is always written and opens the query with '?', so every later parameter
			// must be joined with '&'.
			_builder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			// The flag is never set to true anywhere below, so each ternary appends '&'. That
			// matches the query string already opened by Perspective.
			var _hasParamBefore = false;
			// && short-circuits, so SearchCriteria.Value is read only when SearchCriteria.HasValue
			// is true. The same guard comes first in the condition of every search-criteria
			// parameter below.
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				_builder.Append(_hasParamBefore ? '?' : '&');
				// Free-text values go through Convert.ToString and then HttpUtility.UrlEncode, so
				// spaces, '&' and '=' in the input are escaped and can't split the query string.
				// UniqueIdentifier, Reference, Name, Description, ProcedureProfileLabel,
				// ManagingAuthorityCompanyName and Location are handled the same way.
				_builder.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
				
				_hasParamBefore = false;
			}
			// Paging and display state come from the model itself rather than from SearchCriteria,
			// so they are emitted even when no search criteria are set.
			if (this.Model.PageNumber.HasValue)
			{
				_builder.Append(_hasParamBefore ? '?' : '&');
				// The value is formatted as it stands; a PageNumber of 2 adds &PageNumber=2.
				_builder.AppendFormat("PageNumber={0}", this.Model.PageNumber);
				
				_hasParamBefore = false;
			}
			// StartIdx and EndIdx are emitted independently, so a link can carry one index bound
			// without the other. Both the check and the written value go through the same cast of
			// SearchCriteria.Value.
			if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).StartIdx.HasValue)
			{
				_builder.Append(_hasParamBefore ? '?' : '&');
				_builder.AppendFormat("StartIdx={0}", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).StartIdx);
				
				_hasParamBefore = false;
			}
			if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).EndIdx.HasValue)
			{
				_builder.Append(_hasParamBefore ? '?' : '&');
				_builder.AppendFormat("EndIdx={0}", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).EndIdx);
				
				_hasParamBefore = false;
			}
			if (this.Model.CurrentPagingStyle.HasValue)
			{
				_builder.Append(_hasParamBefore ? '?' : '&');
				// Non-text values such as the paging style, flags, OrderParam and BaseState go
				// straight through AppendFormat without URL encoding.
				_builder.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
				
				_hasParamBefore = false;
			}
			if (this.Model.DisplayAdvancedParams.HasValue)
			{
				_builder.Append(_hasParamBefore ? '?' : '&');
				_builder.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
				
				_hasParamBefore = false;
			}
			if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam.HasValue)
			{
				_builder.Append(_hasParamBefore ? '?' : '&');
				_builder.AppendFormat("OrderParam={0}", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).OrderParam);
				
				_hasParamBefore = false;
			}
			if (this.Model.SearchExecuted.HasValue)
			{
				_builder.Append(_hasParamBefore ? '?' : '&');
				_builder.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
				
				_hasParamBefore = false;
			}
			if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).UniqueIdentifier.HasValue)
			{
				_builder.Append(_hasParamBefore ? '?' : '&');
				_builder.AppendFormat("UniqueIdentifier={0}", HttpUtility.UrlEncode(Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).UniqueIdentifier)));
				
				_hasParamBefore = false;
			}
			if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Reference.HasValue)
			{
				_builder.Append(_hasParamBefore ? '?' : '&');
				_builder.AppendFormat("Reference={0}", HttpUtility.UrlEncode(Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Reference)));
				
				_hasParamBefore = false;
			}
			if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Name.HasValue)
			{
				_builder.Append(_hasParamBefore ? '?' : '&');
				_builder.AppendFormat("Name={0}", HttpUtility.UrlEncode(Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Name)));
				
				_hasParamBefore = false;
			}
			if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Description.HasValue)
			{
				_builder.Append(_hasParamBefore ? '?' : '&');
				_builder.AppendFormat("Description={0}", HttpUtility.UrlEncode(Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Description)));
				
				_hasParamBefore = false;
			}
			if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).ProcedureProfileLabel.HasValue)
			{
				_builder.Append(_hasParamBefore ? '?' : '&');
				_builder.AppendFormat("ProcedureProfileLabel={0}", HttpUtility.UrlEncode(Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).ProcedureProfileLabel)));
				
				_hasParamBefore = false;
			}
			if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).ManagingAuthorityCompanyName.HasValue)
			{
				_builder.Append(_hasParamBefore ? '?' : '&');
				_builder.AppendFormat("ManagingAuthorityCompanyName={0}", HttpUtility.UrlEncode(Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).ManagingAuthorityCompanyName)));
				
				_hasParamBefore = false;
			}
			if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Location.HasValue)
			{
				_builder.Append(_hasParamBefore ? '?' : '&');
				_builder.AppendFormat("Location={0}", HttpUtility.UrlEncode(Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).Location)));
				
				_hasParamBefore = false;
			}
			// The date bounds are written by AppendFormat without a format provider, so any
			// culture-sensitive formatting follows the current culture. From and To are
			// independent, so either bound may appear alone.
			if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).ReplySubmissionDeadlineFrom.HasValue)
			{
				_builder.Append(_hasParamBefore ? '?' : '&');
				_builder.AppendFormat("ReplySubmissionDeadlineFrom={0}", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).ReplySubmissionDeadlineFrom);
				
				_hasParamBefore = false;
			}
			if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).ReplySubmissionDeadlineTo.HasValue)
			{
				_builder.Append(_hasParamBefore ? '?' : '&');
				_builder.AppendFormat("ReplySubmissionDeadlineTo={0}", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).ReplySubmissionDeadlineTo);
				
				_hasParamBefore = false;
			}
			if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CreateDateFrom.HasValue)
			{
				_builder.Append(_hasParamBefore ? '?' : '&');
				_builder.AppendFormat("CreateDateFrom={0}", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CreateDateFrom);
				
				_hasParamBefore = false;
			}
			if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CreateDateTo.HasValue)
			{
				_builder.Append(_hasParamBefore ? '?' : '&');
				_builder.AppendFormat("CreateDateTo={0}", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).CreateDateTo);
				
				_hasParamBefore = false;
			}
			// BaseState closes the fixed parameter order. When nothing optional is set, the result
			// is just the path plus the Perspective parameter.
			if (this.Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).BaseState.HasValue)
			{
				_builder.Append(_hasParamBefore ? '?' : '&');
				_builder.AppendFormat("BaseState={0}", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierSearchQueryParametersModelGenerated)(this.Model.SearchCriteria.Value)).BaseState);
				
				_hasParamBefore = false;
			}
			// The string is returned as built, with no host or application root prefixed.
			return _builder.ToString();
		}

		/// <summary>
		/// Returns null for a null model or for any InitAction other than Index, so only the Index
		/// entry point gets a link. The null check here is what lets GetIndexHyperLink read Model
		/// freely.
		/// </summary>
		protected override string GetHyperLink()
		{
			string _hyperlink = null;
			if (this.Model != null && this.Model.InitAction == OpportunityDossierManagementInitActionEnum.Index)
			{
				_hyperlink = GetIndexHyperLink();
			}
			return _hyperlink;
		}

		/// <summary>
		/// Always true for this controller and independent of model state.
		/// </summary>
		protected override bool IsMvcManagement()
		{
			return true;
		}

		/// <summary>
		/// Maps each of the thirteen listed perspectives to its own page id string by comparing
		/// CurrentPerspective against them in turn. The first match wins and the remaining branches
		/// are skipped. Example: Favorite yields 10005183.
		/// </summary>
		protected override string GetPageId()
		{
			string _pageId = null;
			if (this.Model != null)
			{
				
				// A model whose perspective is Default gets the same id as the no-model fallback
				// below.
				if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementPerspectiveEnum.Default)
				{
					_pageId = "10005068";
				}
				else
				if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementPerspectiveEnum.LastModifiedOpportunityDossiers)
				{
					_pageId = "10005077";
				}
				else
				if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementPerspectiveEnum.AllOpportunityDossiers)
				{
					_pageId = "10005086";
				}
				else
				if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementPerspectiveEnum.NewOpportunityDossiers)
				{
					_pageId = "10005095";
				}
				else
				if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementPerspectiveEnum.ViewedOpportunityDossiers)
				{
					_pageId = "10005101";
				}
				else
				if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementPerspectiveEnum.RepliedOpportunityDossiers)
				{
					_pageId = "10005110";
				}
				else
				if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementPerspectiveEnum.AwardedOpportunityDossiers)
				{
					_pageId = "10005129";
				}
				else
				if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementPerspectiveEnum.MarketOpportunityDossiers)
				{
					_pageId = "10005138";
				}
				else
				if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementPerspectiveEnum.LeadsOpportunityDossiers)
				{
					_pageId = "10005147";
				}
				else
				if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementPerspectiveEnum.ManualOpportunityDossiers)
				{
					_pageId = "10005156";
				}
				else
				if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementPerspectiveEnum.ActiveOpportunityDossiers)
				{
					_pageId = "10005165";
				}
				else
				if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementPerspectiveEnum.DeclinedOpportunityDossiers)
				{
					_pageId = "10005174";
				}
				else
				if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierManagementPerspectiveEnum.Favorite)
				{
					// This is the last mapped perspective; any other value falls through with
					// _pageId still null.
					_pageId = "10005183";
				}

			}
			else
			{
				// Without a model the Default perspective's id is used, so a page id is still
				// returned.
				_pageId = "10005068";
			}
			
			// The result is null only when the model exists but its perspective matched none of
			// the branches.
			return _pageId;
		}
		#endregion
	}

}
