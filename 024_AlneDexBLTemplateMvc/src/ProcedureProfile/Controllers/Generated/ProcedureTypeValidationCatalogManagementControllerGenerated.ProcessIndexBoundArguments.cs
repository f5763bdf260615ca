/*
 * Fills the index page's model from values bound to the controller, and builds a permalink back to
 * that page from the model. ProcessIndexBoundArguments copies each bound index value onto the
 * model. GetHyperLink then turns that state into a query string through GetIndexHyperLink, but
 * only for the Index action. GetPageId and GetPackageId map the current perspective to paired
 * identifiers. The copy step should run before a link is built, because the link reads only the
 * model and not the bound fields.
 */
using System;
using System.Text;
using System.Web.Mvc;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Utilities;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	/// <summary>
	/// Services controller managing ProcedureTypeValidationCatalogManagement.
	/// </summary>
	public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementModel>
	{
		#region Fields
		#endregion Fields

		#region Methods
		/// <summary>
		/// Initializes the local objects.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			// The perspective is overwritten only when one was supplied, so a request without it
			// keeps whatever perspective the model already holds.
			if (_givenPerspective.HasValue)
			{
				Model.CurrentPerspective = _givenPerspective.Value;
			}

			// These assignments run in the same order as the query parameters appended in
			// GetIndexHyperLink, which keeps the two lists easy to compare when a criterion is
			// added or removed.
			Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
			Model.PageNumber.Value = _indexPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
			Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
			Model.SearchExecuted.Value = _indexSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _indexName;
			Model.SearchCriteria.Value.State.Value = _indexState;
			Model.SearchCriteria.Value.CatalogVersion.Value = _indexCatalogVersion;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _indexCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _indexCreateDateTo;
		}

		/// <summary>
		/// Build the hyperlink for the page based on the defined action and model data.
		/// </summary>
		/// <returns>String with hyperlink</returns>
		protected virtual string GetIndexHyperLink()
		{
			StringBuilder builder = new StringBuilder();

			// The path is relative, with no leading slash, so the caller decides what it is
			// resolved against.
			builder.Append("ProcedureProfile/ProcedureTypeValidationCatalogManagement/Index");

			// Perspective is always the first parameter and supplies the '?', so every later
			// parameter is joined with '&'.
			builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

			// The flag starts false and is never set to true, so each ternary below always chooses
			// '&'.
			bool emptyParam = false;

			// Each optional parameter is written only when it has a value; criteria fields also
			// require SearchCriteria itself to have a value, so a missing criteria object drops
			// all of them.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				builder.Append((emptyParam) ? '?' : '&');
				// Free-text values are URL-encoded; for example a search of "a b" with perspective
				// Active yields "...Index?Perspective=Active&AllWords2Search=a+b".
				builder.AppendFormat("AllWords2Search={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));

				emptyParam = false;
			}

			if (Model.PageNumber.HasValue)
			{
				builder.Append((emptyParam) ? '?' : '&');
				// Here the wrapper object itself is passed to AppendFormat rather than its Value,
				// so the text written is whatever that object formats to.
				builder.AppendFormat("PageNumber={0}", Model.PageNumber);

				emptyParam = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				builder.Append((emptyParam) ? '?' : '&');
				builder.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);

				emptyParam = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				builder.Append((emptyParam) ? '?' : '&');
				builder.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);

				emptyParam = false;
			}

			if (Model.CurrentPagingStyle.HasValue)
			{
				builder.Append((emptyParam) ? '?' : '&');
				builder.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);

				emptyParam = false;
			}

			if (Model.DisplayAdvancedParams.HasValue)
			{
				builder.Append((emptyParam) ? '?' : '&');
				builder.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);

				emptyParam = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				builder.Append((emptyParam) ? '?' : '&');
				builder.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);

				emptyParam = false;
			}

			if (Model.SearchExecuted.HasValue)
			{
				builder.Append((emptyParam) ? '?' : '&');
				builder.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);

				emptyParam = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
			{
				builder.Append((emptyParam) ? '?' : '&');
				// Name is URL-encoded like AllWords2Search; the remaining parameters are appended
				// as formatted, without encoding.
				builder.AppendFormat("Name={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Name)));

				emptyParam = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
			{
				builder.Append((emptyParam) ? '?' : '&');
				builder.AppendFormat("State={0}", Model.SearchCriteria.Value.State);

				emptyParam = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CatalogVersion.HasValue)
			{
				builder.Append((emptyParam) ? '?' : '&');
				builder.AppendFormat("CatalogVersion={0}", Model.SearchCriteria.Value.CatalogVersion);

				emptyParam = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateFrom.HasValue)
			{
				builder.Append((emptyParam) ? '?' : '&');
				builder.AppendFormat("CreateDateFrom={0}", Model.SearchCriteria.Value.CreateDateFrom);

				emptyParam = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateTo.HasValue)
			{
				builder.Append((emptyParam) ? '?' : '&');
				builder.AppendFormat("CreateDateTo={0}", Model.SearchCriteria.Value.CreateDateTo);

				emptyParam = false;
			}

			return builder.ToString();
		}

		/// <summary>
		/// Builds the permalink for the page based on the current action and model data
		/// </summary>
		/// <returns>An hyperlink for the page</returns>
		protected override string GetHyperLink()
		{
			// Null is returned for any action other than Index and when there is no model, so
			// callers must handle a missing permalink.
			string l_hyperLink = null;

			// Create a permalink for known pages
			if (Model != null && Model.InitAction == ProcedureTypeValidationCatalogManagementInitActionEnum.Index)
			{
				l_hyperLink = GetIndexHyperLink();
			}
		
			return l_hyperLink;
		}

		/// <summary>
		/// Override to indicate if it is a MVC Management controller or not.
		/// Return true for management controllers where we use MVC Models, return false for management counterparts based on
		/// for example Json of HTML.
		/// </summary>
		/// <returns>True if it is otherwise false.</returns>
		protected override bool IsMvcManagement()
		{
			return true;
		}

		/// <summary>
		/// Retrieves the page identifier based on the perspective
		/// </summary>
		/// <returns>The page identifier for the current perspective</returns>
		protected override string GetPageId()
		{
			// When the model exists but its perspective matches none of the branches below, the
			// result stays null.
			string pageid = null;

			if (Model != null)
			{
				if (Model.CurrentPerspective == ProcedureTypeValidationCatalogManagementPerspectiveEnum.Default)
				{
					// A null model also falls back to this Default identifier (see the else
					// branch), so Default and "no model" share one page.
					pageid = "10001178";
				}
				else if (Model.CurrentPerspective == ProcedureTypeValidationCatalogManagementPerspectiveEnum.LastModifiedProcedureTypeValidationCatalogs)
				{
					pageid = "10001187";
				}
				else if (Model.CurrentPerspective == ProcedureTypeValidationCatalogManagementPerspectiveEnum.AllProcedureTypeValidationCatalogs)
				{
					pageid = "10001196";
				}
				else if (Model.CurrentPerspective == ProcedureTypeValidationCatalogManagementPerspectiveEnum.Active)
				{
					pageid = "10001202";
				}
				else if (Model.CurrentPerspective == ProcedureTypeValidationCatalogManagementPerspectiveEnum.Draft)
				{
					pageid = "10001211";
				}
			}
			else
			{
				// The fallback for a missing model matches the Default perspective's identifier
				// above.
				pageid = "10001178";
			}
			return pageid;
		}

		/// <summary>
		/// Retrieves the package identifier based on the perspective
		/// </summary>
		/// <returns>The package identifier for the current perspective</returns>
		protected override string GetPackageId()
		{
			// Unlike GetPageId, a null model gives a null package identifier here, because there
			// is no else fallback.
			string packageid = null;

			if (Model != null)
			{
				if (Model.CurrentPerspective == ProcedureTypeValidationCatalogManagementPerspectiveEnum.Default)
				{
					// Each package identifier is "procedure.profile." followed by the page
					// identifier GetPageId returns for the same perspective, so the two methods
					// must be changed together.
					packageid = "procedure.profile.10001178";
				}
				else if (Model.CurrentPerspective == ProcedureTypeValidationCatalogManagementPerspectiveEnum.LastModifiedProcedureTypeValidationCatalogs)
				{
					packageid = "procedure.profile.10001187";
				}
				else if (Model.CurrentPerspective == ProcedureTypeValidationCatalogManagementPerspectiveEnum.AllProcedureTypeValidationCatalogs)
				{
					packageid = "procedure.profile.10001196";
				}
				else if (Model.CurrentPerspective == ProcedureTypeValidationCatalogManagementPerspectiveEnum.Active)
				{
					packageid = "procedure.profile.10001202";
				}
				else if (Model.CurrentPerspective == ProcedureTypeValidationCatalogManagementPerspectiveEnum.Draft)
				{
					packageid = "procedure.profile.10001211";
				}
			}
			// An unmatched perspective also yields null here, mirroring GetPageId's behaviour for
			// a non-null model.
			return packageid;
		}
		#endregion Methods
	}
}
