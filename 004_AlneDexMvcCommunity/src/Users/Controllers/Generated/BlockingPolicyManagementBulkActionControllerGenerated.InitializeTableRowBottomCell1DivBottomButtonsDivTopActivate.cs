/*
 * Builds, for the bulk-action screen's bottom button bar, the Activate and Deactivate buttons, a
 * Close button and a Cancel link, and decides screen and grid titles from the model's current
 * perspective. Each element method creates its element at most once, storing it in a field that
 * InitializeElements later reads to fix button visibility. Activate and Deactivate post the grid's
 * multi-row selection, together with the perspective and init action, to server actions by Ajax.
 * Close calls a JavaScript method, and Cancel redirects to the previous context URL or a fallback
 * Index action. InitializePerspectivePlaceholderValue maps the perspective and a key to a title
 * text and its sentence code.
 */
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.CommonBusiness.Services.Contracts.Security;
using AlneDex.Services.Community.Contracts.Applications;
using AlneDex.Services.Community.Contracts.Security;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// A base class for BlockingPolicyManagementBulkAction controller.
    /// Used to provide basic infrastructure for model initialization, populating and binding.
    /// </summary>
    public abstract partial class BlockingPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementBulkActionModel>
    {
        /// <summary>
        /// Creates the Activate button once and wires its click to the ActivateBlockingPolicys
        /// action; the Deactivate method below follows the same steps with Deactivate names.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
        {
            // The null check makes repeated calls do nothing, so the button, its trigger and its
            // attributes are built only once per field lifetime and click triggers are never added
            // twice.
            if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null))
            {
                // One wrapper instance is shared by HelpText and Text, so the tooltip and the
                // label both show "Activate".
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper btnTopActivateInternalValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Activate");
                // The constructor argument is the element's sentence code, which is separate from
                // the HTML Id set on the next lines.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton btnTopActivate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Users.BlockingPolicyManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate");
                btnTopActivate.Controller = this;
                btnTopActivate.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate";
                btnTopActivate.CssClass = "btn btn-secondary btn-sm";
                // This delegate is evaluated when visibility is asked for, so it follows later
                // perspective changes; InitializeElements replaces it with a fixed
                // BooleanValueWrapper.
                btnTopActivate.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => 
                {
                    return new System.Nullable<bool>(object.Equals(this.Model.CurrentPerspective, BlockingPolicyManagementBulkActionPerspectiveEnum.Activate));
                });
                // The parent field's value is read at this moment, so the button bar element needs
                // to exist before this method runs or the button gets a null parent.
                btnTopActivate.ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
                btnTopActivate.HelpText = btnTopActivateInternalValue;
                btnTopActivate.Text = btnTopActivateInternalValue;
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = btnTopActivate;

                // Only a format wrapper carries Values to expose; a plain text wrapper skips this
                // block and the button gets no data-sentencevalues attribute.
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> btnTopActivateJkeyTextValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper btnTopActivateText = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> btnTopActivateStrValue in btnTopActivateText.Values)
                    {
                        // Each format argument becomes an object with an empty jKey and its text,
                        // with an argument lacking a value written as an empty string; for
                        // example, two values "3" and unset give
                        // [{jKey:"",Value:"3"},{jKey:"",Value:""}].
                        btnTopActivateJkeyTextValues.Add(new {
                                    jKey = string.Empty,
                                    Value = btnTopActivateStrValue.HasValue ? btnTopActivateStrValue.Value : string.Empty});
                    }
                    // The list is serialized as JSON that is encoded for use inside an HTML
                    // attribute and stored under data-sentencevalues.
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnTopActivateJkeyTextValues);
                }
                // The click trigger calls the Users area action
                // BlockingPolicyManagementBulkAction/ActivateBlockingPolicys on the server.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger btnTopActivateOnClickTypedTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                btnTopActivateOnClickTypedTrigger.AreaName = "Users";
                btnTopActivateOnClickTypedTrigger.ControllerName = "BlockingPolicyManagementBulkAction";
                btnTopActivateOnClickTypedTrigger.ActionName = "ActivateBlockingPolicys";
                // An Ajax POST with BlockForm set sends the request without a full page navigation
                // while the form is blocked.
                btnTopActivateOnClickTypedTrigger.UseAjax = true;
                btnTopActivateOnClickTypedTrigger.BlockForm = true;
                btnTopActivateOnClickTypedTrigger.Method = System.Web.Mvc.HttpVerbs.Post;
                // Perspective and InitAction are turned into strings here, when the button is
                // built, so the click sends the values from that moment and not later ones.
                btnTopActivateOnClickTypedTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // The selection argument takes the rows chosen in the result
                                    // grid, found through its generated Id, with multi-selection
                                    // allowed, so one click acts on all selected rows.
                                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue() {
                                            GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                            MultiSelection = true}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "perspective",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "initAction",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())}});
                // Adding to OnClick runs only inside the null check, which keeps the button to a
                // single trigger.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(btnTopActivateOnClickTypedTrigger);
                // Passes the base class the service action key this button calls, together with
                // the button itself.
                this.GetServiceActionConfiguration(new string[] {
                        "BlockingPolicyManagementBulkAction.ActivateBlockingPolicys"}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
            }
        }
        
        /// <summary>
        /// Same steps as the Activate method, but shown only for the Deactivate perspective and
        /// posting to DeactivateBlockingPolicys.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper btnTopDeactivateInternalValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Deactivate");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton btnTopDeactivate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Users.BlockingPolicyManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate");
                btnTopDeactivate.Controller = this;
                btnTopDeactivate.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate";
                btnTopDeactivate.CssClass = "btn btn-secondary btn-sm";
                // Visible only while the perspective equals Deactivate; InitializeElements later
                // replaces this delegate with a fixed value.
                btnTopDeactivate.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => 
                {
                    return new System.Nullable<bool>(object.Equals(this.Model.CurrentPerspective, BlockingPolicyManagementBulkActionPerspectiveEnum.Deactivate));
                });
                btnTopDeactivate.ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
                btnTopDeactivate.HelpText = btnTopDeactivateInternalValue;
                btnTopDeactivate.Text = btnTopDeactivateInternalValue;
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = btnTopDeactivate;

                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> btnTopDeactivateJkeyTextValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper btnTopDeactivateText = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> btnTopDeactivateStrValue in btnTopDeactivateText.Values)
                    {
                        btnTopDeactivateJkeyTextValues.Add(new {
                                    jKey = string.Empty,
                                    Value = btnTopDeactivateStrValue.HasValue ? btnTopDeactivateStrValue.Value : string.Empty});
                    }
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnTopDeactivateJkeyTextValues);
                }
                // The trigger targets DeactivateBlockingPolicys with the same three arguments as
                // Activate: grid selection, perspective and init action.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger btnTopDeactivateOnClickTypedTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                btnTopDeactivateOnClickTypedTrigger.AreaName = "Users";
                btnTopDeactivateOnClickTypedTrigger.ControllerName = "BlockingPolicyManagementBulkAction";
                btnTopDeactivateOnClickTypedTrigger.ActionName = "DeactivateBlockingPolicys";
                btnTopDeactivateOnClickTypedTrigger.UseAjax = true;
                btnTopDeactivateOnClickTypedTrigger.BlockForm = true;
                btnTopDeactivateOnClickTypedTrigger.Method = System.Web.Mvc.HttpVerbs.Post;
                btnTopDeactivateOnClickTypedTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue() {
                                            GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                            MultiSelection = true}},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "perspective",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "initAction",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())}});
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick.Add(btnTopDeactivateOnClickTypedTrigger);
                this.GetServiceActionConfiguration(new string[] {
                        "BlockingPolicyManagementBulkAction.DeactivateBlockingPolicys"}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
            }
        }
        
        /// <summary>
        /// Creates the Close button once; clicking it runs only a client-side JavaScript method,
        /// with no server action or service configuration.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper btnClosePopUpInternalValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton btnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Users.BlockingPolicyManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
                btnClosePopUp.Controller = this;
                btnClosePopUp.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp";
                // Shown when the model asks for the view as a popup or when IsSupportController is
                // true; either condition alone is enough.
                btnClosePopUp.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => 
                {
                    return new System.Nullable<bool>(((Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<bool?>)(this.Model.DisplayViewAsPopup)).Value.Value || IsSupportController);
                });
                btnClosePopUp.ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
                btnClosePopUp.HelpText = btnClosePopUpInternalValue;
                btnClosePopUp.Text = btnClosePopUpInternalValue;
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = btnClosePopUp;

                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> btnClosePopUpJkeyTextValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper btnClosePopUpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> btnClosePopUpStrValue in btnClosePopUpText.Values)
                    {
                        btnClosePopUpJkeyTextValues.Add(new {
                                    jKey = string.Empty,
                                    Value = btnClosePopUpStrValue.HasValue ? btnClosePopUpStrValue.Value : string.Empty});
                    }
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnClosePopUpJkeyTextValues);
                }
                // The click calls the page's JavaScript function CloseModalSupportView instead of
                // posting to the controller.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
                    MethodName = "CloseModalSupportView"});
            }
        }
        
        /// <summary>
        /// Creates the Cancel link once, with a redirect back to where the user came from.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null))
            {
                // Its label is "Cancel" although the field and Id say back; OpenInNewWindow always
                // evaluates to false, so the redirect stays in the same window.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Users.BlockingPolicyManagementBulkAction.nullCancel") {
                	Controller = this,
                	Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
                	CssClass = "LinkBack",
                	ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                	Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel"),
                	OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),
                	};
                if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> lnkBackJkeyTextValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper lnkBackText = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> lnkBackStrValue in lnkBackText.Values)
                    {
                        lnkBackJkeyTextValues.Add(new {
                                    jKey = string.Empty,
                                    Value = lnkBackStrValue.HasValue ? lnkBackStrValue.Value : string.Empty});
                    }
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkBackJkeyTextValues);
                }
                // The Referer lambda reads PreviousContextUrl when the trigger asks for it, not
                // when the link is built; the Users/BlockingPolicyManagement/Index redirect is
                // supplied as the fallback action.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger() {
                        Controller = this,
                        Referer = () => this.Model.PreviousContextUrl,
                        FallBackAction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() {
                                Controller = this,
                                AreaName = "Users",
                                ControllerName = "BlockingPolicyManagement",
                                ActionName = "Index"}});
                // Links the Cancel element to the BlockingPolicyManagement.Index service action
                // key, which matches its fallback target.
                this.GetServiceActionConfiguration(new string[] {
                        "BlockingPolicyManagement.Index"}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }
        }
        
        /// <summary>
        /// Initializes all elements for binding.
        /// </summary>
        public override void InitializeElements()
        {
            // The base call and the main form call come before any field read below, because those
            // fields need to be non-null before they are used.
            base.InitializeElements();
            this.InitializeMainFormElement();
            // DisplayAdvancedParams is read as a nullable bool; when it is null the search widget
            // keeps its own ShowAdvancedSearch setting.
            var valueisVisible = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.DisplayAdvancedParams)).Value;
            if (valueisVisible.HasValue)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.DisplayAdvancedParams)).Value.Value;
            }
            // Grid state is set after the form elements exist and before the per-perspective
            // button visibility is fixed.
            this.SetGridState();
            // Both the top and bottom copies of each action button get the same fixed visibility:
            // with perspective Activate only the two Activate buttons show, with Deactivate only
            // the two Deactivate buttons, and with any other value none of the four show.
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper((this.Model.CurrentPerspective == BlockingPolicyManagementBulkActionPerspectiveEnum.Activate));
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper((this.Model.CurrentPerspective == BlockingPolicyManagementBulkActionPerspectiveEnum.Activate));
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper((this.Model.CurrentPerspective == BlockingPolicyManagementBulkActionPerspectiveEnum.Deactivate));
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper((this.Model.CurrentPerspective == BlockingPolicyManagementBulkActionPerspectiveEnum.Deactivate));
			// Runs after every element and visibility is set, so code called from here sees the
			// final state.
			this.OnAfterInitializeElements();
        }

		/// <summary>
		/// Returns the text for a placeholder key under the current perspective and, when an
		/// element is given, sets that element's sentence code to match; unknown keys or
		/// perspectives return null and leave the element unchanged.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value = null;
            // Example: perspective Deactivate with key "GridTitle" gives "BLOCKINGPOLICYS
            // AVAILABLE FOR DEACTIVATION" and sentence code
            // Community.Users.BlockingPolicyManagementBulkAction.Deactivate_GridTitle.
            switch (this.Model.CurrentPerspective)
            {
                case Models.BlockingPolicyManagementBulkActionPerspectiveEnum.Activate:
                    // Keys are compared with ==, which is ordinal and case-sensitive, so "title"
                    // does not match "Title".
                    if ((key == "Title"))
                    {
                        value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Activate BlockingPolicys");
                        // A null element is allowed and means the caller wants only the text,
                        // without setting a sentence code.
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Users.BlockingPolicyManagementBulkAction.Activate_Title");
                        }
                    }
                    else if ((key == "GridTitle"))
                    {
                        value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BLOCKINGPOLICYS AVAILABLE FOR ACTIVATION");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Users.BlockingPolicyManagementBulkAction.Activate_GridTitle");
                        }
                    }
                    // Break is reached for every key in this perspective, so an unrecognized key
                    // leaves value null.
                    break;
                case Models.BlockingPolicyManagementBulkActionPerspectiveEnum.Deactivate:
                    if ((key == "Title"))
                    {
                        value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Deactivate BlockingPolicys");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Users.BlockingPolicyManagementBulkAction.Deactivate_Title");
                        }
                    }
                    else if ((key == "GridTitle"))
                    {
                        value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BLOCKINGPOLICYS AVAILABLE FOR DEACTIVATION");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Users.BlockingPolicyManagementBulkAction.Deactivate_GridTitle");
                        }
                    }
                    break;
                // Perspectives other than Activate and Deactivate have no placeholders, so the
                // method returns null for them.
                default:
                    break;
            }
            // Callers get null when neither the perspective nor the key matched and need to handle
            // that case.
            return value;
        }
    }
}
