/*
 * Builds the toolbar buttons of the e-auction request edit page: manual cancel, cancel, update,
 * edit and copy. Each initializer creates its button only while the backing field is null, so
 * repeated calls keep the first instance. Every button is parented to
 * _tblMainTableTrRow1TdCell1TbToolBar, which is read at creation time, so the button keeps
 * whatever value that field holds then. Each button gets one or two click triggers and is passed
 * to GetServiceActionConfiguration with the "Controller.Action" names those triggers target. It is
 * then registered through AddViewElementInstance under its field name without the "btn" prefix.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.EntityComponents;
using Fenlalio.CommonLibrary.MvcLib.EntityComponents.BaseQueries;
using Fenlalio.CommonLibrary.MvcLib.EntityComponents.Queries;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components.Pagers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Listboxes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewWidgets;
using Fenlalio.CommonLibrary.MvcLib.ViewWidgets.ViewGenerator;
using Fenlalio.CommonLibrary.MvcLib.WebChannels;
using Fenlalio.CommonLibrary.MvcLib.WebChannels.WebChannelMessages;
using AlneDex.BLTemplate.Services.Dtos;
using AlneDex.BLTemplate.Services.Dtos.Entities.Collections;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using AlneDex.ProcurementProcedureProfile.Controllers;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Collections;
using AlneDex.ProcurementProcedureDocuments.MetaModel.EntityComponents.LinkQueries;
using AlneDex.ProcurementProcedureDocuments.MetaModel.EntityComponents.Queries;
using AlneDex.ProcurementProcedureDocuments.DataSheetTableModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.EntityComponents;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Dtos;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Collections.Dtos;
using AlneDex.ProcurementProcedureDocuments.MetaModel.WebChannels.WebChannelMessages;
using Fenlalio.CommonLibrary.MetaModel;
using AlneDex.CommonBusiness.Services.Dtos;
using AlneDex.CommonBusiness.Services.Dtos.Collections;
using AlneDex.CommonBusiness.Services.Dtos.References;
using AlneDex.ReferenceData.Services.Dtos;
using AlneDex.Marketplace.Services.Dtos.Collections;
using AlneDex.BusinessItemLibrary.Services.Dtos;
using AlneDex.BusinessItemLibrary.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Dtos;
using AlneDex.BLTemplate.Mvc.Eauctions;
using ViewModels = AlneDex.BLTemplate.Mvc.Eauctions.Models;
using AreasApp = AlneDex.BLTemplate.Mvc.Eauctions;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.ProcurementProcedureProfile.MetaModel.Collections.Dtos;
using AlneDex.ProcurementProcedureProfile.Services;
using AreaDataSheetManagerApp = AlneDex.BusinessItemLibrary.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.EntityComponents.Dtos;
using Fenlalio.CommonLibrary.MvcLib.DataTransferObjects.QueryProperties;
using AlneDex.BLTemplate.ExportingDocumentsManager;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Localization;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
   public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel>
   {
      #region ViewElements
      /// <summary>
      /// Creates the manual cancel button, which opens the cancel page in a modal dialog. Model
      /// must already be set, because its ModelKey is read both for the dialog argument and for the
      /// callback URL.
      /// </summary>
      public virtual void InitializeManualCancelEAuctionRequestElement()
      {
         // The null check makes a second call a no-op, so the triggers and the registration are
         // added only once per button instance.
         if (_btnManualCancelEAuctionRequest == null)
         {
            // The string converts implicitly to a StringValueWrapper, and the same wrapper object
            // serves as help text, title and visible text.
            StringValueWrapper c = "Cancel";
            // The first argument is the element's resource key, while Id is the name the page and
            // the trigger configuration refer to; the CSS classes give the small secondary toolbar
            // style.
            _btnManualCancelEAuctionRequest = new MVCViewButton("BusinessLine.Eauctions.EAuctionRequestEdit.btnManualCancelEAuctionRequest") { Controller = this, Id = "btnManualCancelEAuctionRequest", CssClass = "btn btn-secondary btn-sm", ParentElement = _tblMainTableTrRow1TdCell1TbToolBar, HelpText = c, Title = c, Text = c };
            // The branch runs only when the assigned text is a format wrapper; for a plain wrapper
            // no data-sentencevalues attribute is written.
            if (_btnManualCancelEAuctionRequest.Text is StringFormatValueWrapper)
            {
               // Each format value becomes an entry with an empty text and its value, or an empty
               // string when it has none; for two values where only the first is "A", the
               // attribute holds [{text:"",value:"A"},{text:"",value:""}].
               List<object> values = new List<object>();
               StringFormatValueWrapper format = _btnManualCancelEAuctionRequest.Text as StringFormatValueWrapper;
               foreach (IValueWrapper<string> strBitValue in format.Values)
                  values.Add(new { text = string.Empty, value = (strBitValue.HasValue) ? strBitValue.Value : string.Empty });
               _btnManualCancelEAuctionRequest.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Opens the Index action of CancelEauctionRequestBeforePublish in this area inside a
            // 600 by 300 dialog. Esc does not close the dialog, but the modal close does. The
            // callBackModelKey argument hands the current model key to that page, and CallBackUrl
            // points back to this page's CancelAuction action.
            _btnManualCancelEAuctionRequest.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
               ModalDialogId = "ManualCancelEAuctionRequestModalDialogId",
               DialogHeight = 300,
               DialogWidth = 600,
               ScrollBar = false,
               EscClose = false,
               ModalClose = true,
               ShowTitle = true,
               IframeScrollBar = true,
               AreaName = AREA_NAME,
               ControllerName = "CancelEauctionRequestBeforePublish",
               ActionName = "Index",
               Arguments = new MVCViewArgumentCollection(
               new MVCViewArgument() { Name = "callBackModelKey", Value = this.Model.ModelKey }),
               CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "EAuctionRequestEdit", "CancelAuction", false)
            });
            // Passes the single action the trigger reaches, so the button's configuration is tied
            // to the cancel page's Index action and not to this controller's actions.
            GetServiceActionConfiguration(new List<string>() { "CancelEauctionRequestBeforePublish.Index" }, _btnManualCancelEAuctionRequest);
            // Registered as "ManualCancelEAuctionRequest"; the other code looks the button up by
            // this name.
            AddViewElementInstance("ManualCancelEAuctionRequest", _btnManualCancelEAuctionRequest);
         }
      }
      /// <summary>
      /// Builds a second cancel button with the same target page, size, argument and callback as
      /// the manual one. It differs only in its id, its resource key, its dialog id and its
      /// registration name.
      /// </summary>
      public virtual void InitializeCancelEAuctionRequestElement()
      {
         if (_btnCancelEAuctionRequest == null)
         {
            // Uses the same "Cancel" label as the manual cancel button, so the two look the same
            // on the page.
            StringValueWrapper c = "Cancel";
            _btnCancelEAuctionRequest = new MVCViewButton("BusinessLine.Eauctions.EAuctionRequestEdit.btnCancelEAuctionRequest") { Controller = this, Id = "btnCancelEAuctionRequest", CssClass = "btn btn-secondary btn-sm", ParentElement = _tblMainTableTrRow1TdCell1TbToolBar, HelpText = c, Title = c, Text = c };
            if (_btnCancelEAuctionRequest.Text is StringFormatValueWrapper)
            {
               List<object> values = new List<object>();
               StringFormatValueWrapper format = _btnCancelEAuctionRequest.Text as StringFormatValueWrapper;
               foreach (IValueWrapper<string> strBitValue in format.Values)
                  values.Add(new { text = string.Empty, value = (strBitValue.HasValue) ? strBitValue.Value : string.Empty });
               _btnCancelEAuctionRequest.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Uses a dialog id distinct from the manual cancel button's, so each button opens its
            // own dialog instance.
            _btnCancelEAuctionRequest.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
               ModalDialogId = "CancelEauctionRequestBeforePublishModalId",
               DialogHeight = 300,
               DialogWidth = 600,
               ScrollBar = false,
               EscClose = false,
               ModalClose = true,
               ShowTitle = true,
               IframeScrollBar = true,
               AreaName = AREA_NAME,
               ControllerName = "CancelEauctionRequestBeforePublish",
               ActionName = "Index",
               Arguments = new MVCViewArgumentCollection(
               new MVCViewArgument() { Name = "callBackModelKey", Value = this.Model.ModelKey }),
               CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "EAuctionRequestEdit", "CancelAuction", false)
            });
            // Checked against the same "CancelEauctionRequestBeforePublish.Index" action as the
            // manual cancel button.
            GetServiceActionConfiguration(new List<string>() { "CancelEauctionRequestBeforePublish.Index" }, _btnCancelEAuctionRequest);
            AddViewElementInstance("CancelEAuctionRequest", _btnCancelEAuctionRequest);
         }
      }
      /// <summary>
      /// Creates the update button, which posts the page through two successive AJAX postbacks to
      /// this controller.
      /// </summary>
      public virtual void InitializeSaveEAuctionRequestElement()
      {
         if (_btnSaveEAuctionRequest == null)
         {
            // The label is "Update" even though the field and registration names say Save.
            StringValueWrapper c = "Update";
            _btnSaveEAuctionRequest = new MVCViewButton("BusinessLine.Eauctions.EAuctionRequestEdit.btnSaveEAuctionRequest") { Controller = this, Id = "btnSaveEAuctionRequest", CssClass = "btn btn-secondary btn-sm", ParentElement = _tblMainTableTrRow1TdCell1TbToolBar, HelpText = c, Title = c, Text = c };
            if (_btnSaveEAuctionRequest.Text is StringFormatValueWrapper)
            {
               List<object> values = new List<object>();
               StringFormatValueWrapper format = _btnSaveEAuctionRequest.Text as StringFormatValueWrapper;
               foreach (IValueWrapper<string> strBitValue in format.Values)
                  values.Add(new { text = string.Empty, value = (strBitValue.HasValue) ? strBitValue.Value : string.Empty });
               _btnSaveEAuctionRequest.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // First postback: calls SaveViewModel with the form submitted and blocked during the
            // call. It adds two arguments that carry the client-side view models named
            // "BusinessItemValues" and "PriceListLineValues" serialized as JSON.
            _btnSaveEAuctionRequest.OnClick.Add(new MVCViewElementPostBackTrigger()
            {
               AreaName = AreaName,
               ControllerName = ControllerName,
               BypassFormSubmit = false,
               ActionName = "SaveViewModel",
               UseAjax = true,
               BlockForm = true,
               Arguments = new MVCViewArgumentCollection(
                  new MVCViewArgument()
                  {
                     Name = "viewModelsDataJSONStringBusinessItemValues",
                     Value = new MVCViewGetViewModelsJSONArgumentValue()
                     {
                        ViewModelName = new StringValueWrapper("BusinessItemValues")
                     }
                  },
                  new MVCViewArgument()
                  {
                     Name = "viewModelsDataJSONPricelistLineValues",
                     Value = new MVCViewGetViewModelsJSONArgumentValue()
                     {
                        ViewModelName = new StringValueWrapper("PriceListLineValues")
                     }
                  })
            });
            // Second postback: calls Save with the same two JSON arguments. It is added after
            // SaveViewModel, so it comes second in the button's OnClick list.
            _btnSaveEAuctionRequest.OnClick.Add(new MVCViewElementPostBackTrigger()
            {
               AreaName = AreaName,
               ControllerName = ControllerName,
               BypassFormSubmit = false,
               ActionName = "Save",
               UseAjax = true,
               BlockForm = true,
               Arguments = new MVCViewArgumentCollection(
                  new MVCViewArgument()
                  {
                     Name = "viewModelsDataJSONStringBusinessItemValues",
                     Value = new MVCViewGetViewModelsJSONArgumentValue()
                     {
                        ViewModelName = new StringValueWrapper("BusinessItemValues")
                     }
                  },
                  new MVCViewArgument()
                  {
                     Name = "viewModelsDataJSONPricelistLineValues",
                     Value = new MVCViewGetViewModelsJSONArgumentValue()
                     {
                        ViewModelName = new StringValueWrapper("PriceListLineValues")
                     }
                  })
            });
            // Lists both actions the button triggers, in the same order as the triggers were
            // added.
            GetServiceActionConfiguration(new List<string>() { "EAuctionRequestEdit.SaveViewModel", "EAuctionRequestEdit.Save" }, _btnSaveEAuctionRequest);
            AddViewElementInstance("SaveEAuctionRequest", _btnSaveEAuctionRequest);
         }
      }
      /// <summary>
      /// Creates the edit button, whose single trigger posts to the Edit action of this controller
      /// with no extra arguments.
      /// </summary>
      public virtual void InitializeEditEAuctionRequestElement()
      {
         if (_btnEditEAuctionRequest == null)
         {
            // The label "Edit" is also used as the button's title and help text.
            StringValueWrapper c = "Edit";
            _btnEditEAuctionRequest = new MVCViewButton("BusinessLine.Eauctions.EAuctionRequestEdit.btnEditEAuctionRequest") { Controller = this, Id = "btnEditEAuctionRequest", CssClass = "btn btn-secondary btn-sm", ParentElement = _tblMainTableTrRow1TdCell1TbToolBar, HelpText = c, Title = c, Text = c };
            if (_btnEditEAuctionRequest.Text is StringFormatValueWrapper)
            {
               List<object> values = new List<object>();
               StringFormatValueWrapper format = _btnEditEAuctionRequest.Text as StringFormatValueWrapper;
               foreach (IValueWrapper<string> strBitValue in format.Values)
                  values.Add(new { text = string.Empty, value = (strBitValue.HasValue) ? strBitValue.Value : string.Empty });
               _btnEditEAuctionRequest.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Uses the AreaName and ControllerName properties rather than the AREA_NAME constant
            // and the fixed controller name used by the cancel buttons, so the target follows the
            // running controller.
            _btnEditEAuctionRequest.OnClick.Add(new MVCViewElementPostBackTrigger()
            {
               AreaName = AreaName,
               ControllerName = ControllerName,
               BypassFormSubmit = false,
               ActionName = "Edit",
               UseAjax = true,
               BlockForm = true
            });
            // The only action name passed is "EAuctionRequestEdit.Edit", matching the trigger's
            // target.
            GetServiceActionConfiguration(new List<string>() { "EAuctionRequestEdit.Edit" }, _btnEditEAuctionRequest);
            AddViewElementInstance("EditEAuctionRequest", _btnEditEAuctionRequest);
         }
      }
      /// <summary>
      /// Creates the copy button, built the same way as the edit button but posting to the Copy
      /// action.
      /// </summary>
      public virtual void InitializeCopyEAuctionRequestElement()
      {
         if (_btnCopyEAuctionRequest == null)
         {
            // The label "Copy" is also used as the button's title and help text.
            StringValueWrapper c = "Copy";
            _btnCopyEAuctionRequest = new MVCViewButton("BusinessLine.Eauctions.EAuctionRequestEdit.btnCopyEAuctionRequest") { Controller = this, Id = "btnCopyEAuctionRequest", CssClass = "btn btn-secondary btn-sm", ParentElement = _tblMainTableTrRow1TdCell1TbToolBar, HelpText = c, Title = c, Text = c };
            if (_btnCopyEAuctionRequest.Text is StringFormatValueWrapper)
            {
               List<object> values = new List<object>();
               StringFormatValueWrapper format = _btnCopyEAuctionRequest.Text as StringFormatValueWrapper;
               foreach (IValueWrapper<string> strBitValue in format.Values)
                  values.Add(new { text = string.Empty, value = (strBitValue.HasValue) ? strBitValue.Value : string.Empty });
               _btnCopyEAuctionRequest.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // An AJAX postback with form submission and form blocking on, and no arguments beyond
            // the form itself.
            _btnCopyEAuctionRequest.OnClick.Add(new MVCViewElementPostBackTrigger()
            {
               AreaName = AreaName,
               ControllerName = ControllerName,
               BypassFormSubmit = false,
               ActionName = "Copy",
               UseAjax = true,
               BlockForm = true
            });
            // Checked against "EAuctionRequestEdit.Copy", the action the trigger posts to.
            GetServiceActionConfiguration(new List<string>() { "EAuctionRequestEdit.Copy" }, _btnCopyEAuctionRequest);
            // Registered as "CopyEAuctionRequest" alongside the other toolbar buttons.
            AddViewElementInstance("CopyEAuctionRequest", _btnCopyEAuctionRequest);
         }
      }
      
      #endregion
    }
}
