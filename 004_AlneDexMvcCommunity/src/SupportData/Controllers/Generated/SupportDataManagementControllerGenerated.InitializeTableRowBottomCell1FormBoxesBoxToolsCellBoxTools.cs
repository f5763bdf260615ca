/*
 * Builds and drives the support data management screen as part of a controller class that is split
 * across files. The GET Index action stores its query arguments in fields. When model storage is
 * on, it creates the model, then initializes attributes, applies the bound arguments and fills
 * defaults, in that order. Index and PrintPDF share a gate: a credit check, then a before-action
 * meta step, then the internal work, then an after-action step, with credit recorded only on
 * success. InitializeElements builds the view elements, the Tools box is built lazily,
 * CleanElements clears every cached element so it is rebuilt, and the placeholder methods give
 * per-perspective text for the grid title.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Configuration;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.Common.ComplexTypes;
using Fenlalio.CommonLibrary.Common.QueryLanguage.SpecificationPatternItems;
using Fenlalio.CommonLibrary.MvcBase.Grid.Models;
using Fenlalio.CommonLibrary.MvcBase.Grid.Models.ColumnTypes;
using Fenlalio.CommonLibrary.MvcBase.Grid.Models.FilterTypes;
using Fenlalio.CommonLibrary.MvcLib.ElementLayouts.Common;
using Fenlalio.CommonLibrary.MvcLib.ElementLayouts.Forms;
using Fenlalio.CommonLibrary.MvcLib.ElementLayouts.Grids;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Boxes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms.Textboxes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Window;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms.Advanced;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms.AutocompleteInput;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Clients;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Grid;
using Fenlalio.CommonLibrary.MvcBase.Grid.Models.FilterTypes.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Metadata;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Paging.Javascript;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels.Forms;
using Fenlalio.CommonLibrary.MetaModels.Messages;
using Fenlalio.CommonLibrary.MetaModels.Workflow;
using Fenlalio.CommonLibrary.MetaModels.Windows;
using Fenlalio.CommonLibrary.DocumentsManager.Enums;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
	public abstract partial class SupportDataManagementControllerGenerated : CommunityManagementControllerBase<SupportDataManagementModel>
	{
	    /// <summary>
	    /// Builds the Tools box widget only when its field is null, so repeated calls reuse one
	    /// instance until CleanElements clears it. ParentElement is read from the tools cell field
	    /// at construction time, so that cell should already be initialized if the widget needs a
	    /// parent.
	    /// </summary>
	    public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
			{
				// One wrapper is shared by HelpText and Title at construction; only Title is
				// replaced below, so HelpText keeps this wrapper.
				var emptyStringWrapper = new StringValueWrapper(""); 
				// The first argument is the sentence code for the widget, and its last segment is
				// the same as the Id.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.SupportData.SupportDataManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools", ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell, HelpText = emptyStringWrapper, Title = emptyStringWrapper};

				// Replaces the shared title wrapper with the literal "Tools" after the object
				// initializer has run.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools"); 
			}
		}

	    /// <summary>
	    /// Runs the base initialization first, then the main form, then copies the advanced-search
	    /// flag, then grid state and extra folders. The after-initialize hook runs last, so it sees
	    /// all elements fully built.
	    /// </summary>
	    public override void InitializeElements()
        {
            base.InitializeElements();
			InitializeMainFormElement();
			// DisplayAdvancedParams holds a nullable bool. The flag is copied only when a value is
			// present, otherwise the widget keeps its own setting. The search widget field is
			// dereferenced directly, so it must be set by the time this line runs.
			if(Model.DisplayAdvancedParams.Value != null)
			{
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			}
            SetGridState();
			AddExtraFolders();
			
			OnAfterInitializeElements();
		}

	    /// <summary>
	    /// Returns null (no override) unless the perspective is All and the key is "GridTitle". For
	    /// example, All with "GridTitle" gives "ALL SUPPORT DATA LISTS" and also sets the element's
	    /// sentence code when an element is passed. All with any other key, Default, or any other
	    /// perspective gives null.
	    /// </summary>
	    protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                case SupportDataManagementPerspectiveEnum.All:
                    if(key == "GridTitle")
					{
					   result = new StringValueWrapper("ALL SUPPORT DATA LISTS");
					   if(element != null) element.SetSentenceCode("Community.SupportData.SupportDataManagement.All_GridTitle");
					}
                    break;
                case SupportDataManagementPerspectiveEnum.Default:
                	break;
                default:
                    break;
            }

            return result;
        }
        /// <summary>
        /// Same selection as the placeholder value: only All with key "GridTitle" yields a wrapper,
        /// and it is a non-null empty-text wrapper rather than null. Every other case returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                case SupportDataManagementPerspectiveEnum.All:
                    if(key == "GridTitle")
					{
					   result = new StringValueWrapper("");
					}
                    break;
                case SupportDataManagementPerspectiveEnum.Default:
                	break;
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Mirrors the help-text method for tooltips. A wrapper is returned only for All with
        /// "GridTitle", and null in every other case.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                case SupportDataManagementPerspectiveEnum.All:
                    if(key == "GridTitle")
					{
					   result = new StringValueWrapper("");
					}
                    break;
                case SupportDataManagementPerspectiveEnum.Default:
                	break;
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Sets every cached element field to null. Lazy initializers such as the Tools box builder
        /// only build when their field is null, so after this call they create fresh elements. The
        /// indentation follows the nesting of the layout: table, row, cell, then child elements.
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
										_txtUniqueIdentifier = null;
										_txtDescription = null;
										_selAccessType = null;
										_selType = null;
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
											_lnkAllPerspectiveBoxLink = null;
								_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
								_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
									_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
		
		/// <summary>
		/// Fills only values that are still unset, so values already set, for example by bound
		/// Index arguments, are kept.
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
				// With DefaultGridPageSize set to "20", a fresh model gets StartIndex 1 and
				// EndIndex 20.
				Model.StartIndex.Value = 1;
			}
			
     		if (!Model.EndIndex.HasValue)
			{
                // Int32.Parse throws if the app setting is missing (ArgumentNullException) or not
                // an integer (FormatException), so the setting must exist and be numeric.
                Model.EndIndex.Value = Int32.Parse(WebConfigurationManager.AppSettings["DefaultGridPageSize"]) ;
			}
			
			if (!Model.PageNumber.HasValue)
			{
				Model.PageNumber.Value = 0;
			}

			
			// Dereferences SearchCriteria.Value, so InitializeModelAttributes must have run first.
			// The default order depends on the perspective's enum name, for example "All".
			if (!Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
			}
		}

		/// <summary>
		/// Replaces the search criteria and both custom query trees with new instances, discarding
		/// earlier values. The child node collections are initialized so later code can add rows
		/// and columns.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.SearchCriteria.Value = new SupportDataSearchQueryParametersModel();
			
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			Model.CustomQueryResult.Value.InitializeChildNodes();
			
			Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
		}

		/// <summary>
		/// Handles a posted form. If model storage is off and no model exists, a model is created
		/// first. Then the posted values are applied before the credit and meta-action gate runs.
		/// </summary>
		public ActionResult PrintPDF(FormCollection frmData)
		{

			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

			// EmptyResult stays the answer whenever a gate fails on an Ajax request, because only
			// non-Ajax requests re-render the view.
			ActionResult result = new EmptyResult();

			// perform action
			if (HasCreditsToPerformAction("SupportDataManagement.PrintPDF") )
			{
			    if(ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					result = PrintPDFInternal(frmData);
					// The after-action step runs whether or not the action succeeded, but credit
					// is recorded only when IsActionSuccesful reports success.
					ExecuteAfterActionMetaAction("PrintPDF");

					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupportDataManagement.PrintPDF", "SupportDataManagement", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PrintPDF");

					// For a normal page request the elements are rebuilt so the view can show the
					// failure message with the current model.
					if (Request.IsAjaxRequest() == false)
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (Request.IsAjaxRequest() == false)
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Renders the screen with rebuilt elements. Being virtual, it is the point where a
		/// subclass can change what PrintPDF returns.
		/// </summary>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
		    InitializeElements();
		    return View(ViewName, Model);
	    }

        /// <summary>
        /// Has an empty body, so calling it changes nothing unless a subclass overrides it.
        /// </summary>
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
        /// Uses _currentPerspective as it stands, including null. Index, by contrast, maps null to
        /// Default when it builds the model itself.
        /// </summary>
        protected override SupportDataManagementModel CreateModel()
        {
            return new SupportDataManagementModel(SupportDataManagementInitActionEnum.Index, _currentPerspective);
        }

		/// <summary>
		/// Stores every query argument in a field before any model work, so later steps can read
		/// them after the model is built.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(SupportDataManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SupportDataSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string description, SupportDataAccessTypeDataContract? accessType, SupportDataTypeDataContract? type)
        {
			_currentPerspective = perspective;
			_indexAllWords2Search = allWords2Search;
			_indexPageNumber = pageNumber;
			_indexStartIdx = startIdx;
			_indexEndIdx = endIdx;
			_indexCurrentPagingStyle = currentPagingStyle;
			_indexDisplayAdvancedParams = displayAdvancedParams;
			_indexOrderParam = orderParam;
			_indexSearchExecuted = searchExecuted;
			_indexUniqueIdentifier = uniqueIdentifier;
			_indexDescription = description;
			_indexAccessType = accessType;
			_indexType = type;
		
			// Model work happens only here when storage is enabled. The order matters: attributes
			// must exist before defaults dereference SearchCriteria. Bound arguments come before
			// defaults so that any value they set is kept, because defaults fill only unset
			// values.
			if (ModelStorageEnabled)
			{
			    BeforeModelInstanciation();
                // A missing perspective becomes Default: null gives Default, and All stays All.
                // The round trip through int only changes the type to the nullable enum.
                Model = new SupportDataManagementModel(SupportDataManagementInitActionEnum.Index, (SupportDataManagementPerspectiveEnum?)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : (int)SupportDataManagementPerspectiveEnum.Default));
			    AfterModelInstanciation();

				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				     
				// Runs after defaults so the context URL reflects the final model values.
				UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();

			// perform action
			if (HasCreditsToPerformAction("SupportDataManagement.Index") )
			{
			    if(ExecuteBeforeActionMetaAction("Index"))
				{
					result = IndexInternal();
					ExecuteAfterActionMetaAction("Index");

					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SupportDataManagement.Index", "SupportDataManagement", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");

					if (Request.IsAjaxRequest() == false)
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (Request.IsAjaxRequest() == false)
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
        }

		/// <summary>
		/// Overload with no arguments. It opens the All perspective with every filter, paging and
		/// order argument null, so the defaults decide them.
		/// </summary>
		public ActionResult Index()
		{
			
			return 	Index(SupportDataManagementPerspectiveEnum.All, null, null, null, null, null, null, null, null, null, null, null, null);
		}

    }
}
