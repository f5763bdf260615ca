/*
 * Builds, on first request, the four buttons of the bulk-action toolbar for procedure profile
 * catalogs: Activate, Inactivate, Reactivate and Close. Each initializer runs only while its
 * backing field is null, creates an MVCViewButton, links it to this controller and to the toolbar
 * field as parent, stores it in the field and then attaches click behaviour. The three state
 * buttons are each visible only in their matching perspective of the model. Each posts, via Ajax,
 * the rows selected in the result grid together with the current perspective and init action to an
 * action of the same name on this controller. The Close button is visible in popup or
 * support-controller mode and closes the modal view in the browser.
 */
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Controllers;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Filters;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Types;

/*
IMPORTANT NOTE!!!
 Generated code don't modify! Will be lost at next code generation!
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// This is the supporter controller to ProcedureProfileCatalogManagementBulkAction.cs Cannot make any changes to this class, they will be lost
    /// </summary>
    public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionModel>
    {
        
        #region Generated Controls
        
        /// <summary>
        /// Generated initialization method for BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.lnkActivateBoxLink
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
        {
         
            // The null check makes initialization happen once per controller instance, so a repeat
            // call neither builds a second button nor adds a second click trigger.
            if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null))
            {
                // The string passed to the constructor is the element's qualified name; the Id set
                // below is a separate, shorter value.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton local = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.lnkActivateBoxLink");
                local.Controller = this;
                // The Id follows the layout path main table, top row, first cell, toolbar, button;
                // the result grid referenced below uses the same naming scheme.
                local.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate";
                local.CssClass = "btn btn-secondary btn-sm";
                // The lambda captures the controller and reads Model only when the delegate runs,
                // so visibility follows the perspective at that moment rather than at
                // initialization.
                local.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => {
                                // Object.Equals compares the boxed perspective with the Activate
                                // member, so the button shows only in the Activate perspective; if
                                // the perspective boxes to null, Equals returns false and the
                                // button stays hidden.
                                return new System.Nullable<bool>(Object.Equals(
                                            (Object)(Model.CurrentPerspective),
                                            (Object)AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Activate));});
                // The toolbar field is read as it stands now, so if its own initializer has not
                // run yet, null is stored as the parent.
                local.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                // The field is assigned before the text and trigger are set, so every later step
                // works on the stored instance.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = local;
                // The label is a plain StringValueWrapper with fixed text "Activate Catalog".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Activate Catalog");
                // PROCESSED | IValueWrapper.String
                if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    // This block runs only when Text is a StringFormatValueWrapper, and collects
                    // each of its format values for the client.
                    List<Object> dynValue = new List<Object>();
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper local_pattern = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text));
                    foreach(var value2 in local_pattern.Values)
                    {
                        // Each entry gets an empty key and the wrapped value, or an empty string
                        // when the value is absent; for values "5" and none, the list holds {key
                        // "", value "5"} and {key "", value ""}.
                        dynValue.Add(new {key = string.Empty, value = (value2.HasValue ? value2.Value : string.Empty)});
                    }
                    // The list is serialized for HTML attribute use and stored under
                    // data-sentencevalues, replacing any earlier value at that key.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dynValue);
        }
        ;
                // The click trigger calls the ActivateProcedureProfileCatalogs action on this
                // controller within AREA_NAME.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger local2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                local2.AreaName = AREA_NAME;
                local2.ControllerName = "ProcedureProfileCatalogManagementBulkAction";
                local2.ActionName = "ActivateProcedureProfileCatalogs";
                // The request goes through Ajax as an HTTP POST, with the form blocked while it
                // runs.
                local2.UseAjax = true;
                local2.BlockForm = true;
                local2.Method = System.Web.Mvc.HttpVerbs.Post;
                // Three arguments are sent: the grid selection, the perspective and the init
                // action.
                local2.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    // The selection argument refers to the result grid by its id
                                    // passed through GetId, and MultiSelection lets several
                                    // selected rows be sent in one request.
                                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue {
                                        GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                        MultiSelection = true}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "perspective",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((Object)Model.CurrentPerspective).ToString())},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "initAction",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((Object)Model.InitAction).ToString())}});
                // The trigger is added to OnClick once, which is guarded by the null check above.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(local2);
                // The service action key joins controller and action name with a dot and matches
                // the trigger's ControllerName and ActionName, so both must change together.
                this.GetServiceActionConfiguration(new List<String>(new String[] {"ProcedureProfileCatalogManagementBulkAction.ActivateProcedureProfileCatalogs"}), _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
            }
        }
        /// <summary>
        /// Generated initialization method for BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.lnkInactivateBoxLink
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopInactivateElement()
        {
         
            // Same single-run guard as the Activate button, here for the Inactivate button field.
            if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopInactivate == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton local = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.lnkInactivateBoxLink");
                local.Controller = this;
                local.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopInactivate";
                local.CssClass = "btn btn-secondary btn-sm";
                // Visible only when the current perspective equals Inactivate, evaluated when the
                // delegate runs.
                local.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => {
                                return new System.Nullable<bool>(Object.Equals(
                                            (Object)(Model.CurrentPerspective),
                                            (Object)AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Inactivate));});
                // Shares the same toolbar parent as the other buttons in this file.
                local.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopInactivate = local;
                // Fixed label "Inactivate Catalog".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopInactivate.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Inactivate Catalog");
                // PROCESSED | IValueWrapper.String
                if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopInactivate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<Object> dynValue = new List<Object>();
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper local_pattern = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopInactivate.Text));
                    foreach(var value2 in local_pattern.Values)
                    {
                        dynValue.Add(new {key = string.Empty, value = (value2.HasValue ? value2.Value : string.Empty)});
                    }
                    // Same serialization of format values into data-sentencevalues as for the
                    // Activate button.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopInactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dynValue);
        }
        ;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger local2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                local2.AreaName = AREA_NAME;
                local2.ControllerName = "ProcedureProfileCatalogManagementBulkAction";
                // Targets InactivateProcedureProfileCatalogs; the argument list below is the same
                // as the Activate trigger's.
                local2.ActionName = "InactivateProcedureProfileCatalogs";
                local2.UseAjax = true;
                local2.BlockForm = true;
                local2.Method = System.Web.Mvc.HttpVerbs.Post;
                // The perspective and init action strings are produced by ToString now, during
                // initialization, unlike visibility, which is read when the delegate runs; a later
                // change of either model value does not change what this trigger sends.
                local2.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue {
                                        GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                        MultiSelection = true}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "perspective",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((Object)Model.CurrentPerspective).ToString())},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "initAction",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((Object)Model.InitAction).ToString())}});
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopInactivate.OnClick.Add(local2);
                // Key
                // "ProcedureProfileCatalogManagementBulkAction.InactivateProcedureProfileCatalogs",
                // kept in step with the trigger's names.
                this.GetServiceActionConfiguration(new List<String>(new String[] {"ProcedureProfileCatalogManagementBulkAction.InactivateProcedureProfileCatalogs"}), _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopInactivate);
            }
        }
        /// <summary>
        /// Generated initialization method for BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.lnkReactivateBoxLink
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopReactivateElement()
        {
         
            // Same single-run guard, for the Reactivate button field.
            if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopReactivate == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton local = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.lnkReactivateBoxLink");
                local.Controller = this;
                local.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopReactivate";
                local.CssClass = "btn btn-secondary btn-sm";
                // Visible only in the Reactivate perspective, so of the three state buttons at
                // most one is shown for a given perspective.
                local.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => {
                                return new System.Nullable<bool>(Object.Equals(
                                            (Object)(Model.CurrentPerspective),
                                            (Object)AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Reactivate));});
                local.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopReactivate = local;
                // Fixed label "Reactivate Catalog".
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopReactivate.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reactivate Catalog");
                // PROCESSED | IValueWrapper.String
                if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopReactivate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<Object> dynValue = new List<Object>();
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper local_pattern = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopReactivate.Text));
                    foreach(var value2 in local_pattern.Values)
                    {
                        dynValue.Add(new {key = string.Empty, value = (value2.HasValue ? value2.Value : string.Empty)});
                    }
                    // Same format-value serialization as the other buttons.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopReactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dynValue);
        }
        ;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger local2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                local2.AreaName = AREA_NAME;
                local2.ControllerName = "ProcedureProfileCatalogManagementBulkAction";
                // Targets ReactivateProcedureProfileCatalogs with the same selection, perspective
                // and init action arguments.
                local2.ActionName = "ReactivateProcedureProfileCatalogs";
                local2.UseAjax = true;
                local2.BlockForm = true;
                local2.Method = System.Web.Mvc.HttpVerbs.Post;
                local2.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    // The grid id here must match the Id of the result grid for
                                    // the selection to be found.
                                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue {
                                        GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                        MultiSelection = true}},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "perspective",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((Object)Model.CurrentPerspective).ToString())},
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                    Name = "initAction",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((Object)Model.InitAction).ToString())}});
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopReactivate.OnClick.Add(local2);
                // Key
                // "ProcedureProfileCatalogManagementBulkAction.ReactivateProcedureProfileCatalogs",
                // paired with the trigger above.
                this.GetServiceActionConfiguration(new List<String>(new String[] {"ProcedureProfileCatalogManagementBulkAction.ReactivateProcedureProfileCatalogs"}), _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopReactivate);
            }
        }
        /// <summary>
        /// Generated initialization method for BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
         
            // Single-run guard for the Close button; unlike the other three, this button gets no
            // CSS class and no server action.
            if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null))
            {
                // One wrapper instance holding "Close" is shared by help text, title and label
                // below.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localConstant = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton local = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
                local.Controller = this;
                local.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
                // Visibility is computed when the delegate runs, from the popup flag and the
                // support-controller flag.
                local.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => {
                                // DisplayViewAsPopup is cast to ValueWrapper of bool? and both
                                // Value properties are read, so the wrapped value must be non-null
                                // when this runs or Nullable.Value throws; when it is true, the ||
                                // short-circuits and IsSupportController is not read.
                                return new System.Nullable<bool>(((Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<bool?>)(Model.DisplayViewAsPopup)).Value.Value ||
                                        this.IsSupportController);});
                local.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                // Help text, title and label all show "Close" because they reference the same
                // wrapper.
                local.HelpText = localConstant;
                local.Title = localConstant;
                local.Text = localConstant;
                // The field is stored before the format check and trigger, matching the order used
                // for the other buttons.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = local;
                // PROCESSED | IValueWrapper.String
                if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<Object> dynValue = new List<Object>();
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper local_pattern = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text));
                    foreach(var value2 in local_pattern.Values)
                    {
                        dynValue.Add(new {key = string.Empty, value = (value2.HasValue ? value2.Value : string.Empty)});
                    }
                    // Format values would go to data-sentencevalues as with the other buttons.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dynValue);
        }
        ;
                // The click calls the client-side JavaScript method CloseModalSupportView, so
                // closing makes no request to the server and needs no service action
                // configuration.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger{MethodName = "CloseModalSupportView"});
                // no initializing javascript trigger method
            }
        }
        
        #endregion
    }
}
