/*
 * Builds the bottom-row controls of the email-template bulk-action page and sets up its
 * perspective-dependent text. Those controls are a Delete button that posts the selected grid
 * rows, a Close button that calls a client-side script and a Cancel link that redirects back. Each
 * Initialize…Element method creates its element only while the backing field is null, links it to
 * the bottom buttons container and attaches a click trigger. InitializeElements runs the base
 * setup, builds the main form, applies the advanced-search flag and grid state, and then replaces
 * both Delete buttons' visibility with a fixed value. The three placeholder methods map the
 * current perspective and a key to text, help text or tooltip. CleanElements nulls the element
 * fields so that the next initialization builds new objects.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    
    
    /// <summary>
    /// Controller EmailTemplateManagementBulkActionController
    /// </summary>
    public abstract partial class EmailTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementBulkActionModel>
    {

        /// <summary>
        /// Builds the bottom Delete button at most once per field lifetime, because a second call
        /// finds the field set and does nothing. Visibility starts as a delegate that re-reads the
        /// perspective on each evaluation. InitializeElements later overwrites it with a
        /// BooleanValueWrapper fixed at that moment.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null))
            {
                // One wrapper instance serves as both HelpText and Text, so the tooltip-style help
                // and the caption show the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Delete");
                // The constructor's string argument uses the same dotted
                // Community.Events.EmailTemplateManagementBulkAction prefix as the sentence codes
                // passed to SetSentenceCode further down.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Events.EmailTemplateManagementBulkAction.tblMainTable_trRowTop_tdCell1_t" +
                            "bPerpectiveFolders_btnTopDelete")
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete", 
                    CssClass = "btn btn-secondary btn-sm", 
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
                    {
                        // object.Equals boxes both enum values and is true only for the Delete
                        // member. The result is wrapped in a nullable that always has a value, so
                        // this delegate never yields null.
                        return new System.Nullable<bool>(object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementBulkActionPerspectiveEnum.Delete));
                    }), 
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, 
                    HelpText = label, 
                    Text = label
                };
                // The sentence-values attribute is written only when Text is a format wrapper.
                // With any other wrapper type the block is skipped and no data-sentencevalues
                // attribute is set here.
                if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new  System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in formatWrapper.Values)
                    {
                        // Each format argument becomes an entry with an empty Key, and a wrapper
                        // without a value contributes an empty string. For example, arguments "5"
                        // and an unset wrapper produce [{Key:"",Value:"5"},{Key:"",Value:""}] in
                        // the same order.
                        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
                    }
                    // The list is serialized by the helper into a form intended for an HTML
                    // attribute value and stored under data-sentencevalues on the button.
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
                // Clicking sends an AJAX POST to DeleteEmailTemplates in AREA_NAME with the form
                // blocked. It carries three arguments: the grid selection, the perspective and the
                // init action. The perspective and initAction strings are taken from the model by
                // ToString now, at build time, so later model changes do not reach this trigger.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME, 
                    ControllerName = "EmailTemplateManagementBulkAction", 
                    ActionName = "DeleteEmailTemplates", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = System.Web.Mvc.HttpVerbs.Post, 
                    Arguments = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            // The selection argument points at the result grid
                                            // through GetId, and MultiSelection true lets several
                                            // selected rows go in one request under this argument
                                            // name.
                                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
                                            Value = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue() {
                                                    GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                                                    MultiSelection = true}}, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "perspective", 
                                            Value = new  Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())}, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "initAction", 
                                            Value = new  Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())}})});
                // The key names the same controller and action as the click trigger above, so
                // renaming the action means changing both places together.
                this.GetServiceActionConfiguration(new string[] {
                            "EmailTemplateManagementBulkAction.DeleteEmailTemplates"}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
            }
        }
        
        /// <summary>
        /// Builds the bottom Close button once. Unlike the Delete button it sets no CssClass, and
        /// its visibility delegate is not overwritten in InitializeElements.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Events.EmailTemplateManagementBulkAction.tblMainTable_trRowTop_tdCell1_t" +
                            "bPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp", 
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
                    {
                        // The cast requires DisplayViewAsPopup to be a ValueWrapper<bool?> whose
                        // nullable holds a value, or reading .Value fails. The || short-circuits,
                        // so IsSupportController is read only when the popup flag is false. For
                        // example, popup false and support controller true still makes the button
                        // visible.
                        return new System.Nullable<bool>(((Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<System.Nullable<bool>>)(this.Model.DisplayViewAsPopup)).Value.Value
                                    || this.IsSupportController);
                    }), 
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, 
                    HelpText = label, 
                    Text = label
                };
                if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new  System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
                    }
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
                // The click runs the client-side JavaScript method CloseModalSupportView and adds
                // no server action trigger.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "CloseModalSupportView"});
            }
        }
        
        /// <summary>
        /// Builds the bottom Cancel link once. It has no visibility delegate, and its click
        /// redirects to the previous context URL with a fallback to the email template list.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null))
            {
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Events.EmailTemplateManagementBulkAction.nullCancel")
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack", 
                    CssClass = "LinkBack", 
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, 
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel"), 
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                    {
                        // A constant false keeps the link in the current window. It is still a
                        // delegate, so an override can replace it with a computed value.
                        return false;
                    })};
                if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new  System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
                    }
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
                // The redirect trigger gets the referer through a function and also carries a
                // fallback redirect to the Index action of EmailTemplateManagement in the same
                // area.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger() {
                            Controller = this, 
                            Referer = new System.Func<Fenlalio.CommonLibrary.MvcLib.Expressions.UrlValueWrapper>(() =>
                            {
                                // The lambda reads PreviousContextUrl when the trigger invokes it,
                                // not when the link is built, so a URL assigned to the model after
                                // initialization is still used.
                                return this.Model.PreviousContextUrl;
                            }), 
                            FallBackAction = new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() {
                                    Controller = this, 
                                    AreaName = AREA_NAME, 
                                    ControllerName = "EmailTemplateManagement", 
                                    ActionName = "Index"}});
                // This key matches the fallback action, EmailTemplateManagement.Index, rather than
                // anything in this controller.
                this.GetServiceActionConfiguration(new string[] {
                            "EmailTemplateManagement.Index"}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }
        }

        /// <summary>
        /// The order matters. Base initialization runs first, and InitializeMainFormElement must
        /// leave the search widget and both Delete button fields set, because the following lines
        /// dereference them. OnAfterInitializeElements comes last so overrides see the final
        /// visibility values.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            // DisplayAdvancedParams.Value is a nullable bool. When it is empty the widget keeps
            // whatever ShowAdvancedSearch it already had, and only an explicit true or false is
            // copied over.
            if (this.Model.DisplayAdvancedParams.Value.HasValue)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }
            this.SetGridState();
            // This replaces the delegate set in the button's initializer with a value computed
            // once now. A perspective change after this point no longer changes the bottom Delete
            // button's visibility.
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new  Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.Model.CurrentPerspective == AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementBulkActionPerspectiveEnum.Delete);
            // The top Delete button gets the same fixed rule, so both Delete buttons are shown
            // only under the Delete perspective.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new  Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.Model.CurrentPerspective == AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementBulkActionPerspectiveEnum.Delete);
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Returns the text for a placeholder key under the current perspective. Only the Delete
        /// perspective with key "Title" or "GridTitle" gives a non-null result, and every other key
        /// or perspective returns null. For example, Delete with "GridTitle" gives "EMAILTEMPLATES
        /// THAT CAN BE DELETED" and tags the element with the Delete_GridTitle sentence code.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementBulkActionPerspectiveEnum.Delete:
                    // Keys are matched with string ==, an ordinal case-sensitive comparison, so
                    // "title" falls through and returns null.
                    if ((key == "Title"))
                    {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Delete EmailTemplates");
                        // The element is optional. When it is null the text is still returned but
                        // no sentence code is attached.
                        if ((element != null))
                        {
                            element.SetSentenceCode("Community.Events.EmailTemplateManagementBulkAction.Delete_Title");
                        }
                    }
                    else
                    {
                        if ((key == "GridTitle"))
                        {
                            result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("EMAILTEMPLATES THAT CAN BE DELETED");
                            if ((element != null))
                            {
                                element.SetSentenceCode("Community.Events.EmailTemplateManagementBulkAction.Delete_GridTitle");
                            }
                        }
                    }
                    break;
                case AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementBulkActionPerspectiveEnum.Default:
                    // The Default perspective defines no placeholders, so every key returns null
                    // here.
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Help-text counterpart of the placeholder value lookup. Under Delete, "Title" and
        /// "GridTitle" get a non-null wrapper holding an empty string, while other keys and
        /// perspectives get null.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementBulkActionPerspectiveEnum.Delete:
                    if ((key == "Title"))
                    {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    else
                    {
                        if ((key == "GridTitle"))
                        {
                            result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        }
                    }
                    break;
                case AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementBulkActionPerspectiveEnum.Default:
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Tooltip counterpart with the same shape. Under Delete the two known keys get an
        /// empty-string wrapper and all other cases return null, and no element is taken, so no
        /// sentence code is set.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementBulkActionPerspectiveEnum.Delete:
                    if ((key == "Title"))
                    {
                        result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    else
                    {
                        if ((key == "GridTitle"))
                        {
                            result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                        }
                    }
                    break;
                case AlneDex.Mvc.Community.Events.Models.EmailTemplateManagementBulkActionPerspectiveEnum.Default:
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Sets the element fields to null. Each Initialize…Element method builds only while its
        /// field is null, so after this the next initialization creates fresh element objects
        /// instead of reusing the old ones.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRowTop = null;
            this._tblMainTableTrRowTopTdCell1 = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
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
            // Fields without the table-path prefix, such as the search inputs, date boxes and
            // search buttons, are cleared here too.
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._txtName = null;
            this._txtDescription = null;
            this._txtHTMLCode = null;
            this._txtLanguage = null;
            this._dtmbCreateDate = null;
            this._dtmbVersionDate = null;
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
            // The bottom-row container and the three controls built in this file are cleared last.
            // A rebuild must therefore recreate the container before these controls are given it
            // as ParentElement.
            this._tblMainTableTrRowBottom = null;
            this._tblMainTableTrRowBottomTdCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }
    }
}
#pragma warning restore 1591
