    /*
     * Builds and configures the view elements of a bulk-action page that lists event subscriptions
     * under one of three perspectives: Activate, Deactivate or Delete. InitializeElements runs the
     * base setup, builds the main form, applies the advanced-search flag, sets the grid state,
     * shows only the action buttons that match Model.CurrentPerspective, and then hands off to
     * OnAfterInitializeElements. The perspective placeholder methods return the title and
     * grid-title texts for the current perspective. CleanElements resets the cached element fields
     * so they can be built again. SetModelDefaultValues fills in only those model values that are
     * still unset.
     */
    #region Using Directives

using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.Mvc.Community.Events.Controllers;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.Common.Attributes;

    #endregion Using Directives

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated:CommunityManagementControllerBase<EventSubscriptionCommunityManagementBulkActionModel>
    {
        #region Protected Methods

                #region InitializeElements

                /// <summary>
                /// Lazily builds the Close button in the bottom button bar. Because of the null
                /// check, a second call does nothing until CleanElements resets the field. The
                /// parent bottom-buttons div field must already be assigned, or the button is
                /// created with a null ParentElement.
                /// </summary>
                public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
                {
                    if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
                    {
                        // A single wrapper is shared by HelpText and Text, so the tooltip and the
                        // caption always show the same "Close" string.
                        StringValueWrapper mainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUpTextValue = new StringValueWrapper("Close");
                        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                        {
                            Controller = this,
                            Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
                            IsVisible = new DelegateValueWrapper<bool?>(() =>
                                                                            {
                                                                                // The lambda reads Model each time it is invoked,
                                                                                // not when the button is built. The button shows
                                                                                // when the view is displayed as a popup or when
                                                                                // IsSupportController is true.
                                                                                // DisplayViewAsPopup.Value must be non-null when
                                                                                // this runs.
                                                                                return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
                                                                            }),
                            ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                            HelpText = mainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUpTextValue,
                            Text = mainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUpTextValue
                        };
                        // When the caption is a format wrapper, its inner values are serialized
                        // into a data-sentencevalues attribute so the client side gets the
                        // variable parts of the sentence. When the caption is any other wrapper
                        // type, no attribute is added.
                        if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
                        {
                            List<object> sentenceItems = new List<object>();
                            StringFormatValueWrapper sentenceStringFormatValue =
                                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
                            foreach(IValueWrapper<string> sentenceValueEntry in sentenceStringFormatValue.Values)
                            {
                                // Each entry has an empty ContextCode and the entry's value as
                                // VariableText. A value with HasValue false becomes an empty
                                // string, so the list keeps one slot per format value and stays in
                                // order.
                                sentenceItems.Add(new { ContextCode = string.Empty, VariableText = sentenceValueEntry.HasValue ? sentenceValueEntry.Value : string.Empty });
                            }
                            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceItems);
                        }
                        // Clicking the button calls the client-side JavaScript method
                        // CloseModalSupportView. No server action is attached to it here.
                        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(
                            new MVCViewElementJavascriptMethodCallTrigger
                            {
                                MethodName = "CloseModalSupportView"
                            });
                    }
                }
        /// <summary>
        /// Lazily builds the "Cancel" link in the bottom button bar. It uses the same null-guard
        /// pattern as the Close button, so the link is created once per set of cached fields.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
                {
                    if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
                    {
                        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Events.EventSubscriptionCommunityManagementBulkAction.nullCancel")
                        {
                            Controller = this,
                            Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
                            CssClass = "LinkBack",
                            ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                            Text = new StringValueWrapper("Cancel"),
                            OpenInNewWindow = new DelegateValueWrapper<bool>(
                                () =>
                                {
                                    // The link always opens in the same window. This delegate
                                    // returns false no matter what the model holds.
                                    return false;
                                })
                        };
                        // Uses the same sentence-values serialization as the Close button and only
                        // takes effect when Text is a format wrapper.
                        if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
                        {
                            List<object> sentenceItems = new List<object>();
                            StringFormatValueWrapper sentenceStringFormatValue =
                                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
                            foreach(IValueWrapper<string> sentenceValueEntry in sentenceStringFormatValue.Values)
                            {
                                sentenceItems.Add(new { ContextCode = string.Empty, VariableText = sentenceValueEntry.HasValue ? sentenceValueEntry.Value : string.Empty });
                            }
                            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceItems);
                        }
                        
                        // Clicking the link redirects to the referer given by
                        // Model.PreviousContextUrl. The lambda reads that URL at the time it is
                        // invoked. A redirect to the Index action of
                        // EventSubscriptionCommunityManagement in AREA_NAME is set as the fallback
                        // action.
                        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(
                             new MVCViewElementRedirectToRefererTrigger
                            {
                                Controller = this,
                                Referer = () => Model.PreviousContextUrl,
                                FallBackAction = new MVCViewElementRedirectToActionTrigger
                                    {
                                        Controller = this ,
                                        AreaName = AREA_NAME,
                                        ControllerName = "EventSubscriptionCommunityManagement",
                                        ActionName = "Index",
                                    }
                            });
                        // Passes the link to GetServiceActionConfiguration with the key
                        // "EventSubscriptionCommunityManagement.Index", which is the same
                        // controller and action as the fallback redirect.
                        GetServiceActionConfiguration(new string[] { "EventSubscriptionCommunityManagement.Index" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
                    }
                }
        /// <summary>
        /// Configure all the view elements (translations, values, properties, visibility, enabling)
        /// </summary>
        public override void InitializeElements()
        {
            // The base setup runs first, so anything it configures can be overridden by the
            // perspective-specific settings below.
            base.InitializeElements();

            // Call the controller method that initializes your main form element            
            InitializeMainFormElement();



                    //Configure ShowAdvancedSearch Property
            if (Model.DisplayAdvancedParams.Value != null)
            {
                // Copies the model's advanced-search flag onto the search widget only when the
                // flag holds a value. When it has none, the widget keeps whatever
                // ShowAdvancedSearch it already had.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }

            // Call the method that configures the visual result of search according to its config type (grid, gallery, etc)
            SetGridState();
            
            // Configure all the contents of elements below
                    
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Activate);
                    
                    // Each action button appears twice, once in the bottom button bar and once in
                    // the top perspective folders, and both copies get the same condition. For
                    // example, with CurrentPerspective set to Deactivate, only the two Deactivate
                    // buttons are visible and the four Activate and Delete buttons are hidden. All
                    // six fields are dereferenced here, so they must already be built by
                    // InitializeMainFormElement or the base setup.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Activate);
                    
                    // Each visibility value is a fixed BooleanValueWrapper computed now. A later
                    // change to CurrentPerspective has no effect until InitializeElements runs
                    // again.
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Deactivate);
                    
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Deactivate);
                    
                    // If CurrentPerspective matches none of the three values, all six action
                    // buttons are hidden.
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Delete);
                    
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Delete);
            
            // Set various View elements dependant on the controller in the controller context on all the view elements
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns the display text for a placeholder key under the current perspective and, when
        /// element is non-null, also sets that element's sentence code to the matching translation
        /// key. For example, Delete with "GridTitle" returns "EVENTSUBSCRIPTIONS THAT CAN BE
        /// DELETED" and sets the sentence code ending in Delete_GridTitle.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Stays null for any key other than "Title" or "GridTitle" and for any perspective
            // outside the three cases. In those cases the element is left untouched and callers
            // receive null.
            IValueWrapper<string> newValue = null;
            switch(Model.CurrentPerspective)
            {
                case EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Activate:
                    // Keys are compared with ==, so the match is exact and case-sensitive. For
                    // example, "title" falls through and the method returns null.
                    if(key == "Title")
                    {
                        newValue = new StringValueWrapper("Activate EventSubscriptions");
                        // The element is optional. Passing null yields only the text, without
                        // assigning a sentence code.
                        if(element != null)
                            element.SetSentenceCode("Community.Events.EventSubscriptionCommunityManagementBulkAction.Activate_Title");
                    }
                    else if(key == "GridTitle")
                    {
                        newValue = new StringValueWrapper("EVENTSUBSCRIPTIONS AVAILABLE FOR ACTIVATION");
                        if(element != null)
                            element.SetSentenceCode("Community.Events.EventSubscriptionCommunityManagementBulkAction.Activate_GridTitle");
                    }
                    break;
                case EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Deactivate:
                    if(key == "Title")
                    {
                        newValue = new StringValueWrapper("Deactivate EventSubscriptions");
                        if(element != null)
                            element.SetSentenceCode("Community.Events.EventSubscriptionCommunityManagementBulkAction.Deactivate_Title");
                    }
                    else if(key == "GridTitle")
                    {
                        newValue = new StringValueWrapper("EVENTSUBSCRIPTIONS AVAILABLE FOR DEACTIVATION");
                        if(element != null)
                            element.SetSentenceCode("Community.Events.EventSubscriptionCommunityManagementBulkAction.Deactivate_GridTitle");
                    }
                    break;
                case EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Delete:
                    if(key == "Title")
                    {
                        newValue = new StringValueWrapper("Delete EventSubscriptions");
                        if(element != null)
                            element.SetSentenceCode("Community.Events.EventSubscriptionCommunityManagementBulkAction.Delete_Title");
                    }
                    else if(key == "GridTitle")
                    {
                        newValue = new StringValueWrapper("EVENTSUBSCRIPTIONS THAT CAN BE DELETED");
                        if(element != null)
                            element.SetSentenceCode("Community.Events.EventSubscriptionCommunityManagementBulkAction.Delete_GridTitle");
                    }
                    break;
            }
            return newValue;
        }

        /// <summary>
        /// Returns the help text for a placeholder key under the current perspective. In every one
        /// of the three perspectives, "Title" and "GridTitle" each produce a wrapper holding an
        /// empty string.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Returns null for unknown keys or perspectives, which lets a caller tell "no entry"
            // apart from "empty help text".
            IValueWrapper<string> newValue = null;
            switch(Model.CurrentPerspective)
            {
                case EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Activate:
                    if(key == "Title")
                    {
                        newValue = new StringValueWrapper("");
                    }
                    else if(key == "GridTitle")
                    {
                        newValue = new StringValueWrapper("");
                    }
                    break;
                case EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Deactivate:
                    if(key == "Title")
                    {
                        newValue = new StringValueWrapper("");
                    }
                    else if(key == "GridTitle")
                    {
                        newValue = new StringValueWrapper("");
                    }
                    break;
                case EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Delete:
                    if(key == "Title")
                    {
                        newValue = new StringValueWrapper("");
                    }
                    else if(key == "GridTitle")
                    {
                        newValue = new StringValueWrapper("");
                    }
                    break;
            }
            return newValue;
        }

        /// <summary>
        /// Returns the tooltip for a placeholder key under the current perspective. It follows the
        /// same rules as the help-text method: an empty-string wrapper for "Title" or "GridTitle"
        /// in any of the three perspectives, and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> newValue = null;
            switch(Model.CurrentPerspective)
            {
                case EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Activate:
                    if(key == "Title")
                    {
                        newValue = new StringValueWrapper("");
                    }
                    else if(key == "GridTitle")
                    {
                        newValue = new StringValueWrapper("");
                    }
                    break;
                case EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Deactivate:
                    if(key == "Title")
                    {
                        newValue = new StringValueWrapper("");
                    }
                    else if(key == "GridTitle")
                    {
                        newValue = new StringValueWrapper("");
                    }
                    break;
                case EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Delete:
                    if(key == "Title")
                    {
                        newValue = new StringValueWrapper("");
                    }
                    else if(key == "GridTitle")
                    {
                        newValue = new StringValueWrapper("");
                    }
                    break;
            }
            return newValue;
        }

        /// <summary>
        /// Resets every cached view element field, from the main form and table down to the search
        /// inputs, title spans and bottom buttons. The two button initializers above build their
        /// element only while the field is null, so after this call they construct fresh instances.
        /// </summary>
        protected virtual void CleanElements()
        {            
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            // From here the search widget and its input, button and link fields are also cleared,
            // not just the layout cells, so search controls are rebuilt as well.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtName = null;
            _txtEventName = null;
            _txtDescription = null;
            _selJobType = null;
            _dtmbBeginDate = null;
            _dtmbEndDate = null;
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
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            // The bottom button bar is cleared together with its children. The children's
            // initializers link to whatever parent field is current when they run.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }

        /// <summary>
        /// Fills in each model value only when HasValue is false, so values already present on the
        /// model are kept. The first four flags and the page number get fixed defaults (false or
        /// 0).
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Configure the default custom search type ONLY if its value is not set
            if (!Model.CustomSearchMode.HasValue)
                Model.CustomSearchMode.Value = false;

                    //Configure the default paging style ONLY if its value is not set
            if (!Model.CurrentPagingStyle.HasValue)
                Model.CurrentPagingStyle.Value = 0;
        //Configure the default SearchExecuted ONLY if its value is not set
            if (!Model.SearchExecuted.HasValue)
                Model.SearchExecuted.Value = false;
        //Configure the default DisplayAdvancedParams ONLY if its value is not set
            if (!Model.DisplayAdvancedParams.HasValue)
                Model.DisplayAdvancedParams.Value = false;
        //Configure the default StartIndex ONLY if its value is not set
            if (!Model.StartIndex.HasValue)
                Model.StartIndex.Value = 1;
        //Configure the default EndIndex ONLY if its value is not set
            if (!Model.EndIndex.HasValue)
                Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        //Configure the default PageNumber ONLY if its value is not set
            if (!Model.PageNumber.HasValue)
                Model.PageNumber.Value = 0;
        //Configure the default EventSubscriptionIndexedSearchCommunityQueryParametersModel.OrderParam ONLY if its value is not set
            if(!Model.SearchCriteria.Value.OrderParam.HasValue)
                Model.SearchCriteria.Value.OrderParam.Value = EventSubscriptionIndexedSearchCommunityOrderParamDataContract.Name_Event_ASC;
        }

        #endregion InitializeElements
        #endregion Protected Methods
    }
}
