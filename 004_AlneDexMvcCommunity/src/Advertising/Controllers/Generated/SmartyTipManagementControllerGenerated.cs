/*
 * Declares the generated half of an abstract partial controller for the SmartyTip management
 * screen, built on CommunityManagementControllerBase with SmartyTipManagementModel as its model.
 * It holds protected references to the screen's layout elements and the private fields that carry
 * incoming parameters for the index and paging-style actions. Fixed overrides give the screen
 * code, view name, release name and master page, and turn model storage off.
 * GetAllMvcViewArguments turns the model's current paging, ordering and perspective state, plus
 * live form inputs, into the named arguments that view actions send. Before elements are
 * initialized, the bulk-action section code is registered on the parent controller's included
 * screen codes, or on this controller's own list when it has no parent.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Collections.Generic;

    using Advertising.Models;
    using AlneDex.Mvc.Community.Localization;
    using Resources;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Menu;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    public abstract partial class SmartyTipManagementControllerGenerated : 
        CommunityManagementControllerBase<SmartyTipManagementModel>
    {
        #region constants

        private const string CONTROLLER_NAME = "SmartyTipManagement";
        /// <summary>
        /// The ViewName override returns this value, so the view is found under the same string as
        /// the controller name above it.
        /// </summary>
        private const string VIEW_NAME = "SmartyTipManagement";

        #endregion

        #region backing field

        
        #endregion

        #region views



        /// <summary>
        /// These protected fields are not assigned here, so each stays null until the
        /// element-building code sets it. Each name lists, from the main table down, the row, cell
        /// and inner table the element sits in, followed by the element's own short name.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// The grid shows the list of results. Its paging-style link is kept in the field after it,
        /// so code that changes the paging style can reach that link without going through the
        /// grid.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        /// <summary>
        /// This grid uses the MvcBase dynamic grid type rather than the fixed MVCViewGrid above it.
        /// It has its own paging-style link, so each of the two grids can switch paging on its own.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        /// <summary>
        /// The link box widget in the options cell is backed by the four links that follow: create,
        /// activate, deactivate and delete. A change to the set of options means keeping the widget
        /// and these fields in step.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCreateBoxLink;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkActivateBoxLink;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkDeactivateBoxLink;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkDeleteBoxLink;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        /// <summary>
        /// The folders box groups four perspective links: last modified, all, active and inactive.
        /// Each one matches a way of filtering the SmartyTip list.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAllPerspectiveBoxLink;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkActivePerspectiveBoxLink;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkInactivePerspectiveBoxLink;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        
        #endregion
        #region actions
        
        /// <summary>
        /// Being nullable lets "no perspective was passed in" be told apart from any real value of
        /// the enum.
        /// </summary>
        private System.Nullable<SmartyTipManagementPerspectiveEnum> _givenPerspective;
        

        #region IndexAction

        /// <summary>
        /// These fields hold the parameters the index action received. The value types are nullable
        /// so that a missing parameter stays null instead of turning into 0 or false, which are
        /// real page numbers, indexes or flags.
        /// </summary>
        private string _indexAllWords2Search;
        private System.Nullable<int> _indexPageNumber;
        private System.Nullable<long> _indexStartIdx;
        private System.Nullable<long> _indexEndIdx;
        private System.Nullable<int> _indexCurrentPagingStyle;
        private System.Nullable<bool> _indexDisplayAdvancedParams;
        /// <summary>
        /// The order parameter and the state are data-contract types wrapped in Nullable, so they
        /// are value types; null here means no ordering or state filter was supplied.
        /// </summary>
        private System.Nullable<AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract> _indexOrderParam;
        private System.Nullable<bool> _indexSearchExecuted;
        private string _indexTitle;
        private string _indexTipDescription;
        private string _indexLanguageCode;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _indexState;

        
        #endregion
        #region ChangePagingStyleAction

        /// <summary>
        /// The change-paging-style action takes the same set of search parameters as the index
        /// action, stored separately. Switching paging style can then carry the current search over
        /// without overwriting what the index action received.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        private System.Nullable<int> _changePagingStylePageNumber;
        private System.Nullable<long> _changePagingStyleStartIdx;
        private System.Nullable<long> _changePagingStyleEndIdx;
        private System.Nullable<int> _changePagingStyleCurrentPagingStyle;
        private System.Nullable<bool> _changePagingStyleDisplayAdvancedParams;
        private System.Nullable<AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract> _changePagingStyleOrderParam;
        private System.Nullable<bool> _changePagingStyleSearchExecuted;
        private string _changePagingStyleTitle;
        private string _changePagingStyleTipDescription;
        private string _changePagingStyleLanguageCode;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _changePagingStyleState;

        
        #endregion
        #region ResultListGoToPageAction


        
        #endregion
        #region SaveSearchAjaxAction


        
        #endregion
        #region QuickSearchAjaxAction


        
        #endregion
        #region AdvancedSearchAjaxAction


        
        #endregion
        #region FolderAction


        
        #endregion
        #region DeleteFolderAction

        
        #endregion

        /// <summary>
        /// Nothing in this part of the class assigns the list, so it is null until other code sets
        /// it.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// The default returns a null nullable enum, meaning no folder is selected. Callers must
        /// treat null as "none". An override can supply the real selection.
        /// </summary>
        protected virtual System.Nullable<SmartyTipManagementControllerGenerated.PerpectiveFoldersEnum> GetPerpectiveFoldersSelectedItem()
        {
            return default(System.Nullable<SmartyTipManagementControllerGenerated.PerpectiveFoldersEnum>);
        }
        #endregion
        #region constructor

        /// <inheritdoc/>
        public override string ReleaseName
        {
            // The fixed release name groups this screen with the rest of the Community release.
            get
            {
                return "Community";
            }
        }
        
        
        
        /// <inheritdoc/>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        
        /// <inheritdoc/>
        public override string ScreenCode
        {
            // The screen code joins release, module and screen name with dots. It is the
            // identifier the base controller uses for this screen, as opposed to the view lookup
            // name.
            get
            {
                return "Community.Advertising.SmartyTipManagement";
            }
        }
        
        /// <inheritdoc/>
        public override bool ModelStorageEnabled
        {
            // Returning false turns off the base controller's model storage for this screen, so
            // the model is not kept by that mechanism between requests.
            get
            {
                return false;
            }
        }
        
        #endregion
        #region [ Helpers ]

        
        /// <summary>
        /// Builds a fresh argument collection on each call from the current Model. Most values are
        /// taken as text at call time through ToString. Title, description, language, state and the
        /// advanced word search are instead wrapped as lambdas over the form element fields, so
        /// each field is read only when the lambda is invoked, not when the collection is built.
        /// Start and end index are each sent twice, under a long and a short name, carrying the
        /// same value. Model.SearchCriteria must have a value, because reading .Value on an empty
        /// Nullable throws InvalidOperationException.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            return new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument
                        {
                            // The perspective is sent as the enum's ToString text, which for a
                            // defined value is its member name. The displayAdvancedParams argument
                            // further down is no stored value but a jQuery literal, AvoidEncode
                            // set, that checks in the browser whether the advanced-parameters row
                            // is visible, so that flag reflects the page at the moment the action
                            // is triggered.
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
                                Element = () => _txtAllWords2SearchAdvanced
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
                            Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "title",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtTitle
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "tipDescription",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _hdnTipDescription
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "languageCode",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtLanguageCode
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "state",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _selState
                            }
                        },
            });
        }
        
        #endregion
        #region parameters

        /// <inheritdoc/>
        protected override string MasterPageName
        {
            // The base controller uses this name to choose the master page, so the screen renders
            // inside the Dashboard layout.
            get
            {
                return "Dashboard";
            }
        }
        
        /// <summary>
        /// This property and the four after it are plain get/set wrappers over backing fields. They
        /// add no checks, and null is stored as given.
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
        #endregion

        
        /// <summary>
        /// The section code for SmartyTip bulk actions has to be added to a screen-code list before
        /// elements are initialized, which is why this runs as the "before" hook.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            // The base hook runs first, so its own setup is in place before the extra screen code
            // is added.
            base.OnBeforeInitializeElements();
            // When this controller is embedded in a parent, the code goes onto the parent's list,
            // so the screen that actually renders the page includes the bulk-action section.
            if (this.ParentController != null)
            {
                this.ParentController.IncludedScreenCodes.AddIfNew(SectionNames.AdvertisingSmartyTip.BulkAction);
            }
            else
            {
                // With no parent, this controller is the top-level screen and registers the code
                // on its own list. AddIfNew is used in both branches, so a repeat call is not
                // meant to add the code again.
                this.IncludedScreenCodes.AddIfNew(SectionNames.AdvertisingSmartyTip.BulkAction);
            }
        }
    }
}
