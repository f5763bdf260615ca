/*
 * Builds and wires the server-side view elements of a page for deleting holidays in bulk: a Delete
 * button, a Close button and a Cancel link in the bottom row, plus page-wide initialization,
 * perspective-dependent texts and a reset of cached element fields. Each control initializer
 * creates its element only while its backing field is null, hangs it under the bottom buttons div
 * and attaches one click trigger: a server call, a client script call or a redirect.
 * InitializeElements runs base setup, the main form, search widget and grid state, then fixes both
 * Delete buttons' visibility from the model's current perspective. The three placeholder methods
 * switch on that same perspective, and CleanElements nulls the cached fields so that the
 * initializers build new elements on their next call.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;

    /// <summary>
    /// Represents MVC server side class for async, manage and bulk controller - HolidayManagementBulkActionControllerGenerated.
    /// </summary>
    /// 
    /// <remarks>
    /// This class is generated, do NOT change it manually as any change will be lost.
    /// </remarks>
    public abstract partial class HolidayManagementBulkActionControllerGenerated
        : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.HolidayManagementBulkActionModel>
    {
        #region Methods

        /// <summary>
        /// Lazily builds the bottom-row Delete button. Calling it again is a no-op while the field
        /// is set, so settings changed after the first call are not re-applied until CleanElements
        /// clears the field.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
            {
                // One wrapper instance serves as both the label and the help text, so both show
                // the same sentence.
                StringValueWrapper delegateValue = new StringValueWrapper("Delete");

                HolidayManagementBulkActionControllerGenerated controller = this;
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("Community.Tendering.HolidayManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.CurrentPerspective, HolidayManagementBulkActionPerspectiveEnum.Delete); }),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = delegateValue,
                    Text = delegateValue
                };

                // Only a format-string label has sentence values to export. Each format value
                // becomes an entry with an empty Name, and an unset value becomes an empty string.
                // For example, values "A" and an unset one yield
                // [{Name:"",Value:"A"},{Name:"",Value:""}], which is written into the
                // data-sentencevalues attribute.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();

                    StringFormatValueWrapper stringFormat = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> value in stringFormat.Values)
                    {
                        sentenceValues.Add(new { Name = String.Empty, Value = (value.HasValue ? value.Value : String.Empty) });
                    }

                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking posts via AJAX to DeleteHolidays on HolidayManagementBulkAction in this
                // area and blocks the form during the call. It sends the ids selected in the
                // multi-select result grid along with the perspective and init action. Those two
                // are turned into strings now, so the request carries the values the model had
                // when the button was built, not when it is clicked.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "HolidayManagementBulkAction",
                    ActionName = "DeleteHolidays",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument() {Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } },
                        new MVCViewArgument() {Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument() {Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }
                        )
                });

                // Passes the key of the same controller and action that the click trigger targets,
                // together with the button, to GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new string[] { "HolidayManagementBulkAction.DeleteHolidays" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
            }
        }
        /// <summary>
        /// Lazily builds the bottom-row Close button. It works entirely on the client: the click
        /// calls the script method CloseModalSupportView and makes no server request, so no service
        /// action key is registered for it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
            {
                StringValueWrapper delegateValue = new StringValueWrapper("Close");

                HolidayManagementBulkActionControllerGenerated controller = this;
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Community.Tendering.HolidayManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; }),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = delegateValue,
                    Text = delegateValue
                };

                // Same sentence-value export as for the Delete button. It only applies when the
                // label is a format-string wrapper.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();

                    StringFormatValueWrapper stringFormat = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> value in stringFormat.Values)
                    {
                        sentenceValues.Add(new { Name = String.Empty, Value = (value.HasValue ? value.Value : String.Empty) });
                    }

                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }
        /// <summary>
        /// Lazily builds the Cancel link, which navigates back instead of calling an action. It has
        /// no help text and always opens in the same window, because its delegate returns false.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
            {
                HolidayManagementBulkActionControllerGenerated controller = this;
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Tendering.HolidayManagementBulkAction.nullCancel")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    Text = new StringValueWrapper("Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };

                // Same sentence-value export as the buttons above, keyed on the link text being a
                // format-string wrapper.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();

                    StringFormatValueWrapper stringFormat = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> value in stringFormat.Values)
                    {
                        sentenceValues.Add(new { Name = String.Empty, Value = (value.HasValue ? value.Value : String.Empty) });
                    }

                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Redirects to the URL held in the model's PreviousContextUrl, read when the
                // trigger evaluates its delegate. The fallback target is the Index action of
                // HolidayManagement in this area.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => { return Model.PreviousContextUrl; },
                    FallBackAction = new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "HolidayManagement",
                        ActionName = "Index"
                    }
                });

                // Registers the key of the fallback redirect target, HolidayManagement.Index,
                // together with the link.
                this.GetServiceActionConfiguration(new string[] { "HolidayManagement.Index" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }
        }

        /// <summary>
        /// Initializes the elements.
        /// </summary>
        ///
        /// <remarks>
        /// Note that the name and descriptions of this methods have the source component name and descriptions attached to it.
        /// Use this readable name and description to implement your code logic, leaving technical names to do the backporting procedure regardless.
        /// </remarks>
        public override void InitializeElements()
        {
            // Base initialization runs first and OnAfterInitializeElements runs last, so every
            // step between them can rely on base setup and is finished before the after-hook runs.
            base.InitializeElements();

            this.InitializeMainFormElement();

            // The advanced-search flag is copied to the widget only when the model holds a value.
            // A null leaves the widget's own setting unchanged. The widget field is dereferenced,
            // so it must be non-null by this point.
            bool? displayAdvancedParams = this.Model.DisplayAdvancedParams.Value;
            if (displayAdvancedParams.HasValue)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }

            // Grid state is set after the search widget is configured and before the button
            // visibility overrides.
            this.SetGridState();

            // Replaces the delegate visibility set in the Delete button initializer with a fixed
            // boolean computed now. Both the bottom and top Delete buttons show only in the Delete
            // perspective. These fields are dereferenced, so both buttons must already exist here.
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == HolidayManagementBulkActionPerspectiveEnum.Delete);
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == HolidayManagementBulkActionPerspectiveEnum.Delete);


            // Runs only after every override above, so the after-hook sees the final visibility
            // values.
            base.OnAfterInitializeElements();
        }

        /// <summary>
        /// Initializes the perspective place holder value.
        /// </summary>
        /// 
        /// <param name="key">The key.</param>
        /// <param name="element">The element.</param>
        /// <returns>Returns the perspective placeholder value of the requested <paramref name="key"/>.</returns>
        ///
        /// <remarks>
        /// This method is virtual as is a declaration from super component,
        /// Review it as it may return unsupported pageResource by the intanciated framework and cause exceptions rendering the page.
        /// </remarks>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Result stays null unless the Delete perspective is current and the key is Title or
            // GridTitle. Any other key, the Default perspective and any other enum value all
            // return null.
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case HolidayManagementBulkActionPerspectiveEnum.Delete:
                    if (key == "Title")
                    {
                        // For example, the Delete perspective with key "Title" returns "Delete
                        // Holidays" and, when an element is given, tags it with the Delete_Title
                        // sentence code.
                        result = (new StringValueWrapper("Delete Holidays"));

                        // The element is optional; with null, only the text is returned and no
                        // sentence code is set.
                        if (element != null)
                            element.SetSentenceCode("Community.Tendering.HolidayManagementBulkAction.Delete_Title");
                    }
                    else if (key == "GridTitle")
                    {
                        // Key "GridTitle" gives the grid heading text and, for a non-null element,
                        // the Delete_GridTitle sentence code.
                        result = (new StringValueWrapper("HOLIDAYS THAT CAN BE DELETED"));

                        if (element != null)
                            element.SetSentenceCode("Community.Tendering.HolidayManagementBulkAction.Delete_GridTitle");
                    }
                    break;
                // The Default perspective defines no placeholders, so every key returns null.
                case HolidayManagementBulkActionPerspectiveEnum.Default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Initializes the perspective place holder help text.
        /// </summary>
        /// 
        /// <param name="key">The key.</param>
        /// <returns>Returns the value of the perspective placeholder help text with the given <paramref name="key"/>.</returns>
        ///
        /// <remarks>
        /// Note that the name and descriptions of this methods have the source component name and descriptions attached to it.
        /// Use this readable name and description to implement your code logic, leaving technical names to do the backporting procedure regardless.
        /// </remarks>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Mirrors InitializePerspectivePlaceholderValue's keys and perspectives. The
            // difference is that a known key in the Delete perspective returns a non-null wrapper
            // holding an empty string, while everything else returns null.
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case HolidayManagementBulkActionPerspectiveEnum.Delete:
                    if (key == "Title")
                    {
                        result = (new StringValueWrapper(""));
                    }
                    else if (key == "GridTitle")
                    {
                        result = (new StringValueWrapper(""));
                    }
                    // Keys other than Title and GridTitle fall through with a null result.
                    break;
                case HolidayManagementBulkActionPerspectiveEnum.Default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Initializes the perspective place holder tool tip.
        /// </summary>
        /// 
        /// <param name="key">The key.</param>
        /// <returns> Returns the value of the perspective placeholder tooltip with the given <paramref name="key"/>. </returns>
        ///
        /// <remarks>
        /// Note that the name and descriptions of this methods have the source component name and descriptions attached to it.
        /// Use this readable name and description to implement your code logic, leaving technical names to do the backporting procedure regardless.
        /// </remarks>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Same perspective and key rules as the help text method. Title and GridTitle in the
            // Delete perspective yield an empty-string wrapper, and all other cases yield null.
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case HolidayManagementBulkActionPerspectiveEnum.Delete:
                    if (key == "Title")
                    {
                        result = (new StringValueWrapper(""));
                    }
                    else if (key == "GridTitle")
                    {
                        result = (new StringValueWrapper(""));
                    }
                    break;
                // No tooltip placeholders exist for the Default perspective.
                case HolidayManagementBulkActionPerspectiveEnum.Default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Cleans the elements.
        /// Note that the name and descriptions of this methods have the source component name and descriptions attached to it.
        /// Use this readable name and description to implement your code logic, leaving technical names to do the backporting procedure regardless.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Resets the cached element fields to null. The lazy initializers above check their
            // field for null, so after this call they create new elements instead of reusing the
            // old ones.
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRowTop = null;
            this._tblMainTableTrRowTopTdCell1 = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            // The top-row Delete button is cleared alongside the bottom-row one.
            // InitializeElements sets visibility on both of them.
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
            // After this is cleared, InitializeElements needs the widget rebuilt before it sets
            // advanced search on it.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._txtPublicHolidayId = null;
            this._txtName = null;
            this._selCountryCode = null;
            this._dtmbPublisDateTo = null;
            this._dtmbModificationDateFrom = null;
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
            // These three fields are the ones guarded by the null checks in the bottom-row
            // initializers. Clearing them is what lets those methods build their controls again.
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }

        #endregion Methods
    }
}
