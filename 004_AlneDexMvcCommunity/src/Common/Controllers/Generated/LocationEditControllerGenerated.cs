/*
 * Builds, on demand, the element tree for a location edit screen: Save and Close buttons on a
 * toolbar, and a main container table with a page title row and a form row. The form row holds a
 * "Location Details" field set, which wraps a content table of location, country, state/city,
 * province, address, zip code and geo-location header rows. Every Initialize method shown first
 * checks its backing field for null, so repeated calls do nothing. Otherwise it creates the
 * element and sets Controller, Id and parent, then calls its children's initializers and attaches
 * them. Calling one of the higher-level initializers therefore builds its whole subtree top-down.
 * Parent links are read from the shared fields when the call runs, so a parent's field must
 * already be assigned for the child's ParentElement to be set.
 */
namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Newtonsoft.Json;
    using StarterSTS.ReferenceData.Contracts;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.BusinessModels;
    using Fenlalio.CommonLibrary.Services.Contracts.BusinessModels.Columns;
    using Fenlalio.CommonLibrary.Services.Contracts.BusinessModels.Filters;
    using Fenlalio.CommonLibrary.Services.Contracts.BusinessModels.Paging;
    using Fenlalio.CommonLibrary.Services.Contracts.BusinessModels.Sorting;
    using Fenlalio.CommonLibrary.Services.Contracts.Security;
    using Fenlalio.CommonLibrary.Services.Contracts.Security.CertificateModel;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.Validation.ErrorMessages;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts.BusinessModels.Content;
    using Fenlalio.Receiver.Services.Contracts.BusinessModels.Content.Priorities;
    using Fenlalio.Receiver.Services.Contracts.BusinessModels.Recipients;
    using Fenlalio.Receiver.Services.Contracts.BusinessModels.Workflow;
    using Fenlalio.Receiver.Services.Contracts.Messages;
    using Fenlalio.Receiver.Services.Contracts.Messages.Content;
    using Fenlalio.Receiver.Services.Contracts.Messages.Content.Batches;
    using Fenlalio.Receiver.Services.Contracts.Messages.Content.Items;
    using Fenlalio.Receiver.Services.Contracts.Messages.Content.Priorities;
    using Fenlalio.Receiver.Services.Contracts.Messages.Content.Tags;
    using Fenlalio.Receiver.Services.Contracts.Messages.Documents;
    using Fenlalio.Receiver.Services.Contracts.Messages.Recipients;
    using Fenlalio.Receiver.Services.Contracts.Messages.Workflow;
    using Fenlalio.Receiver.Services.Contracts.Messages.Workflow.RejectReasons;
    using Fenlalio.Receiver.Services.Contracts.Messages.Workflow.Steps;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.BusinessModels.Elements;
    using Fenlalio.Translator.Services.Contracts.BusinessModels.Sentences;
    using Fenlalio.Translator.Services.Contracts.Messages;
    using Fenlalio.Translator.Services.Contracts.Messages.Elements;
    using Fenlalio.Translator.Services.Contracts.Messages.Sentences;
    using Fenlalio.CommonLibrary.Cryptography;
    using Fenlalio.CommonLibrary.DocumentsManager.Views;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Models.MVC;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ErrorMessageHandling;
    using Fenlalio.CommonLibrary.MvcLib.ErrorMessageHandling.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.BusinessExtensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.ConfigurationObjects;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.DataBoundWidget;
    using Fenlalio.CommonLibrary.MvcLib.ViewRestrictions;
    using Fenlalio.CommonLibrary.Security.CertificateManagement;
    using Fenlalio.CommonLibrary.Services.Contracts.BusinessModels.Associations;
    using Fenlalio.CommonLibrary.Services.Contracts.BusinessModels.Configuration;
    using Fenlalio.CommonLibrary.Services.Contracts.BusinessModels.File;
    using Fenlalio.CommonLibrary.Services.Contracts.BusinessModels.Metadata;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Associations;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Configuration;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Export;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Files;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.ImportExport;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.MetaModels;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Metadata;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Timezones;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Users;
    using Fenlalio.CommonLibrary.Services.Contracts.Security.CertificateModel.Messages;
    using Fenlalio.CommonLibrary.Services.Contracts.Streaming;
    using Fenlalio.CommonLibrary.Validation.ErrorMessages.Messages;
    using Fenlalio.ReferenceData.Client;
    using Fenlalio.ReferenceData.Client.Core;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts.BusinessModels;
    using Fenlalio.ReferenceData.Services.Contracts.BusinessModels.ComplaintUnits;
    using Fenlalio.ReferenceData.Services.Contracts.BusinessModels.Filters;
    using Fenlalio.ReferenceData.Services.Contracts.BusinessModels.Helpers;
    using Fenlalio.ReferenceData.Services.Contracts.BusinessModels.QuestionMaterialsTypes;
    using Fenlalio.ReferenceData.Services.Contracts.BusinessModels.Questions;
    using Fenlalio.ReferenceData.Services.Contracts.BusinessModels.CustomCulture;
    using AlneDex.CertificateValidator.Client;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts.BusinessModels;
    using AlneDex.CommonBusiness.Services.Contracts.BusinessModels.DashBoard;
    using AlneDex.CommonBusiness.Services.Contracts.BusinessModels.HistoryData;
    using AlneDex.CommonBusiness.Services.Contracts.BusinessModels.IdentityVerification;
    using AlneDex.CommonBusiness.Services.Contracts.BusinessModels.MyTasks;
    using AlneDex.CommonBusiness.Services.Contracts.BusinessModels.PdfWidget;
    using AlneDex.CommonBusiness.Services.Contracts.BusinessModels.RuleConfiguration;
    using AlneDex.CommonBusiness.Services.Contracts.BusinessModels.WorkflowCustomization;
    using AlneDex.CommonBusiness.Services.Contracts.Common;
    using AlneDex.CommonBusiness.Services.Contracts.Exceptions;
    using AlneDex.CommonBusiness.Services.Contracts.Messages;
    using AlneDex.CommonBusiness.Services.Contracts.Messages.File;
    using AlneDex.CommonBusiness.Services.Contracts.Messages.HistoryData;
    using AlneDex.CommonBusiness.Services.Contracts.Messages.IdentityVerification;
    using AlneDex.CommonBusiness.Services.Contracts.Messages.MyTasks;
    using AlneDex.CommonBusiness.Services.Contracts.Messages.Notification;
    using AlneDex.CommonBusiness.Services.Contracts.Messages.RuleConfiguration;
    using AlneDex.CommonBusiness.Services.Contracts.Messages.WorkflowCustomizations;
    using AlneDex.CommonBusiness.Services.Contracts.Messages.WorkflowMessage;
    using AlneDex.CommonBusiness.Services.Contracts.Proxies;
    using AlneDex.CommonBusiness.Mvc.Filters;
    using AlneDex.CommonBusiness.Mvc.Localization;
    using AlneDex.CommonBusiness.Mvc.ViewElements.Elements.BusinessExtensions.Navigational;
    using AlneDex.CommonBusiness.Mvc.ViewElements.Elements.BusinessExtensions.Navigational.Dialogs;
    using AlneDex.CommonBusiness.Mvc.ViewElements.Elements.BusinessExtensions.Navigational.Menus;
    using AlneDex.CommonBusiness.Mvc.ViewElements.Elements.BusinessExtensions.Navigational.Root_Breadcrumbs;
    using AlneDex.CommonBusiness.Mvc.ViewElements.Elements.BusinessExtensions.Navigational.SiteAndSubsiteMap;
    using AlneDex.Mvc.Community.Common.Models;
    
    
    public abstract partial class LocationEditControllerGenerated : CommunityControllerBase<LocationEditModel>
    {
        
        /// <summary>
        /// Creates the Save toolbar button once, sets its visibility rule, and wires a click that
        /// posts the form back to the Save action over Ajax. After setup, the button is handed to
        /// the base class's service action configuration under the key "LocationEdit.Save".
        /// </summary>
        public virtual void InitializeSaveGenElement()
        {
            // The null check makes this initializer idempotent. A second call keeps the existing
            // button and does not add a second click trigger.
            if ((this._btnSaveGen == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string. Replacing the wrapper's content later would change all three
                // together.
                StringValueWrapper _warpper_87_11 = new StringValueWrapper("Save");
                // The local alias refers to this same controller, so assigning through it is the
                // same as assigning this._btnSaveGen directly.
                LocationEditControllerGenerated _this_local_28 = this;
                MVCViewButton _result_28 = new MVCViewButton("Community.Common.LocationEdit.btnSaveGen");
                _result_28.Controller = this;
                _result_28.Id = "btnSaveGen";
                _result_28.CssClass = "btn btn-secondary btn-sm";
                // The lambda reads base.Model each time visibility is evaluated, not once at
                // construction. The button shows in every perspective except ViewLocation, and it
                // follows perspective changes made after this method runs.
                _result_28.IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(base.Model.CurrentPerspective, LocationEditPerspectiveEnum.ViewLocation));
                // The toolbar field is read now. If the toolbar has not been created yet, the
                // button's ParentElement stays null.
                _result_28.ParentElement = this._tbToolBar;
                _result_28.HelpText = _warpper_87_11;
                _result_28.Title = _warpper_87_11;
                _result_28.Text = _warpper_87_11;
                _this_local_28._btnSaveGen = _result_28;
                // Only a format wrapper carries placeholder values. For the plain wrapper assigned
                // just above, this block is skipped unless that wrapper is also a
                // StringFormatValueWrapper.
                if ((this._btnSaveGen.Text is StringFormatValueWrapper))
                {
                    // Each placeholder becomes an anonymous Key/Value pair with an empty key, and
                    // a missing value is replaced by an empty string. For example, values "A" and
                    // an unset one become [{Key:"",Value:"A"},{Key:"",Value:""}].
                    List<object> _data_28 = new List<object>();
                    StringFormatValueWrapper _wrapper_88_34 = (this._btnSaveGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _item_28 in _wrapper_88_34.Values)
                    {
                        _data_28.Add(new
                        {
                            Key = string.Empty,
                            Value = (_item_28.HasValue ? _item_28.Value : string.Empty),
                        });
                    }
                    // The pair list is serialized with the helper's HTML-attribute form and stored
                    // as data-sentencevalues, so the rendered markup carries the placeholder
                    // values.
                    this._btnSaveGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_data_28);
                }
                ((CustomList<MVCViewElementTrigger>)(this._btnSaveGen.OnClick)).Add(new MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName,
                            ControllerName = this.ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "Save",
                            UseAjax = true,
                            BlockForm = true});
                // This runs after the click trigger is added, so whatever the configuration step
                // does sees the button with its Save trigger already attached.
                base.GetServiceActionConfiguration(new string[] {
                            "LocationEdit.Save"}, this._btnSaveGen);
            }
        }
        
        /// <summary>
        /// Creates the Close button once. It closes the view on the client through a JavaScript
        /// method call, with no postback to the server.
        /// </summary>
        public virtual void InitializeToolBarClosePopUpElement()
        {
            if ((this._tbToolBarBtnClosePopUp == null))
            {
                // As with Save, the single "Close" wrapper feeds HelpText, Title and Text
                // together.
                StringValueWrapper _warpper_198_7 = new StringValueWrapper("Close");
                LocationEditControllerGenerated _this_local_64 = this;
                MVCViewButton _result_64 = new MVCViewButton("Community.Common.LocationEdit.tbToolBar_btnClosePopUp");
                _result_64.Controller = this;
                _result_64.Id = "tbToolBar_btnClosePopUp";
                // Visibility is re-evaluated from the model: the button shows when the view is
                // displayed as a popup or the controller is a support controller. Because of the
                // short-circuit OR, IsSupportController is not read when the popup flag is true.
                _result_64.IsVisible = new DelegateValueWrapper<bool?>(() => (base.Model.DisplayViewAsPopup.Value.Value
                            || this.IsSupportController));
                // The parent is taken from the toolbar field at this moment, the same dependency
                // as the Save button.
                _result_64.ParentElement = this._tbToolBar;
                _result_64.HelpText = _warpper_198_7;
                _result_64.Title = _warpper_198_7;
                _result_64.Text = _warpper_198_7;
                _this_local_64._tbToolBarBtnClosePopUp = _result_64;
                // This is the same placeholder serialization as for Save. Empty keys are written,
                // and unset values are written as empty strings.
                if ((this._tbToolBarBtnClosePopUp.Text is StringFormatValueWrapper))
                {
                    List<object> _data_64 = new List<object>();
                    StringFormatValueWrapper _wrapper_202_33 = (this._tbToolBarBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _item_64 in _wrapper_202_33.Values)
                    {
                        _data_64.Add(new
                        {
                            Key = string.Empty,
                            Value = (_item_64.HasValue ? _item_64.Value : string.Empty),
                        });
                    }
                    this._tbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_data_64);
                }
                ((CustomList<MVCViewElementTrigger>)(this._tbToolBarBtnClosePopUp.OnClick)).Add(new MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName = "CloseModalSupportView"});
            }
        }
        
        /// <summary>
        /// Builds the title row of the main container table and its single cell. The row's Cells
        /// collection is created before the cell initializer runs, because the cell is added to it
        /// right after.
        /// </summary>
        public virtual void InitializeMainContainerTableTitleRowElement()
        {
            if ((this._frmMainTblContainerTableTrTitleRow == null))
            {
                this._frmMainTblContainerTableTrTitleRow = new MVCViewTableRow(null);
                this._frmMainTblContainerTableTrTitleRow.Controller = this;
                this._frmMainTblContainerTableTrTitleRow.Id = "frmMain_tblContainerTable_trTitleRow";
                // The container table's field must already be assigned by its own initializer, or
                // this row has no parent.
                this._frmMainTblContainerTableTrTitleRow.ParentElement = this._frmMainTblContainerTable;
                this._frmMainTblContainerTableTrTitleRow.Cells = new MVCViewTableCellCollection();
                // The row field is assigned before this call, so the cell initializer can read it
                // as its ParentElement.
                this.InitializeMainContainerTableTitleRowCell1Element();
                ((CustomList<MVCViewTableCell>)(this._frmMainTblContainerTableTrTitleRow.Cells)).Add(this._frmMainTblContainerTableTrTitleRowTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the title row's only cell and fills it with the page title element.
        /// ChildElements must exist before the page title is added.
        /// </summary>
        public virtual void InitializeMainContainerTableTitleRowCell1Element()
        {
            if ((this._frmMainTblContainerTableTrTitleRowTdCell1 == null))
            {
                this._frmMainTblContainerTableTrTitleRowTdCell1 = new MVCViewTableCell(null);
                this._frmMainTblContainerTableTrTitleRowTdCell1.Controller = this;
                this._frmMainTblContainerTableTrTitleRowTdCell1.Id = "frmMain_tblContainerTable_trTitleRow_tdCell1";
                this._frmMainTblContainerTableTrTitleRowTdCell1.ParentElement = this._frmMainTblContainerTableTrTitleRow;
                this._frmMainTblContainerTableTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already set, so the page title picks it up as its parent.
                this.InitializePageTitleElement();
                this._frmMainTblContainerTableTrTitleRowTdCell1.ChildElements.Add(this._spnPageTitle);
            }
        }
        
        /// <summary>
        /// Creates the page title. Its help text, tooltip and text all come from the perspective
        /// placeholder helpers keyed by "HeaderTitle", so the heading depends on the current
        /// perspective rather than a fixed string.
        /// </summary>
        public virtual void InitializePageTitleElement()
        {
            if ((this._spnPageTitle == null))
            {
                this._spnPageTitle = new MVCViewPageTitle(null);
                this._spnPageTitle.Controller = this;
                this._spnPageTitle.Id = "spnPageTitle";
                this._spnPageTitle.ParentElement = this._frmMainTblContainerTableTrTitleRowTdCell1;
                this._spnPageTitle.HelpText = this.InitializePerspectivePlaceholderHelpText("HeaderTitle");
                this._spnPageTitle.Title = this.InitializePerspectivePlaceholderToolTip("HeaderTitle");
                this._spnPageTitle.Text = this.InitializePerspectivePlaceholderValue("HeaderTitle", this._spnPageTitle);
                this.InitializePerspectivePlaceholderValue("HeaderTitle", this._spnPageTitle);
            }
        }
        
        /// <summary>
        /// Builds the form row of the main container table. Its single cell hosts the location
        /// field set, in the same order: create the row, prepare Cells, initialize the cell, then
        /// add it.
        /// </summary>
        public virtual void InitializeMainContainerTableRowFormElement()
        {
            if ((this._frmMainTblContainerTableTrRowForm == null))
            {
                this._frmMainTblContainerTableTrRowForm = new MVCViewTableRow(null);
                this._frmMainTblContainerTableTrRowForm.Controller = this;
                this._frmMainTblContainerTableTrRowForm.Id = "frmMain_tblContainerTable_trRowForm";
                this._frmMainTblContainerTableTrRowForm.ParentElement = this._frmMainTblContainerTable;
                this._frmMainTblContainerTableTrRowForm.Cells = new MVCViewTableCellCollection();
                this.InitializeMainContainerTableRowFormCell1Element();
                ((CustomList<MVCViewTableCell>)(this._frmMainTblContainerTableTrRowForm.Cells)).Add(this._frmMainTblContainerTableTrRowFormTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the form row's cell and places the location field set inside it. Setting the
        /// cell field first lets the field set take this cell as its parent.
        /// </summary>
        public virtual void InitializeMainContainerTableRowFormCell1Element()
        {
            if ((this._frmMainTblContainerTableTrRowFormTdCell1 == null))
            {
                this._frmMainTblContainerTableTrRowFormTdCell1 = new MVCViewTableCell(null);
                this._frmMainTblContainerTableTrRowFormTdCell1.Controller = this;
                this._frmMainTblContainerTableTrRowFormTdCell1.Id = "frmMain_tblContainerTable_trRowForm_tdCell1";
                this._frmMainTblContainerTableTrRowFormTdCell1.ParentElement = this._frmMainTblContainerTableTrRowForm;
                this._frmMainTblContainerTableTrRowFormTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeLocationEditElement();
                this._frmMainTblContainerTableTrRowFormTdCell1.ChildElements.Add(this._fdsLocationEdit);
            }
        }
        
        /// <summary>
        /// Creates the field set whose legend, title and help text all share the "Location Details"
        /// wrapper. Its only child is the content table holding the form rows.
        /// </summary>
        public virtual void InitializeLocationEditElement()
        {
            if ((this._fdsLocationEdit == null))
            {
                StringValueWrapper _warpper_236_8 = new StringValueWrapper("Location Details");
                this._fdsLocationEdit = new MVCViewFieldSet("Community.Common.LocationEdit.fdsLocationEdit");
                this._fdsLocationEdit.Controller = this;
                this._fdsLocationEdit.Id = "fdsLocationEdit";
                this._fdsLocationEdit.ParentElement = this._frmMainTblContainerTableTrRowFormTdCell1;
                this._fdsLocationEdit.HelpText = _warpper_236_8;
                this._fdsLocationEdit.Title = _warpper_236_8;
                this._fdsLocationEdit.Legend = _warpper_236_8;
                // This sentence code is set separately from the shared wrapper, so the field set
                // carries a help-text lookup key as well as its literal text.
                this._fdsLocationEdit.SentenceCode = "Community.Common.LocationEdit.fdsLocationEdit.ScreenElementHelpText";
                // The collection is created before the content table is initialized, because the
                // table is added to it immediately afterwards.
                this._fdsLocationEdit.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContentTableElement();
                this._fdsLocationEdit.ChildElements.Add(this._tblContentTable);
            }
        }
        
        /// <summary>
        /// Creates the content table with the "Form" CSS class and attaches its seven rows. The
        /// children are added in a fixed order: location, country, state/city, province, address,
        /// zip code, geo-location headers. The ChildElements list holds them in that order.
        /// </summary>
        public virtual void InitializeContentTableElement()
        {
            if ((this._tblContentTable == null))
            {
                this._tblContentTable = new MVCViewTable(null);
                this._tblContentTable.Controller = this;
                this._tblContentTable.Id = "tblContentTable";
                this._tblContentTable.CssClass = "Form";
                this._tblContentTable.ParentElement = this._fdsLocationEdit;
                // Each row initializer runs before its Add call, so each row field holds an
                // instance, or the one built by an earlier call, when it is added.
                this._tblContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContentTableRowLocationElement();
                this._tblContentTable.ChildElements.Add(this._tblContentTableTrRowLocation);
                this.InitializeContentTableRowCountryElement();
                this._tblContentTable.ChildElements.Add(this._tblContentTableTrRowCountry);
                this.InitializeContentTableRowStateCityElement();
                this._tblContentTable.ChildElements.Add(this._tblContentTableTrRowStateCity);
                this.InitializeContentTableRowProvinceElement();
                this._tblContentTable.ChildElements.Add(this._tblContentTableTrRowProvince);
                this.InitializeContentTableRowAddressElement();
                this._tblContentTable.ChildElements.Add(this._tblContentTableTrRowAddress);
                this.InitializeContentTableRowZipCodeElement();
                this._tblContentTable.ChildElements.Add(this._tblContentTableTrRowZipCode);
                this.InitializeContentTableGeoLocationHeadersElement();
                this._tblContentTable.ChildElements.Add(this._tblContentTableTrGeoLocationHeaders);
                // The table is registered under the name "ContentTable" only after all seven rows
                // are attached, so the registered instance is the completed table.
                this.AddViewElementInstance("ContentTable", this._tblContentTable);
            }
        }
        
        /// <summary>
        /// Builds the location row from three cells: cell 1 holds the label and cell 2 the field.
        /// The row's Cells collection is prepared first so that each cell can be added as soon as
        /// its initializer returns.
        /// </summary>
        public virtual void InitializeContentTableRowLocationElement()
        {
            if ((this._tblContentTableTrRowLocation == null))
            {
                this._tblContentTableTrRowLocation = new MVCViewTableRow(null);
                this._tblContentTableTrRowLocation.Controller = this;
                this._tblContentTableTrRowLocation.Id = "tblContentTable_trRowLocation";
                this._tblContentTableTrRowLocation.ParentElement = this._tblContentTable;
                this._tblContentTableTrRowLocation.Cells = new MVCViewTableCellCollection();
                this.InitializeContentTableRowLocationCell1Element();
                ((CustomList<MVCViewTableCell>)(this._tblContentTableTrRowLocation.Cells)).Add(this._tblContentTableTrRowLocationTdCell1);
                this.InitializeContentTableRowLocationCell2Element();
                ((CustomList<MVCViewTableCell>)(this._tblContentTableTrRowLocation.Cells)).Add(this._tblContentTableTrRowLocationTdCell2);
                // The third cell is initialized and added last, which makes it the rightmost cell
                // of the row.
                this.InitializeContentTableRowLocationCell3Element();
                ((CustomList<MVCViewTableCell>)(this._tblContentTableTrRowLocation.Cells)).Add(this._tblContentTableTrRowLocationTdCell3);
            }
        }
        
        /// <summary>
        /// Creates the first location cell with the "Label" CSS class and puts the location label
        /// into it. ChildElements is created before the label is built and added.
        /// </summary>
        public virtual void InitializeContentTableRowLocationCell1Element()
        {
            if ((this._tblContentTableTrRowLocationTdCell1 == null))
            {
                this._tblContentTableTrRowLocationTdCell1 = new MVCViewTableCell(null);
                this._tblContentTableTrRowLocationTdCell1.Controller = this;
                this._tblContentTableTrRowLocationTdCell1.Id = "tblContentTable_trRowLocation_tdCell1";
                this._tblContentTableTrRowLocationTdCell1.CssClass = "Label";
                this._tblContentTableTrRowLocationTdCell1.ParentElement = this._tblContentTableTrRowLocation;
                this._tblContentTableTrRowLocationTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeLocationLabelElement();
                this._tblContentTableTrRowLocationTdCell1.ChildElements.Add(this._lblLocationLabel);
            }
        }
        
        /// <summary>
        /// Creates the "Location" label once. The same wrapper supplies its help text, title and
        /// visible text.
        /// </summary>
        public virtual void InitializeLocationLabelElement()
        {
            if ((this._lblLocationLabel == null))
            {
                StringValueWrapper _warpper_297_10 = new StringValueWrapper("Location");
                this._lblLocationLabel = new MVCViewLabel("Community.Common.LocationEdit.lblLocationLabel");
                this._lblLocationLabel.Controller = this;
                this._lblLocationLabel.Id = "lblLocationLabel";
                this._lblLocationLabel.ParentElement = this._tblContentTableTrRowLocationTdCell1;
                this._lblLocationLabel.HelpText = _warpper_297_10;
                this._lblLocationLabel.Title = _warpper_297_10;
                this._lblLocationLabel.Text = _warpper_297_10;
                // Links the label to the element with Id "txtLocationText". That Id string must
                // match the Id of the location input for the association to point at it.
                this._lblLocationLabel.AssociatedElementId = "txtLocationText";
                // This is the same placeholder-to-attribute step used for the buttons. It only
                // runs when the label text is a format wrapper.
                if ((this._lblLocationLabel.Text is StringFormatValueWrapper))
                {
                    List<object> _data_297 = new List<object>();
                    StringFormatValueWrapper _wrapper_305_40 = (this._lblLocationLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _item_297 in _wrapper_305_40.Values)
                    {
                        _data_297.Add(new
                        {
                            Key = string.Empty,
                            Value = (_item_297.HasValue ? _item_297.Value : string.Empty),
                        });
                    }
                    // Stores the label's placeholder pairs as data-sentencevalues, with empty keys
                    // and with empty strings for unset values.
                    this._lblLocationLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_data_297);
                }
            }
        }
        
        /// <summary>
        /// Creates the second location cell with the "Field" CSS class and places the location
        /// element held in _lkpLocation inside it. The cell field is assigned first so that element
        /// can be parented to this cell.
        /// </summary>
        public virtual void InitializeContentTableRowLocationCell2Element()
        {
            if ((this._tblContentTableTrRowLocationTdCell2 == null))
            {
                this._tblContentTableTrRowLocationTdCell2 = new MVCViewTableCell(null);
                this._tblContentTableTrRowLocationTdCell2.Controller = this;
                this._tblContentTableTrRowLocationTdCell2.Id = "tblContentTable_trRowLocation_tdCell2";
                this._tblContentTableTrRowLocationTdCell2.CssClass = "Field";
                this._tblContentTableTrRowLocationTdCell2.ParentElement = this._tblContentTableTrRowLocation;
                this._tblContentTableTrRowLocationTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeLocationElement();
                // The location element is added right after its initializer runs, so it is the
                // only child of this Field cell.
                this._tblContentTableTrRowLocationTdCell2.ChildElements.Add(this._lkpLocation);
            }
        }
    }
}
