/*
 * Lazily builds the four buttons in the bottom button bar of the bulk-action view for operation
 * types, each on its first call, caching it in a field of the partial class. Activate, Deactivate
 * and Delete are shown only while the model's current perspective matches. On click, each of them
 * posts by Ajax to the like-named controller action, sending the rows selected in the result grid
 * along with the perspective and init action. Close runs a client-side script instead. Every
 * method reads the shared parent div field and the Model as they stand at the time of the call, so
 * both must be set first.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Filters;
using Fenlalio.CommonLibrary.Services;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.CommonBusiness.Mvc.ViewElements;

#endregion

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    public abstract partial class OperationTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementBulkActionModel>
    {
        #region Initialize Element Functions
            
            /// <summary>
            /// Builds the Activate button once. Later calls leave the cached instance as it is, so
            /// its click trigger and service configuration are never added twice.
            /// </summary>
            public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
            {
                // The null guard is what keeps repeat calls from stacking further OnClick triggers
                // onto the same button.
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null)
                {
                    // IsVisible is a delegate, so the model's perspective is checked each time
                    // visibility is read, not once here. With the perspective at Activate, only
                    // this of the three action buttons shows. ParentElement takes the div field's
                    // current value, which stays null if the div is not initialized yet.
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new MVCViewButton("Community.Operations.OperationTypeManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate"){Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate",CssClass = "btn btn-secondary btn-sm",IsVisible = new DelegateValueWrapper<bool?>(() => {return Equals(this.Model.CurrentPerspective, OperationTypeManagementBulkActionPerspectiveEnum.Activate);}),ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,HelpText = new StringValueWrapper("Activate"),Text = new StringValueWrapper("Activate")};
                    // This branch runs only when Text is a format wrapper, which the plain string
                    // set just above is not. For a format wrapper, it exposes the format values to
                    // the client.
                    if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper)
                    {
                        var sentencevaluesObject = new List<Object>();
                        var concreteRenderable = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper;
                        // Each format value becomes an entry with an empty Key. A value wrapper
                        // without a value yields an empty string, so the list keeps one entry per
                        // placeholder in order, e.g. two values with the second unset give Value
                        // entries of the first value and "".
                        foreach (var curValueWrapper in concreteRenderable.Values)
                        {
                            sentencevaluesObject.Add(new
                            {
                                Key = String.Empty,
                                Value = (curValueWrapper.HasValue == true ? curValueWrapper.Value : String.Empty)
                            });
                        }
                        // The list is serialized as JSON made fit for an HTML attribute and stored
                        // in data-sentencevalues on the button.
                        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesObject);
                    }
                    // Perspective and InitAction are turned into strings now, at build time,
                    // unlike IsVisible. A later change to the model does not alter the posted
                    // values of a button that is already built. The selection argument names the
                    // result grid by GetId with multi-selection on, so every selected row is sent.
                    // BlockForm blocks the form during the Ajax POST.
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger() {AreaName = OperationTypeManagementBulkActionControllerGenerated.AREA_NAME,ControllerName = "OperationTypeManagementBulkAction",ActionName = "ActivateOperationTypes",UseAjax = true,BlockForm=true,Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument() {Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){GridId =this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),MultiSelection=true}},new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())}) });
                    // The service action name and the button are passed to the base class. Thanks
                    // to the null guard, this happens only when the button is first built.
                    base.GetServiceActionConfiguration(new List<String>(){ "OperationTypeManagementBulkAction.ActivateOperationTypes" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
                }
            }

            
            /// <summary>
            /// Builds the Deactivate button once, just as Activate is built. It differs only in its
            /// ids, text, the perspective that shows it, and the DeactivateOperationTypes action.
            /// </summary>
            public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
            {
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null)
                {
                    // Visible only while the current perspective is Deactivate, checked anew at
                    // each read of IsVisible.
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new MVCViewButton("Community.Operations.OperationTypeManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate"){Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate",CssClass = "btn btn-secondary btn-sm",IsVisible = new DelegateValueWrapper<bool?>(() => {return Equals(this.Model.CurrentPerspective, OperationTypeManagementBulkActionPerspectiveEnum.Deactivate);}),ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,HelpText = new StringValueWrapper("Deactivate"),Text = new StringValueWrapper("Deactivate")};
                    // As with Activate, this applies only to format-wrapped text, turning its
                    // values into the data-sentencevalues attribute.
                    if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper)
                    {
                        var sentencevaluesObject = new List<Object>();
                        var concreteRenderable = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper;
                        foreach (var curValueWrapper in concreteRenderable.Values)
                        {
                            sentencevaluesObject.Add(new
                            {
                                Key = String.Empty,
                                Value = (curValueWrapper.HasValue == true ? curValueWrapper.Value : String.Empty)
                            });
                        }
                        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesObject);
                    }
                    // Posts the multi-row grid selection plus the perspective and init action, as
                    // strings fixed at build time, to DeactivateOperationTypes.
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger() {AreaName = OperationTypeManagementBulkActionControllerGenerated.AREA_NAME,ControllerName = "OperationTypeManagementBulkAction",ActionName = "DeactivateOperationTypes",UseAjax = true,BlockForm=true,Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument() {Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){GridId =this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),MultiSelection=true}},new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())}) });
                    // Registers the DeactivateOperationTypes service action with this button in
                    // the base class, once per button instance.
                    base.GetServiceActionConfiguration(new List<String>(){ "OperationTypeManagementBulkAction.DeactivateOperationTypes" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
                }
            }

            
            /// <summary>
            /// Builds the Delete button once, matching the other two action buttons but posting to
            /// DeleteOperationTypes.
            /// </summary>
            public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
            {
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
                {
                    // Shown only while the perspective is Delete. Since each of the three action
                    // buttons needs a different perspective value, at most one of them is visible
                    // at a time.
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("Community.Operations.OperationTypeManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete"){Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",CssClass = "btn btn-secondary btn-sm",IsVisible = new DelegateValueWrapper<bool?>(() => {return Equals(this.Model.CurrentPerspective, OperationTypeManagementBulkActionPerspectiveEnum.Delete);}),ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,HelpText = new StringValueWrapper("Delete"),Text = new StringValueWrapper("Delete")};
                    if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
                    {
                        var sentencevaluesObject = new List<Object>();
                        var concreteRenderable = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper;
                        // Unset value wrappers become empty strings, so the JSON keeps a slot for
                        // every format value.
                        foreach (var curValueWrapper in concreteRenderable.Values)
                        {
                            sentencevaluesObject.Add(new
                            {
                                Key = String.Empty,
                                Value = (curValueWrapper.HasValue == true ? curValueWrapper.Value : String.Empty)
                            });
                        }
                        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesObject);
                    }
                    // The POST carries the grid's selected rows, so the action acts on the rows
                    // chosen when the click happens, while perspective and initAction are the
                    // values from build time.
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger() {AreaName = OperationTypeManagementBulkActionControllerGenerated.AREA_NAME,ControllerName = "OperationTypeManagementBulkAction",ActionName = "DeleteOperationTypes",UseAjax = true,BlockForm=true,Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument() {Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue(){GridId =this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),MultiSelection=true}},new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())}) });
                    // Registers the DeleteOperationTypes service action with this button in the
                    // base class.
                    base.GetServiceActionConfiguration(new List<String>(){ "OperationTypeManagementBulkAction.DeleteOperationTypes" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
                }
            }

            
            /// <summary>
            /// Builds the Close button once. Unlike the others it has no CSS class set and no
            /// server action, and it is not passed to GetServiceActionConfiguration.
            /// </summary>
            public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
            {
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
                {
                    // Visible when the model says the view is shown as a popup, or when this
                    // controller is a support controller, checked each time visibility is read.
                    // The popup flag is unwrapped twice through Value, so it is read directly
                    // rather than with a default.
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Community.Operations.OperationTypeManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp"){Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",IsVisible = new DelegateValueWrapper<bool?>(() => {return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController;}),ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,HelpText = new StringValueWrapper("Close"),Text = new StringValueWrapper("Close")};
                    // Same format-value handling as the other buttons, applied only if Text is a
                    // format wrapper.
                    if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
                    {
                        var sentencevaluesObject = new List<Object>();
                        var concreteRenderable = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
                        foreach (var curValueWrapper in concreteRenderable.Values)
                        {
                            sentencevaluesObject.Add(new
                            {
                                Key = String.Empty,
                                Value = (curValueWrapper.HasValue == true ? curValueWrapper.Value : String.Empty)
                            });
                        }
                        _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesObject);
                    }
                    // The click calls the client-side CloseModalSupportView function, with no
                    // request to the server.
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {MethodName = "CloseModalSupportView" });
                }
            }

            #endregion
}
}
