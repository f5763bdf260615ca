/*
 * An abstract controller for a search-and-list screen that supplies fixed release, area,
 * controller, view and screen-code strings to its base. It holds view element fields for the
 * layout: a toolbar, a quick and advanced search widget, a result grid, a dynamic query-result
 * grid and three link boxes. It also holds one set of parameter fields per action. Before elements
 * are initialized it registers a bulk-action screen code, and it builds the breadcrumb only once,
 * storing it in ViewData. GetAllMvcViewArguments turns the current model values and form elements
 * into named arguments. The static delegates at the end return fixed values or simple conversions.
 */
using System;
using System.Collections.Generic;
using AlneDex.EvaluationManagement.Mvc.CommonSecurityCheckLib.Models.CommonSecurityCheck;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Util;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Validator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SecurityWidgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.BIWidgets;
using Fenlalio.CommonLibrary.MvcLib.ResourceManagers;
using System.ComponentModel.DataAnnotations;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Services.Community.Contracts.Queries.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Contracts.Queries;
using AlneDex.Services.Marketplace.Contracts.Queries.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc.Controller;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.Services.Marketplace.Contracts.Queries.Common;
using AlneDex.Services.Marketplace.Contracts.Commands.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Commands;
using Fenlalio.CommonLibrary.MvcLib.Security.FormApplication;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Dynamic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.Common.Utils;
using Fenlalio.BI.MvcLib.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Services.Marketplace.Contracts.Queries.Id;
using Fenlalio.ReferenceData.Services.Contracts.Queries.ReferenceData;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.Translator.Services.Contracts.Commands.Translations;
using AlneDex.EvaluationManagement.Mvc.Common;
using AlneDex.Mvc.Marketplace.Common.Models.Enums;
using Fenlalio.ReferenceData.Mvc.Common;
using Fenlalio.ReferenceData.Mvc.Common.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System.Linq;
using AlneDex.ReferenceData.Mvc.Common.Models;
using Fenlalio.ReferenceData.Mvc.JSON;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.PopUps.Grids;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.PopUps.Forms;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.PopUps.Grids.Generic;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.PopUps.Grids.Common;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.PopUps.Forms;
using AlneDex.Mvc.Marketplace.Common.ViewHelpers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Mvc.Marketplace.Common.Controllers.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationMatrixManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationMatrixManagementModel>
    {

        /*!
		*  Constant that represents the area name
		*  Nothing to be done here
		* */
        private const string AREA_NAME = "Evaluation";
        /*!
		*  Constant that represents the controller name
		*  Nothing to be done here
		* */
        private const string CONTROLLER_NAME = "EvaluationMatrixManagement";
        /*!
		*  Constant that represents the view name
		*  Nothing to be done here
		* */
        private const string VIEW_NAME = "EvaluationMatrixManagement";

        #region Perspectives

        private Nullable<EvaluationMatrixManagementPerspectiveEnum> _currentPerspective;

        #endregion



        /*!
    * Form 
    * */
        protected MVCViewForm _frmMainForm;
        /*!
    * Table to organize the layout of the view 
    * */
        protected MVCViewTable _tblMainTable;
        /*!
    * row 
    * */
        protected MVCViewTableRow _tblMainTableTrRowTop;
        /*!
    * cell 
    * */
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /*!
    * TbPerpectiveFolders 
    * */
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        /*!
    * Create Start Matrix 
    * */
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
        /*!
    * Close PopUp 
    * */
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        /*!
    * Back 
    * */
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        /*!
    * row 
    * */
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        /*!
    * cell 
    * */
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        /*!
    * Table Form to organize the layout of the view 
    * */
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        /*!
    * Tr table form 
    * */
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        /*!
    * td 
    * */
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        /*!
    * SrchSearchWidget 
    * */
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        /*!
    * Search TextBox AL 
    * */
        protected MVCViewTextBox _txtAllWords2Search;
        /*!
    * Search TextBox AL 
    * */
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        /*!
    * Search TextBox NA 
    * */
        protected MVCViewTextBox _txtName;
        /*!
    * Search Button 
    * */
        protected MVCViewButton _btnGoButton;
        /*!
    * Search Button 
    * */
        protected MVCViewButton _btnSearchButton;
        /*!
    * Collapse Fields 
    * */
        protected MVCViewLink _lnkCollapseFields;
        /*!
    * Advanced Search 
    * */
        protected MVCViewLink _lnkAdvancedSearch;
        /*!
    * Tr Form separator 
    * */
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        /*!
    * Td Form separator 
    * */
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        /*!
    * Tr title row 
    * */
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        /*!
    * Td cell  
    * */
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        /*!
    * Advanced search title 
    * */
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        /*!
    * Quick search title 
    * */
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        /*!
    * Filtering over... 
    * */
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        /*!
    * Result List; only for Master; for others has all so far "Result List grid"; for master perspective will be changed 
    * */
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        /*!
    * Grid Title End; COntáns the amount of records displayed 
    * */
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        /*!
    * Tr friendly search description Text 
    * */
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        /*!
    * Td cell 
    * */
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        /*!
    * Friendly search table 
    * */
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        /*!
    * Friendly search table tr 
    * */
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        /*!
    * Friendly search table td
    * */
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        /*!
    * search Result Text 
    * */
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        /*!
    * search Result Text 
    * */
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        /*!
    * Reset search 
    * */
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        /*!
    * Save search 
    * */
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        /*!
    * Tr grid row 
    * */
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        /*!
    * Td grid cell 
    * */
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /*!
    * Tr grid of object 
    * */
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        /*!
    * LnkLinkChangePagingStyle 
    * */
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        /*!
    * grid DynamicGrid CustomQueryResults  
    * */
        protected MVCViewDynamicGrid _grdCustomQueryResultGrid;
        /*!
    * LnkLinkChangePagingStyle 
    * */
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        /*!
    * Tr form separator 
    * */
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        /*!
    * Td form separator 
    * */
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        /*!
    * row 
    * */
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        /*!
    * cell 
    * */
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        /*!
    * Table Form to organize the layout of the view 
    * */
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        /*!
    * Tr of the boxes 
    * */
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        /*!
    * Td of the Box BoxOptions 
    * */
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        /*!
    * Box BoxOptions 
    * */
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        /*!
    * Create box link 
    * */
        protected MVCViewLink _lnkCreateBoxLink;
        /*!
    * Td separator 
    * */
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        /*!
    * Td of the Box BoxFolders 
    * */
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        /*!
    * Box BoxFolders 
    * */
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        /*!
    * Link LastModifiedPerspectiveBox 
    * */
        protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
        /*!
    * Td separator 
    * */
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        /*!
    * Td of the Box BoxTools 
    * */
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        /*!
    * Box BoxTools 
    * */
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        /*!
	*  Gets the current selected item from the perspectives for the widget 
	*  Use only if you need to find out which item is selected in your side logic or js intervention
	* */
        protected virtual Nullable<PerpectiveFoldersEnum> GetPerpectiveFoldersSelectedItem()
        {
            // Nothing is selected by default, so the base result is null. Because the method is
            // virtual, a subclass can override it to report the chosen toolbar item when other
            // logic or script needs to know it.
            return null;
        }

        /// <summary>
        /// A nullable perspective value that is kept apart from the _currentPerspective field
        /// above.
        /// </summary>
        private Nullable<EvaluationMatrixManagementPerspectiveEnum> _givenPerspective;
        /// <summary>
        /// Parameters for the index action. They cover the free-text words, page number, start and
        /// end index, paging style, whether advanced parameters are shown, sort order, whether a
        /// search has run, and the name filter.
        /// </summary>
        private string _indexAllWords2Search;
        private Nullable<int> _indexPageNumber;
        private Nullable<long> _indexStartIdx;
        private Nullable<long> _indexEndIdx;
        private Nullable<int> _indexCurrentPagingStyle;
        private Nullable<bool> _indexDisplayAdvancedParams;
        private Nullable<EvaluationMatrixSearchOrderParamDataContract> _indexOrderParam;
        private Nullable<bool> _indexSearchExecuted;
        private string _indexName;
        /// <summary>
        /// The change-paging-style action has its own copy of the same nine search parameters, so
        /// its values never overwrite those of the index action.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        private Nullable<int> _changePagingStylePageNumber;
        private Nullable<long> _changePagingStyleStartIdx;
        private Nullable<long> _changePagingStyleEndIdx;
        private Nullable<int> _changePagingStyleCurrentPagingStyle;
        private Nullable<bool> _changePagingStyleDisplayAdvancedParams;
        private Nullable<EvaluationMatrixSearchOrderParamDataContract> _changePagingStyleOrderParam;
        private Nullable<bool> _changePagingStyleSearchExecuted;
        private string _changePagingStyleName;
        /// <summary>
        /// The same nine search parameters, kept separately for going to a page of the result list.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;
        private Nullable<int> _resultListGoToPagePageNumber;
        private Nullable<long> _resultListGoToPageStartIdx;
        private Nullable<long> _resultListGoToPageEndIdx;
        private Nullable<int> _resultListGoToPageCurrentPagingStyle;
        private Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
        private Nullable<EvaluationMatrixSearchOrderParamDataContract> _resultListGoToPageOrderParam;
        private Nullable<bool> _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageName;
        /// <summary>
        /// The popup model key is the one extra parameter of the save-search action beyond the nine
        /// shared search values. Only this key has a public property, SaveSearchAjaxPopupModelKey.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        private string _saveSearchAjaxAllWords2Search;
        private Nullable<int> _saveSearchAjaxPageNumber;
        private Nullable<long> _saveSearchAjaxStartIdx;
        private Nullable<long> _saveSearchAjaxEndIdx;
        private Nullable<int> _saveSearchAjaxCurrentPagingStyle;
        private Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
        private Nullable<EvaluationMatrixSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
        private Nullable<bool> _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxName;
        /// <summary>
        /// Quick search keeps only two values, the free-text words and the advanced-parameters
        /// flag, unlike the fuller sets around it.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        private Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// The full set of nine search parameters for the advanced-search action.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;
        private Nullable<int> _advancedSearchAjaxPageNumber;
        private Nullable<long> _advancedSearchAjaxStartIdx;
        private Nullable<long> _advancedSearchAjaxEndIdx;
        private Nullable<int> _advancedSearchAjaxCurrentPagingStyle;
        private Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;
        private Nullable<EvaluationMatrixSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
        private Nullable<bool> _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxName;
        /// <summary>
        /// Folder name and code for the folder action. FolderFolderName and FolderFolderCode expose
        /// them as public properties.
        /// </summary>
        private string _folderFolderName;
        private string _folderFolderCode;
        /// <summary>
        /// Folder name and code for the delete-folder action. DeleteFolderFolderName and
        /// DeleteFolderFolderCode expose them.
        /// </summary>
        private string _deleteFolderFolderName;
        private string _deleteFolderFolderCode;

        /// <summary>
        /// 	Name of the master release
        /// </summary>
        public override string ReleaseName
        {
            // This literal is the same text used as ReleaseName in the home redirect trigger and
            // as the first part of every screen code in this controller.
            get { return "EvaluationManagement"; }
       }

        /// <summary>
        /// 	Name of the controllers area
        /// </summary>
        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        /// <summary>
        /// 	Name of the controller
        /// </summary>
        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        /// <summary>
        /// 	Name of the view
        /// </summary>
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// 	Screen Code
        /// </summary>
        public override string ScreenCode
        {
            // The screen code joins the release, area and controller names with dots:
            // "EvaluationManagement" + "Evaluation" + "EvaluationMatrixManagement". The breadcrumb
            // label id is this code followed by ".BreadCrumb".
            get { return "EvaluationManagement.Evaluation.EvaluationMatrixManagement"; }
        }

        /// <summary>
        /// 	Indicates if the models of the controller should be stored in a views state management cookie
        /// </summary>
        public override bool ModelStorageEnabled
        {
            // This is a fixed false, so the answer does not depend on the model's contents or on
            // any request.
            get { return false; }
        }

        /// <summary>
        /// Gets a Mvc view argument collection containing all parameters that are being used by the controller
        /// </summary>
        /// <returns></returns>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // The argument values are of three kinds. A StringValueWrapper turns a model value
            // into text when this method runs. A form-element value holds a lambda that reads the
            // field only when it is invoked, so the text box may be assigned after this collection
            // is built. A literal value is script that runs in the browser. startIndex and
            // startIdx both carry Model.StartIndex, and endIndex and endIdx both carry
            // Model.EndIndex, so a receiver gets the same number under either name. For example, a
            // StartIndex of 20 yields "20" for both names. displayAdvancedParams is not a model
            // value; it is evaluated on the client as whether the element with id
            // trAdvancedSearchParams is visible. AvoidEncode keeps that script from being encoded.
            return new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                    new MVCViewArgument {Name = "perspective", Value = new StringValueWrapper((this.Model.CurrentPerspective).ToString()) },
                    new MVCViewArgument {Name = "initAction", Value = new StringValueWrapper((this.Model.InitAction).ToString()) },
                    new MVCViewArgument {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced} },
                    new MVCViewArgument {Name = "pageNumber", Value = new StringValueWrapper((this.Model.PageNumber).ToString()) },
                    new MVCViewArgument {Name = "startIndex", Value = new StringValueWrapper((this.Model.StartIndex).ToString()) },
                    new MVCViewArgument {Name = "startIdx", Value = new StringValueWrapper((this.Model.StartIndex).ToString()) },
                    new MVCViewArgument {Name = "endIndex", Value = new StringValueWrapper((this.Model.EndIndex).ToString()) },
                    new MVCViewArgument {Name = "endIdx", Value = new StringValueWrapper((this.Model.EndIndex).ToString()) },
                    new MVCViewArgument {Name = "currentPagingStyle", Value = new StringValueWrapper((this.Model.CurrentPagingStyle).ToString()) },
                    new MVCViewArgument {Name = "displayAdvancedParams", Value =  new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true } , AvoidEncode = true },
                    new MVCViewArgument {Name = "orderParam", Value = new StringValueWrapper((this.Model.SearchCriteria.Value.OrderParam).ToString()) },
                    new MVCViewArgument {Name = "searchExecuted", Value = new StringValueWrapper((this.Model.SearchExecuted).ToString()) },
                    new MVCViewArgument {Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () => _txtName} }
            });
        }

        #region TriggerActionParameters

        /// <summary>
        /// The trigger action parameters below are plain pass-through properties over their private
        /// fields. These five are the only action parameters given public accessors here.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; }
        }

        public string FolderFolderName
        {
            get { return _folderFolderName; }
            set { _folderFolderName = value; }
        }

        public string FolderFolderCode
        {
            get { return _folderFolderCode; }
            set { _folderFolderCode = value; }
        }

        public string DeleteFolderFolderName
        {
            get { return _deleteFolderFolderName; }
            set { _deleteFolderFolderName = value; }
        }

        public string DeleteFolderFolderCode
        {
            get { return _deleteFolderFolderCode; }
            set { _deleteFolderFolderCode = value; }
        }

        #endregion

        /*!
        *  call back to allow controller inclusion eg. OnBeforeInitializeElements()
        *  Lets controller include his depending controllers
        *  Nothing to be done here
        * */
        public override void OnBeforeInitializeElements()
        {
            // The base runs first, before this override adds anything of its own.
            base.OnBeforeInitializeElements();
            // When this controller is nested in a parent, the bulk-action screen code goes into
            // the parent's IncludedScreenCodes list. Otherwise it goes into this controller's own
            // list, so exactly one of the two lists receives it on each call.
            if (this.ParentController != null)
            {
                this.ParentController.IncludedScreenCodes.AddIfNew(EvaluationMatrixManagementBulkActionControllerGenerated.SCREEN_CODE);
            }
            else {
                this.IncludedScreenCodes.AddIfNew(EvaluationMatrixManagementBulkActionControllerGenerated.SCREEN_CODE);
            }
        }

        /*!
		* Initializes the BreadCrumb Element
		* Nothing to be done here
		* */
        public override void InitializeBreadCrumbElement()
        {
            // The breadcrumb is built only while _breadcrumb is null. Later calls leave the first
            // instance and its ViewData entry as they are.
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb", 
                    Controller = this, 
                    _list = new List<MVCViewElement>() {}
                };


                // The current-screen label is added to the list first and the home link second,
                // and that is the order in which they sit in _list.
                var currentScreenLabel = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationMatrixManagement.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel" };
                currentScreenLabel.Text = new StringValueWrapper("Evaluation Management");
                _breadcrumb._list.Add(currentScreenLabel);
                // The home link's text differs from the current label's text. Its target comes
                // only from the redirect trigger attached below.
                var homeLink = new MVCViewLink("EvaluationManagement.Common.Home.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Configuration Manager"), CssClass = "BreadCrumbLink" };
                _breadcrumb._list.Add(homeLink);
                // Clicking the link redirects to the Default action of the Home controller in the
                // Common area under the EvaluationManagement release.
                var homeRedirectTrigger = new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = "Default", AreaName = "Common", ControllerName = "Home", ReleaseName = "EvaluationManagement" } ;
                homeLink.OnClick.Add(homeRedirectTrigger);
                // This is the same home screen code that BreadCrumbAvailabledScreenCodes lists.
                _breadcrumb.ScreenCodes.Add("EvaluationManagement.Common.Home");

                // The view reads the breadcrumb from ViewData under "breadcrumbKey". This
                // assignment happens only in the branch where the breadcrumb is first created.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// The list is created lazily on the first call and cached in this field. Later calls
        /// return the same instance, so anything a caller adds to it is seen by every later caller
        /// on this controller.
        /// </summary>
        private List<string> availableScreenCodes;
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                // On first use the list holds exactly one entry, the home screen code, matching
                // the code the breadcrumb registers.
                this.availableScreenCodes = new List<string>();
                this.availableScreenCodes.Add("EvaluationManagement.Common.Home");
            }

            return this.availableScreenCodes;
        }

        /// <summary>
        /// fk formats a name and a code as "name (code)". For example, ("Main", "M1") gives "Main
        /// (M1)". A null name or code is concatenated as an empty string, so (null, "M1") gives "
        /// (M1)".
        /// </summary>
        private static Func<string, string, IValueWrapper<string>> fk = (name, code) =>
            new StringValueWrapper(name + " (" + code + ")");
        /// <summary>
        /// fl takes no input and always returns true.
        /// </summary>
        private static Func<bool> fl = () =>
            true;
        /// <summary>
        /// fm returns the constant true.
        /// </summary>
        private static Func<bool> fm = () =>
            true;
        /// <summary>
        /// fn returns the constant true.
        /// </summary>
        private static Func<bool> fn = () =>
            true;
        /// <summary>
        /// fo returns the constant true.
        /// </summary>
        private static Func<bool> fo = () =>
            true;
        /// <summary>
        /// fp returns the constant true.
        /// </summary>
        private static Func<bool> fp = () =>
            true;
        /// <summary>
        /// fq returns the constant true.
        /// </summary>
        private static Func<bool> fq = () =>
            true;
        /// <summary>
        /// fr is typed as a nullable bool, but it still always returns true and never null.
        /// </summary>
        private static Func<Nullable<bool>> fr = () =>
            true;
        /// <summary>
        /// fs returns the constant true.
        /// </summary>
        private static Func<bool> fs = () =>
            true;
        /// <summary>
        /// ft returns its argument as a QueryResultColumnModel. This compiles only because the
        /// column value node converts to that type, by inheritance or an implicit conversion.
        /// </summary>
        private static Func<QueryResultColumnModelValueNode, QueryResultColumnModel> ft = (d) =>
            d;
        /// <summary>
        /// fu does the same as ft for rows, returning the row value node as a QueryResultRowModel
        /// through the same kind of conversion.
        /// </summary>
        private static Func<QueryResultRowModelValueNode, QueryResultRowModel> fu = (d) =>
            d;
        /// <summary>
        /// fv is a nullable-bool delegate like fr, and it also always returns true.
        /// </summary>
        private static Func<Nullable<bool>> fv = () =>
            true;
        /// <summary>
        /// fw returns the constant true.
        /// </summary>
        private static Func<bool> fw = () =>
            true;
        /// <summary>
        /// fx returns the constant true.
        /// </summary>
        private static Func<bool> fx = () =>
            true;
        /// <summary>
        /// fy has the same body as fk, so ("Main", "M1") again gives "Main (M1)".
        /// </summary>
        private static Func<string, string, IValueWrapper<string>> fy = (name, code) =>
            new StringValueWrapper(name + " (" + code + ")");
        /// <summary>
        /// fz returns the constant true.
        /// </summary>
        private static Func<bool> fz = () =>
            true;
    }
}
