/*
 * Copies bound request arguments into a procedure profile catalog management model and reads that
 * model back for a base management controller. ProcessIndexBoundArguments writes the perspective,
 * paging, display and search criteria fields into Model. GetIndexHyperLink, GetHyperLink,
 * GetPageId and GetPackageId later read the same fields, so they reflect whatever was last written
 * to Model. The link rebuilds an Index URL from every field that has a value, and the page and
 * package identifiers are chosen by the current perspective.
 */
using System;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Action;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Community.Contracts.Entities;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	/// <summary>
	/// This controller is a default implementation of a Fenlalio ProcedureProfile CatalogManagement controller.
	/// </summary>
	/// <see cref="BusinessLineManagementControllerBase" />
	public abstract partial class ProcedureProfileCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementModel>
	{
		/// <summary>
		/// Processes the index bound arguments.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments() {
			// The perspective is replaced only when one was supplied; otherwise the model keeps
			// the perspective it already had.
			if (_givenPerspective.HasValue) {
					Model.CurrentPerspective = _givenPerspective.Value;
				}
			// The remaining fields are assigned with no check, so each one overwrites whatever the
			// model held before this call.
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
			Model.SearchCriteria.Value.DocumentsCatalogVersion.Value = _indexDocumentsCatalogVersion;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _indexCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _indexCreateDateTo;
		}

		/// <summary>
		/// Gets the index page hyper link.
		/// </summary>
		/// <returns></returns>
		protected virtual string GetIndexHyperLink() {
			StringBuilder sb = new StringBuilder();
			sb.Append("ProcedureProfile/ProcedureProfileCatalogManagement/Index");
			// Perspective is always written first and opens the query string with '?'. An enum
			// formats as its member name, so Active gives "Index?Perspective=Active".
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// startedParams starts false and is never set true, so every later parameter is
			// prefixed with '&'. That joins correctly only because Perspective has already opened
			// the query string.
			bool startedParams = false;
			// Each search criterion checks SearchCriteria.HasValue before reading Value. A key is
			// written only when its wrapper has a value, so an absent field is dropped from the
			// URL rather than sent empty.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue) {
					sb.Append(startedParams ? '?' : '&');
					// The wrapper's string conversion is URL-encoded before it is written.
					sb.AppendFormat("AllWords2Search={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
					startedParams = false;
				}
				if (Model.PageNumber.HasValue) {
					sb.Append(startedParams ? '?' : '&');
					sb.AppendFormat("PageNumber={0}", Model.PageNumber);
					startedParams = false;
				}
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue) {
					sb.Append(startedParams ? '?' : '&');
					sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
					startedParams = false;
				}
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue) {
					sb.Append(startedParams ? '?' : '&');
					sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
					startedParams = false;
				}
				if (Model.CurrentPagingStyle.HasValue) {
					sb.Append(startedParams ? '?' : '&');
					sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
					startedParams = false;
				}
				if (Model.DisplayAdvancedParams.HasValue) {
					sb.Append(startedParams ? '?' : '&');
					sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
					startedParams = false;
				}
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue) {
					sb.Append(startedParams ? '?' : '&');
					sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
					startedParams = false;
				}
				if (Model.SearchExecuted.HasValue) {
					sb.Append(startedParams ? '?' : '&');
					sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
					startedParams = false;
				}
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue) {
					sb.Append(startedParams ? '?' : '&');
					// Only the two text fields, AllWords2Search and Name, are URL-encoded. The
					// other values are written with their wrapper's string form as it is.
					sb.AppendFormat("Name={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Name)));
					startedParams = false;
				}
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue) {
					sb.Append(startedParams ? '?' : '&');
					sb.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
					startedParams = false;
				}
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CatalogVersion.HasValue) {
					sb.Append(startedParams ? '?' : '&');
					sb.AppendFormat("CatalogVersion={0}", Model.SearchCriteria.Value.CatalogVersion);
					startedParams = false;
				}
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DocumentsCatalogVersion.HasValue) {
					sb.Append(startedParams ? '?' : '&');
					sb.AppendFormat("DocumentsCatalogVersion={0}", Model.SearchCriteria.Value.DocumentsCatalogVersion);
					startedParams = false;
				}
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateFrom.HasValue) {
					sb.Append(startedParams ? '?' : '&');
					sb.AppendFormat("CreateDateFrom={0}", Model.SearchCriteria.Value.CreateDateFrom);
					startedParams = false;
				}
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateTo.HasValue) {
					sb.Append(startedParams ? '?' : '&');
					sb.AppendFormat("CreateDateTo={0}", Model.SearchCriteria.Value.CreateDateTo);
					startedParams = false;
				}
			// For example, with perspective Active and no other field set, the result is
			// "ProcedureProfile/ProcedureProfileCatalogManagement/Index?Perspective=Active".
			return sb.ToString();
		}

		/// <summary>
		/// Gets the hyper link to this action
		/// </summary>
		/// <returns></returns>
		protected override string GetHyperLink() {
			// The result stays null when Model is null or its init action is anything other than
			// Index. Only the Index action has a link builder here.
			string hyperLink = null;
			if (Model != null) {
				if (Model.InitAction == ProcedureProfileCatalogManagementInitActionEnum.Index) {
					hyperLink = GetIndexHyperLink();
				}
			}
			return hyperLink;
		}

		/// <summary>
		/// Indicates if should appear as a Management Dialog in this business level
		/// </summary>
		/// <returns></returns>
		protected override bool IsMvcManagement() {
			// Always true, so the base controller treats every perspective of this controller as a
			// management dialog.
			return true;
		}

		/// <summary>
		/// Gets the page id to track
		/// </summary>
		/// <returns></returns>
		protected override string GetPageId() {
			// Each of the five known perspectives maps to its own page id. A perspective outside
			// those five leaves the result null, but a missing model falls back to the Default
			// perspective's id.
			string pageId = null;
			if (Model != null) {
					if (Model.CurrentPerspective == ProcedureProfileCatalogManagementPerspectiveEnum.Default) {
					pageId = "10001123";
				} else if (Model.CurrentPerspective == ProcedureProfileCatalogManagementPerspectiveEnum.LastModifiedProcedureProfileCatalogs) {
					pageId = "10001132";
				} else if (Model.CurrentPerspective == ProcedureProfileCatalogManagementPerspectiveEnum.AllProcedureProfileCatalogs) {
					pageId = "10001141";
				} else if (Model.CurrentPerspective == ProcedureProfileCatalogManagementPerspectiveEnum.Active) {
					pageId = "10001150";
				} else if (Model.CurrentPerspective == ProcedureProfileCatalogManagementPerspectiveEnum.Draft) {
					pageId = "10001169";
				}
					} else {
						// This branch runs only when Model is null, and it reuses the Default id
						// rather than returning null.
						pageId = "10001123";
			}
			return pageId;
		}

		/// <summary>
		/// Gets the package id to track
		/// </summary>
		/// <returns></returns>
		protected override string GetPackageId() {
			// Each package id is "procedure.profile." followed by the same number GetPageId
			// returns for that perspective. Unlike GetPageId, a null Model returns null here, with
			// no fallback to Default.
			string packageId = null;
			if (Model != null) {
					if (Model.CurrentPerspective == ProcedureProfileCatalogManagementPerspectiveEnum.Default) {
					packageId = "procedure.profile.10001123";
				} else if (Model.CurrentPerspective == ProcedureProfileCatalogManagementPerspectiveEnum.LastModifiedProcedureProfileCatalogs) {
					packageId = "procedure.profile.10001132";
				} else if (Model.CurrentPerspective == ProcedureProfileCatalogManagementPerspectiveEnum.AllProcedureProfileCatalogs) {
					packageId = "procedure.profile.10001141";
				} else if (Model.CurrentPerspective == ProcedureProfileCatalogManagementPerspectiveEnum.Active) {
					packageId = "procedure.profile.10001150";
				} else if (Model.CurrentPerspective == ProcedureProfileCatalogManagementPerspectiveEnum.Draft) {
					packageId = "procedure.profile.10001169";
				}
			}
			return packageId;
		}
	}
}
