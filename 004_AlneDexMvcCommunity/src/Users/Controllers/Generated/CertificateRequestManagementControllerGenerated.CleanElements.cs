/*
 * Serves a certificate-request management screen with two actions, Index and PrintPDF, and keeps
 * the model that backs the screen. Index saves its bound query arguments in fields and builds the
 * model. When model storage is enabled it builds a new model on every call; otherwise it builds
 * one only when none exists. ProcessIndexBoundArguments copies the saved arguments into the model,
 * and SetModelDefaultValues then fills any values still unset. Both actions pass the same gate: a
 * credit check, a before-action meta action, the internal action, an after-action meta action, and
 * a credit charge only when the action succeeds.
 */
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio_Model = Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class CertificateRequestManagementControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementModel>
	{
		/// <summary>
		/// Drops the reference held by each element field of the screen layout, such as the table
		/// rows and cells, search inputs, title spans and box links, leaving each field null until
		/// it is assigned again.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmMainForm = null;
			this._tblMainTable = null;
			this._tblMainTableTrRowTop = null;
			this._tblMainTableTrRowTopTdCell1 = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
			this._tblMainTableTrRowMiddle = null;
			this._tblMainTableTrRowMiddleTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblForm = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
			// These fields are the search inputs and buttons inside the search widget, listed
			// apart from the layout path fields above.
			this._txtAllWords2Search = null;
			this._txtAllWords2SearchAdvanced = null;
			this._txtName = null;
			this._txtUsercode = null;
			this._selRequestState = null;
			this._dtmbDateFrom = null;
			this._dtmbDateTo = null;
			this._btnGoButton = null;
			this._btnSearchButton = null;
			this._lnkCollapseFields = null;
			this._lnkAdvancedSearch = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
			this._tblMainTableTrRowBottom = null;
			this._tblMainTableTrRowBottomTdCell1 = null;
			this._tblMainTableTrRowBottomTdCell1TblForm = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
			this._lnkAcceptCertificateRequestsBoxLink = null;
			this._lnkRejectCertificateRequestsBoxLink = null;
			this._lnkRevokeCertificatesBoxLink = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
			this._lnkLastModifiedPerspectiveBoxLink = null;
			this._lnkAllPerspectiveBoxLink = null;
			this._lnkAcceptedPerspectiveBoxLink = null;
			this._lnkDownloadedPerspectiveBoxLink = null;
			this._lnkPendingPerspectiveBoxLink = null;
			this._lnkRejectedPerspectiveBoxLink = null;
			this._lnkRevokedPerspectiveBoxLink = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;

		}

		/// <summary>
		/// Writes a default only where a value's HasValue is false, so values already copied from
		/// the request by ProcessIndexBoundArguments are kept. For example, a request without
		/// pageNumber leaves PageNumber unset, and it then becomes 0 here.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if (!this.Model.CustomSearchMode.HasValue)
				this.Model.CustomSearchMode.Value = false;
			if (!this.Model.CurrentPagingStyle.HasValue)
				this.Model.CurrentPagingStyle.Value = 0;
			if (!this.Model.SearchExecuted.HasValue)
				this.Model.SearchExecuted.Value = false;
			if (!this.Model.DisplayAdvancedParams.HasValue)
				this.Model.DisplayAdvancedParams.Value = false;
			if (!this.Model.StartIndex.HasValue)
				this.Model.StartIndex.Value = 1;
			// int.Parse throws if the DefaultGridPageSize app setting is missing or is not an
			// integer, so this path needs that setting in configuration.
			if (!this.Model.EndIndex.HasValue)
				this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (!this.Model.PageNumber.HasValue)
				this.Model.PageNumber.Value = 0;
			// The default sort order depends on the current perspective's name. This line
			// dereferences SearchCriteria.Value, so InitializeModelAttributes must have run first.
			if (!this.Model.SearchCriteria.Value.OrderParam.HasValue)
				this.Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(this.Model.CurrentPerspective.ToString());
		}

		/// <summary>
		/// Gives the model a new search-criteria object and empty trees for custom query results
		/// and columns. It has to run before ProcessIndexBoundArguments and SetModelDefaultValues,
		/// because both read through SearchCriteria.Value.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			this.Model.SearchCriteria.Value = new CertificateRequestSearchQueryParametersModel();
			this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			this.Model.CustomQueryResult.Value.InitializeChildNodes();
			this.Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
			this.Model.CustomQueryColumns.Value.InitializeChildNodes();
		}

		/// <summary>
		/// Posted form data reaches the model through UpdateValueNodes before any credit or
		/// meta-action check. This means even a refused request has already changed the model it
		/// renders.
		/// </summary>
		public ActionResult PrintPDF(FormCollection frmData)
		{
			// Builds a model only when storage is disabled and no model exists yet; a model
			// already present is reused.
			if (!this.ModelStorageEnabled && this.Model == null)
				this.InitializeModel();
			UpdateValueNodes(frmData);
			this.MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();

			// The credit key is the action name alone, while the charge on success uses a key with
			// ScreenCode added in front.
			if (HasCreditsToPerformAction("CertificateRequestManagement.PrintPDF"))
			{

				if (ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					result = this.PrintPDFInternal(frmData);
					ExecuteAfterActionMetaAction("PrintPDF");
					if (IsActionSuccesful())
					{
						// Credits are charged only after the after-action meta action has run and
						// IsActionSuccesful reports success. A failed action consumes no credit.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CertificateRequestManagement.PrintPDF", "CertificateRequestManagement", @"Community");
					}
				}
				else
				{
					// When the before-action meta action refuses, a message is queued. Only a
					// non-Ajax request gets the full view back; an Ajax request gets the
					// EmptyResult set above.
					this.AddExecuteBeforeActionFailedMessage("PrintPDF");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}

			}
			else
			{
				// When credits run out, the same split applies: the full view is rendered for a
				// normal request, and an Ajax request gets an empty result.
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, this.Model);
				}


			}


			return result;
		}

		/// <summary>
		/// The default just rebuilds the elements and renders the view with the current model.
		/// Because it is virtual, a derived controller can put the real output here.
		/// </summary>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
			this.InitializeElements();
			return View(this.ViewName, this.Model);
		}


		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		private void MainFormExtensibleAttributesUpdate()
		{
		}

		/// <summary>
		/// Passes _currentPerspective as Index set it. On the path without model storage, Index has
		/// already replaced a null value with LastModified.
		/// </summary>
		protected override CertificateRequestManagementModel CreateModel()
		{
			return new CertificateRequestManagementModel(CertificateRequestManagementInitActionEnum.Index, _currentPerspective);
		}

		/// <summary>
		/// Every argument is optional, so any value missing from the query string arrives as null
		/// and is saved that way.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(CertificateRequestManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CertificateRequestSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string usercode, CertificateRequestStateDataContract? requestState, string  dateFrom, string  dateTo)
		{
			this._currentPerspective = perspective;

			this._indexAllWords2Search = allWords2Search;
			this._indexPageNumber = pageNumber;
			this._indexStartIdx = startIdx;
			this._indexEndIdx = endIdx;
			this._indexCurrentPagingStyle = currentPagingStyle;
			this._indexDisplayAdvancedParams = displayAdvancedParams;
			this._indexOrderParam = orderParam;
			this._indexSearchExecuted = searchExecuted;
			this._indexName = name;
			this._indexUsercode = usercode;
			this._indexRequestState = requestState;

			// The dates come in as strings and are parsed with DateTime.TryParse under the current
			// culture. A null, empty or unparseable value becomes null without raising an error.
			DateTime auxIndexDateFrom;
			if (DateTime.TryParse(dateFrom, out auxIndexDateFrom))
				this._indexDateFrom = auxIndexDateFrom;
			else
				this._indexDateFrom = null;
			
			DateTime auxIndexDateTo;
			if (DateTime.TryParse(dateTo, out auxIndexDateTo))
				this._indexDateTo = auxIndexDateTo;
			else
				this._indexDateTo = null;
			

			// With model storage enabled, the model is rebuilt on each call, and the order of
			// these steps matters. The attributes are created first, the request arguments are
			// copied next, and the defaults fill whatever the arguments left null. A null
			// perspective falls back to LastModified here.
			if (this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				this.Model = new CertificateRequestManagementModel(CertificateRequestManagementInitActionEnum.Index, new CertificateRequestManagementPerspectiveEnum?(this._currentPerspective ?? CertificateRequestManagementPerspectiveEnum.LastModified));
				this.AfterModelInstanciation();

				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}

			// Without model storage, the model is built only when none exists. The perspective is
			// defaulted first. InitializeModel receives ProcessIndexBoundArguments as a callback,
			// so it decides when the saved arguments are applied.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (_currentPerspective == null)
				{
					_currentPerspective = CertificateRequestManagementPerspectiveEnum.LastModified;
				}

				this.InitializeModel(true, new Action(ProcessIndexBoundArguments));
				// The page title comes from the screen label lookup, using the "Certificate
				// Requests" sentence under this screen's code.
				this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Certificate Requests"));
			}

			ActionResult result = new EmptyResult();

			// This is the same credit and meta-action gate as in PrintPDF, keyed by "Index"
			// instead. The credit charge happens only on success.
			if (HasCreditsToPerformAction("CertificateRequestManagement.Index"))
			{

				if (ExecuteBeforeActionMetaAction("Index"))
				{
					result = this.IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CertificateRequestManagement.Index", "CertificateRequestManagement", @"Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Index");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}

			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, this.Model);
				}


			}


			return result;
		}

		/// <summary>
		/// The overload with no arguments opens the LastModified perspective with every filter,
		/// paging value and sort option left null.
		/// </summary>
		public ActionResult Index()
		{
			return Index(CertificateRequestManagementPerspectiveEnum.LastModified, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}

		/// <summary>
		/// Copies each saved Index argument into the model, nulls included, so a missing argument
		/// clears the value it maps to. The perspective is replaced only when _givenPerspective
		/// holds a value. Paging indexes go to the search criteria's StartIdx and EndIdx, not to
		/// the model's StartIndex and EndIndex.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			if (this._givenPerspective != null)
			{
				this.Model.CurrentPerspective = this._givenPerspective.Value;
			}
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._indexAllWords2Search;
			this.Model.PageNumber.Value = this._indexPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._indexStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._indexEndIdx;
			this.Model.CurrentPagingStyle.Value = this._indexCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._indexDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._indexOrderParam;
			this.Model.SearchExecuted.Value = this._indexSearchExecuted;
			this.Model.SearchCriteria.Value.Name.Value = this._indexName;
			this.Model.SearchCriteria.Value.Usercode.Value = this._indexUsercode;
			this.Model.SearchCriteria.Value.RequestState.Value = this._indexRequestState;
			this.Model.SearchCriteria.Value.DateFrom.Value = this._indexDateFrom;
			this.Model.SearchCriteria.Value.DateTo.Value = this._indexDateTo;
		}

	}
}
