/*
 * Drives the operation type management screen, whose search, paging, ordering and perspective come
 * in as request arguments. Index copies its query arguments into fields, then either builds a
 * fresh model or relies on InitializeModel; on the fresh path it creates attributes, applies the
 * arguments and fills defaults, in that order. Both Index and PrintPDF pass through the same gate:
 * a credit check, then a before-action meta action, the internal action, an after-action meta
 * action and, on success, a credit record. The perspective-dependent lookups give per-perspective
 * wrappers for placeholder keys. CleanElements drops the cached element references.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Operations.Models.Generated;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Services.Community.Contracts.Operations;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Proxy;
using Fenlalio.CommonLibrary.MvcLib.Models.Base;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Report;
using Fenlalio.CommonLibrary.MvcBase.Models;
using System.Drawing.Imaging;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Document;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community.Operations.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
	/// <summary>
	/// Auto Generated Class
	/// </summary>
	public abstract partial class OperationTypeManagementControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementModel>
	{
		/// <summary>
		/// Gets a warpped value for the specified placeholder name and perspective if specified
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// A null result means no override exists for this key and perspective; only the key
			// GridTitle under LastModified, All, Active or Inactive yields a wrapper.
			IValueWrapper<string> retVal = null;
			// Default and any unlisted perspective fall through with retVal still null, so every
			// key returns null for them.
			switch (Model.CurrentPerspective)
			{
				case OperationTypeManagementPerspectiveEnum.LastModified:
					// The key match is exact and case-sensitive, so for example "gridtitle"
					// returns null.
					if (key == "GridTitle") retVal = new StringValueWrapper("");
					break;

				case OperationTypeManagementPerspectiveEnum.All:
					if (key == "GridTitle") retVal = new StringValueWrapper("");
					break;

				case OperationTypeManagementPerspectiveEnum.Active:
					if (key == "GridTitle") retVal = new StringValueWrapper("");
					break;

				case OperationTypeManagementPerspectiveEnum.Inactive:
					if (key == "GridTitle") retVal = new StringValueWrapper("");
					break;

				case OperationTypeManagementPerspectiveEnum.Default:
					break;

				default:
					break;
			}
			return retVal;
		}

		/// <summary>
		/// Gets a warpped value for the specified placeholder name and perspective if specified
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// Mirrors InitializePerspectivePlaceholderHelpText case for case: a wrapper only for
			// GridTitle in the four named perspectives, null in all other cases.
			IValueWrapper<string> retVal = null;
			switch (Model.CurrentPerspective)
			{
				case OperationTypeManagementPerspectiveEnum.LastModified:
					if (key == "GridTitle") retVal = new StringValueWrapper("");
					break;

				case OperationTypeManagementPerspectiveEnum.All:
					if (key == "GridTitle") retVal = new StringValueWrapper("");
					break;

				case OperationTypeManagementPerspectiveEnum.Active:
					if (key == "GridTitle") retVal = new StringValueWrapper("");
					break;

				case OperationTypeManagementPerspectiveEnum.Inactive:
					if (key == "GridTitle") retVal = new StringValueWrapper("");
					break;

				case OperationTypeManagementPerspectiveEnum.Default:
					break;

				default:
					break;
			}
			return retVal;
		}

		/// <summary>
		/// Sets every cached page element field to null, covering the main table rows and cells,
		/// the search widget and its inputs, the title and friendly-text rows, the grid row, and
		/// the options, folders and tools boxes with their links. After this, none of those
		/// references is held by the controller.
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
			_txtReference = null;
			_txtName = null;
			_selState = null;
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
			_lnkActivateBoxLink = null;
			_lnkDeactivateBoxLink = null;
			_lnkDeleteBoxLink = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
			_lnkLastModifiedPerspectiveBoxLink = null;
			_lnkAllPerspectiveBoxLink = null;
			_lnkActivePerspectiveBoxLink = null;
			_lnkInactivePerspectiveBoxLink = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
		}
		/// <summary>
		/// Sets all nullable model attributes to default values. 
		/// 			This should be run only for new, empty models! 
		/// 			The default values should be inherited from shared configuration fields: DEFAULT - if the field is available at all, GRID - if it's a grid default value. 
		/// 			Ex.: if field is numbered, it's shared default value should be 0, the respective constant for grid should be configured in Web.config, throgh the standard means.  
		/// 			Exceptions could (and should, for now) be hardcoded here, or in the property-level constants. 
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			// Each check assigns a value only when none is present, so anything already bound from
			// the request, such as a pageNumber of 3, is kept and only missing values are filled.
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
				// Paging starts at index 1, and together with the EndIndex default the first page
				// spans 1 to the configured page size.
				Model.StartIndex.Value = 1;
			}
			if (!Model.EndIndex.HasValue)
			{
				// int.Parse throws when the DefaultGridPageSize setting is missing or not an
				// integer. For a setting of 25, the first page ends at index 25.
				Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			if (!Model.PageNumber.HasValue)
			{
				Model.PageNumber.Value = 0;
			}
			// SearchCriteria.Value must already be non-null here; InitializeModelAttributes
			// creates it, so it has to run first.
			if (!Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				// The default ordering is looked up by the perspective's enum name, for example
				// "Active" when CurrentPerspective is Active.
				Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
			}
		}
			
		/// <summary>
		/// Initializes model attributes. 
		/// 			This should be run for every action which requires a model - newly or stored in current context. 
		/// 			Implement business object initialization in override - if it should be done BEFORE any action argument initialization.
		/// Here business objects found in parent node (Model) are initialized.
		/// Another method InitializeModelMappings should be defined if there are any mappings between Model and business object properties.
		/// All mappings found in parent node are initialized automatically in InitializeMappings method.
		/// Before calling both methods the model should be instantiated - base.Model = new BaseModel().
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		    // Each call replaces the search criteria and both result trees with new instances, so
		    // running it on a model that already holds criteria discards them.
		    Model.SearchCriteria.Value = new OperationTypeSearchQueryParametersModel();
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			// Child nodes are initialized right after each tree is assigned, so rows and columns
			// can be added to the collections straight away.
			Model.CustomQueryResult.Value.InitializeChildNodes();
			Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
		    
		}
		/// <summary>
		/// Auto Generated Method
		/// </summary>
		/// <param name="frmData"></param>
		/// <returns></returns>
		public ActionResult PrintPDF(FormCollection frmData)
		{
			#region Initiation
				
			// Only when model storage is disabled and no model exists yet is one initialized here,
			// so UpdateValueNodes below always has a model to write into.
			if (!ModelStorageEnabled && Model == null)
			{
				base.InitializeModel();
			}
				
			// Posted form values are applied before the credit and meta-action checks, so even a
			// refused request renders the view with the submitted values.
			this.UpdateValueNodes(frmData);
            
			MainFormUpdateReferenceDataVersionNorm();
					
			#endregion
			ActionResult retVal = new EmptyResult();
			// The credit key is the fixed string "OperationTypeManagement.PrintPDF"; without
			// enough credits the internal action never runs.
			if (HasCreditsToPerformAction("OperationTypeManagement.PrintPDF"))
			{
				if (ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					
					// The after-action meta action runs whatever PrintPDFInternal returned, and
					// the credit is recorded only when IsActionSuccesful reports success
					// afterwards.
					retVal = PrintPDFInternal(frmData);
					
					ExecuteAfterActionMetaAction("PrintPDF");
                    if (IsActionSuccesful())
                    {
                        // The recorded key is ScreenCode followed by
                        // ".OperationTypeManagement.PrintPDF", so for a ScreenCode of "OPT" it
                        // reads "OPT.OperationTypeManagement.PrintPDF".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OperationTypeManagement.PrintPDF", "OperationTypeManagement", "Community");
                    }
								
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PrintPDF");
					// For Ajax requests retVal stays an EmptyResult and only the message is added;
					// other requests get the full view with elements initialized.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retVal = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retVal = View(ViewName, Model);
				}
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Auto Generated Method
		/// </summary>
		/// <param name="frmData"></param>
		/// <returns></returns>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
			// Overridable hook whose default initializes elements and renders the normal view, so
			// PrintPDF returns the standard page unless a subclass overrides this.
			InitializeElements();
			return View(ViewName, Model);
		}
		
		
				/// <summary>
				/// Interface implementation to fill the inherited model object with form values collected in previous page.
				/// </summary>
				/// <param name="frmData">Form values posted by current mvc form</param>
				public virtual void FillModelWithMainFormFormData(FormCollection frmData)
				{
			      // empty - nothing to fill
				}
						
				#region Auto Generated Methods
						
				private void MainFormUpdateReferenceDataVersionNorm()
				{
						
				}
				
			   	private void MainFormExtensibleAttributesUpdate()
			   	{
			      
			   	}
						
			   	#endregion
		
				#region Index Action
				/// <summary>
				/// Uses the Index init action with _currentPerspective as it stands, which may
				/// still be null when no perspective was supplied.
				/// </summary>
				protected override OperationTypeManagementModel CreateModel() 
				{ 
                	return new OperationTypeManagementModel(OperationTypeManagementInitActionEnum.Index, _currentPerspective);
                }
                	
			/// <summary>
			/// Auto Generated Method
			/// </summary>
			/// <returns></returns>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult Index(OperationTypeManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, OperationTypeSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, BaseStateDataContract? state)
			{
					
				// Arguments are kept in fields because ProcessIndexBoundArguments takes no
				// parameters and reads them from here, possibly through InitializeModel.
				this._currentPerspective = perspective;
				this._indexAllWords2Search = allWords2Search;
				this._indexPageNumber = pageNumber;
				this._indexStartIdx = startIdx;
				this._indexEndIdx = endIdx;
				this._indexCurrentPagingStyle = currentPagingStyle;
				this._indexDisplayAdvancedParams = displayAdvancedParams;
				this._indexOrderParam = orderParam;
				this._indexSearchExecuted = searchExecuted;
				this._indexReference = reference;
				this._indexName = name;
				this._indexState = state;
				// With model storage enabled, a new model is built on every Index request,
				// replacing whatever was stored.
				if (ModelStorageEnabled)
				{
			
					BeforeModelInstanciation();
					// A missing perspective falls back to LastModified, so Index(null, ...) opens
					// the same view as the parameterless Index.
					Model = new OperationTypeManagementModel(OperationTypeManagementInitActionEnum.Index, _currentPerspective.HasValue ? (OperationTypeManagementPerspectiveEnum)this._currentPerspective : OperationTypeManagementPerspectiveEnum.LastModified);
					AfterModelInstanciation();
			
					// The order matters: attributes create SearchCriteria, bound arguments then
					// write into it, and defaults come last so they fill only what the request
					// left empty. A request without pageNumber ends with PageNumber 0, while one
					// with pageNumber=2 keeps 2.
					InitializeModelAttributes();
			
					ProcessIndexBoundArguments();
					
					SetModelDefaultValues();
					
					// The current context URL is updated only after the model holds its final
					// arguments and defaults.
					UpdateCurrentContextUrl();
			
				}
			
				// This branch runs only without model storage and with no existing model; the
				// perspective is defaulted to LastModified before InitializeModel is called.
				if (!ModelStorageEnabled && Model == null)
				{
					if (!_currentPerspective.HasValue)
					{
						_currentPerspective = OperationTypeManagementPerspectiveEnum.LastModified;
					}
					// ProcessIndexBoundArguments is passed as a delegate, so the bound arguments
					// are applied from inside InitializeModel rather than here.
					InitializeModel(true, ProcessIndexBoundArguments);
					// The page name comes from the screen label lookup for ScreenCode, with
					// "Business Operation Type Management" passed as the label argument.
					Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Business Operation Type Management"));
				}
			
				#region Initiation
				            
				ActionResult retVal = new EmptyResult();
				// Same gate as PrintPDF with the key "OperationTypeManagement.Index"; refusals add
				// a message and render the view only for requests that are not Ajax.
				if (HasCreditsToPerformAction("OperationTypeManagement.Index"))
				{
					if (ExecuteBeforeActionMetaAction("Index"))
					{
						
						retVal = IndexInternal();
						
						ExecuteAfterActionMetaAction("Index");
						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OperationTypeManagement.Index", "OperationTypeManagement", "Community");
						}
									
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("Index");
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							retVal = View(ViewName, Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retVal = View(ViewName, Model);
					}
				}
				
				return retVal;
				#endregion
			}
			
			/// <summary>
			/// GET: /OperationTypeManagement/Index
			/// </summary>
			/// <returns></returns>
			public ActionResult Index()
			{
			    // Delegates with LastModified and every other argument null, so after
			    // ProcessIndexBoundArguments the model depends on SetModelDefaultValues or
			    // InitializeModel for those values.
			    return Index(OperationTypeManagementPerspectiveEnum.LastModified, null, null, null, null, null, null, null, null, null, null, null);
			}

			protected virtual void ProcessIndexBoundArguments()
			{
					
					// The perspective is overwritten only when _givenPerspective holds a value;
					// otherwise the perspective set when the model was built stays in place.
					if (_givenPerspective != null)
					{
						Model.CurrentPerspective = (OperationTypeManagementPerspectiveEnum)_givenPerspective;
					}
					// Every field is assigned without a null check, so absent arguments overwrite
					// existing values with null. On the fresh-model path, SetModelDefaultValues
					// then fills paging, flags and ordering, while search text, reference, name
					// and state stay null.
					Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
					Model.PageNumber.Value = _indexPageNumber;
					// Start and end indexes go into SearchCriteria, not into the model-level
					// StartIndex and EndIndex that SetModelDefaultValues fills.
					Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
					Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
					Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
					Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
					Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
					Model.SearchExecuted.Value = _indexSearchExecuted;
					Model.SearchCriteria.Value.Reference.Value = _indexReference;
					Model.SearchCriteria.Value.Name.Value = _indexName;
					Model.SearchCriteria.Value.State.Value = _indexState;
					
			}

			#endregion

	}
}
