/*
 * Builds and configures the view elements of a bulk-action page for event subscriptions, and picks
 * texts and button visibility from the model's current perspective: Activate, Deactivate or
 * Delete. Each element initializer creates its element only while its backing field is null, so
 * repeated calls reuse the same instance until CleanElements nulls every field and lets the next
 * initialization rebuild the tree. InitializeElements runs the setup in a fixed order: base setup,
 * form elements, search widget state, grid state, perspective-based visibility, and finally the
 * after-initialization hook. The three placeholder methods map a perspective and a key to a text,
 * and SetModelDefaultValues fills model properties that have no value yet.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.CommonBusiness.Mvc.Events.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    /// <summary>
    /// Generated MVC controller class EventSubscriptionManagementBulkActionControllerGenerated. This should be used as a base class for customizations of controller class EventSubscriptionManagementBulkActionController in namespace AlneDex.CommonBusiness.Mvc.Events.Controllers
    /// </summary>
    /// <hint>
    /// This class contains all code for click event handling, navigation, element configuration and data pre loading for tables.
    /// It handles all events, redirections of a Bulk Action View and updates the state model accordingly. The methods of this
    /// class should only be called automatically by the MVC framework. Calling controller methods directly will unbalance the
    /// state structure but may be useful in some special cases, especially during development.
    /// </hint>
    public abstract partial class EventSubscriptionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementBulkActionModel>
    {
        /// <summary>
        /// Initializes element btnClosePopUp
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            // create default element only if it hasn't been created yet
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
            {
                // One wrapper instance serves as both the help text and the caption, so both show
                // the same "Close" string.
                var tmpSentenceExpression = new StringValueWrapper("Close");

                // element creation
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("CommonBusiness.Events.EventSubscriptionManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(
                        () =>
                        {
                            // The lambda reads Model when the visibility wrapper is evaluated, not
                            // when the button is built. The button therefore follows later changes
                            // to DisplayViewAsPopup or IsSupportController. It is shown when
                            // either one is true.
                            return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
                        }),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = tmpSentenceExpression,
                    Text = tmpSentenceExpression
                };

                // This branch runs only when the caption is a format wrapper. In that case the
                // browser needs the individual substitution values as well as the caption.
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var tmpValues = new List<object>();
                    var stringFormatWrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> subTextValue in stringFormatWrapper.Values)
                    {
                        // Each format value becomes an entry with an empty plh and its val. A
                        // value without HasValue becomes an empty string, so every slot keeps its
                        // position. For example, two values where the second is missing give val
                        // entries "X" and "".
                        tmpValues.Add(new
                        {
                            plh = "",
                            val = subTextValue.HasValue ? subTextValue.Value : string.Empty
                        });
                    }

                    // The JSON is encoded for use inside an HTML attribute. Client script can then
                    // read the values from data-sentencevalues without breaking the markup.
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpValues);
                }

                // The click is handled entirely on the client by calling the CloseModalSupportView
                // script method. No server action is attached to this button.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }
        /// <summary>
        /// Initializes element lnkBack
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            // create default element only if it hasn't been created yet
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
            {
                // element creation
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("CommonBusiness.Events.EventSubscriptionManagementBulkAction.nullCancel")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    Text = new StringValueWrapper("Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(
                        () =>
                        {
                            // The link always opens in the same window, because this delegate
                            // returns false on every evaluation.
                            return false;
                        })
                };

                // This has the same format-wrapper handling as the close button. The values go
                // into data-sentencevalues with an empty placeholder name and an empty string for
                // each missing value.
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
                {
                    var tmpValues = new List<object>();
                    var stringFormatWrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> subTextValue in stringFormatWrapper.Values)
                    {
                        tmpValues.Add(new
                        {
                            plh = "",
                            val = subTextValue.HasValue ? subTextValue.Value : string.Empty
                        });
                    }

                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpValues);
                }

                // Clicking first tries the URL stored in Model.PreviousContextUrl. The lambda is
                // read at click time, so the latest stored URL is used. The fallback trigger sends
                // the user to the Index action of the EventSubscriptionManagement controller in
                // this area instead.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => Model.PreviousContextUrl,
                    FallBackAction = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "EventSubscriptionManagement",
                        ActionName = "Index"
                    }
                });

                // The link is passed to GetServiceActionConfiguration together with the
                // "EventSubscriptionManagement.Index" key, which ties the Cancel link to the same
                // target as its fallback redirect.
                GetServiceActionConfiguration(new string[] { "EventSubscriptionManagement.Index" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }
        }
        /// <summary>
        /// Initializes element links and states according to the current perspective
        /// </summary>
        public override void InitializeElements()
        {
            // Base initialization runs first, so anything this override sets afterwards takes
            // precedence over the base settings.
            base.InitializeElements();

            // wait for user to search - e.g. DO NOT do a search
            InitializeMainFormElement();


            // The search widget and the six action-button fields below are dereferenced without
            // null checks. They must therefore exist after the earlier initialization calls.
            // Calling this after CleanElements without those initializers running would throw.
            if (Model.DisplayAdvancedParams.Value != null)
            {
                // The advanced-search toggle is copied only when DisplayAdvancedParams holds a
                // value. Otherwise the widget keeps its own default.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }

            // Grid state is applied after the search widget is configured and before the
            // perspective-specific button visibility.
            SetGridState();

            // Each perspective shows only its own pair of buttons, one in the bottom bar and one
            // in the top folder bar. For example, with CurrentPerspective set to Delete, only the
            // two Delete buttons get true, and the Activate and Deactivate buttons get false.
            // These are fixed Boolean wrappers, so a later perspective change takes effect only
            // when this method runs again.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == EventSubscriptionManagementBulkActionPerspectiveEnum.Activate);
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == EventSubscriptionManagementBulkActionPerspectiveEnum.Activate);
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == EventSubscriptionManagementBulkActionPerspectiveEnum.Deactivate);
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == EventSubscriptionManagementBulkActionPerspectiveEnum.Deactivate);
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == EventSubscriptionManagementBulkActionPerspectiveEnum.Delete);
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == EventSubscriptionManagementBulkActionPerspectiveEnum.Delete);

            // The hook runs last, so overrides see every element already created and its
            // visibility already set.
            this.OnAfterInitializeElements();
        }
        /// <summary>
        /// Initializes element placeholders value (title, gridTitle), according to the current perspective based on the provided key
        /// </summary>
        /// <param name="key">The placeholder name</param>
        /// <param name="element">The element passed if we need to update translation key</param>
        /// <returns>The placeholder value</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element = null)
        {
            // The value stays null unless both the perspective and the key match one of the cases.
            // Any key other than "Title" or "GridTitle", or a perspective outside the three
            // handled ones, returns null and leaves the element untouched.
            IValueWrapper<string> returnValue = null;
            // For example, with CurrentPerspective set to Activate and the key "Title", the result
            // is "Activate EventSubscriptions". A non-null element also gets the Activate_Title
            // sentence code. With "GridTitle" in the Delete perspective, the result is
            // "EVENTSUBSCRIPTIONS THAT CAN BE DELETED" with the Delete_GridTitle code.
            switch (Model.CurrentPerspective)
            {
                case EventSubscriptionManagementBulkActionPerspectiveEnum.Activate:
                    switch (key)
                    {
                        case "Title":
                            returnValue = new StringValueWrapper("Activate EventSubscriptions");
                            if (element != null)
                            {
                                // The sentence code is set on the element only when one is passed.
                                // Callers that only need the text can omit it.
                                element.SetSentenceCode("CommonBusiness.Events.EventSubscriptionManagementBulkAction.Activate_Title");
                            }
                            break;
                        case "GridTitle":
                            returnValue = new StringValueWrapper("EVENTSUBSCRIPTIONS AVAILABLE FOR ACTIVATION");
                            if (element != null)
                            {
                                element.SetSentenceCode("CommonBusiness.Events.EventSubscriptionManagementBulkAction.Activate_GridTitle");
                            }
                            break;
                    }
                    break;
                case EventSubscriptionManagementBulkActionPerspectiveEnum.Deactivate:
                    switch (key)
                    {
                        case "Title":
                            returnValue = new StringValueWrapper("Deactivate EventSubscriptions");
                            if (element != null)
                            {
                                element.SetSentenceCode("CommonBusiness.Events.EventSubscriptionManagementBulkAction.Deactivate_Title");
                            }
                            break;
                        case "GridTitle":
                            returnValue = new StringValueWrapper("EVENTSUBSCRIPTIONS AVAILABLE FOR DEACTIVATION");
                            if (element != null)
                            {
                                element.SetSentenceCode("CommonBusiness.Events.EventSubscriptionManagementBulkAction.Deactivate_GridTitle");
                            }
                            break;
                    }
                    break;
                case EventSubscriptionManagementBulkActionPerspectiveEnum.Delete:
                    switch (key)
                    {
                        case "Title":
                            returnValue = new StringValueWrapper("Delete EventSubscriptions");
                            if (element != null)
                            {
                                element.SetSentenceCode("CommonBusiness.Events.EventSubscriptionManagementBulkAction.Delete_Title");
                            }
                            break;
                        case "GridTitle":
                            returnValue = new StringValueWrapper("EVENTSUBSCRIPTIONS THAT CAN BE DELETED");
                            if (element != null)
                            {
                                element.SetSentenceCode("CommonBusiness.Events.EventSubscriptionManagementBulkAction.Delete_GridTitle");
                            }
                            break;
                    }
                    break;
            }

            // Each branch returns a new wrapper. Callers never share one instance across calls.
            return returnValue;
        }

        /// <summary>
        /// Initializes element placeholders help text, according to the current perspective based on the provided key
        /// </summary>
        /// <param name="key">The placeholder name</param>
        /// <returns>The placeholder value</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // The perspective and key matching is the same as in the placeholder value method.
            // Every matched case yields an empty-string wrapper, while an unmatched key or
            // perspective yields null. Callers can tell "no help text" from "not applicable".
            IValueWrapper<string> returnValue = null;
            switch (Model.CurrentPerspective)
            {
                case EventSubscriptionManagementBulkActionPerspectiveEnum.Activate:
                    switch (key)
                    {
                        case "Title":
                            returnValue = new StringValueWrapper("");
                            break;
                        case "GridTitle":
                            returnValue = new StringValueWrapper("");
                            break;
                    }
                    break;
                case EventSubscriptionManagementBulkActionPerspectiveEnum.Deactivate:
                    switch (key)
                    {
                        case "Title":
                            returnValue = new StringValueWrapper("");
                            break;
                        case "GridTitle":
                            returnValue = new StringValueWrapper("");
                            break;
                    }
                    break;
                case EventSubscriptionManagementBulkActionPerspectiveEnum.Delete:
                    switch (key)
                    {
                        case "Title":
                            returnValue = new StringValueWrapper("");
                            break;
                        case "GridTitle":
                            returnValue = new StringValueWrapper("");
                            break;
                    }
                    break;
            }

            // A null result means that the key is not a help-text placeholder for the current
            // perspective.
            return returnValue;
        }

        /// <summary>
        /// Initializes element placeholders tool tip, according to the current perspective based on the provided key
        /// </summary>
        /// <param name="key">The placeholder name</param>
        /// <returns>The placeholder value</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // This uses the same matching again for tooltips. The "Title" and "GridTitle" keys
            // return empty-string wrappers in all three perspectives, and anything else returns
            // null.
            IValueWrapper<string> returnValue = null;
            switch (Model.CurrentPerspective)
            {
                case EventSubscriptionManagementBulkActionPerspectiveEnum.Activate:
                    switch (key)
                    {
                        case "Title":
                            returnValue = new StringValueWrapper("");
                            break;
                        case "GridTitle":
                            returnValue = new StringValueWrapper("");
                            break;
                    }
                    break;
                case EventSubscriptionManagementBulkActionPerspectiveEnum.Deactivate:
                    switch (key)
                    {
                        case "Title":
                            returnValue = new StringValueWrapper("");
                            break;
                        case "GridTitle":
                            returnValue = new StringValueWrapper("");
                            break;
                    }
                    break;
                case EventSubscriptionManagementBulkActionPerspectiveEnum.Delete:
                    switch (key)
                    {
                        case "Title":
                            returnValue = new StringValueWrapper("");
                            break;
                        case "GridTitle":
                            returnValue = new StringValueWrapper("");
                            break;
                    }
                    break;
            }

            // A null result means that the key has no tooltip slot under the current perspective.
            return returnValue;
        }

        /// <summary>
        /// Cleans elements references
        /// </summary>
        protected virtual void CleanElements()
        {
            // Nulling a field makes its initializer's null check pass again, so the next
            // initialization builds a fresh element. This includes the containers used as
            // ParentElement, such as the bottom buttons div.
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
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            // The search input and search control fields are reset together with the widget that
            // holds them. A rebuilt widget then never mixes with old child controls.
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

            // The bottom bar container is cleared together with all five of its children. The
            // close button and Cancel link are rebuilt only after their parent div exists again.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }

        /// <summary>
        /// Sets the default value for the Model properties
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default applies only when the property has no value. Values that are already
            // present, for example restored from a previous request, are kept. Calling this method
            // repeatedly is therefore harmless.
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
            // Paging starts at StartIndex 1 with PageNumber 0. For example, a DefaultGridPageSize
            // setting of "20" gives StartIndex 1 and EndIndex 20.
            if (!Model.StartIndex.HasValue)
            {
                Model.StartIndex.Value = 1;
            }
            if (!Model.EndIndex.HasValue)
            {
                // The page size is read from application settings on each call that needs it.
                // int.Parse throws if the setting is missing or is not an integer.
                Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
            // This assumes SearchCriteria already holds a value, because OrderParam is read
            // through it directly. Results are sorted by last update unless another order was set.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                Model.SearchCriteria.Value.OrderParam.Value = AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchOrderParamDataContract.LastUpdated;
            }
        }
    }
}
