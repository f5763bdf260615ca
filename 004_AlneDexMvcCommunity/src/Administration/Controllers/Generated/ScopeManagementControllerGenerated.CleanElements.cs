/*
 * Clears cached page element references, fills model defaults and runs the Index and PrintPDF
 * actions of the scope management screen. Both actions follow the same path: make sure a model
 * exists, check credits, run the before-action hook, call a virtual internal method for the real
 * result, run the after-action hook and charge a view credit on success. Index first copies its
 * query-string arguments into instance fields, so the parameterless ProcessIndexBoundArguments can
 * move them into the model once it exists. SetModelDefaultValues then fills only what is still
 * unset. When credits are missing or the before hook fails, a message is added and non-AJAX
 * requests get the main view, while AJAX requests get an empty result.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Configuration;

// MVCLib specific using block
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;

// MVCBase specific using block
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;

// Actual using of Model and Controller
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Administration.Controllers;

using Fenlalio.CommonLibrary.MvcBase.Helpers;

// Namespaces containing reference data wrappers
using AlneDex.ReferenceData.Mvc.Client.RefData;

// Fixed using block for Generated controller protected region
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Services.Contracts.RefData;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	/// <summary>
	/// ScopeManagement Controller generated code.
	///  If more functionalities should be added, use partial class and your class should point to method
	///   CreateModel() instead of Model construction.
	///   
	///   Also keep in mind, that your methods may be overriden, since they are virtual. This way your implementation
	/// is called on runtime.
	/// </summary>
	public abstract partial class ScopeManagementControllerGenerated : CommunityManagementControllerBase<ScopeManagementModel>
	{        
		/// <summary>
		/// Sets the cached references to the main form's nested tables, rows, cells, search fields,
		/// buttons and box links to null. Being virtual, a derived class can override it to also
		/// clear fields of its own.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_tblMainTable = null;
			_tblMainTableTrRowTop = null;
			_tblMainTableTrRowTopTdCell1 = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
			_tblMainTableTrRowMiddle = null;
			_tblMainTableTrRowMiddleTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblForm = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
			_txtAllWords2Search = null;
			_txtAllWords2SearchAdvanced = null;
			_txtName = null;
			_txtCode = null;
			_btnGoButton = null;
			_btnSearchButton = null;
			_lnkCollapseFields = null;
			_lnkAdvancedSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
			_tblMainTableTrRowBottom = null;
			_tblMainTableTrRowBottomTdCell1 = null;
			_tblMainTableTrRowBottomTdCell1TblForm = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
			_lnkCreateBoxLink = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
			_lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink = null;
			_lnkAllHorizontalLanguagesPerspectiveBoxLink = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
		}

		/// <summary>
		/// Each value is assigned only when it has no value yet, so values already put into the
		/// model by ProcessIndexBoundArguments are kept. For example, an Index call with
		/// pageNumber=3 keeps page 3, while other unset flags become false.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if (!Model.CustomSearchMode.HasValue)
			{
				Model.CustomSearchMode.Value = false;
			}
			if (!Model.CurrentPagingStyle.HasValue)
			{
				Model.CurrentPagingStyle.Value = 0;
			}
			if (!Model.SearchExecuted.HasValue)
			{
				Model.SearchExecuted.Value = false;
			}
			if (!Model.DisplayAdvancedParams.HasValue)
			{
				Model.DisplayAdvancedParams.Value = false;
			}
			if (!Model.StartIndex.HasValue)
			{
				// Start index defaults to 1 while the page number below defaults to 0, so the two
				// are not counted the same way.
				Model.StartIndex.Value = 1;
			}
			if (!Model.EndIndex.HasValue)
			{
				// int.Parse throws when the DefaultGridPageSize app setting is absent or not an
				// integer, so the setting must exist for a model without an end index.
				Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			if (!Model.PageNumber.HasValue)
			{
				Model.PageNumber.Value = 0;
			}
			// Reads SearchCriteria.Value, so InitializeModelAttributes must have run before this
			// method, as it does in Index.
			if (!Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				// The default sort order is looked up from the current perspective's name, so each
				// perspective can start with its own ordering.
				Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
			}
		}

		/// <summary>
		/// Replaces the search criteria and the custom query result and column trees with fresh
		/// objects. Any earlier values in them are lost, so this must run before bound arguments
		/// and defaults are applied.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.SearchCriteria.Value = new Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageSearchQueryParametersModel();
			Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QueryResultRowModelValueNode>();
			// The tree root is given its child node collection right away, before anything adds
			// rows to it.
			Model.CustomQueryResult.Value.InitializeChildNodes();
			Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
		}

		public ActionResult PrintPDF(FormCollection frmData)
		{
			// Only when model storage is off and no model exists yet is a new one built; otherwise
			// the existing Model is used as it is.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}

			// Posted form values are applied before the credit check, so even a refused request
			// renders the model with the user's input.
			UpdateValueNodes(frmData);

			MainFormUpdateReferenceDataVersionNorm();
			// Stays the result on the failure paths for AJAX requests, which then receive no view.
			ActionResult result = new EmptyResult();
#region Call credits action if credits active

			// Credits are checked under "ScopeManagement.PrintPDF", while the charge below uses
			// the same key prefixed with ScreenCode.
			if (HasCreditsToPerformAction("ScopeManagement.PrintPDF"))
			{
				#region 
				
				if (ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					#region Main result logic
					
					result = PrintPDFInternal(frmData);

					#endregion
					ExecuteAfterActionMetaAction("PrintPDF");

					// The credit is charged only if the action is reported successful after the
					// after-action hook has run.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ScopeManagement.PrintPDF", "ScopeManagement", "Community");
					}
				}
				else
				{
					#region 

					AddExecuteBeforeActionFailedMessage("PrintPDF");

					if (!Request.IsAjaxRequest())
					{
						#region Prepare Web API environment
						InitializeElements();
						#endregion
						result = View(ViewName, Model);
					}
					#endregion
				}
				#endregion
			}
			else
			{
                #region Credits insufficient logic
                AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					#region Prepare Web API environment
					InitializeElements();
					#endregion
					result = View(ViewName, Model);
				}
                #endregion
            }

			#endregion

			return result;
		}

		/// <summary>
		/// The default body initializes the elements and renders the main view with the current
		/// model. Overriding it changes what PrintPDF returns once the credit and before-action
		/// checks pass.
		/// </summary>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
			#region Prepare Web API environment

			InitializeElements();

			#endregion
			return View(ViewName, Model);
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

		protected override ScopeManagementModel CreateModel()
		{
			// The condition is the constant true and both branches give Index, so the model always
			// starts with the Index init action. The perspective is passed as stored and may be
			// null.
			return new ScopeManagementModel(true ? (ScopeManagementInitActionEnum?)ScopeManagementInitActionEnum.Index : (ScopeManagementInitActionEnum?)ScopeManagementInitActionEnum.Index, _currentPerspective);
		}

		/// <summary>
		/// The GET entry point for the screen. Every argument is optional and stays null when it is
		/// absent from the request.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(ScopeManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string code)
		{
			// Arguments are kept in fields because ProcessIndexBoundArguments has no parameters
			// and is also passed to InitializeModel as a callback.
			_currentPerspective = perspective;
			_indexAllWords2Search = allWords2Search;
			_indexPageNumber = pageNumber;
			_indexStartIdx = startIdx;
			_indexEndIdx = endIdx;
			_indexCurrentPagingStyle = currentPagingStyle;
			_indexDisplayAdvancedParams = displayAdvancedParams;
			_indexOrderParam = orderParam;
			_indexSearchExecuted = searchExecuted;
			_indexName = name;
			_indexCode = code;
			// With model storage on, a new model is built on every request, in this order: hook,
			// construction, hook, fresh attributes, bound arguments, defaults, then the context
			// URL.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// A missing perspective becomes AllHorizontalLanguages in this branch, unlike the
				// LastModifiedHorizontalLanguages default used when storage is off.
				Model = new ScopeManagementModel(true ? (ScopeManagementInitActionEnum?)ScopeManagementInitActionEnum.Index : (ScopeManagementInitActionEnum?)ScopeManagementInitActionEnum.Index, new ScopeManagementPerspectiveEnum?(_currentPerspective.HasValue ? _currentPerspective.Value : ScopeManagementPerspectiveEnum.AllHorizontalLanguages));
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				// Runs after the bound arguments so that defaults fill only the values the request
				// left unset.
				SetModelDefaultValues(); 
				UpdateCurrentContextUrl();


			}
			// With storage off, a model that already exists is reused, and the request arguments
			// are not applied to it.
			if (!ModelStorageEnabled&&Model == null)
				{
					if(!_currentPerspective.HasValue){
						_currentPerspective = ScopeManagementPerspectiveEnum.LastModifiedHorizontalLanguages;
					}
					InitializeModel(initializeModelAttributes:true, processBoundArguments: ProcessIndexBoundArguments);
					#region Custom site specific code if necessary.
					// Sets the page title from the screen label looked up with this screen code
					// and the text "Scope Management".
					Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode,"Scope Management"));

					#endregion
				}
			ActionResult result = new EmptyResult();
#region Call credits action if credits active

			if (HasCreditsToPerformAction("ScopeManagement.Index"))
			{
				#region 
				
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					#region Main result logic
					
					result = IndexInternal();

					#endregion
					ExecuteAfterActionMetaAction("Index");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ScopeManagement.Index", "ScopeManagement", "Community");
					}
				}
				else
				{
					#region 

					AddExecuteBeforeActionFailedMessage("Index");

					if (!Request.IsAjaxRequest())
					{
						#region Prepare Web API environment
						InitializeElements();
						#endregion
						result = View(ViewName, Model);
					}
					#endregion
				}
				#endregion
			}
			else
			{
                #region Credits insufficient logic
                AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					#region Prepare Web API environment
					InitializeElements();
					#endregion
					result = View(ViewName, Model);
				}
                #endregion
            }

			#endregion

			return result;
		}

		/// <summary>
		/// Calls the full overload with the LastModifiedHorizontalLanguages perspective and every
		/// other argument null, so search and paging values come from SetModelDefaultValues.
		/// </summary>
		public ActionResult Index()
		{
			return Index(ScopeManagementPerspectiveEnum.LastModifiedHorizontalLanguages, null, null, null, null, null, null, null, null, null, null);
		}

		protected virtual void ProcessIndexBoundArguments()
		{
			// The perspective is changed only when _givenPerspective has a value, and it is
			// _givenPerspective that is read here, not the _currentPerspective set by Index.
			if(_givenPerspective.HasValue)
			{
				Model.CurrentPerspective = _givenPerspective.Value;
			}
			// The assignments below run even when an argument is null, so each one replaces
			// whatever the field held before.
			Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
			Model.PageNumber.Value = _indexPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
			Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
			Model.SearchExecuted.Value = _indexSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _indexName;
			Model.SearchCriteria.Value.Code.Value = _indexCode;
		}

    }
}
