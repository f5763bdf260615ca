/*
 * Supplies the fixed identity of the relative evaluation scale management screen and holds
 * references to the view elements of its layout. It also keeps request arguments per action and
 * builds the argument set passed to dynamic inline forms. The identity properties return fixed
 * strings: release, area, controller name, view name and a screen code that joins the first three.
 * The protected element fields are laid out as nested tables: a top row with a toolbar, a middle
 * row with the search widget and the result grids, and a bottom row with three link boxes.
 * GetAllMvcViewArguments mixes plain values read from the model when it is called with delegates
 * that read the current form element fields later. OnBeforeInitializeElements runs the base setup
 * first and then registers the bulk action screen code with the topmost controller it can reach.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Resources;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Services.Contracts.Enums;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Mvc.Marketplace.Common;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    /// <summary>
    /// This abstract class implements the auto-generated part of the controller functionality.
    /// <para>Controller name: <c>RelativeEvaluationScaleManagementController</c></para>
    /// <para>Razor view name: <c>RelativeEvaluationScaleManagement</c></para>
    /// </summary>
    public abstract partial class RelativeEvaluationScaleManagementControllerGenerated : EvaluationManagementManagementControllerBase<RelativeEvaluationScaleManagementModel>
    {
        /// <summary>
        /// These three constants back the AreaName, ControllerName and ViewName overrides. The
        /// controller name and the Razor view name are the same string, so a rename has to keep the
        /// view file name matching.
        /// </summary>
        private const string AREA_NAME = "EvaluationScale";
        private const string CONTROLLER_NAME = "RelativeEvaluationScaleManagement";
        private const string VIEW_NAME = "RelativeEvaluationScaleManagement";

        /// <summary>
        /// Nullable, so "no perspective chosen" stays separate from any enum value; nothing in this
        /// part of the class assigns it.
        /// </summary>
        private RelativeEvaluationScaleManagementPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Protected element references follow, so derived controllers can reach them. Each name
        /// spells out its nesting path, for example _tblMainTableTrRowTopTdCell1 is the first cell
        /// of the top row of the main table, and names only get longer as the nesting gets deeper.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _tblMainTable;

        protected MVCViewTableRow _tblMainTableTrRowTop;

        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;

        /// <summary>
        /// The toolbar is typed by PerpectiveFoldersEnum, and GetPerpectiveFoldersSelectedItem
        /// returns a value of that same enum. Going by the nested names, the create button, the
        /// close-popup button and the back link that follow sit on this toolbar.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;

        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;

        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;

        protected MVCViewTableRow _tblMainTableTrRowMiddle;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;

        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;

        /// <summary>
        /// The search widget in the middle area; the text boxes, the select, the go and search
        /// buttons and the collapse and advanced-search links below are the controls for entering
        /// search criteria.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

        /// <summary>
        /// The quick and advanced word boxes are separate elements, and only the advanced one is
        /// passed as the "allWords2Search" argument to dynamic inline forms.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;

        protected MVCViewTextBox _txtAllWords2SearchAdvanced;

        protected MVCViewTextBox _txtName;

        protected MVCViewTextBox _txtDescription;

        protected MVCViewSelect _selInputType;

        protected MVCViewButton _btnGoButton;

        protected MVCViewButton _btnSearchButton;

        protected MVCViewLink _lnkCollapseFields;

        protected MVCViewLink _lnkAdvancedSearch;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;

        /// <summary>
        /// The title row holds separate spans for the advanced search title, the quick search
        /// title, the "filtering over" text and the start and end of the grid title.
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;

        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;

        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;

        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;

        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;

        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;

        /// <summary>
        /// This span uses the ellipsis variant, and the reset-search and save-search links sit in
        /// the cell next to it in the same friendly-search row.
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;

        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;

        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

        /// <summary>
        /// Two result grids exist: a fixed grid for the normal result list and a dynamic grid for
        /// custom query results. Each has its own link for changing the paging style, so paging
        /// changes need to cover both.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

        protected MVCViewDynamicGrid _grdCustomQueryResultGrid;

        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;

        protected MVCViewTableRow _tblMainTableTrRowBottom;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;

        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;

        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;

        /// <summary>
        /// The bottom row holds three link box widgets, for options, folders and tools, with
        /// separator cells between them. The create link and the last-modified-perspective link are
        /// declared right after the box they belong to.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;

        protected MVCViewLink _lnkCreateBoxLink;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;

        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;

        protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;

        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;

        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;

        /// <summary>
        /// Kept apart from _currentPerspective, so a perspective passed in can be held without
        /// replacing the current one.
        /// </summary>
        private RelativeEvaluationScaleManagementPerspectiveEnum? _givenPerspective;
        /// <summary>
        /// The fields from here on are grouped by action prefix (index, change paging style, result
        /// list page jump, save search, advanced search). Each group repeats the same argument
        /// names that GetAllMvcViewArguments emits. Value types are nullable so a missing argument
        /// can be told apart from zero or false. The quick search group holds only the word text
        /// and the advanced-params flag.
        /// </summary>
        private String _indexAllWords2Search;
        private int? _indexPageNumber;
        private long? _indexStartIdx;
        private long? _indexEndIdx;
        private int? _indexCurrentPagingStyle;
        private Boolean? _indexDisplayAdvancedParams;
        private RelativeEvaluationScaleSearchOrderParamDataContract? _indexOrderParam;
        private Boolean? _indexSearchExecuted;
        private String _indexName;
        private String _indexDescription;
        private ScaleInputTypeDataContract? _indexInputType;
        private String _changePagingStyleAllWords2Search;
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private Boolean? _changePagingStyleDisplayAdvancedParams;
        private RelativeEvaluationScaleSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private Boolean? _changePagingStyleSearchExecuted;
        private String _changePagingStyleName;
        private String _changePagingStyleDescription;
        private ScaleInputTypeDataContract? _changePagingStyleInputType;
        private String _resultListGoToPageAllWords2Search;
        private int? _resultListGoToPagePageNumber;
        private long? _resultListGoToPageStartIdx;
        private long? _resultListGoToPageEndIdx;
        private int? _resultListGoToPageCurrentPagingStyle;
        private Boolean? _resultListGoToPageDisplayAdvancedParams;
        private RelativeEvaluationScaleSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private Boolean? _resultListGoToPageSearchExecuted;
        private String _resultListGoToPageName;
        private String _resultListGoToPageDescription;
        private ScaleInputTypeDataContract? _resultListGoToPageInputType;
        /// <summary>
        /// Backing store for SaveSearchAjaxPopupModelKey.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        private String _saveSearchAjaxAllWords2Search;
        private int? _saveSearchAjaxPageNumber;
        private long? _saveSearchAjaxStartIdx;
        private long? _saveSearchAjaxEndIdx;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private Boolean? _saveSearchAjaxDisplayAdvancedParams;
        private RelativeEvaluationScaleSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private Boolean? _saveSearchAjaxSearchExecuted;
        private String _saveSearchAjaxName;
        private String _saveSearchAjaxDescription;
        private ScaleInputTypeDataContract? _saveSearchAjaxInputType;
        private String _quickSearchAjaxAllWords2Search;
        private Boolean? _quickSearchAjaxDisplayAdvancedParams;
        private String _advancedSearchAjaxAllWords2Search;
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private Boolean? _advancedSearchAjaxDisplayAdvancedParams;
        private RelativeEvaluationScaleSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private Boolean? _advancedSearchAjaxSearchExecuted;
        private String _advancedSearchAjaxName;
        private String _advancedSearchAjaxDescription;
        private ScaleInputTypeDataContract? _advancedSearchAjaxInputType;

        // Extra Ajax Request Arguments
        private string _folderFolderName;
        /// <summary>
        /// Name and code pairs for the folder request and the delete-folder request, each exposed
        /// through a plain public property below.
        /// </summary>
        private string _folderFolderCode;
        private string _deleteFolderFolderName;
        private string _deleteFolderFolderCode;

        /// <summary>
        /// Holds the list of available screen codes in this activity
        /// </summary>
        private List<String> availableScreenCodes;

        /// <summary>
        /// The base version returns null, so by default no toolbar item is preselected. Derived
        /// controllers override it to choose one.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return default(PerpectiveFoldersEnum?);
        }

        /// <summary>
        /// Matches the first segment of ScreenCode and of the bulk action screen code registered in
        /// OnBeforeInitializeElements.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "EvaluationManagement";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        ///<summary>
        /// The razor screen name in the Views folder
        ///</summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        ///<summary>
        /// The screen code to use to evaluate this specific screen, i. e. "Admin.Person.PersonManagement"
        ///</summary>
        public override string ScreenCode
        {
            get
            {
                // Built as release "EvaluationManagement", area "EvaluationScale" and controller
                // "RelativeEvaluationScaleManagement", joined with dots. Changing any of the three
                // constants leaves this literal behind unless it is edited too.
                return "EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement";
            }
        }

        ///<summary>
        /// If true, the model will be stored in a hidden element when using POSTs. 
        ///</summary>
        public override bool ModelStorageEnabled
        {
            get
            {
                // With this false, POSTs carry no hidden copy of the model.
                return false;
            }
        }

        /// <summary>
        /// Builds the mvc view arguments to be assigned to all dynamic inline forms.
        /// </summary>
        /// <returns>The dynamic view arguments</returns>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Values wrapped in StringValueWrapper are turned into text with ToString at the
            // moment this runs, so later model changes do not reach them. The start and end index
            // are each sent under two names ("startIndex"/"startIdx", "endIndex"/"endIdx") with
            // the same value. "displayAdvancedParams" is a jQuery expression taken as is:
            // AvoidCommas and AvoidEncode keep it from being altered, so the browser reports
            // whether the advanced parameter row is visible. "orderParam" is reached through two
            // casts on Model.SearchCriteria. That throws InvalidCastException if SearchCriteria is
            // not that ValueNodeBase type, and NullReferenceException if SearchCriteria or its
            // Value is null.
            return new MVCViewArgumentCollection(
                new MVCViewArgument
                {
                    Name = "perspective",
                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                },
                new MVCViewArgument
                {
                    Name = "initAction",
                    Value = new StringValueWrapper(Model.InitAction.ToString())
                },
                new MVCViewArgument
                {
                    Name = "allWords2Search",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = delegate()
                        {
                            // The anonymous delegate reads the field when it is invoked, not when
                            // the collection is built. The element can therefore be assigned after
                            // this method returns, as long as that happens before the argument is
                            // evaluated.
                            return _txtAllWords2SearchAdvanced;
                        }
                    }
                },
                new MVCViewArgument
                {
                    Name = "pageNumber",
                    Value = new StringValueWrapper(Model.PageNumber.ToString())
                },
                new MVCViewArgument
                {
                    Name = "startIndex",
                    Value = new StringValueWrapper(Model.StartIndex.ToString())
                },
                new MVCViewArgument
                {
                    Name = "startIdx",
                    Value = new StringValueWrapper(Model.StartIndex.ToString())
                },
                new MVCViewArgument
                {
                    Name = "endIndex",
                    Value = new StringValueWrapper(Model.EndIndex.ToString())
                },
                new MVCViewArgument
                {
                    Name = "endIdx",
                    Value = new StringValueWrapper(Model.EndIndex.ToString())
                },
                new MVCViewArgument
                {
                    Name = "currentPagingStyle",
                    Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                },
                new MVCViewArgument
                {
                    Name = "displayAdvancedParams",
                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                {
                           AvoidCommas = true
                        }, 
                    AvoidEncode = true
                },
                new MVCViewArgument
                {
                    Name = "orderParam",
                    Value = new StringValueWrapper(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleSearchQueryParametersModelGenerated)((ValueNodeBase<RelativeEvaluationScaleSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value).OrderParam.ToString())
                },
                new MVCViewArgument
                {
                    Name = "searchExecuted",
                    Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                },
                new MVCViewArgument
                {
                    Name = "name",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = delegate()
                        {
                            // The "name" argument is read from the name text box at evaluation
                            // time, the same way as the other element-backed arguments.
                            return _txtName;
                        }
                    }
                },
                new MVCViewArgument
                {
                    Name = "description",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = delegate()
                        {
                            // The "description" argument comes from the description text box
                            // through the same late-bound delegate.
                            return _txtDescription;
                        }
                    }
                },
                new MVCViewArgument
                {
                    Name = "inputType",
                    Value = new MVCViewFormElementArgumentValue
                    {
                        Element = delegate()
                        {
                            // The "inputType" argument is taken from the input type select,
                            // matching the nullable ScaleInputTypeDataContract fields kept per
                            // action.
                            return _selInputType;
                        }
                    }
                }
            );
        }

        /// <summary>
        /// Public get and set over _saveSearchAjaxPopupModelKey, with no check, so null or any
        /// string is stored unchanged.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get
            {
                return _saveSearchAjaxPopupModelKey;
            }
            set
            {
                _saveSearchAjaxPopupModelKey = value;
            }
        }

        // Extra Ajax Request Arguments
        public string FolderFolderName
        {
            get
            {
                return _folderFolderName;
            }
            set
            {
                _folderFolderName = value;
            }
        }

        public string FolderFolderCode
        {
            get
            {
                return _folderFolderCode;
            }
            set
            {
                _folderFolderCode = value;
            }
        }

        public string DeleteFolderFolderName
        {
            get
            {
                return _deleteFolderFolderName;
            }
            set
            {
                _deleteFolderFolderName = value;
            }
        }

        public string DeleteFolderFolderCode
        {
            get
            {
                return _deleteFolderFolderCode;
            }
            set
            {
                _deleteFolderFolderCode = value;
            }
        }

        /// <summary>
        /// Registers the bulk action screen code in the included screen codes of the top controller
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            // The base initialization runs first, so the included screen code collection it sets
            // up is in place before the bulk action code is added.
            base.OnBeforeInitializeElements();
            // With no parent, this controller is the top one and records the code in its own
            // collection. Otherwise the code goes into the direct parent's collection, so the bulk
            // action screen is evaluated along with the enclosing screen. AddIfNew keeps repeated
            // initialization from adding the same code twice.
            if (ParentController == null)
            {
                IncludedScreenCodes.AddIfNew("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagementBulkAction");
            }
            else
            {
                ParentController.IncludedScreenCodes.AddIfNew("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagementBulkAction");
            }
        }
    }
}
