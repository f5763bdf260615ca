/*
 * Builds and manages the UI elements of a bulk-action page for password policies. It covers the
 * bottom Close and Cancel controls, which perspective buttons are shown, the titles for each
 * perspective and the model defaults. Each element initializer is lazy: it builds its element only
 * while the backing field is null, so repeated calls reuse the same instance, and CleanElements
 * resets the fields so the next initialization builds fresh ones. InitializeElements runs the base
 * setup, builds the main form, applies the advanced-search flag and grid state, and then fixes
 * button visibility from the model's CurrentPerspective. The placeholder methods give
 * perspective-dependent texts for the "Title" and "GridTitle" keys, while SetModelDefaultValues
 * fills in any model values the request left unset.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Constants;
    using Fenlalio.CommonLibrary.Controllers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Serializers;
    
    public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementBulkActionModel>
    {
        
        /// <summary>
        /// Lazily creates the Close button in the bottom button div and wires its click to a
        /// client-side method; calling it again leaves an existing button untouched.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            // The null check makes this idempotent; only after CleanElements clears the field will
            // a second call build a new button.
            if ((_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null))
            {
                // One wrapper instance serves as both Text and HelpText, so the button label and
                // its help text both read "Close".
                StringValueWrapper textWrapper = new StringValueWrapper("Close");

                PasswordPolicyManagementBulkActionControllerGenerated context = this;

                // Visibility is a delegate, so the model is read whenever visibility is requested
                // rather than now: the button shows when the view is displayed as a popup or the
                // controller is a support controller, and the inner .Value expects
                // DisplayViewAsPopup to hold a value by then.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                                                                                             {
                                                                                                 Controller = this, 
                                                                                                 Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp", 
                                                                                                 IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController)), 
                                                                                                 ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, 
                                                                                                 HelpText = textWrapper, Text = textWrapper
                                                                                             };

                // Only a format-style text needs its placeholder values exposed to the page, so
                // this block runs just when Text is a StringFormatValueWrapper.
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                        // Each placeholder value becomes an object with an empty Marks and its
                        // value, or an empty string when the wrapper has no value; for example,
                        // values "a" and an unset one give
                        // [{Marks:"",Value:"a"},{Marks:"",Value:""}].
                        List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceString = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in sentenceString.Values)
                    {
                        sentenceValues.Add(new { Marks = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute so that
                    // page script can read the sentence values.
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

                // The click trigger names the JavaScript method CloseModalSupportView, so closing
                // is handled by that client function.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });
            }
        }
        

        /// <summary>
        /// Lazily creates the Cancel link in the bottom button div, styled with the LinkBack class;
        /// OpenInNewWindow is a delegate that always yields false, so the link opens in the same
        /// window.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            if ((_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null))
            {
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Users.PasswordPolicyManagementBulkAction.nullCancel")
                                                                                   {
                                                                                       Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack", CssClass = "LinkBack", ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, Text = new StringValueWrapper("Cancel"), OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                                                                                   };

                // Same sentence-values handling as for the Close button: when Text is
                // format-style, each value is written with an empty Marks, and an unset value is
                // written as an empty string.
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceString = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in sentenceString.Values)
                    {
                        sentenceValues.Add(new { Marks = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

                // Clicking the link redirects to the model's PreviousContextUrl through a referer
                // trigger, with a redirect to the Index action of PasswordPolicyManagement in this
                // area as the fallback action; the referer is a lambda, so the URL is read at
                // click handling time.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger { Controller = this, Referer = () => this.Model.PreviousContextUrl, FallBackAction = new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = AREA_NAME, ControllerName = "PasswordPolicyManagement", ActionName = "Index" } });
                // Passes the link together with the PasswordPolicyManagement.Index action key to
                // the base configuration lookup, matching the fallback target set just above.
                GetServiceActionConfiguration(new String[] { "PasswordPolicyManagement.Index" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }
        }
        

        /// <summary>
        /// Order matters here: the base setup runs first, then the main form elements are built,
        /// and only then are properties set on element fields, which would still be null before
        /// InitializeMainFormElement and would throw.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            // The advanced-search flag is copied to the search widget only when it has a value;
            // SetModelDefaultValues otherwise sets it to false.
            if (this.Model.DisplayAdvancedParams.Value.HasValue)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }
            SetGridState();
            // Each perspective has two buttons, one in the top perspective folder bar and one in
            // the bottom div, and a pair is visible only when CurrentPerspective matches it. For
            // example, Deactivate shows both Deactivate buttons and hides the Activate and
            // SetDefault pairs. These are fixed boolean wrappers computed now, so a later change
            // of perspective needs InitializeElements to run again.
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new BooleanValueWrapper((this.Model.CurrentPerspective == PasswordPolicyManagementBulkActionPerspectiveEnum.Activate));

            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new BooleanValueWrapper((this.Model.CurrentPerspective == PasswordPolicyManagementBulkActionPerspectiveEnum.Activate));

            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new BooleanValueWrapper((this.Model.CurrentPerspective == PasswordPolicyManagementBulkActionPerspectiveEnum.Deactivate));

            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new BooleanValueWrapper((this.Model.CurrentPerspective == PasswordPolicyManagementBulkActionPerspectiveEnum.Deactivate));

            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopSetDefault.IsVisible = new BooleanValueWrapper((this.Model.CurrentPerspective == PasswordPolicyManagementBulkActionPerspectiveEnum.SetDefault));

            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopSetDefault.IsVisible = new BooleanValueWrapper((this.Model.CurrentPerspective == PasswordPolicyManagementBulkActionPerspectiveEnum.SetDefault));
            // Hook that runs after every visibility decision above has been made.
            OnAfterInitializeElements();
        }
        

        /// <summary>
        /// Returns the text for key "Title" or "GridTitle" under the current perspective and, when
        /// an element is given, tags it with the matching sentence code. For example, SetDefault
        /// with "GridTitle" gives "Password Policies" and the code ending in SetDefault_GridTitle.
        /// Any other key, or a perspective outside the three cases, returns null and sets no code.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> textWrapper = null;
            switch (this.Model.CurrentPerspective)
            {
                case PasswordPolicyManagementBulkActionPerspectiveEnum.Activate:
                    if ((key == "Title"))
                    {
                        textWrapper = new StringValueWrapper("Activate PasswordPolicys");
                        // The element is optional; passing null returns the text without tagging
                        // any element.
                        if ((element != null))
                        {
                            element.SetSentenceCode("Community.Users.PasswordPolicyManagementBulkAction.Activate_Title");
                        }
                    }
                    else
                    {
                        // Keys are compared exactly, so a key differing in case, such as
                        // "gridtitle", falls through and yields null.
                        if ((key == "GridTitle"))
                        {
                            textWrapper = new StringValueWrapper("PASSWORDPOLICYS AVAILABLE FOR ACTIVATION");
                            if ((element != null))
                            {
                                element.SetSentenceCode("Community.Users.PasswordPolicyManagementBulkAction.Activate_GridTitle");
                            }
                        }
                    }
                    break;
                case PasswordPolicyManagementBulkActionPerspectiveEnum.Deactivate:
                    if ((key == "Title"))
                    {
                        textWrapper = new StringValueWrapper("Deactivate PasswordPolicys");
                        if ((element != null))
                        {
                            element.SetSentenceCode("Community.Users.PasswordPolicyManagementBulkAction.Deactivate_Title");
                        }
                    }
                    else
                    {
                        if ((key == "GridTitle"))
                        {
                            textWrapper = new StringValueWrapper("PASSWORDPOLICYS AVAILABLE FOR DEACTIVATION");
                            if ((element != null))
                            {
                                element.SetSentenceCode("Community.Users.PasswordPolicyManagementBulkAction.Deactivate_GridTitle");
                            }
                        }
                    }
                    break;
                case PasswordPolicyManagementBulkActionPerspectiveEnum.SetDefault:
                    if ((key == "Title"))
                    {
                        textWrapper = new StringValueWrapper("Set Default Password Policy");
                        if ((element != null))
                        {
                            element.SetSentenceCode("Community.Users.PasswordPolicyManagementBulkAction.SetDefault_Title");
                        }
                    }
                    else
                    {
                        if ((key == "GridTitle"))
                        {
                            textWrapper = new StringValueWrapper("Password Policies");
                            if ((element != null))
                            {
                                element.SetSentenceCode("Community.Users.PasswordPolicyManagementBulkAction.SetDefault_GridTitle");
                            }
                        }
                    }
                    break;
            }
            return textWrapper;
        }
        

        /// <summary>
        /// Help text for the same keys and perspectives is a non-null wrapper with an empty string,
        /// while an unknown key or perspective returns null, so callers can tell a known
        /// placeholder from an unknown one.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> valueWrapper = null;
            switch (this.Model.CurrentPerspective)
            {
                case PasswordPolicyManagementBulkActionPerspectiveEnum.Activate:
                    if ((key == "Title"))
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    else
                    {
                        if ((key == "GridTitle"))
                        {
                            valueWrapper = new StringValueWrapper("");
                        }
                    }
                    break;
                case PasswordPolicyManagementBulkActionPerspectiveEnum.Deactivate:
                    if ((key == "Title"))
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    else
                    {
                        if ((key == "GridTitle"))
                        {
                            valueWrapper = new StringValueWrapper("");
                        }
                    }
                    break;
                case PasswordPolicyManagementBulkActionPerspectiveEnum.SetDefault:
                    if ((key == "Title"))
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    else
                    {
                        if ((key == "GridTitle"))
                        {
                            valueWrapper = new StringValueWrapper("");
                        }
                    }
                    break;
            }
            return valueWrapper;
        }
        

        /// <summary>
        /// Tooltips follow the same pattern as help text: a known key under one of the three
        /// perspectives gives an empty-string wrapper, and anything else gives null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> valueWrapper = null;
            switch (this.Model.CurrentPerspective)
            {
                case PasswordPolicyManagementBulkActionPerspectiveEnum.Activate:
                    if ((key == "Title"))
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    else
                    {
                        if ((key == "GridTitle"))
                        {
                            valueWrapper = new StringValueWrapper("");
                        }
                    }
                    break;
                case PasswordPolicyManagementBulkActionPerspectiveEnum.Deactivate:
                    if ((key == "Title"))
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    else
                    {
                        if ((key == "GridTitle"))
                        {
                            valueWrapper = new StringValueWrapper("");
                        }
                    }
                    break;
                case PasswordPolicyManagementBulkActionPerspectiveEnum.SetDefault:
                    if ((key == "Title"))
                    {
                        valueWrapper = new StringValueWrapper("");
                    }
                    else
                    {
                        if ((key == "GridTitle"))
                        {
                            valueWrapper = new StringValueWrapper("");
                        }
                    }
                    break;
            }
            return valueWrapper;
        }
        

        /// <summary>
        /// Clears every element field, from the form and tables down to the search inputs, the
        /// company lookup parts and the bottom buttons, so each lazy initializer's null check
        /// passes again and the element tree is rebuilt on the next initialization.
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
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopSetDefault = null;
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
            // Search input fields are cleared as well, so their values come from the model again
            // when the elements are rebuilt.
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._txtPolicyName = null;
            this._selPortal = null;
            this._selMarketplace = null;
            this._lkpCompany = null;
            this._hdnCompanyHidden = null;
            this._txtCompanyText = null;
            this._btnCompanyButton = null;
            this.spnCompanyLookupSpanFriendlyId = null;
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
            // The bottom row fields are cleared too, including the Close button and Cancel link
            // built by the two initializers above.
            this._tblMainTableTrRowBottom = null;
            this._tblMainTableTrRowBottomTdCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopSetDefault = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }
        

        /// <summary>
        /// Fills only the values that are still unset, so anything bound from the request is kept;
        /// search mode, search-executed and advanced-params flags default to false.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!this.Model.CustomSearchMode.HasValue)
            {
                this.Model.CustomSearchMode.Value = false;
            }
            if (!this.Model.CurrentPagingStyle.HasValue)
            {
                // Paging style defaults to 0.
                this.Model.CurrentPagingStyle.Value = 0;
            }
            if (!this.Model.SearchExecuted.HasValue)
            {
                this.Model.SearchExecuted.Value = false;
            }
            if (!this.Model.DisplayAdvancedParams.HasValue)
            {
                this.Model.DisplayAdvancedParams.Value = false;
            }
            // With no range given, the grid starts at row 1 and ends at the configured page size;
            // for example, a DefaultGridPageSize of "25" gives rows 1 to 25.
            if (!this.Model.StartIndex.HasValue)
            {
                this.Model.StartIndex.Value = 1;
            }
            if (!this.Model.EndIndex.HasValue)
            {
                // int.Parse throws ArgumentNullException when the DefaultGridPageSize app setting
                // is missing and FormatException when it is not an integer, so that setting must
                // be present and numeric.
                this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!this.Model.PageNumber.HasValue)
            {
                // PageNumber starts at 0 while StartIndex starts at 1.
                this.Model.PageNumber.Value = 0;
            }
            // SearchCriteria.Value is dereferenced directly and must already exist; with no sort
            // chosen, results are ordered by policy name.
            if (!this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                this.Model.SearchCriteria.Value.OrderParam.Value = PasswordPolicySearchOrderParamDataContract.PasswordPolicyName;
            }
        }
    }
}
