#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
	
	
	public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionModel> {
		
		/// <summary>
		/// Overwrites fifteen model values, both search-criteria fields and top-level paging and
		/// display flags, with the matching _delete fields. GetDeleteHyperLink reads back the same
		/// fifteen values, so a link built after this call reflects them. SearchCriteria.Value is
		/// dereferenced without a HasValue check, unlike in the link builder.
		/// </summary>
		protected virtual void ProcessDeleteBoundArguments() {
			Model.SearchCriteria.Value.CatalogName.Value = _deleteCatalogName;
			Model.SearchCriteria.Value.CatalogVersion.Value = _deleteCatalogVersion;
			Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
			Model.PageNumber.Value = _deletePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _deleteStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _deleteEndIdx;
			Model.CurrentPagingStyle.Value = _deleteCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _deleteDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _deleteOrderParam;
			Model.SearchExecuted.Value = _deleteSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _deleteName;
			Model.SearchCriteria.Value.Description.Value = _deleteDescription;
			Model.SearchCriteria.Value.State.Value = _deleteState;
			Model.SearchCriteria.Value.OriginSide.Value = _deleteOriginSide;
			Model.SearchCriteria.Value.TeamDefault.Value = _deleteTeamDefault;
		}
		
		/// <summary>
		/// Produces a relative path with a query string, adding one parameter per value that is
		/// present. The parameter order is fixed by the order of the checks below.
		/// </summary>
		protected virtual string GetDeleteHyperLink() {
			System.Text.StringBuilder _deleteHyperLink = new System.Text.StringBuilder("ProcedureProfile/ProcedureProfileCatalogTeamManagementBulkAction/Delete");
			// Perspective is always emitted first and opens the query with '?', so every later
			// parameter only needs a joining separator. Model is used without a null check here;
			// GetHyperLink performs that check before calling.
			_deleteHyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// The flag starts false and every branch resets it to false, so the ternary always
			// yields '&'. That matches the query already having been opened by Perspective.
			bool _hasDeleteHyperLinkParam = false;
			// Search-criteria fields are emitted only when both the criteria wrapper and the field
			// itself have a value, so unset filters add nothing to the URL. For example,
			// CatalogName "a b" with no other values yields
			// ".../Delete?Perspective=<perspective>&CatalogName=a+b", because
			// HttpUtility.UrlEncode turns the space into '+'.
			if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CatalogName.HasValue)) {
				_deleteHyperLink.Append((_hasDeleteHyperLinkParam ? '?' : '&'));
				// Only the text fields CatalogName, AllWords2Search, Name and Description are
				// converted with Convert.ToString and URL-encoded. The remaining fields are
				// written through AppendFormat's default formatting without encoding.
				_deleteHyperLink.AppendFormat("CatalogName={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.CatalogName)));
				_hasDeleteHyperLinkParam = false;
			}
			if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CatalogVersion.HasValue)) {
				_deleteHyperLink.Append((_hasDeleteHyperLinkParam ? '?' : '&'));
				_deleteHyperLink.AppendFormat("CatalogVersion={0}", Model.SearchCriteria.Value.CatalogVersion);
				_hasDeleteHyperLinkParam = false;
			}
			if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)) {
				_deleteHyperLink.Append((_hasDeleteHyperLinkParam ? '?' : '&'));
				_deleteHyperLink.AppendFormat("AllWords2Search={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
				_hasDeleteHyperLinkParam = false;
			}
			// PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted live on the
			// model itself rather than in SearchCriteria, so only their own HasValue is checked.
			if (Model.PageNumber.HasValue) {
				_deleteHyperLink.Append((_hasDeleteHyperLinkParam ? '?' : '&'));
				_deleteHyperLink.AppendFormat("PageNumber={0}", Model.PageNumber);
				_hasDeleteHyperLinkParam = false;
			}
			if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)) {
				_deleteHyperLink.Append((_hasDeleteHyperLinkParam ? '?' : '&'));
				_deleteHyperLink.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				_hasDeleteHyperLinkParam = false;
			}
			if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)) {
				_deleteHyperLink.Append((_hasDeleteHyperLinkParam ? '?' : '&'));
				_deleteHyperLink.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				_hasDeleteHyperLinkParam = false;
			}
			if (Model.CurrentPagingStyle.HasValue) {
				_deleteHyperLink.Append((_hasDeleteHyperLinkParam ? '?' : '&'));
				_deleteHyperLink.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				_hasDeleteHyperLinkParam = false;
			}
			if (Model.DisplayAdvancedParams.HasValue) {
				_deleteHyperLink.Append((_hasDeleteHyperLinkParam ? '?' : '&'));
				_deleteHyperLink.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				_hasDeleteHyperLinkParam = false;
			}
			if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)) {
				_deleteHyperLink.Append((_hasDeleteHyperLinkParam ? '?' : '&'));
				_deleteHyperLink.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				_hasDeleteHyperLinkParam = false;
			}
			if (Model.SearchExecuted.HasValue) {
				_deleteHyperLink.Append((_hasDeleteHyperLinkParam ? '?' : '&'));
				_deleteHyperLink.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				_hasDeleteHyperLinkParam = false;
			}
			if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)) {
				_deleteHyperLink.Append((_hasDeleteHyperLinkParam ? '?' : '&'));
				_deleteHyperLink.AppendFormat("Name={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.Name)));
				_hasDeleteHyperLinkParam = false;
			}
			if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)) {
				_deleteHyperLink.Append((_hasDeleteHyperLinkParam ? '?' : '&'));
				_deleteHyperLink.AppendFormat("Description={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.Description)));
				_hasDeleteHyperLinkParam = false;
			}
			if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)) {
				_deleteHyperLink.Append((_hasDeleteHyperLinkParam ? '?' : '&'));
				_deleteHyperLink.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
				_hasDeleteHyperLinkParam = false;
			}
			if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OriginSide.HasValue)) {
				_deleteHyperLink.Append((_hasDeleteHyperLinkParam ? '?' : '&'));
				_deleteHyperLink.AppendFormat("OriginSide={0}", Model.SearchCriteria.Value.OriginSide);
				_hasDeleteHyperLinkParam = false;
			}
			if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TeamDefault.HasValue)) {
				_deleteHyperLink.Append((_hasDeleteHyperLinkParam ? '?' : '&'));
				_deleteHyperLink.AppendFormat("TeamDefault={0}", Model.SearchCriteria.Value.TeamDefault);
				_hasDeleteHyperLinkParam = false;
			}
			return _deleteHyperLink.ToString();
		}
		
		/// <summary>
		/// Dispatches on InitAction to the matching Activate, Deactivate or Delete link builder. It
		/// returns null when Model is null or when InitAction matches none of the three values.
		/// </summary>
		protected override string GetHyperLink() {
			string _result = null;
			if ((Model != null)) {
				if ((Model.InitAction == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum.Activate)) {
					_result = GetActivateHyperLink();
				}
				else if ((Model.InitAction == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum.Deactivate)) {
					_result = GetDeactivateHyperLink();
				}
				else if ((Model.InitAction == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum.Delete)) {
					_result = GetDeleteHyperLink();
				}
			}
			return _result;
		}
		
		/// <summary>
		/// Maps CurrentPerspective to a fixed page identifier string. A null model falls back to
		/// the same identifier as the Main perspective. A non-null model whose perspective matches
		/// none of the four cases returns null.
		/// </summary>
		protected override string GetPageId() {
			string _result = null;
			if ((Model != null)) {
				if ((Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Main)) {
					_result = "10001460";
				}
				else if ((Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Activate)) {
					_result = "10001479";
				}
				else if ((Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Deactivate)) {
					_result = "10001488";
				}
				else if ((Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Delete)) {
					_result = "10001497";
				}
			}
			else {
				// This fallback exists only in GetPageId; GetPackageId returns null for a null
				// model.
				_result = "10001460";
			}
			return _result;
		}
		
		/// <summary>
		/// Returns the page identifier for the same perspective with the prefix
		/// "procedure.profile." added. It differs from GetPageId only in returning null when Model
		/// is null. Any change to a page identifier above must be mirrored here to keep the two in
		/// step.
		/// </summary>
		protected override string GetPackageId() {
			string _result = null;
			if ((Model != null)) {
				if ((Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Main)) {
					_result = "procedure.profile.10001460";
				}
				else if ((Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Activate)) {
					_result = "procedure.profile.10001479";
				}
				else if ((Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Deactivate)) {
					_result = "procedure.profile.10001488";
				}
				else if ((Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Delete)) {
					_result = "procedure.profile.10001497";
				}
			}
			return _result;
		}
	}
}

#pragma warning restore 1591
