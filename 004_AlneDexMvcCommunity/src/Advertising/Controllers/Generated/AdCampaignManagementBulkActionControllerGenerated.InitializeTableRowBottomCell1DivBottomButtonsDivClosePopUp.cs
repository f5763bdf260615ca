/*
 * Builds and configures the view elements of the ad-campaign bulk-action page and prepares its
 * model. The two bottom-bar elements, a close-popup button and a Cancel link, are each built only
 * while their field is null, so repeated calls reuse one instance. InitializeElements runs base
 * and form setup, applies the advanced-search flag and grid state, then shows only the action
 * buttons that match Model.CurrentPerspective. The perspective helpers map a perspective and a key
 * to a display string, and can also set a sentence code on an element. CleanElements nulls every
 * element field so the next initialization builds fresh ones. SetModelDefaultValues fills model
 * values that have not been set.
 */
using AlneDex.Mvc.Community.Advertising.Models;
using System;
using System.Collections.Generic;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdCampaignManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementBulkActionModel>
    {

        // Elements Initialization Methods

        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            // The button is built only while the field is null, so its OnClick trigger is added
            // once per instance rather than on every call; CleanElements puts the field back to
            // null so the next call builds a new button.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
            {
                // One wrapper instance is shared by HelpText and Text, so both read "Close".
                var _defaultValue = new StringValueWrapper(@"Close");
                // The constructor string has the same form as the codes passed to SetSentenceCode
                // further down. IsVisible is a delegate, so it reads the popup flag and
                // IsSupportController each time it is evaluated rather than once here.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Community.Advertising.AdCampaignManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Model.DisplayViewAsPopup.Value.Value || IsSupportController)),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = _defaultValue,
                    Text = _defaultValue
                };
                // Only for format-style text: its values go out as a JSON array in the
                // data-sentencevalues attribute.
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var valueWrapperArguments = new List<object>();
                    var textValueWrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
                    // One entry per format value, in the same order as Values.
                    foreach (var value in textValueWrapper.Values)
                    {
                        // Each entry gets an empty Identifier. An unset value becomes an empty
                        // string, so positions stay aligned; values "A" and unset give
                        // [{Identifier:"",SentenceValue:"A"},{Identifier:"",SentenceValue:""}].
                        valueWrapperArguments.Add(new
                        {
                            Identifier = string.Empty,
                            SentenceValue = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The JSON is produced by JsonHelper.SerializeToHtmlAttribute and stored under
                    // the data-sentencevalues key.
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueWrapperArguments);
                }
                // The click calls the JavaScript method CloseModalSupportView; no server action is
                // attached to this button here.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            // Same lazy pattern as the close button: a second call does nothing, so the redirect
            // trigger and service configuration below are applied once.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
            {
                // OpenInNewWindow is a delegate that always yields false, and the text is a plain
                // "Cancel" wrapper with CssClass LinkBack.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Advertising.AdCampaignManagementBulkAction.nullCancel")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    Text = new StringValueWrapper(@"Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Same export as for the close button: format values, with unset ones as empty
                // strings, go into data-sentencevalues.
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
                {
                    var valueWrapperArguments = new List<object>();
                    var textValueWrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
                    foreach (var value in textValueWrapper.Values)
                    {
                        valueWrapperArguments.Add(new
                        {
                            Identifier = string.Empty,
                            SentenceValue = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueWrapperArguments);
                }
                // The Referer delegate reads Model.PreviousContextUrl when the trigger evaluates
                // it, not now. A redirect to the Index action of AdCampaignManagement in this area
                // is supplied as the FallBackAction.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => Model.PreviousContextUrl,
                    FallBackAction = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "AdCampaignManagement",
                        ActionName = "Index"
                    }
                });
                // The link is passed with the action key "AdCampaignManagement.Index", the same
                // controller and action as the fallback redirect above.
                GetServiceActionConfiguration(new string[]{"AdCampaignManagement.Index"}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }
        }

        /// <summary>
        /// Order matters here: base and form initialization first, then the fields below are
        /// dereferenced directly, and OnAfterInitializeElements runs last so overrides see the
        /// finished element tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            // The search widget and the six action buttons used below are read without null
            // checks; any of them still null at this point throws a NullReferenceException.
            InitializeMainFormElement();
            // Search Widget

            if(Model.DisplayAdvancedParams.Value != null)
            {
                // Only assigned when the model holds a value; SetModelDefaultValues stores false
                // when the value is unset, so the default is the collapsed search.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state is set after the search widget flag and before the buttons' visibility.
            SetGridState();
            
            // Each bulk action has a pair of buttons, one in the bottom div and one in the top
            // perspective folders. Each pair is shown only for its own perspective: with
            // CurrentPerspective Delete, only the two Delete buttons are true and the Activate and
            // Deactivate pairs are false. These are fixed BooleanValueWrapper values worked out
            // once here, unlike the delegate on the close button.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible= new BooleanValueWrapper(Model.CurrentPerspective == AdCampaignManagementBulkActionPerspectiveEnum.Activate);
            
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible= new BooleanValueWrapper(Model.CurrentPerspective == AdCampaignManagementBulkActionPerspectiveEnum.Activate);
            
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible= new BooleanValueWrapper(Model.CurrentPerspective == AdCampaignManagementBulkActionPerspectiveEnum.Deactivate);
            
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible= new BooleanValueWrapper(Model.CurrentPerspective == AdCampaignManagementBulkActionPerspectiveEnum.Deactivate);
            
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible= new BooleanValueWrapper(Model.CurrentPerspective == AdCampaignManagementBulkActionPerspectiveEnum.Delete);
            
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible= new BooleanValueWrapper(Model.CurrentPerspective == AdCampaignManagementBulkActionPerspectiveEnum.Delete);
            
            // Extension point called after all elements, grid state and visibility are set.
            this.OnAfterInitializeElements();
        }

        //Perspective Helper Methods
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element = null)
        {
            // Result stays null for any key other than "Title" or "GridTitle", or for a
            // perspective outside the three cases. Example: Deactivate with "GridTitle" returns
            // "ADCAMPAIGNS AVAILABLE FOR DEACTIVATION" and, if an element is given, sets its
            // sentence code to the Deactivate_GridTitle code.
            IValueWrapper<string> toReturn = null;
            switch (Model.CurrentPerspective)
            {
                case AdCampaignManagementBulkActionPerspectiveEnum.Activate:
                    if (key == "Title")
                    {
                        toReturn = new StringValueWrapper("Activate AdCampaigns");
                        // The element is optional; without one only the text is returned and no
                        // sentence code is set.
                        if(element != null)
                        {
                            element.SetSentenceCode("Community.Advertising.AdCampaignManagementBulkAction.Activate_Title");
                        }
                        
                    }
                    // The two key checks are separate ifs, but a key can equal only one of the two
                    // literals, so at most one branch sets toReturn.
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("ADCAMPAIGNS AVAILABLE FOR ACTIVATION");
                        if(element != null)
                        {
                            element.SetSentenceCode("Community.Advertising.AdCampaignManagementBulkAction.Activate_GridTitle");
                        }
                        
                    }
                break;
                case AdCampaignManagementBulkActionPerspectiveEnum.Deactivate:
                    if (key == "Title")
                    {
                        toReturn = new StringValueWrapper("Deactivate AdCampaigns");
                        if(element != null)
                        {
                            element.SetSentenceCode("Community.Advertising.AdCampaignManagementBulkAction.Deactivate_Title");
                        }
                        
                    }
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("ADCAMPAIGNS AVAILABLE FOR DEACTIVATION");
                        if(element != null)
                        {
                            element.SetSentenceCode("Community.Advertising.AdCampaignManagementBulkAction.Deactivate_GridTitle");
                        }
                        
                    }
                break;
                case AdCampaignManagementBulkActionPerspectiveEnum.Delete:
                    if (key == "Title")
                    {
                        toReturn = new StringValueWrapper("Delete AdCampaigns");
                        if(element != null)
                        {
                            element.SetSentenceCode("Community.Advertising.AdCampaignManagementBulkAction.Delete_Title");
                        }
                        
                    }
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("ADCAMPAIGNS THAT CAN BE DELETED");
                        if(element != null)
                        {
                            element.SetSentenceCode("Community.Advertising.AdCampaignManagementBulkAction.Delete_GridTitle");
                        }
                        
                    }
                break;
            }

			return toReturn;
        }
        
        /// <summary>
        /// Same perspective and key matching as the value helper, but every matching combination
        /// returns an empty-string wrapper and no sentence code is set. Callers get "" for a known
        /// key and null for an unknown key or perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> toReturn = null;
            switch (Model.CurrentPerspective)
            {
                case AdCampaignManagementBulkActionPerspectiveEnum.Activate:
                    if (key == "Title")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                break;
                case AdCampaignManagementBulkActionPerspectiveEnum.Deactivate:
                    if (key == "Title")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                break;
                case AdCampaignManagementBulkActionPerspectiveEnum.Delete:
                    if (key == "Title")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                break;
            }

			return toReturn;
        }
        
        /// <summary>
        /// Same shape as the help-text helper: "" for Title or GridTitle under any of the three
        /// perspectives, null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> toReturn = null;
            switch (Model.CurrentPerspective)
            {
                case AdCampaignManagementBulkActionPerspectiveEnum.Activate:
                    if (key == "Title")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                break;
                case AdCampaignManagementBulkActionPerspectiveEnum.Deactivate:
                    if (key == "Title")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                break;
                case AdCampaignManagementBulkActionPerspectiveEnum.Delete:
                    if (key == "Title")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                    if (key == "GridTitle")
                    {
                        toReturn = new StringValueWrapper("");
                    }
                break;
            }

			return toReturn;
        }
        /// <summary>
        /// Clears every cached element reference, including the search fields and both button rows.
        /// The lazy Initialize methods test these fields for null, so after this call they build
        /// new elements with fresh triggers instead of reusing the old ones.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRowTop = null;
            this._tblMainTableTrRowTopTdCell1 = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            this._tblMainTableTrRowMiddle = null;
            this._tblMainTableTrRowMiddleTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblForm = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._txtName = null;
            this._txtOwnerName = null;
            this._selTarget = null;
            this._dtmbStartDateFrom = null;
            this._dtmbStartDateTo = null;
            this._dtmbEndDateFrom = null;
            this._dtmbEndDateTo = null;
            this._selState = null;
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
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            this._tblMainTableTrRowBottom = null;
            this._tblMainTableTrRowBottomTdCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }
        
        /// <summary>
        /// Each default is written only when the model entry has no value, so values already bound
        /// from a request are kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if(!Model.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = new bool?(false);
            }
            if(!Model.CurrentPagingStyle.HasValue)
            {
                // Paging style 0 is the default.
                Model.CurrentPagingStyle.Value = new int?(0);
            }
            if(!Model.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = new bool?(false);
            }
            if(!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = new bool?(false);
            }
            // Default index window: StartIndex 1 and EndIndex from the DefaultGridPageSize app
            // setting.
            if(!Model.StartIndex.HasValue)
            {
                Model.StartIndex.Value = new int?(1);
            }
            if(!Model.EndIndex.HasValue)
            {
                // int.Parse throws ArgumentNullException if the setting is missing and
                // FormatException if it is not an integer. With "25", the defaults give StartIndex
                // 1 and EndIndex 25.
                Model.EndIndex.Value = new int?(int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));
            }
            if(!Model.PageNumber.HasValue)
            {
                // PageNumber starts at 0, while StartIndex starts at 1.
                Model.PageNumber.Value = new int?(0);
            }
            // SearchCriteria.Value is dereferenced without a check, so it must already be set. The
            // default sort is Id_Desc.
            if(!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                Model.SearchCriteria.Value.OrderParam.Value = new AlneDex.Services.Community.Contracts.Advertising.AdCampaignIndexedSearchOrderParamDataContract?(AlneDex.Services.Community.Contracts.Advertising.AdCampaignIndexedSearchOrderParamDataContract.Id_Desc);
            }
        }
    }
}
