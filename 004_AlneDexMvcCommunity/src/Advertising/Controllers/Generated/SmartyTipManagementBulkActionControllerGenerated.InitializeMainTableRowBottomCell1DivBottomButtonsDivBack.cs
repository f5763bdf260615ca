/*
 * Builds the server-side view elements and model defaults for a bulk screen that activates,
 * deactivates or deletes SmartyTips, as one part of a partial abstract controller. Element fields
 * are created lazily by Initialize methods that check for null, and CleanElements resets them all
 * so the next initialization builds a fresh tree. InitializeElements runs the base setup and the
 * main form, applies the advanced-search flag and grid state, and then shows only the action
 * buttons that match Model.CurrentPerspective. The perspective also drives the placeholder title,
 * help-text and tooltip methods. SetModelDefaultValues fills only the model values that are still
 * missing, and InitializeModelAttributes replaces the search criteria and tree-valued attributes
 * with new empty objects.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Configuration;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Mvc.Community.Advertising.Models;
    using AlneDex.Services.Community.Contracts.Advertising;

    public abstract partial class SmartyTipManagementBulkActionControllerGenerated: CommunityManagementControllerBase<SmartyTipManagementBulkActionModel>
    {

        /// <summary>
        /// Initializes ViewElement( 'lnkBack').
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            // The link is built only while the field is null, so repeated calls reuse the same
            // element until CleanElements sets the field back to null.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
            {
                // The constructor argument is the sentence code for the link's text, and
                // ParentElement attaches the link to the bottom buttons div. OpenInNewWindow is a
                // delegate that always returns false, so the redirect happens in the current
                // window.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Advertising.SmartyTipManagementBulkAction.nullCancel")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    Text = new StringValueWrapper("Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)

                };
                // Only a format-string text gets the data-sentencevalues attribute; a plain
                // StringValueWrapper text skips this block.
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var wrapper = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper);
                    foreach (var value in wrapper.Values)
                    {
                        // Each format value becomes an object with an empty Localized field.
                        // Source holds the value, or an empty string when the value has none, so
                        // every argument keeps its slot. For example, two values where only the
                        // first is set give two entries, the second with an empty Source.
                        values.Add(new { Localized = String.Empty, Source = value.HasValue ? value.Value : String.Empty });
                    }
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Clicking the link goes back to Model.PreviousContextUrl. When no referer can be
                // used, the fallback trigger sends the user to the Index action of
                // SmartyTipManagement in this controller's area.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger { Controller = this, Referer = () => Model.PreviousContextUrl, FallBackAction = new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = AREA_NAME, ControllerName = "SmartyTipManagement", ActionName = "Index" } });
                // Passes the link and the "SmartyTipManagement.Index" action key to the base
                // class, so the configuration for that service action is applied to this element.
                base.GetServiceActionConfiguration(new[] { "SmartyTipManagement.Index" }, (MVCViewElement)_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }
        }

        /// <summary>
        /// Order matters here: the base setup and the main form must exist before their fields are
        /// used, and OnAfterInitializeElements runs last so an override sees the final visibility
        /// settings.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            this.InitializeMainFormElement();
            // DisplayAdvancedParams holds a nullable value, so the search widget flag is copied
            // only when a value is present; otherwise the widget keeps its own setting.
            if (Model.DisplayAdvancedParams.Value != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = (Model.DisplayAdvancedParams.Value).Value;
            }

            SetGridState();
            // Each action button appears twice, once in the top perspective folders and once in
            // the bottom buttons div. Both copies get the same test, so at most one pair is
            // visible. A perspective outside Activate, Deactivate and Delete leaves all six
            // buttons hidden.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == SmartyTipManagementBulkActionPerspectiveEnum.Activate);
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == SmartyTipManagementBulkActionPerspectiveEnum.Activate);
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == SmartyTipManagementBulkActionPerspectiveEnum.Deactivate);
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == SmartyTipManagementBulkActionPerspectiveEnum.Deactivate);
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == SmartyTipManagementBulkActionPerspectiveEnum.Delete);
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == SmartyTipManagementBulkActionPerspectiveEnum.Delete);
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns the placeholder text for the current perspective and, when an element is given,
        /// sets that element's sentence code to match. For example, Deactivate with key "GridTitle"
        /// gives "SMARTYTIPS AVAILABLE FOR DEACTIVATION" and the code ending in
        /// Deactivate_GridTitle. Keys are compared case-sensitively with ==, and any other key or
        /// perspective returns null and leaves the element unchanged.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case SmartyTipManagementBulkActionPerspectiveEnum.Activate:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("Activate SmartyTips");
                        // A null element is allowed, in which case the caller only gets the text
                        // back.
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Advertising.SmartyTipManagementBulkAction.Activate_Title");
                        }
                    }
                    else
                        if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("SMARTYTIPS AVAILABLE FOR ACTIVATION");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Advertising.SmartyTipManagementBulkAction.Activate_GridTitle");
                        }
                    }
                    break;
                case SmartyTipManagementBulkActionPerspectiveEnum.Deactivate:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("Deactivate SmartyTips");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Advertising.SmartyTipManagementBulkAction.Deactivate_Title");
                        }
                    }
                    else
                        if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("SMARTYTIPS AVAILABLE FOR DEACTIVATION");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Advertising.SmartyTipManagementBulkAction.Deactivate_GridTitle");
                        }
                    }
                    break;
                case SmartyTipManagementBulkActionPerspectiveEnum.Delete:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("Delete SmartyTips");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Advertising.SmartyTipManagementBulkAction.Delete_Title");
                        }
                    }
                    else
                        if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("SMARTYTIPS THAT CAN BE DELETED");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Advertising.SmartyTipManagementBulkAction.Delete_GridTitle");
                        }
                    }
                    break;
            }
            return value;
        }

        /// <summary>
        /// For the keys "Title" and "GridTitle" in the three known perspectives this returns a
        /// wrapper around an empty string; any other key or perspective returns null. Callers can
        /// therefore tell a known placeholder with no help text from an unknown one.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(String key)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case SmartyTipManagementBulkActionPerspectiveEnum.Activate:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    else
                        if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                case SmartyTipManagementBulkActionPerspectiveEnum.Deactivate:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    else
                        if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                case SmartyTipManagementBulkActionPerspectiveEnum.Delete:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    else
                        if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
            }
            return value;
        }

        /// <summary>
        /// Uses the same key and perspective rules as the help-text method: it returns an
        /// empty-string wrapper for the known pairs and null for the rest.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(String key)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case SmartyTipManagementBulkActionPerspectiveEnum.Activate:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    else
                        if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                case SmartyTipManagementBulkActionPerspectiveEnum.Deactivate:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    else
                        if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                case SmartyTipManagementBulkActionPerspectiveEnum.Delete:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    else
                        if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
            }
            return value;
        }

        /// <summary>
        /// Setting every cached element to null makes the lazy null checks in the Initialize
        /// methods build new elements on the next pass, as the check in
        /// InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement does. An element whose
        /// field is not reset here would be reused with its old state.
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
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            // These search-field and button fields have short names but are cleared along with the
            // table tree, so the search widget's inputs are rebuilt together with the page.
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtTitle = null;
            _hdnTipDescription = null;
            _txtLanguageCode = null;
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
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }

        /// <summary>
        /// Each default is written only when the value is missing, so values that are already set
        /// are kept.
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
                // StartIndex starts at 1 and EndIndex at the configured page size, so with
                // DefaultGridPageSize set to "20" the first page covers rows 1 to 20.
                Model.StartIndex.Value = 1;
            }
            if (!Model.EndIndex.HasValue)
            {
                // Int32.Parse throws when the DefaultGridPageSize app setting is missing (null) or
                // not a whole number, so this key must be present in configuration.
                Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
            // This dereferences SearchCriteria.Value, so it needs the criteria object that
            // InitializeModelAttributes assigns. The default order is the enum value with integer
            // 9.
            if (!Model.SearchCriteria.Value.OrderParam.Value.HasValue)
            {
                Model.SearchCriteria.Value.OrderParam.Value = (SmartyTipIndexedSearchOrderParamDataContract)9;
            }
        }

        /// <summary>
        /// Every call assigns new objects, replacing any search criteria, query results, columns or
        /// selection already held by the model.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new SmartyTipIndexedSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            // InitializeChildNodes is called on each new tree root right after it is created, so
            // the result, column and selection trees start with a child collection ready to fill.
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
            // SmartyTipsSelected holds the chosen tips as Int64 value nodes and starts empty here.
            Model.SmartyTipsSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            Model.SmartyTipsSelected.Value.InitializeChildNodes();
        }

    }
}
