/*
 * Builds and configures the bottom-row controls of a bulk-action view over recognized
 * certificates: a Delete button that posts the grid's multi-row selection to the
 * DeleteRecognizedCertificates action, a Close button that calls a client-side script, and a
 * Cancel link that redirects back. Each Initialize…Element method creates its control once, stores
 * it in a controller field and hangs it under the shared bottom-buttons container.
 * InitializeElements then sets up the main form, the search widget and grid state, and fixes the
 * visibility of each pair of top and bottom action buttons from Model.CurrentPerspective. The
 * three InitializePerspectivePlaceholder methods return the title, help text and tooltip for each
 * perspective, and null for Default or unknown keys.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Services;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Mvc.Community.Certificatekb.Models;

    public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementBulkActionModel>
    {
        #region Elements
        #endregion Elements
        #region Properties and Constructors
        #endregion Properties and Constructors
        #region Methods
        /// <summary>
        /// Creates the Delete button for the bottom row, shown only under the Delete perspective.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
        {
            // The null check makes the method idempotent: once the field is set, later calls leave
            // the button and its click triggers as they are, so OnClick is never filled twice.
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
            {
                // One wrapper instance serves as both HelpText and Text, so both show the same
                // "Delete" sentence.
                StringValueWrapper sentence = new StringValueWrapper("Delete");
                // IsVisible is a delegate read each time visibility is evaluated, not a value
                // fixed now; InitializeElements later replaces it with a fixed
                // BooleanValueWrapper.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("Community.Certificatekb.RecognizedCertificateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => { return Object.Equals(this.Model.CurrentPerspective, RecognizedCertificateManagementBulkActionPerspectiveEnum.Delete); }), ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, HelpText = sentence, Text = sentence };
                // Only a format-style text carries placeholder values; for those, the values are
                // written into a data-sentencevalues HTML attribute as a JSON list.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
                {
                    List<object> wrappedValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> stringValueWrapper in stringFormatValueWrapper.Values)
                    {
                        // Each placeholder becomes an entry with an empty Path and its value, or
                        // an empty string when HasValue is false, so the list always has one entry
                        // per value in the same order.
                        wrappedValues.Add(new { Path = String.Empty, Value = stringValueWrapper.HasValue ? stringValueWrapper.Value : String.Empty });
                    }
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappedValues);
                }
                // The click posts by AJAX and blocks the form while the request runs, sending
                // three arguments: the multi-selection of the result grid, found through GetId,
                // plus the perspective and initAction. The last two are converted to strings here,
                // so they hold the model values from when the button was built, not from when it
                // is clicked.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "RecognizedCertificateManagementBulkAction", ActionName = "DeleteRecognizedCertificates", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } }, new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper((this.Model.CurrentPerspective).ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper((this.Model.InitAction).ToString()) } }) });
                // The key "RecognizedCertificateManagementBulkAction.DeleteRecognizedCertificates"
                // matches the controller and action names of the click trigger above, and it is
                // passed together with the button.
                this.GetServiceActionConfiguration(new List<string>() { "RecognizedCertificateManagementBulkAction.DeleteRecognizedCertificates" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
            }
        }
        /// <summary>
        /// Creates the Close button, which closes the modal view on the client without calling the
        /// server.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
            {
                StringValueWrapper sentence = new StringValueWrapper("Close");
                // Visible when the view is shown as a popup or the controller is a support
                // controller; DisplayViewAsPopup.Value.Value is read each time the delegate runs.
                // Unlike Delete, no CssClass is set.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Community.Certificatekb.RecognizedCertificateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController; }), ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, HelpText = sentence, Text = sentence };
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> wrappedValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> stringValueWrapper in stringFormatValueWrapper.Values)
                    {
                        wrappedValues.Add(new { Path = String.Empty, Value = stringValueWrapper.HasValue ? stringValueWrapper.Value : String.Empty });
                    }
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappedValues);
                }
                // The trigger only names the JavaScript function CloseModalSupportView to call on
                // click.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
            }
        }
        /// <summary>
        /// Creates the Cancel link that leaves the bulk-action view.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
            {
                // The sentence code and the Id use different segment names; OpenInNewWindow is a
                // delegate that always returns false, so the redirect happens in the same window.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Certificatekb.RecognizedCertificateManagementBulkAction.nullCancel") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack", CssClass = "LinkBack", ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, Text = new StringValueWrapper("Cancel"), OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> wrappedValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> stringValueWrapper in stringFormatValueWrapper.Values)
                    {
                        wrappedValues.Add(new { Path = String.Empty, Value = stringValueWrapper.HasValue ? stringValueWrapper.Value : String.Empty });
                    }
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappedValues);
                }
                // The referer is given as a Func, so Model.PreviousContextUrl is read when the
                // trigger uses it rather than now; the FallBackAction points to
                // RecognizedCertificateManagement/Index.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = new Func<UrlValueWrapper>(() => { return this.Model.PreviousContextUrl; }), FallBackAction = new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName = "RecognizedCertificateManagement", ActionName = "Index" } });
                // The key "RecognizedCertificateManagement.Index" matches the fallback target of
                // the link.
                this.GetServiceActionConfiguration(new List<string>() { "RecognizedCertificateManagement.Index" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }
        }
        /// <summary>
        /// Order matters: base initialization and the main form must run first, because the lines
        /// below write to the search widget and the action buttons that must already exist.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            // ShowAdvancedSearch is set only when the model holds a value; with null, the widget
            // keeps whatever it had.
            if (this.Model.DisplayAdvancedParams.Value != null)
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            this.SetGridState();
            // Each perspective controls a pair of buttons, one in the top folder row and one in
            // the bottom buttons row. The comparison runs once here and is stored as a fixed
            // BooleanValueWrapper, replacing any delegate set earlier. Example: CurrentPerspective
            // = Delete shows only the two Delete buttons and hides the four Activate and
            // Deactivate ones; Default hides all six.
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new BooleanValueWrapper((this.Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Activate));
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new BooleanValueWrapper((this.Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Activate));
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new BooleanValueWrapper((this.Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Deactivate));
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new BooleanValueWrapper((this.Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Deactivate));
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper((this.Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Delete));
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper((this.Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Delete));
            // The hook runs last, so overrides see the final visibility and widget settings.
            this.OnAfterInitializeElements();
        }
        /// <summary>
        /// Returns the display text for a placeholder key under the current perspective, or null
        /// when the key is neither "Title" nor "GridTitle" or the perspective is Default. When
        /// element is not null, it also gets the matching sentence code, built as perspective name
        /// plus "_" plus key. Example: Deactivate with "GridTitle" returns "RECOGNIZEDCERTIFICATES
        /// AVAILABLE FOR DEACTIVATION" and sets the code ending in Deactivate_GridTitle.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            // The switch has no default branch, so any enum value without a case also leaves
            // result null.
            switch (this.Model.CurrentPerspective)
            {
                case RecognizedCertificateManagementBulkActionPerspectiveEnum.Activate:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("Activate RecognizedCertificates");
                        // Passing a null element returns only the text and sets no sentence code.
                        if (element != null)
                            element.SetSentenceCode("Community.Certificatekb.RecognizedCertificateManagementBulkAction.Activate_Title");
                    }
                    else if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("RECOGNIZEDCERTIFICATES AVAILABLE FOR ACTIVATION");
                        if (element != null)
                            element.SetSentenceCode("Community.Certificatekb.RecognizedCertificateManagementBulkAction.Activate_GridTitle");
                    }
                    break;
                case RecognizedCertificateManagementBulkActionPerspectiveEnum.Deactivate:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("Deactivate RecognizedCertificates");
                        if (element != null)
                            element.SetSentenceCode("Community.Certificatekb.RecognizedCertificateManagementBulkAction.Deactivate_Title");
                    }
                    else if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("RECOGNIZEDCERTIFICATES AVAILABLE FOR DEACTIVATION");
                        if (element != null)
                            element.SetSentenceCode("Community.Certificatekb.RecognizedCertificateManagementBulkAction.Deactivate_GridTitle");
                    }
                    break;
                case RecognizedCertificateManagementBulkActionPerspectiveEnum.Delete:
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("Delete RecognizedCertificates");
                        if (element != null)
                            element.SetSentenceCode("Community.Certificatekb.RecognizedCertificateManagementBulkAction.Delete_Title");
                    }
                    else if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("RECOGNIZEDCERTIFICATES THAT CAN BE DELETED");
                        if (element != null)
                            element.SetSentenceCode("Community.Certificatekb.RecognizedCertificateManagementBulkAction.Delete_GridTitle");
                    }
                    break;
                case RecognizedCertificateManagementBulkActionPerspectiveEnum.Default:
                    break;
            }
            return result;
        }
        /// <summary>
        /// Follows the same perspective and key pattern as InitializePerspectivePlaceholderValue,
        /// but takes no element and sets no sentence code. It returns a new wrapper for "Title" or
        /// "GridTitle" under Activate, Deactivate or Delete, and null in every other case.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case RecognizedCertificateManagementBulkActionPerspectiveEnum.Activate:
                    if (key == "Title")
                        result = new StringValueWrapper("");
                    else if (key == "GridTitle")
                        result = new StringValueWrapper("");
                    break;
                case RecognizedCertificateManagementBulkActionPerspectiveEnum.Deactivate:
                    if (key == "Title")
                        result = new StringValueWrapper("");
                    else if (key == "GridTitle")
                        result = new StringValueWrapper("");
                    break;
                case RecognizedCertificateManagementBulkActionPerspectiveEnum.Delete:
                    if (key == "Title")
                        result = new StringValueWrapper("");
                    else if (key == "GridTitle")
                        result = new StringValueWrapper("");
                    break;
                case RecognizedCertificateManagementBulkActionPerspectiveEnum.Default:
                    break;
            }
            return result;
        }
        /// <summary>
        /// Has the same shape as the help-text method: a new wrapper for the two known keys under
        /// the three action perspectives, and null under Default, for other keys, or for enum
        /// values without a case.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case RecognizedCertificateManagementBulkActionPerspectiveEnum.Activate:
                    if (key == "Title")
                        result = new StringValueWrapper("");
                    else if (key == "GridTitle")
                        result = new StringValueWrapper("");
                    break;
                case RecognizedCertificateManagementBulkActionPerspectiveEnum.Deactivate:
                    if (key == "Title")
                        result = new StringValueWrapper("");
                    else if (key == "GridTitle")
                        result = new StringValueWrapper("");
                    break;
                case RecognizedCertificateManagementBulkActionPerspectiveEnum.Delete:
                    if (key == "Title")
                        result = new StringValueWrapper("");
                    else if (key == "GridTitle")
                        result = new StringValueWrapper("");
                    break;
                case RecognizedCertificateManagementBulkActionPerspectiveEnum.Default:
                    break;
            }
            return result;
        }
        #endregion Methods
    }
}
