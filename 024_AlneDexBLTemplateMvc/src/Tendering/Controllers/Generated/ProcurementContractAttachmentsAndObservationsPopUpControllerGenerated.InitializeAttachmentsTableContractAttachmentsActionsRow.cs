/*
 * Builds, on first request, the part of a pop-up view's element tree that holds the contract
 * attachments actions row and the closing button line of the main form. Each Initialize method
 * checks its backing field for null and creates the element with a fixed Id and a link to its
 * parent. It then calls the initializers of its children and adds the resulting fields to its own
 * child collection. Calling the row initializer therefore builds the row, its one cell, the
 * actions div and its three buttons, in that order. The buttons get click triggers: Add opens a
 * document selection page in a modal dialog, Remove posts the selected grid rows by Ajax, and
 * Upload Document opens an upload popup. Add and Upload Document also register callback URLs on
 * this controller.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Helpers;

using Fenlalio.CommonLibrary.Helpers;


using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;

using Fenlalio.ReferenceData.Mvc;

using System.Web;
using System.Web.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;


using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Extensions;

using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcurementContractAttachmentsAndObservationsPopUpControllerGenerated : BusinessLineControllerBase<ProcurementContractAttachmentsAndObservationsPopUpModel>
    {
        /// <summary>
        /// Entry point for the actions row. The null check makes any later call return at once, so
        /// an element tree that is already built is reused rather than replaced.
        /// </summary>
        public virtual void InitializeContractAttachmentsSectionContractAttachmentsTableContractAttachmentsActionsRowElement()
        {
            if (_fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsActionsRow == null)
            {
                // ParentElement takes whatever the table field holds at this moment, so the table
                // should be built before this runs, or the row is stored with a null parent.
                this._fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsActionsRow = new MVCViewTableRow(null) {Controller = this,Id = "fdsContractAttachmentsSection_tblContractAttachmentsTable_trContractAttachmentsActionsRow",ParentElement = this._fdsContractAttachmentsSectionTblContractAttachmentsTable};
                // The collection must exist before the Add below, because the cell is appended to
                // it.
                _fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsActionsRow.Cells = new MVCViewTableCellCollection();
                // Runs before the Add so that the cell field is filled when it is added. If the
                // cell was built earlier, the call does nothing and the existing cell is added.
                InitializeContractAttachmentsSectionContractAttachmentsTableContractAttachmentsActionsRowContractAttachmentsActionsCellElement();
                _fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsActionsRow.Cells.Add(this._fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsActionsRowTdContractAttachmentsActionsCell);
            }
        }
        public virtual void InitializeContractAttachmentsSectionContractAttachmentsTableContractAttachmentsActionsRowContractAttachmentsActionsCellElement()
        {
            if (_fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsActionsRowTdContractAttachmentsActionsCell == null)
            {
                // The parent is the row field, which the row initializer assigns just before
                // calling this. If this method is called on its own first, the cell is stored with
                // a null parent.
                this._fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsActionsRowTdContractAttachmentsActionsCell = new MVCViewTableCell(null) {Controller = this,Id = "fdsContractAttachmentsSection_tblContractAttachmentsTable_trContractAttachmentsActionsRow_tdContractAttachmentsActionsCell",ParentElement = this._fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsActionsRow};
                // Adds a colSpan attribute of 2, which in HTML stretches this single cell across
                // two columns of the table.
                _fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsActionsRowTdContractAttachmentsActionsCell.AddAttributes[new StringValueWrapper("colSpan")] = new StringValueWrapper("2");
                _fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsActionsRowTdContractAttachmentsActionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAttachmentsActionsElement();
                _fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsActionsRowTdContractAttachmentsActionsCell.ChildElements.Add(_divAttachmentsActions);
            }
        }
        /// <summary>
        /// Builds the div that groups the attachment buttons. The order of the three Add calls
        /// below sets the order of the buttons among its children.
        /// </summary>
        public virtual void InitializeAttachmentsActionsElement()
        {
            if (_divAttachmentsActions == null)
            {
                this._divAttachmentsActions = new MVCViewDiv(null) {Controller = this,Id = "divAttachmentsActions",CssClass = "FenlalioButtonLine",ParentElement = this._fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsActionsRowTdContractAttachmentsActionsCell};
                _divAttachmentsActions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAddGenElement();
                _divAttachmentsActions.ChildElements.Add(_btnAddGen);

                InitializeRemoveGenElement();
                _divAttachmentsActions.ChildElements.Add(_btnRemoveGen);

                InitializeUploadDocumentGenElement();
                _divAttachmentsActions.ChildElements.Add(_btnUploadDocumentGen);
            }
        }
        public virtual void InitializeAddGenElement()
        {
            if (_btnAddGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same Add caption.
                IValueWrapper<string> stringValueWrapper = new StringValueWrapper("Add");
                this._btnAddGen = new MVCViewButton("BusinessLine.Tendering.ProcurementContractAttachmentsAndObservationsPopUp.btnAddGen");
				this._btnAddGen.Controller = this;
				this._btnAddGen.Id = "btnAddGen";
				this._btnAddGen.ParentElement = this._divAttachmentsActions;
				this._btnAddGen.HelpText = stringValueWrapper;
				this._btnAddGen.Title = stringValueWrapper;
				this._btnAddGen.Text = stringValueWrapper;
                // Runs only when Text holds a StringFormatValueWrapper. Each of its values becomes
                // an entry with an empty Label and that value, or an empty string when the value
                // is absent. For example, values "A" and an absent one give two entries, with
                // Value "A" and Value "". The list is then serialized into the data-sentencevalues
                // attribute.
                if (_btnAddGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _btnAddGen.Text as StringFormatValueWrapper;
                    foreach (var item in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Label = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
             
                    }
                    _btnAddGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Opens the SelectCompanyDocs Index page of the Documents area in an 800 by 600
                // modal dialog, identified as AddAttachementModal. Escape does not close it, the
                // modal close setting is on, a title is shown, and scrolling is left to the
                // iframe.
                var AddTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger() 
                { 
                    ModalDialogId = "AddAttachementModal" 
                    ,DialogHeight = 600
                    ,DialogWidth = 800
                    ,ScrollBar = false
                    ,EscClose = false
                    ,ModalClose = true
                    ,ShowTitle = true
                    ,IframeScrollBar = true
                    ,AreaName = "Documents", 
                    ControllerName = "SelectCompanyDocs", 
                    ActionName = "Index", 
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // Sends the current contract's AttachmentsIds as docsIds, read when
                            // the button is built. Model.CurrentProcurementContract must therefore
                            // be set at that point, or the property access throws.
                            Name="docsIds",
                            Value= Model.CurrentProcurementContract.Value.AttachmentsIds,
                        }
                    }, 
                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "ProcurementContractAttachmentsAndObservationsPopUp", "OnContractAttachmentAdded")
                };

                // Appends the trigger to the button's click triggers, next to any that are already
                // there.
                _btnAddGen.OnClick.Add(AddTrigger);
                // Passes the name of the page that the trigger opens, in Controller.Action form,
                // together with the button.
                GetServiceActionConfiguration(new string[] { "SelectCompanyDocs.Index" }, _btnAddGen);


            }
        }
        public virtual void InitializeRemoveGenElement()
        {
            if (_btnRemoveGen == null)
            {
                // Same caption pattern as the Add button: one shared wrapper, plus the same
                // sentence-values branch.
                IValueWrapper<string> stringValueWrapper = new StringValueWrapper("Remove");
                this._btnRemoveGen = new MVCViewButton("BusinessLine.Tendering.ProcurementContractAttachmentsAndObservationsPopUp.btnRemoveGen");
				this._btnRemoveGen.Controller = this;
				this._btnRemoveGen.Id = "btnRemoveGen";
				this._btnRemoveGen.ParentElement = this._divAttachmentsActions;
				this._btnRemoveGen.HelpText = stringValueWrapper;
				this._btnRemoveGen.Title = stringValueWrapper;
				this._btnRemoveGen.Text = stringValueWrapper;
                if (_btnRemoveGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _btnRemoveGen.Text as StringFormatValueWrapper;
                    foreach (var item in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Label = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
             
                    }
                    _btnRemoveGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Calls RemoveContractAttachments on this controller's area as an Ajax POST, with
                // BlockForm set while the call runs.
                var RemoveTrigger = new MVCViewElementCallActionTrigger() 
                { 
                    AreaName = AREA_NAME,
                    ControllerName = "ProcurementContractAttachmentsAndObservationsPopUp", 
                    ActionName = "RemoveContractAttachments", 
                    UseAjax = true
                    ,BlockForm = true
                    ,Method = HttpVerbs.Post, 
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // The value is a selection of the grid whose Id GetId resolves from
                            // "grdContractAttachments". MultiSelection lets several selected rows
                            // go in one request.
                            Name = "grdContractAttachmentsSelection",
                            Value = new MVCViewSelectionArgumentValue() 
                            { 
                                GridId=GetId("grdContractAttachments"), 
                                MultiSelection = true 
                            }
                        }
                    }
                };

                _btnRemoveGen.OnClick.Add(RemoveTrigger);
                // Passes the Remove action's Controller.Action name, together with the button, in
                // the same way as the Add button.
                GetServiceActionConfiguration(new string[] { "ProcurementContractAttachmentsAndObservationsPopUp.RemoveContractAttachments" }, _btnRemoveGen);
            }
        }
        public virtual void InitializeUploadDocumentGenElement()
        {
            if (_btnUploadDocumentGen == null)
            {
                // One shared wrapper supplies the "Upload Document" caption, help text and title.
                IValueWrapper<string> stringValueWrapper = new StringValueWrapper("Upload Document");
                this._btnUploadDocumentGen = new MVCViewButton("BusinessLine.Tendering.ProcurementContractAttachmentsAndObservationsPopUp.btnUploadDocumentGen");
                this._btnUploadDocumentGen.Controller = this;
                this._btnUploadDocumentGen.Id = "btnUploadDocumentGen";
                this._btnUploadDocumentGen.ParentElement = this._divAttachmentsActions;
                this._btnUploadDocumentGen.HelpText = stringValueWrapper;
                this._btnUploadDocumentGen.Title = stringValueWrapper;
                this._btnUploadDocumentGen.Text = stringValueWrapper;
                if (_btnUploadDocumentGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValueWrapper = _btnUploadDocumentGen.Text as StringFormatValueWrapper;
                    foreach (var item in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Label = string.Empty, Value = item.HasValue ? item.Value : string.Empty });

                    }
                    _btnUploadDocumentGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Opens the DocumentAlternateUpload Index view of the Documents area in a 750 by
                // 550 popup that can be resized and has scroll bars. Its settings are assigned one
                // by one, with the same effect as an object initializer.
                var openPopupViewTrigger = new MVCViewElementOpenPopupViewTrigger();
                openPopupViewTrigger.AreaName = "Documents";
                openPopupViewTrigger.ControllerName = "DocumentAlternateUpload";
                openPopupViewTrigger.ActionName = "Index";
                openPopupViewTrigger.PopupWidth = 750;
                openPopupViewTrigger.PopupHeight = 550;
                openPopupViewTrigger.ShowScrollBars = true;
                openPopupViewTrigger.PopupResizable = true;

                openPopupViewTrigger.Arguments = new MVCViewArgumentCollection
                {
                                new MVCViewArgument()
                {
                    // Passes saveToCompanyDocs as a boolean wrapper set to true.
                    Name = "saveToCompanyDocs",
                    Value = new BooleanValueWrapper(true)
                }
                            };

                // Points the callback at OnContractAttachmentUploaded on this controller, with the
                // URL built from the model key as for the Add button.
                openPopupViewTrigger.CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "ProcurementContractAttachmentsAndObservationsPopUp", "OnContractAttachmentUploaded");


                _btnUploadDocumentGen.OnClick.Add(
                    openPopupViewTrigger
                    );
                // Passes the upload page's Controller.Action name, together with the button.
                GetServiceActionConfiguration(new string[] { "DocumentAlternateUpload.Index" }, _btnUploadDocumentGen);
   

            }
        }
        /// <summary>
        /// Creates a breakline directly under the main form. It has no children, so the null check
        /// is its only step.
        /// </summary>
        public virtual void InitializeMainFormBreaqklineAttachmentsElement()
        {
            if (_frmMainFormBrkBreaqklineAttachments == null)
            {
                // The parent is read from the main form field at this moment, so that form should
                // exist first.
                this._frmMainFormBrkBreaqklineAttachments = new MVCViewBreakline(null) {Controller = this,Id = "frmMainForm_brkBreaqklineAttachments",ParentElement = this._frmMainForm};
            }
        }
        /// <summary>
        /// Builds the closing button line of the main form. The save button is added before the
        /// cancel button, which sets their order in the div.
        /// </summary>
        public virtual void InitializeCloseDivGenElement()
        {
            if (_divCloseDivGen == null)
            {
                this._divCloseDivGen = new MVCViewDiv(null) {Controller = this,Id = "divCloseDivGen",CssClass = "FenlalioButtonLine",ParentElement = this._frmMainForm};
                _divCloseDivGen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer runs before its Add so that the field is filled when it
                // is appended. The same holds for the cancel button below.
                InitializeSaveAllBtnGenElement();
                _divCloseDivGen.ChildElements.Add(_btnSaveAllBtnGen);
                InitializeCancelButtonGenElement();
                _divCloseDivGen.ChildElements.Add(_btnCancelButtonGen);
            }
        }
    }
}
