/*
 * Builds, once per controller instance, the perspective toolbar controls of the bulk-action view's
 * top row (Deactivate, Delete, Close and a Cancel link) and the middle row and cell of the main
 * table. Each initializer checks its backing field for null, creates the element, stores it in
 * that field and links it to a parent by reading the parent's field at that moment, so parent
 * elements must be initialized before their children. Visibility and redirect targets are lambdas,
 * so they read the model each time they are evaluated. Other values, such as the perspective and
 * initAction arguments, are turned into strings once, when the element is built. The middle row
 * initializer calls the cell initializer, which calls the form initializer, and each one adds the
 * child's field to its own collection only after the child's initializer has run.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.Mvc.Community.Advertising.Models;
    
    /// View base for SmartyTipManagementBulkAction Controller
    public abstract partial class SmartyTipManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementBulkActionModel>
    {
        /// Initialises element TopDeactivate and binds it to main view
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
        {
            // The null guard makes repeated calls do nothing, so the button and its click trigger
            // are created and registered only once.
            if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null))
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same caption.
                StringValueWrapper helpVal = new StringValueWrapper("Deactivate");
                var aux = this;
                // IsVisible is a delegate, so it reads Model.CurrentPerspective each time it is
                // evaluated, and the button shows only while the perspective equals Deactivate.
                // ParentElement takes the folder field's current value, so the folder must already
                // exist.
                var tmpButton = new MVCViewButton(CommandName : "Community.Advertising.SmartyTipManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => { return Object.Equals(this.Model.CurrentPerspective, SmartyTipManagementBulkActionPerspectiveEnum.Deactivate); }), ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = helpVal, Title = helpVal, Text = helpVal };
                aux._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = tmpButton;

                // This branch runs only when the caption is a format wrapper. Each format value
                // becomes a pair whose first item is empty and whose second item is the value, or
                // an empty string when the value is missing. For example, the values "3" and a
                // missing one become ("", "3") and ("", ""). The pairs are then serialized into
                // the data-sentencevalues attribute.
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is StringFormatValueWrapper))
                {
                    // Enumerate all values of the format and add them as properties to the wrapping div
                    List<Object> values = new List<Object>();
                    StringFormatValueWrapper svw = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> valueWrapper in svw.Values)
                    values.Add(new Tuple3<String,String>(String.Empty, (valueWrapper.HasValue ? valueWrapper.Value : String.Empty)));
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // A click posts by Ajax to DeactivateSmartyTips and blocks the form while the
                // request runs. The arguments are the result grid's multi-row selection, the
                // perspective and initAction. The last two are converted to strings now, when the
                // button is built, so they do not follow later changes to the model.
                tmpButton.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "SmartyTipManagementBulkAction", ActionName = "DeactivateSmartyTips", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } }, new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) } }) });
                // Passes the service action key of the posted action, together with the button, to
                // GetServiceActionConfiguration.
                GetServiceActionConfiguration(new List<String>() { "SmartyTipManagementBulkAction.DeactivateSmartyTips" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
            }
        }

        /// Initialises element TopDelete and binds it to main view
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
        {
            // Same lazy pattern as Deactivate, but for the Delete perspective and the
            // DeleteSmartyTips action.
            if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null))
            {
                StringValueWrapper helpVal = new StringValueWrapper("Delete");
                var aux = this;
                // The button is visible only while CurrentPerspective equals Delete, so at most
                // one of the Deactivate and Delete buttons shows at a time.
                var tmpButton = new MVCViewButton(CommandName : "Community.Advertising.SmartyTipManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => { return Object.Equals(this.Model.CurrentPerspective, SmartyTipManagementBulkActionPerspectiveEnum.Delete); }), ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = helpVal, Title = helpVal, Text = helpVal };
                aux._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = tmpButton;

                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper))
                {
                    // Enumerate all values of the format and add them as properties to the wrapping div
                    List<Object> values = new List<Object>();
                    StringFormatValueWrapper svw = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> valueWrapper in svw.Values)
                    values.Add(new Tuple3<String,String>(String.Empty, (valueWrapper.HasValue ? valueWrapper.Value : String.Empty)));
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // The grid selection, perspective and initAction arguments are built the same way
                // as for Deactivate. The perspective and initAction strings are fixed at build
                // time.
                tmpButton.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "SmartyTipManagementBulkAction", ActionName = "DeleteSmartyTips", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } }, new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) } }) });
                // The key passed here must name the same controller and action as the trigger
                // above.
                GetServiceActionConfiguration(new List<String>() { "SmartyTipManagementBulkAction.DeleteSmartyTips" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
            }
        }

        /// Initialises element ClosePopUp and binds it to main view
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null))
            {
                StringValueWrapper helpVal = new StringValueWrapper("Close");
                var aux = this;
                // The visibility condition is the popup flag or IsSupportController. Because ||
                // short-circuits, IsSupportController is read only when the popup flag is false.
                var tmpButton = new MVCViewButton(CommandName : "Community.Advertising.SmartyTipManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp", IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => { return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController; }), ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = helpVal, Title = helpVal, Text = helpVal };
                aux._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = tmpButton;

                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper))
                {
                    // Enumerate all values of the format and add them as properties to the wrapping div
                    List<Object> values = new List<Object>();
                    StringFormatValueWrapper svw = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> valueWrapper in svw.Values)
                    values.Add(new Tuple3<String,String>(String.Empty, (valueWrapper.HasValue ? valueWrapper.Value : String.Empty)));
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // A click only calls the client-side CloseModalSupportView function. No server
                // action is called, and no service action configuration is requested for this
                // button.
                tmpButton.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
            }
        }

        /// Initialises element Back and binds it to main view
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if ((_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null))
            {
                StringValueWrapper helpVal = new StringValueWrapper("Cancel");
                // The link is built directly in the field without a temporary variable.
                // OpenInNewWindow is a delegate that returns false on every evaluation, so the
                // link always opens in the same window.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink(sentenceCode : "Community.Advertising.SmartyTipManagementBulkAction.nullCancel") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack", CssClass = "LinkBack", ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = helpVal, Title = helpVal, Text = helpVal, OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return false; }) };

                // The same format-value serialization as for the buttons, applied to the link's
                // caption.
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper))
                {
                    // Enumerate all values of the format and add them as properties to the wrapping div
                    List<Object> values = new List<Object>();
                    StringFormatValueWrapper svw = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> valueWrapper in svw.Values)
                    values.Add(new Tuple3<String,String>(String.Empty, (valueWrapper.HasValue ? valueWrapper.Value : String.Empty)));
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // The referer lambda reads Model.PreviousContextUrl when the link is clicked, not
                // when it is built. The fallback redirect goes to the Index action of
                // SmartyTipManagement in the same area.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => { return this.Model.PreviousContextUrl; }, FallBackAction = new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName = "SmartyTipManagement", ActionName = "Index" } });
                // The service action key matches the fallback redirect target, not the referer.
                GetServiceActionConfiguration(new List<String>() { "SmartyTipManagement.Index" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
            }
        }

        /// Initialises element MainTableRowMiddle and binds it to main view
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if ((_tblMainTableTrRowMiddle == null))
            {
                // The row's ParentElement is read from _tblMainTable now, so the table must be
                // initialized before this row.
                _tblMainTableTrRowMiddle = new MVCViewTableRow(sentenceCode : null) { Controller = this, Id = "tblMainTable_trRowMiddle", ParentElement = _tblMainTable };
                // The Cells collection has to exist before the cell is added below.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                // The cell initializer reads _tblMainTableTrRowMiddle as its parent, and that
                // field was assigned just above. Calling this method before the row exists would
                // leave the cell without a parent. If the cell already exists, its null guard
                // skips rebuilding it and the existing cell is added.
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// Initialises element MainTableRowMiddleCell1 and binds it to main view
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1 == null))
            {
                // The cell is given an empty child collection right away, so the form can be added
                // after its initializer has set the form field.
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(sentenceCode : null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1", ParentElement = _tblMainTableTrRowMiddle };
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The form field is read only after this call, so the form is built before it is
                // placed in the cell.
                InitializeMainTableRowMiddleCell1FormElement();
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
    }
}
