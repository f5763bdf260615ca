/*
 * Builds the bottom button bar of a bulk activate/deactivate screen and sets up the screen's
 * elements. Each element initializer creates its button or link only once, hangs it under the
 * shared bottom-buttons container field and attaches a click trigger: a server post for Activate
 * and Deactivate, a client-side JavaScript call for Close, and a redirect for Cancel.
 * InitializeElements runs the base and main-form setup, applies the advanced-search flag and grid
 * state, then sets the visibility of the top and bottom Activate/Deactivate buttons from the
 * current perspective before the after-initialization hook. InitializePerspectivePlaceholderValue
 * supplies default title texts and sentence codes for the current perspective.
 */
using System;
using System.Web.UI;
using System.Web.Mvc;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Navigation;

using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    /// <summary>
    /// The controller is intended for bulk processing of administrative document templates. It can be used to activate or deactivate multiple templates at once.
    /// </summary>
    public abstract partial class AdministrativeDocumentTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the Activate button on the first call only; later calls find the field set and do
        /// nothing. The container field is read as it stands at this moment, so it should be
        /// created beforehand for the button to get a parent.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null)
            {
                // One wrapper serves as both the visible text and the help text, so both show the
                // same string.
                var elementText = new StringValueWrapper("Activate");
                // This visibility delegate checks the current perspective each time it is
                // evaluated. InitializeElements later replaces it with a fixed boolean.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new MVCViewButton("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(this.Model.CurrentPerspective, AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Activate); }), ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, HelpText = elementText, Text = elementText };
                // Runs only when Text is a StringFormatValueWrapper. Its format values are then
                // written to the data-sentencevalues attribute as JSON.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var valueWrapper = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper);

                    foreach (var val in valueWrapper.Values)
                    {
                        // Each entry gets an empty Name, and an empty Value when the format value
                        // has none. For example, values "5" and one without a value give
                        // [{Name:"",Value:"5"},{Name:"",Value:""}].
                        sentenceValues.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }

                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // A click posts through Ajax to ActivateAdministrativeDocumentTemplates and blocks
                // the form meanwhile. It sends three arguments: the multi-row selection of the
                // result grid whose id comes from GetId, the perspective, and the init action. The
                // last two are turned into strings now, when the button is built, not when it is
                // clicked.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = ControllerName, ActionName = "ActivateAdministrativeDocumentTemplates", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } }, new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }) });
                GetServiceActionConfiguration(new[] { "AdministrativeDocumentTemplateManagementBulkAction.ActivateAdministrativeDocumentTemplates" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
            }
        }
        /// <summary>
        /// Builds the Deactivate button the same way as Activate, once only. Its visibility, action
        /// name and service action key refer to the Deactivate perspective instead.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null)
            {
                var elementText = new StringValueWrapper("Deactivate");
                // The visibility delegate is true only for the Deactivate perspective.
                // InitializeElements later replaces it with a fixed boolean.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new MVCViewButton("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(this.Model.CurrentPerspective, AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Deactivate); }), ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, HelpText = elementText, Text = elementText };
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var valueWrapper = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper);

                    foreach (var val in valueWrapper.Values)
                    {
                        // Each format value becomes an entry with an empty Name, and an empty
                        // Value when it has none.
                        sentenceValues.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }

                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Posts the same three arguments as Activate, but to
                // DeactivateAdministrativeDocumentTemplates.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = ControllerName, ActionName = "DeactivateAdministrativeDocumentTemplates", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } }, new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }) });
                GetServiceActionConfiguration(new[] { "AdministrativeDocumentTemplateManagementBulkAction.DeactivateAdministrativeDocumentTemplates" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
            }
        }
        /// <summary>
        /// Builds the Close button once. It gets no CSS class and no service action configuration,
        /// unlike the other buttons.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
            {
                var elementText = new StringValueWrapper("Close");
                // The button shows when the view is displayed as a popup or the controller is a
                // support controller. The cast runs first, so DisplayViewAsPopup.Value must not be
                // null when visibility is evaluated, or the cast throws, even for a support
                // controller.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => { return ((bool)this.Model.DisplayViewAsPopup.Value) || IsSupportController; }), ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, HelpText = elementText, Text = elementText };
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var valueWrapper = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper);

                    foreach (var val in valueWrapper.Values)
                    {
                        // Empty format values are written as empty strings so every entry carries
                        // a Value.
                        sentenceValues.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }

                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // A click calls the client-side method CloseModalSupportView instead of posting to
                // the server.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });
            }
        }
        /// <summary>
        /// Builds the Cancel link once, under the same bottom-buttons container.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
            {
                // Only Text is set here, with no HelpText. The new-window delegate always returns
                // false, so the link opens in the current window.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.nullCancel") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack", CssClass = "LinkBack", ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, Text = new StringValueWrapper("Cancel"), OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var valueWrapper = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper);

                    foreach (var val in valueWrapper.Values)
                    {
                        // Entries keep an empty Name, and an empty Value when a format value has
                        // none.
                        sentenceValues.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }

                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The referer delegate reads Model.PreviousContextUrl at click time, not at build
                // time. The redirect to the Index action of
                // AdministrativeDocumentTemplateManagement in the AdministrativeDocuments area is
                // the fallback.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger { Controller = this, Referer = () => { return this.Model.PreviousContextUrl; }, FallBackAction = new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = "AdministrativeDocuments", ControllerName = "AdministrativeDocumentTemplateManagement", ActionName = "Index" } });
                // The service action key named here is that fallback Index action, not a bulk
                // action.
                GetServiceActionConfiguration(new[] { "AdministrativeDocumentTemplateManagement.Index" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }
        }

        /// <summary>
        /// Initializes the elements.
        /// </summary>
        public override void InitializeElements()
        {
            // The base setup runs first, so inherited elements exist before the ones below build
            // on them.
            base.InitializeElements();
            // The statements below use element fields without null checks. This call, together
            // with the base setup, has to create them, or those lines throw
            // NullReferenceException.
            this.InitializeMainFormElement();
            // When the advanced-parameters flag holds no value, the search widget keeps its own
            // ShowAdvancedSearch setting.
            if (this.Model.DisplayAdvancedParams.Value != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }
            this.SetGridState();
            // These four lines replace the buttons' visibility delegates with booleans fixed now.
            // If CurrentPerspective changes later in the request, these buttons do not follow. The
            // top (perspective-folder) and bottom buttons share the same rule, and any other
            // perspective hides all four.
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Activate);
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Activate);
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Deactivate);
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new BooleanValueWrapper(this.Model.CurrentPerspective == AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Deactivate);
            // The hook runs last, so it sees the final visibility and grid state.
            this.OnAfterInitializeElements();
        }
        /// <summary>
        /// Returns the default text for a key under the current perspective, and sets the matching
        /// sentence code on the element when one is passed. It returns null for any key other than
        /// "Title" or "GridTitle", and for any perspective other than Activate or Deactivate.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;
            switch (this.Model.CurrentPerspective)
            {
                case AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Activate:
                    // Keys are matched with ==, which is case-sensitive. For example, Activate
                    // with "title" returns null and sets no sentence code.
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("Activate AdministrativeDocumentTemplates");
                        // A null element is allowed. Only the text is returned, and no sentence
                        // code is set.
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.Activate_Title");
                        }
                    }
                    else if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("ADMINISTRATIVEDOCUMENTTEMPLATES AVAILABLE FOR ACTIVATION");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.Activate_GridTitle");
                        }
                    }
                    break;
                // Example: Deactivate with "GridTitle" returns "ADMINISTRATIVEDOCUMENTTEMPLATES
                // AVAILABLE FOR DEACTIVATION" and sets the Deactivate_GridTitle sentence code.
                case AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Deactivate:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("Deactivate AdministrativeDocumentTemplates");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.Deactivate_Title");
                        }
                    }
                    else if (key == "GridTitle")
                    {
                        value = new StringValueWrapper("ADMINISTRATIVEDOCUMENTTEMPLATES AVAILABLE FOR DEACTIVATION");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.Deactivate_GridTitle");
                        }
                    }
                    break;
                // Any other perspective leaves value null, and the element stays unchanged.
                default:
                    break;
            }
            // The result is null whenever no case above matched, so callers must handle a missing
            // placeholder.
            return value;
        }
    }
}
