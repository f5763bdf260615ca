/*
 * Builds the top-toolbar controls of the ad zone bulk-action view (Deactivate and Delete buttons,
 * a Close button and a Cancel link) and the middle table row with its first cell. Each method
 * creates its element only while its backing field is null, so repeated calls keep the first
 * instance. Each element is bound to this controller and attached to a parent element read from a
 * field, so the parent must be built first or ParentElement stays null. The two action buttons
 * post the result grid's selection, the current perspective and the init action by AJAX, while the
 * middle-row methods chain downward, each building its child before adding it.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{   
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Data;
    using AlneDex.Mvc.Community.Advertising.Models;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Data;
    public abstract partial class AdZoneManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdZoneManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the Deactivate button, shown only in the Deactivate perspective, whose click
        /// posts the grid selection to the DeactivateAdZones action.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
        {
            StringValueWrapper stringValueWrapper;
            List<object> dynValues;
            StringFormatValueWrapper dynObj;
            // Lazy guard: a second call returns without touching the existing button, its triggers
            // or its attributes.
            if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null))
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // always show the same label.
                stringValueWrapper = new StringValueWrapper("Deactivate");
                AdZoneManagementBulkActionControllerGenerated owner = this;
                MVCViewButton button = new MVCViewButton("Community.Advertising.AdZoneManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate");
                button.Controller = this;
                button.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate";
                button.CssClass = "btn btn-secondary btn-sm";
                // Visibility is a delegate, so the perspective is compared each time visibility is
                // read rather than once here. Example: if the perspective is Delete, this returns
                // false and the button is hidden.
                button.IsVisible = new DelegateValueWrapper<bool?>(delegate ()
                {
                    return Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum.Deactivate);
                }
                );
                button.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                button.HelpText = stringValueWrapper;
                button.Title = stringValueWrapper;
                button.Text = stringValueWrapper;
                // The field is assigned before the Text check below because that check and every
                // later step reach the button through the field.
                owner._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = button;
                // This branch runs only when the text wrapper is a StringFormatValueWrapper. Each
                // of its values becomes an entry with an empty field name and the value, or an
                // empty string when unset, and the list is serialized into the data-sentencevalues
                // attribute. Example: values "a" and one unset value give two entries, with values
                // "a" and "".
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is StringFormatValueWrapper))
                {
                    dynValues = new List<object>();
                    dynObj = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in dynObj.Values)
                    {
                        dynValues.Add(new
                        {
                            field = string.Empty,
                            value = (value.HasValue ? value.Value : string.Empty)
                        });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dynValues);
                }
                // The click trigger targets the DeactivateAdZones action of the
                // AdZoneManagementBulkAction controller in this controller's area.
                MVCViewElementCallActionTrigger callActionTrigger = new MVCViewElementCallActionTrigger();
                callActionTrigger.AreaName = AREA_NAME;
                callActionTrigger.ControllerName = "AdZoneManagementBulkAction";
                callActionTrigger.ActionName = "DeactivateAdZones";
                // Sends the call as an AJAX POST and blocks the form while it runs, so the user
                // cannot resubmit until the call ends.
                callActionTrigger.UseAjax = true;
                callActionTrigger.BlockForm = true;
                callActionTrigger.Method = HttpVerbs.Post;
                // The first argument names the result grid by the id that GetId returns and allows
                // multiple selected rows. Unlike the visibility delegate, perspective and
                // initAction are turned into strings now, at initialization. If the model changes
                // later, the posted values do not follow.
                callActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                    Value = new MVCViewSelectionArgumentValue() {
                                            GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                            MultiSelection = true}
                                            },
                            new MVCViewArgument() {
                                    Name = "perspective",
                                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                            new MVCViewArgument() {
                                    Name = "initAction",
                                    Value = new StringValueWrapper(this.Model.InitAction.ToString())}});
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick.Add(callActionTrigger);
                // Hands the action key, in controller.action form, and the button to the base
                // class, which receives the element after its click trigger is already attached.
                base.GetServiceActionConfiguration(new string[] {
                            "AdZoneManagementBulkAction.DeactivateAdZones"}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
            }
        }
        /// <summary>
        /// Builds the Delete button, shown only in the Delete perspective. It follows the same
        /// steps as the Deactivate button but posts to DeleteAdZones, with the same three
        /// arguments.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
        {
            StringValueWrapper stringValueWrapper;
            List<object> dynValues;
            StringFormatValueWrapper dynObj;
            // Lazy guard, as for the Deactivate button. An existing button is left unchanged.
            if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null))
            {
                stringValueWrapper = new StringValueWrapper("Delete");
                AdZoneManagementBulkActionControllerGenerated owner = this;
                MVCViewButton button = new MVCViewButton("Community.Advertising.AdZoneManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete");
                button.Controller = this;
                button.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete";
                button.CssClass = "btn btn-secondary btn-sm";
                // Evaluated on each visibility check. Only the Delete perspective makes it true,
                // so the Delete and Deactivate buttons cannot show at the same time.
                button.IsVisible = new DelegateValueWrapper<bool?>(delegate ()
                {
                    return Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum.Delete);
                }
                );
                button.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                button.HelpText = stringValueWrapper;
                button.Title = stringValueWrapper;
                button.Text = stringValueWrapper;
                owner._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = button;
                // The same sentence-values serialization as the Deactivate button, applied only
                // when the text is a format wrapper.
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper))
                {
                    dynValues = new List<object>();
                    dynObj = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in dynObj.Values)
                    {
                        dynValues.Add(new
                        {
                            field = string.Empty,
                            value = (value.HasValue ? value.Value : string.Empty)
                        });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dynValues);
                }
                MVCViewElementCallActionTrigger callActionTrigger = new MVCViewElementCallActionTrigger();
                callActionTrigger.AreaName = AREA_NAME;
                callActionTrigger.ControllerName = "AdZoneManagementBulkAction";
                callActionTrigger.ActionName = "DeleteAdZones";
                callActionTrigger.UseAjax = true;
                callActionTrigger.BlockForm = true;
                callActionTrigger.Method = HttpVerbs.Post;
                // perspective and initAction are captured as strings at initialization, and the
                // grid selection again allows multiple rows.
                callActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                    Value = new MVCViewSelectionArgumentValue() {
                                            GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                            MultiSelection = true}
                                            },
                            new MVCViewArgument() {
                                    Name = "perspective",
                                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                            new MVCViewArgument() {
                                    Name = "initAction",
                                    Value = new StringValueWrapper(this.Model.InitAction.ToString())}});
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(callActionTrigger);
                // Passes the DeleteAdZones action key and this button to the base class.
                base.GetServiceActionConfiguration(new string[] {
                            "AdZoneManagementBulkAction.DeleteAdZones"}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
            }
        }
        /// <summary>
        /// Builds the Close button, which runs a client-side script instead of calling a server
        /// action.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            StringValueWrapper stringValueWrapper;
            List<object> dynValues;
            StringFormatValueWrapper dynObj;
            if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null))
            {
                stringValueWrapper = new StringValueWrapper("Close");
                AdZoneManagementBulkActionControllerGenerated owner = this;
                MVCViewButton button = new MVCViewButton("Community.Advertising.AdZoneManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
                button.Controller = this;
                button.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
                // No CSS class is set here, unlike the two action buttons. Visibility is
                // re-evaluated on each read.
                button.IsVisible = new DelegateValueWrapper<bool?>(delegate ()
                {
                    // True when the model's popup flag is set or this controller runs as a support
                    // controller. With either one true, the button shows.
                    return (this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);
                }
                );
                button.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                button.HelpText = stringValueWrapper;
                button.Title = stringValueWrapper;
                button.Text = stringValueWrapper;
                owner._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = button;
                // The same optional sentence-values serialization as the other buttons.
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper))
                {
                    dynValues = new List<object>();
                    dynObj = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in dynObj.Values)
                    {
                        dynValues.Add(new
                        {
                            field = string.Empty,
                            value = (value.HasValue ? value.Value : string.Empty)
                        });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dynValues);
                }
                // The click only calls the JavaScript function CloseModalSupportView. No request
                // is posted and no service action configuration is requested for this button.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                        MethodName = "CloseModalSupportView"});
            }
        }
        /// <summary>
        /// Builds the Cancel link, which sends the user back to the page they came from or, failing
        /// that, to the AdZoneManagement index.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            StringValueWrapper stringValueWrapper;
            List<object> dynValues;
            StringFormatValueWrapper dynObj;
            if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null))
            {
                stringValueWrapper = new StringValueWrapper("Cancel");
                // The link is created and stored in one object initializer, with the same shared
                // label wrapper for help text, title and text.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Advertising.AdZoneManagementBulkAction.nullCancel") {
                        Controller = this,
                        Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                        CssClass = "LinkBack",
                        ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                        HelpText = stringValueWrapper,
                        Title = stringValueWrapper,
                        Text = stringValueWrapper,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(delegate ()
                        {
                            // The delegate always returns false, so the link never opens in a new
                            // window.
                            return false;
                        }
                        )};
                // The same optional sentence-values serialization, read through the field that was
                // just assigned.
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper))
                {
                    dynValues = new List<object>();
                    dynObj = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in dynObj.Values)
                    {
                        dynValues.Add(new
                        {
                            field = string.Empty,
                            value = (value.HasValue ? value.Value : string.Empty)
                        });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dynValues);
                }
                // The referer is a lambda, so PreviousContextUrl is read when the trigger uses it
                // and not at initialization. The FallBackAction names AdZoneManagement.Index in
                // this area.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {
                        Controller = this,
                        Referer = (() => 
                        {
                            return this.Model.PreviousContextUrl;
                        })
                        ,
                        FallBackAction = new MVCViewElementRedirectToActionTrigger() {Controller = this, AreaName = AREA_NAME, ControllerName = "AdZoneManagement", ActionName = "Index"}});
                // Passes the fallback action's key, AdZoneManagement.Index, and the link to the
                // base class.
                base.GetServiceActionConfiguration(new string[] {
                            "AdZoneManagement.Index"}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
            }
        }
        /// <summary>
        /// Builds the middle table row under the main table and fills it with its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if ((this._tblMainTableTrRowMiddle == null))
            {
                // The row is stored in its field before the cell is built, because the cell reads
                // this field as its ParentElement. Reversing the order would leave the cell
                // without a parent.
                this._tblMainTableTrRowMiddle = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle",
                        ParentElement = this._tblMainTable};
                // The collection must exist before the Add below, and building the cell first
                // makes sure the Add receives the cell rather than null.
                this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1Element();
                this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }
        }
        /// <summary>
        /// Builds the row's first cell and fills it with the form element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1 == null))
            {
                // The cell is stored in its field before the form is built, so anything that reads
                // the field during form initialization sees this cell.
                this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1",
                        ParentElement = this._tblMainTableTrRowMiddle};
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The form's initializer is called before the Add so the collection gets the form
                // element the initializer leaves in its field.
                this.InitializeMainTableRowMiddleCell1FormElement();
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
    }
}
