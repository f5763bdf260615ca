/*
 * Holds the generated part of the Object Context Management screen controller. It carries the
 * screen's fixed identity values, protected slots for every element of the page layout, and groups
 * of parameter fields for search, paging, saved searches, folders and import/export.
 * GetAllMvcViewArguments turns current model values and the live text boxes into the named
 * arguments that a request back to this screen carries. The text box lambdas read their fields
 * only when a value is resolved, so those fields may be assigned after the collection is built.
 * During initialization, OnBeforeInitializeElements runs the base step and then records the
 * bulk-action screen code. InitializeBreadCrumbElement builds a one-label breadcrumb once and
 * publishes it through ViewData.
 */
using System;
using System.Collections.Generic;   
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Authority;
using Fenlalio.CommonLibrary.Common.Search;
using Fenlalio.CommonLibrary.Common.ModelStorage;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Common.Steps;
using Fenlalio.CommonLibrary.Common.Storage;
using System.Web;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Common.Security;
using AlneDex.CommonBusiness.Services.Contracts.Marketplace;
using AlneDex.CommonBusiness.Services.Contracts.Marketplace.Categories;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Marketplace.General;
using AlneDex.CommonBusiness.Services.Contracts.General;
using AlneDex.CommonBusiness.Services.Contracts.General.Generic;
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated.Common.Security;
using AlneDex.CommonBusiness.Mvc.Marketplace.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated.Marketplace;
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated.General;
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated.General.Generic;
using AlneDex.CommonBusiness.Mvc.Marketplace.Models.Generated.Categories;
namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{   
    public abstract partial class ObjectContextManagementControllerGenerated: AlneDexMVCManagementControllerBase<ObjectContextManagementModel>
    {
        /// <summary>
        /// These three names feed AreaName, ControllerName and ViewName. ScreenCode spells the same
        /// area and controller inside its own literal, so renaming one means changing both places.
        /// </summary>
        private const string AREA_NAME = "Common";
        private const string CONTROLLER_NAME = "ObjectContextManagement";
        private const string VIEW_NAME = "ObjectContextManagement";
        /// <summary>
        /// Nullable, so having no current perspective is a state distinct from every enum value.
        /// </summary>
        private ObjectContextManagementPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Layout element slots, each named by its nesting path. For example,
        /// _tblMainTableTrRowTopTdCell1 is cell 1 of the top row of the main table, and each
        /// further segment goes one level deeper. They are protected so derived or partial code can
        /// create and assign them.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// The perspective toolbar is typed by PerpectiveFoldersEnum;
        /// GetPerpectiveFoldersSelectedItem supplies its selected value.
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
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        /// <summary>
        /// Two separate all-words boxes exist. Only _txtAllWords2SearchAdvanced is read by
        /// GetAllMvcViewArguments, together with the name, field name and object class name boxes.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtName;
        protected MVCViewTextBox _txtFieldName;
        protected MVCViewTextBox _txtObjectClassName;
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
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
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// The fixed grid and the dynamic query grid each own a paging-style link.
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
        /// Three link boxes sit side by side in the bottom row: options, perspective folders and
        /// tools, with separator cells between them.
        /// </summary>
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewLink _lnkCreateBoxLink;
        protected MVCViewLink _lnkActivateBoxLink;
        protected MVCViewLink _lnkDeactivateBoxLink;
        protected MVCViewLink _lnkDeleteBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
        protected MVCViewLink _lnkAllPerspectiveBoxLink;
        protected MVCViewLink _lnkActivePerspectiveBoxLink;
        protected MVCViewLink _lnkInactivePerspectiveBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        protected MVCViewLink _lnkExportData;
        protected MVCViewLink _lnkImportData;

        /// <summary>
        /// Always returns null here. Being virtual, it lets a derived controller supply the
        /// PerpectiveFoldersEnum item the toolbar should treat as selected.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null ;
        }

        /// <summary>
        /// First segment of ScreenCode and of the bulk-action screen code registered in
        /// OnBeforeInitializeElements.
        /// </summary>
        public override string ReleaseName {
            get {
                return "CommonBusiness";
            }
        }

        public override string AreaName {
            get {
                return AREA_NAME;
            }
        }
        public override string ControllerName {
            get {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName {
            get {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Release, area and controller joined by dots, matching ReleaseName, AREA_NAME and
        /// CONTROLLER_NAME. The bulk-action code appends BulkAction to this string, and the
        /// breadcrumb label key appends .BreadCrumb.
        /// </summary>
        public override string ScreenCode {
            get {
                return "CommonBusiness.Common.ObjectContextManagement";
            }
        }

        /// <summary>
        /// Fixed to false for this screen. The effect of the flag is decided by the base
        /// controller.
        /// </summary>
        public override bool ModelStorageEnabled {
            get {
                return false;
            }
        }

        /// <summary>
        /// Builds two kinds of argument. Model values are converted with ToString at the moment of
        /// the call, so they form a snapshot: if Model.PageNumber gives 3 here, pageNumber stays
        /// "3" even if the model changes later. Form-element arguments instead hold a lambda
        /// returning a text box field, so the box is looked up only when the value is resolved.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // startIndex and startIdx both carry Model.StartIndex, and endIndex and endIdx both
            // carry Model.EndIndex, so a receiver may read either name. displayAdvancedParams is a
            // jQuery expression rather than a value and is flagged AvoidEncode and AvoidCommas;
            // its result is whether the #trAdvancedSearchParams element is visible when the script
            // runs. orderParam needs SearchCriteria.Value to be a
            // MetaObjectContextSearchQueryParametersModelGenerated, because the explicit cast
            // throws InvalidCastException for any other type.
            return new MVCViewArgumentCollection(
                new MVCViewArgument {
                    Name = "perspective", 
                    Value = new StringValueWrapper((Model.CurrentPerspective).ToString())
                },
                new MVCViewArgument {
                    Name = "initAction", 
                    Value = new StringValueWrapper((Model.InitAction).ToString())
                },
                new MVCViewArgument {
                    Name = "allWords2Search", 
                    Value = new MVCViewFormElementArgumentValue() {
                        Element = () => _txtAllWords2SearchAdvanced
                    }
                },
                new MVCViewArgument {
                    Name = "pageNumber", 
                    Value = new StringValueWrapper((Model.PageNumber).ToString())
                },
                new MVCViewArgument {
                    Name = "startIndex", 
                    Value = new StringValueWrapper((Model.StartIndex).ToString())
                },
                new MVCViewArgument {
                    Name = "startIdx", 
                    Value = new StringValueWrapper((Model.StartIndex).ToString())
                },
                new MVCViewArgument {
                    Name = "endIndex", 
                    Value = new StringValueWrapper((Model.EndIndex).ToString())
                },
                new MVCViewArgument {
                    Name = "endIdx", 
                    Value = new StringValueWrapper((Model.EndIndex).ToString())
                },
                new MVCViewArgument {
                    Name = "currentPagingStyle", 
                    Value = new StringValueWrapper((Model.CurrentPagingStyle).ToString())
                },
                new MVCViewArgument {
                    Name = "displayAdvancedParams", 
                    Value = new MVCViewLiteralArgumentValue((Object)("$('#trAdvancedSearchParams').is(':visible')")){
                        AvoidCommas = true
                    },
                    AvoidEncode = true
                },
                new MVCViewArgument {
                    Name = "orderParam", 
                    Value = new StringValueWrapper((((MetaObjectContextSearchQueryParametersModelGenerated)(Model.SearchCriteria).Value).OrderParam).ToString())
                },
                new MVCViewArgument {
                    Name = "searchExecuted", 
                    Value = new StringValueWrapper((Model.SearchExecuted).ToString())
                },
                new MVCViewArgument {
                    Name = "name", 
                    Value = new MVCViewFormElementArgumentValue() {
                        Element = () => _txtName
                    }
                },
                new MVCViewArgument {
                    Name = "fieldName", 
                    Value = new MVCViewFormElementArgumentValue() {
                        Element = () => _txtFieldName
                    }
                },
                new MVCViewArgument {
                    Name = "objectClassName", 
                    Value = new MVCViewFormElementArgumentValue() {
                        Element = () => _txtObjectClassName
                    }
                }
            )

            ;
        }

        /// <summary>
        /// Nullable perspective slot, kept apart from _currentPerspective.
        /// </summary>
        private ObjectContextManagementPerspectiveEnum? _givenPerspective;
        
        /// <summary>
        /// Index-prefixed slots, one per argument name in GetAllMvcViewArguments except
        /// perspective, initAction, startIndex and endIndex. The index range uses the Idx names as
        /// Int64. Nullable types let a value that was not supplied stay null instead of becoming
        /// zero or false.
        /// </summary>
        private String _indexAllWords2Search;
        
        private Int32? _indexPageNumber;
        
        private Int64? _indexStartIdx;
        
        private Int64? _indexEndIdx;
        
        private Int32? _indexCurrentPagingStyle;
        
        private Boolean? _indexDisplayAdvancedParams;
        
        private MetaObjectContextSearchOrderParamDataContract? _indexOrderParam;
        
        private Boolean? _indexSearchExecuted;
        
        private String _indexName;
        
        private String _indexFieldName;
        
        private String _indexObjectClassName;
        
        /// <summary>
        /// The same eleven-slot pattern repeats under the changePagingStyle, resultListGoToPage,
        /// saveSearchAjax and advancedSearchAjax prefixes. saveSearchAjax adds a popup model key at
        /// the front.
        /// </summary>
        private String _changePagingStyleAllWords2Search;
        
        private Int32? _changePagingStylePageNumber;
        
        private Int64? _changePagingStyleStartIdx;
        
        private Int64? _changePagingStyleEndIdx;
        
        private Int32? _changePagingStyleCurrentPagingStyle;
        
        private Boolean? _changePagingStyleDisplayAdvancedParams;
        
        private MetaObjectContextSearchOrderParamDataContract? _changePagingStyleOrderParam;
        
        private Boolean? _changePagingStyleSearchExecuted;
        
        private String _changePagingStyleName;
        
        private String _changePagingStyleFieldName;
        
        private String _changePagingStyleObjectClassName;
        
        private String _resultListGoToPageAllWords2Search;
        
        private Int32? _resultListGoToPagePageNumber;
        
        private Int64? _resultListGoToPageStartIdx;
        
        private Int64? _resultListGoToPageEndIdx;
        
        private Int32? _resultListGoToPageCurrentPagingStyle;
        
        private Boolean? _resultListGoToPageDisplayAdvancedParams;
        
        private MetaObjectContextSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        
        private Boolean? _resultListGoToPageSearchExecuted;
        
        private String _resultListGoToPageName;
        
        private String _resultListGoToPageFieldName;
        
        private String _resultListGoToPageObjectClassName;
        
        private String _saveSearchAjaxPopupModelKey;
        
        private String _saveSearchAjaxAllWords2Search;
        
        private Int32? _saveSearchAjaxPageNumber;
        
        private Int64? _saveSearchAjaxStartIdx;
        
        private Int64? _saveSearchAjaxEndIdx;
        
        private Int32? _saveSearchAjaxCurrentPagingStyle;
        
        private Boolean? _saveSearchAjaxDisplayAdvancedParams;
        
        private MetaObjectContextSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        
        private Boolean? _saveSearchAjaxSearchExecuted;
        
        private String _saveSearchAjaxName;
        
        private String _saveSearchAjaxFieldName;
        
        private String _saveSearchAjaxObjectClassName;
        
        /// <summary>
        /// The quickSearchAjax group keeps only two slots, the all-words text and the
        /// advanced-params flag, and no paging, order or field filters.
        /// </summary>
        private String _quickSearchAjaxAllWords2Search;
        
        private Boolean? _quickSearchAjaxDisplayAdvancedParams;
        
        private String _advancedSearchAjaxAllWords2Search;
        
        private Int32? _advancedSearchAjaxPageNumber;
        
        private Int64? _advancedSearchAjaxStartIdx;
        
        private Int64? _advancedSearchAjaxEndIdx;
        
        private Int32? _advancedSearchAjaxCurrentPagingStyle;
        
        private Boolean? _advancedSearchAjaxDisplayAdvancedParams;
        
        private MetaObjectContextSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        
        private Boolean? _advancedSearchAjaxSearchExecuted;
        
        private String _advancedSearchAjaxName;
        
        private String _advancedSearchAjaxFieldName;
        
        private String _advancedSearchAjaxObjectClassName;
        
        /// <summary>
        /// Folder and deleteFolder each pair a name with a code, and both pairs have public
        /// accessors below.
        /// </summary>
        private String _folderFolderName;
        
        private String _folderFolderCode;
        
        private String _deleteFolderFolderName;
        
        private String _deleteFolderFolderCode;
        
        /// <summary>
        /// Popup model keys for the import and export post-processing steps, each paired with a
        /// public property.
        /// </summary>
        private String _importPostProcessingPopupModelKey;
        
        private String _exportPostProcessingPopupModelKey;

        /// <summary>
        /// Only the popup model keys and the folder values have public accessors, seven properties
        /// in all. Every search and paging slot above stays private.
        /// </summary>
        public  String SaveSearchAjaxPopupModelKey {
            get {
                return _saveSearchAjaxPopupModelKey;
            }
            set {
                _saveSearchAjaxPopupModelKey = value;
            }
        }        
        public  String FolderFolderName {
            get {
                return _folderFolderName;
            }
            set {
                _folderFolderName = value;
            }
        }        
        public  String FolderFolderCode {
            get {
                return _folderFolderCode;
            }
            set {
                _folderFolderCode = value;
            }
        }        
        public  String DeleteFolderFolderName {
            get {
                return _deleteFolderFolderName;
            }
            set {
                _deleteFolderFolderName = value;
            }
        }        
        public  String DeleteFolderFolderCode {
            get {
                return _deleteFolderFolderCode;
            }
            set {
                _deleteFolderFolderCode = value;
            }
        }        
        public  String ImportPostProcessingPopupModelKey {
            get {
                return _importPostProcessingPopupModelKey;
            }
            set {
                _importPostProcessingPopupModelKey = value;
            }
        }        
        public  String ExportPostProcessingPopupModelKey {
            get {
                return _exportPostProcessingPopupModelKey;
            }
            set {
                _exportPostProcessingPopupModelKey = value;
            }
        }
        
        public override void OnBeforeInitializeElements() {
            // The base step runs before the screen code is recorded, so the base class sees the
            // collection as it was before this addition.
            base.OnBeforeInitializeElements();
            // When this controller is nested under a parent, the bulk-action screen code goes into
            // the parent's IncludedScreenCodes instead of this controller's own list.
            if (ParentController != null) {
                this.ParentController.IncludedScreenCodes.AddIfNew<String>("CommonBusiness.Common.ObjectContextManagementBulkAction");
            } else {
                this.IncludedScreenCodes.AddIfNew<String>("CommonBusiness.Common.ObjectContextManagementBulkAction");
            }
        }
        
        /// <summary>
        /// Created lazily by BreadCrumbAvailabledScreenCodes and returned by reference from then
        /// on.
        /// </summary>
        private List<String> availableScreenCodes;
        
        public override void InitializeBreadCrumbElement() {
            // The null check makes the whole method run once. A second call builds nothing, and
            // also does not repeat the ViewData write.
            if (_breadcrumb == null)
            {
                // _list is set in the initializer because the label below is added to it directly,
                // and a null list would fail on Add.
                _breadcrumb = new MVCViewBreadCrumb(null) {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()    
                };
                
                // Label 1
                {
                    // The label is constructed with a key formed from ScreenCode plus .BreadCrumb,
                    // and it gets the BreadCrumbLabel CSS class.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel EbreadcrumbEbreadcrumbElab = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonBusiness.Common.ObjectContextManagement.BreadCrumb"){
                        Controller = this,
                        CssClass = "BreadCrumbLabel"
                    }          ; 
                    // The display text is a fixed string wrapped in StringValueWrapper, so it does
                    // not depend on model state.
                    EbreadcrumbEbreadcrumbElab.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Object Context Management");
                    
                    _breadcrumb._list.Add(EbreadcrumbEbreadcrumbElab);
                }
                
                
                // Published under breadcrumbKey only inside the null check. It is written when the
                // breadcrumb is first built, and a later call with _breadcrumb already set leaves
                // ViewData untouched.
                this.ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }
        
        /// <summary>
        /// Creates the list empty on first use and returns the same instance on every call. This
        /// method never adds to it, so callers get an empty list unless something fills it, and
        /// changes made through the returned reference persist across calls.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes() {
            if (availableScreenCodes == null) {
                availableScreenCodes = new List<String>();
            }
            return availableScreenCodes;
        }
    }
    
}
