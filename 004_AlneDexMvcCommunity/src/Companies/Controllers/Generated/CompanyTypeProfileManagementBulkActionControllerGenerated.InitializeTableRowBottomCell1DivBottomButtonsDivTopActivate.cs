/*
 * Builds, once each, the buttons in the bottom button bar of a bulk-action view over company type
 * profiles: activate, deactivate and delete buttons, of which at most one is visible for a given
 * current perspective, plus a close button. Each initializer checks its own backing field for
 * null, so repeated calls reuse the same button instead of building and wiring it twice. Every
 * button takes the shared bottom-buttons div field as its parent, read at the moment the button is
 * built, so that div should be initialized first. The three action buttons post by AJAX with the
 * grid selection, perspective and init action, while the close button only calls a client-side
 * script method.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Common.Expressions;
    using Fenlalio.CommonLibrary.Context;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.GridControls;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.NavControls;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Communication;
    using Fenlalio.CommonLibrary.Services.Simple;
    using Fenlalio.CommonLibrary.UserData;
    using Fenlalio.CommonLibrary.Utils;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Mvc.Community.Companies.Models.Generated;
    
    
    public abstract partial class CompanyTypeProfileManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementBulkActionModel> {
        
        /// <summary>
        /// Creates the activate button and its click wiring only while its field is still null, so
        /// calling it again neither duplicates the OnClick trigger nor re-registers the service
        /// action configuration.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement() {
            if ((_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null)) {
                // One wrapper instance serves as both Text and HelpText, so the tooltip always
                // matches the label.
                StringValueWrapper initializeFieldText = new StringValueWrapper("Activate");
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new MVCViewButton("Community.Companies.CompanyTypeProfileManagementBulkAction.tblMainTable_trRowTop_tdCe" +
                            "ll1_tbPerpectiveFolders_btnTopActivate") {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate",
            CssClass = "btn btn-secondary btn-sm",
            IsVisible = new DelegateValueWrapper<bool?>(() => {
                // Visibility is a delegate, so it is evaluated against the model whenever it is
                // read, not frozen at initialization; with CurrentPerspective set to Activate this
                // returns true while the deactivate and delete buttons return false, since each
                // compares against a different enum value.
                return Equals(this.Model.CurrentPerspective, CompanyTypeProfileManagementBulkActionPerspectiveEnum.Activate);
            }),
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, 
                        HelpText = initializeFieldText, 
                        Text = initializeFieldText};
                // This keys on the runtime type of Text. Only format-style texts carry placeholder
                // values that must be handed to the client; a plain text skips the block and gets
                // no data-sentencevalues attribute.
                if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValuesCollection = new List<object>();
                    StringFormatValueWrapper formattedText = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> arg in formattedText.Values) {
                        // Each format value becomes one entry with an empty key, and an unset
                        // value becomes an empty string; for values "Acme" and one unset, the list
                        // holds {"", "Acme"} then {"", ""}, in the order Values yields them.
                        sentenceValuesCollection.Add(new {
                                    sentenceKey = string.Empty, 
                                    sentenceValue = (arg.HasValue ? arg.Value : string.Empty)});
                    }
                    // The list is serialized in a form meant for an HTML attribute value, so
                    // client script can read the placeholder values from the rendered button.
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesCollection);
                }
                // The perspective and initAction argument values are converted to strings here, at
                // initialization, unlike IsVisible. If the model's perspective changes after this
                // call, the button still posts the value captured now.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger() {
                                AreaName = AREA_NAME, 
                                ControllerName = "CompanyTypeProfileManagementBulkAction", 
                                ActionName = "ActivateCompanyTypeProfiles", 
                                UseAjax = true, 
                                BlockForm = true, 
                                Method = HttpVerbs.Post, 
                                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument() {
                                            // This name is the parameter under which the server
                                            // action receives the selected rows. The selection is
                                            // taken from the result grid whose client id GetId
                                            // resolves, with MultiSelection allowing several rows
                                            // in one request.
                                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
                                            Value = new MVCViewSelectionArgumentValue() {
                                                    GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                                                    MultiSelection = true}}, 
                                        new MVCViewArgument() {
                                            Name = "perspective", 
                                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, 
                                        new MVCViewArgument() {
                                            Name = "initAction", 
                                            Value = new StringValueWrapper(this.Model.InitAction.ToString())}})});
                // The key names the same action that the trigger posts to, so a change to
                // ActionName above needs the same change here to keep the button and its service
                // action configuration in step.
                this.GetServiceActionConfiguration(new string[] {
                            "CompanyTypeProfileManagementBulkAction.ActivateCompanyTypeProfiles"}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
            }
        }
        
        /// <summary>
        /// Builds the deactivate button in the same way as the activate one. It differs only in its
        /// label, its visibility perspective, the posted action and the service action key.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement() {
            if ((_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null)) {
                StringValueWrapper initializeFieldText = new StringValueWrapper("Deactivate");
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new MVCViewButton("Community.Companies.CompanyTypeProfileManagementBulkAction.tblMainTable_trRowTop_tdCe" +
                            "ll1_tbPerpectiveFolders_btnTopDeactivate") {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate",
            CssClass = "btn btn-secondary btn-sm",
            IsVisible = new DelegateValueWrapper<bool?>(() => {
                // Shown only while the model's current perspective is Deactivate, evaluated lazily
                // on each read.
                return Equals(this.Model.CurrentPerspective, CompanyTypeProfileManagementBulkActionPerspectiveEnum.Deactivate);
            }),
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, 
                        HelpText = initializeFieldText, 
                        Text = initializeFieldText};
                // Runs only for a format-style text, and then exposes its placeholder values to
                // client script as the data-sentencevalues attribute.
                if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValuesCollection = new List<object>();
                    StringFormatValueWrapper formattedText = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> arg in formattedText.Values) {
                        sentenceValuesCollection.Add(new {
                                    sentenceKey = string.Empty, 
                                    sentenceValue = (arg.HasValue ? arg.Value : string.Empty)});
                    }
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesCollection);
                }
                // Posts the grid selection with the perspective and init action captured at
                // initialization to DeactivateCompanyTypeProfiles, using AJAX with BlockForm set.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger() {
                                AreaName = AREA_NAME, 
                                ControllerName = "CompanyTypeProfileManagementBulkAction", 
                                ActionName = "DeactivateCompanyTypeProfiles", 
                                UseAjax = true, 
                                BlockForm = true, 
                                Method = HttpVerbs.Post, 
                                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument() {
                                            // Must match the parameter name the deactivate action
                                            // binds the selected rows to; the grid id is resolved
                                            // through GetId, as for the other action buttons.
                                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
                                            Value = new MVCViewSelectionArgumentValue() {
                                                    GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                                                    MultiSelection = true}}, 
                                        new MVCViewArgument() {
                                            Name = "perspective", 
                                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, 
                                        new MVCViewArgument() {
                                            Name = "initAction", 
                                            Value = new StringValueWrapper(this.Model.InitAction.ToString())}})});
                // Keyed to the same action name as the trigger above; both need changing together.
                this.GetServiceActionConfiguration(new string[] {
                            "CompanyTypeProfileManagementBulkAction.DeactivateCompanyTypeProfiles"}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
            }
        }
        
        /// <summary>
        /// Builds the delete button once, following the same pattern as activate and deactivate.
        /// Because the three buttons test distinct perspective values, at most one of them shows at
        /// a time.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement() {
            if ((_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)) {
                StringValueWrapper initializeFieldText = new StringValueWrapper("Delete");
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("Community.Companies.CompanyTypeProfileManagementBulkAction.tblMainTable_trRowTop_tdCe" +
                            "ll1_tbPerpectiveFolders_btnTopDelete") {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
            CssClass = "btn btn-secondary btn-sm",
            IsVisible = new DelegateValueWrapper<bool?>(() => {
                // Visible only when the current perspective is Delete, checked each time
                // visibility is read.
                return Equals(this.Model.CurrentPerspective, CompanyTypeProfileManagementBulkActionPerspectiveEnum.Delete);
            }),
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, 
                        HelpText = initializeFieldText, 
                        Text = initializeFieldText};
                // The same placeholder export as the other buttons, skipped when the text is not a
                // format wrapper.
                if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValuesCollection = new List<object>();
                    StringFormatValueWrapper formattedText = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> arg in formattedText.Values) {
                        sentenceValuesCollection.Add(new {
                                    sentenceKey = string.Empty, 
                                    sentenceValue = (arg.HasValue ? arg.Value : string.Empty)});
                    }
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesCollection);
                }
                // The posted action here is DeleteCompanyTypeProfiles. Apart from that, the
                // selection, perspective and initAction arguments are built exactly as for the
                // other two action buttons.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger() {
                                AreaName = AREA_NAME, 
                                ControllerName = "CompanyTypeProfileManagementBulkAction", 
                                ActionName = "DeleteCompanyTypeProfiles", 
                                UseAjax = true, 
                                BlockForm = true, 
                                Method = HttpVerbs.Post, 
                                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument() {
                                            // The argument name is shared by all three action
                                            // buttons, so the server actions receive the selection
                                            // under one consistent parameter name.
                                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
                                            Value = new MVCViewSelectionArgumentValue() {
                                                    GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
                                                    MultiSelection = true}}, 
                                        new MVCViewArgument() {
                                            Name = "perspective", 
                                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, 
                                        new MVCViewArgument() {
                                            Name = "initAction", 
                                            Value = new StringValueWrapper(this.Model.InitAction.ToString())}})});
                // Registers the delete button under the service action key matching its posted
                // action.
                this.GetServiceActionConfiguration(new string[] {
                            "CompanyTypeProfileManagementBulkAction.DeleteCompanyTypeProfiles"}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
            }
        }
        
        /// <summary>
        /// Builds the close button once. It has no CssClass, posts nothing to the server and
        /// registers no service action configuration; its click is handled entirely on the client.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement() {
            if ((_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)) {
                StringValueWrapper initializeFieldText = new StringValueWrapper("Close");
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Community.Companies.CompanyTypeProfileManagementBulkAction.tblMainTable_trRowTop_tdCe" +
                            "ll1_tbPerpectiveFolders_btnClosePopUp") {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
            IsVisible = new DelegateValueWrapper<bool?>(() => {
                // The popup flag is read first, so IsSupportController is consulted only when that
                // flag is false; the button shows when the view is displayed as a popup or when
                // this is a support controller.
                return (this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);
            }),
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, 
                        HelpText = initializeFieldText, 
                        Text = initializeFieldText};
                // Runs only for a format-style text, giving client script its placeholder values
                // just as for the action buttons.
                if ((this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValuesCollection = new List<object>();
                    StringFormatValueWrapper formattedText = (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> arg in formattedText.Values) {
                        sentenceValuesCollection.Add(new {
                                    sentenceKey = string.Empty, 
                                    sentenceValue = (arg.HasValue ? arg.Value : string.Empty)});
                    }
                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesCollection);
                }
                // The click calls the named client-side script function instead of an action, so
                // closing the modal needs no request and sends no grid selection.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                                MethodName = "CloseModalSupportView"});
            }
        }
    }
}
