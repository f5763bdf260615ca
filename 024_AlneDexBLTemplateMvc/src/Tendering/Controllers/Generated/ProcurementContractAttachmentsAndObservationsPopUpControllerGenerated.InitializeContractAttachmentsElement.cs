/*
 * Builds the contract attachments grid for the procurement contract pop-up and the controls for
 * each of its cells. The grid is created once, bound to the current contract's ContractAttachments
 * collection, and given five header columns. InitializeContractAttachmentsRow is registered as the
 * per-item row callback. The cell factories each take the column element, the
 * DocumentModelValueNode and the row index, and return a Name label, a Description label, a
 * Download link or a Detail link. Each control's Id ends in the row index so that rows stay
 * distinct. The Download link calls a controller action over Ajax, and the Detail link opens a
 * document display pop-up.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
  using System;
  using System.Collections.Generic;
  using System.Linq.Expressions;
  using Fenlalio.CommonLibrary;    
  using Fenlalio.CommonLibrary.Configuration;
  using Fenlalio.CommonLibrary.Helpers;
  using Fenlalio.CommonLibrary.Globalization;    
  using Fenlalio.CommonLibrary.Core;
  using Fenlalio.CommonLibrary.Dal;
  using Fenlalio.CommonLibrary.Reporting;
  using Fenlalio.CommonLibrary.Logging;
  using System.Drawing.Imaging;    
  using System.Drawing.Printing;    
  using Fenlalio.CommonLibrary.Collections;    
  using System.Drawing.Drawing2D;
  using System.Drawing.Text;
  using System.Xml.Serialization;
  using Fenlalio.CommonLibrary.Transaction;
  using System.Data.SqlClient;
  using Newtonsoft.Json;    
  using System.Web;
  using System.Web.UI;
  using System.Web.UI.WebControls;
  using System.Web.UI.WebControls.WebParts;
  using System.ComponentModel;
  using System.Web.Mvc;
  using System.Web.Security;
  using System.Web.Routing;    
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Common;
  using Fenlalio.CommonLibrary.MvcLib.Annotations;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.Models;
  using AlneDex.BLTemplate.Services.Contracts;
  using AlneDex.BLTemplate.Mvc.Tendering.Models;    
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcBase.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
  using AlneDex.Mvc.Marketplace.Tendering.Models;
  using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
  public abstract partial class ProcurementContractAttachmentsAndObservationsPopUpControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcurementContractAttachmentsAndObservationsPopUpModel> {
    /// <summary>
    /// Creates the grid lazily: only the first call does any work, and later calls leave the
    /// existing grid, its columns and its row creator untouched. Because of this, the header
    /// columns are never added twice. The grid allows several rows to be selected at once, and its
    /// parent is the attachments list cell field, which must already be set when this runs.
    /// </summary>
    public virtual void InitializeContractAttachmentsElement() {
      if ((_grdContractAttachments == null)) {
        // One empty wrapper instance is shared by HelpText and Title, so the grid has neither help
        // text nor a title.
        StringValueWrapper emptyValueWrapper = new StringValueWrapper(string.Empty);
        _grdContractAttachments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.ProcurementContractAttachmentsAndObservationsPopUp.grdContractAttachments") {
            Controller = this, 
            Id = "grdContractAttachments", 
            ValueNode = delegate {
              // The ValueNode delegate runs each time the grid asks for its value. It casts the
              // contract's Value to the generated procurement contract model and returns its
              // ContractAttachments node, without checking HasValue first.
              return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcurementContractModelGenerated)(base.Model.CurrentProcurementContract.Value)).ContractAttachments;
            }, 
            ParentElement = _fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsListRowTdContractAttachmentsListCell, 
            HelpText = emptyValueWrapper, 
            Title = emptyValueWrapper, 
            TableCssClass = "FenlalioGrid", 
            IsSelectable = true, 
            IsMultiSelection = true};
        // The order of these Add calls sets the column order: check, Name (30%), Description (no
        // explicit width), Download (5%) and Detail (5%). None of the columns offers ordering,
        // because DisplayOrderBy is false on all five.
        _grdContractAttachments.HeaderColumns.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("checkHeaderColumn") {
            Id = "grdContractAttachments_thCheck", 
            Text = new StringValueWrapper(string.Empty), 
            DisplayOrderBy = false, 
            Width = new System.Web.UI.WebControls.Unit("5%")});
        // The key passed to the constructor ends in "@" and the visible text is the literal
        // "Name". The Description column below follows the same pattern.
        _grdContractAttachments.HeaderColumns.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcurementContractAttachmentsAndObservationsPopUp.tdNameColP2Gen@") {
            Id = "grdContractAttachments_thNameCol", 
            Text = new StringValueWrapper("Name"), 
            DisplayOrderBy = false, 
            Width = new System.Web.UI.WebControls.Unit("30%")});
        _grdContractAttachments.HeaderColumns.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcurementContractAttachmentsAndObservationsPopUp.tdDescriptionColP2Gen@") {
            Id = "grdContractAttachments_thDescriptionCol", 
            Text = new StringValueWrapper("Description"), 
            DisplayOrderBy = false});
        // The Download and Detail columns are built with a null key and empty text, so they have
        // no heading and only hold the per-row links.
        _grdContractAttachments.HeaderColumns.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null) {
            Id = "grdContractAttachments_thDownloadCol", 
            Text = new StringValueWrapper(""), 
            DisplayOrderBy = false, 
            Width = new System.Web.UI.WebControls.Unit("5%")});
        _grdContractAttachments.HeaderColumns.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null) {
            Id = "grdContractAttachments_thDetailCol", 
            Text = new StringValueWrapper(""), 
            DisplayOrderBy = false, 
            Width = new System.Web.UI.WebControls.Unit("5%")});
        // Wraps InitializeContractAttachmentsRow as the callback that builds one row for each
        // DocumentModelValueNode.
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode> rowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>(InitializeContractAttachmentsRow);
        // The ContractAttachments collection is read now, when the grid is initialized, and handed
        // to the rows creator together with the row callback. This line reads
        // CurrentProcurementContract.Value without the HasValue check that the block below
        // performs.
        _grdContractAttachments.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel>(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcurementContractModelGenerated)(base.Model.CurrentProcurementContract.Value)).ContractAttachments, rowCreator);
        // A node identifier is attached only when all three conditions hold: the contract has a
        // value, its ContractAttachments node is non-null, and that node is enabled. Otherwise the
        // node's NodeId is left as it was.
        if (((base.Model.CurrentProcurementContract.HasValue && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcurementContractModelGenerated)(base.Model.CurrentProcurementContract.Value)).ContractAttachments != null)) && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcurementContractModelGenerated)(base.Model.CurrentProcurementContract.Value)).ContractAttachments.IsEnabled)) {
          Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcurementContractModelGenerated)(base.Model.CurrentProcurementContract.Value)).ContractAttachments);
          // The identifier name matches the grid's Id, "grdContractAttachments", which ties the
          // model node to this view element.
          nodeIdentifier.Name = "grdContractAttachments";
          ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcurementContractModelGenerated)(base.Model.CurrentProcurementContract.Value)).ContractAttachments.NodeId = nodeIdentifier;
        }
      }
    }
    
    /// <summary>
    /// Builds the Name cell label for one attachment row. For row index 3 the Id is
    /// "tdNameColP2Gen_lblName_3". The label's Text is the document's Name wrapper, or null when
    /// either the item or its Name has no value.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeNameColP2GenNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxContractAttachments) {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label;
      label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null) {
          Controller = this, 
          Id = string.Format("tdNameColP2Gen_lblName_{0}", rowIdxContractAttachments), 
          ParentElement = nameColColumn, 
          Text = ((item.HasValue && ((Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated.DocumentModelGenerated)(item.Value)).Name.HasValue) ? ((Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated.DocumentModelGenerated)(item.Value)).Name : null)};
      // Runs only when Text is a StringFormatValueWrapper. Each of its values becomes an entry
      // with an empty Name, and a value that is missing becomes an empty string. For example, the
      // values "A" and a missing one give two entries with the values "A" and "". The list is
      // serialized into the data-sentencevalues attribute.
      if ((label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
        List<object> list = new List<object>();
        Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper customAttributeValues = (label.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
        foreach (IValueWrapper<string> _customAttributeValue in customAttributeValues.Values) {
          list.Add(new {Name = string.Empty, Value = (_customAttributeValue.HasValue ? _customAttributeValue.Value : string.Empty)});
        }
        label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
      }
      return label;
    }
    
    /// <summary>
    /// Builds the Description cell label the same way as the Name label. For row 0 the Id is
    /// "tdDescriptionColP2Gen_lblDescription_0". Text is null when either the item or its
    /// Description has no value.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeDescriptionColP2GenDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement descriptionColColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxContractAttachments) {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label;
      label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null) {
          Controller = this, 
          Id = string.Format("tdDescriptionColP2Gen_lblDescription_{0}", rowIdxContractAttachments), 
          ParentElement = descriptionColColumn, 
          Text = ((item.HasValue && ((Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated.DocumentModelGenerated)(item.Value)).Description.HasValue) ? ((Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated.DocumentModelGenerated)(item.Value)).Description : null)};
      // Handles format arguments in the same way as the Name label: each one becomes an entry with
      // an empty name, a missing value becomes an empty string, and the list is stored in
      // data-sentencevalues.
      if ((label.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
        List<object> list = new List<object>();
        Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper customAttributeValues = (label.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
        foreach (IValueWrapper<string> _customAttributeValue in customAttributeValues.Values) {
          list.Add(new {Name = string.Empty, Value = (_customAttributeValue.HasValue ? _customAttributeValue.Value : string.Empty)});
        }
        label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
      }
      return label;
    }
    
    /// <summary>
    /// Builds the Download link for one row, with an Id such as "lnkDownloadAttachmentP3Gen_2" for
    /// row 2. A single "Download" wrapper is used for the help text, the title and the visible
    /// text. OpenInNewWindow is a delegate that always returns false.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeDownloadAttachmentP3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement downloadColColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxContractAttachments) {
      StringValueWrapper tooltipValueWrapper = new StringValueWrapper("Download");
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink hLink;
      hLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ProcurementContractAttachmentsAndObservationsPopUp.lnkDownloadAttachmentP3Gen@") {
          Controller = this, 
          Id = string.Format("lnkDownloadAttachmentP3Gen_{0}", rowIdxContractAttachments), 
          ParentElement = downloadColColumn, 
          HelpText = tooltipValueWrapper, 
          Title = tooltipValueWrapper, 
          Text = tooltipValueWrapper, 
          OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
            return false;
          })};
      // The same step that copies format arguments into data-sentencevalues, applied to the link's
      // Text.
      if ((hLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
        List<object> list = new List<object>();
        Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper customAttributeValues = (hLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
        foreach (IValueWrapper<string> _customAttributeValue in customAttributeValues.Values) {
          list.Add(new {Name = string.Empty, Value = (_customAttributeValue.HasValue ? _customAttributeValue.Value : string.Empty)});
        }
        hLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
      }
      // Clicking the link calls DownloadContractAttachment on this controller in the controller's
      // area. The call is an Ajax GET that blocks the form while it runs. The id argument is read
      // from item.Value.Id at the time the trigger is built, so the item must have a value when
      // this method is called.
      hLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
          AreaName = AREA_NAME, 
          ControllerName = "ProcurementContractAttachmentsAndObservationsPopUp", 
          ActionName = "DownloadContractAttachment", 
          UseAjax = true, 
          BlockForm = true, 
          Method = HttpVerbs.Get, 
          Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "id", Value = item.Value.Id}})});
      // Passes the service action key, written as controller and action, together with the link.
      // The key matches the trigger's controller and action names.
      GetServiceActionConfiguration(new string[] {
              "ProcurementContractAttachmentsAndObservationsPopUp.DownloadContractAttachment"}, hLink);
      return hLink;
    }
    
    /// <summary>
    /// Builds the Detail link for one row, with an Id such as "lnkViewAttachmentDetailP3Gen_2". It
    /// shares one "Detail" wrapper for help, title and text, and it never opens in a new window.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeViewAttachmentDetailP3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailColColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxContractAttachments) {
      StringValueWrapper tooltipValueWrapper = new StringValueWrapper("Detail");
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink hLink;
      hLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ProcurementContractAttachmentsAndObservationsPopUp.lnkViewAttachmentDetailP3Gen@") {
          Controller = this, 
          Id = string.Format("lnkViewAttachmentDetailP3Gen_{0}", rowIdxContractAttachments), 
          ParentElement = detailColColumn, 
          HelpText = tooltipValueWrapper, 
          Title = tooltipValueWrapper, 
          Text = tooltipValueWrapper, 
          OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
            return false;
          })};
      // Copies any format arguments into the data-sentencevalues attribute, following the same
      // pattern as the other cell factories.
      if ((hLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
        List<object> list = new List<object>();
        Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper customAttributeValues = (hLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
        foreach (IValueWrapper<string> _customAttributeValue in customAttributeValues.Values) {
          list.Add(new {Name = string.Empty, Value = (_customAttributeValue.HasValue ? _customAttributeValue.Value : string.Empty)});
        }
        hLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
      }
      // Instead of making an Ajax call, clicking opens the Index action of DocumentDisplay in the
      // Documents area as a pop-up. The pop-up is 750 by 550, resizable, and shows scroll bars.
      // The document id is read from item.Value.Id when the link is built.
      hLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPopupViewTrigger() {
          AreaName = "Documents", 
          ControllerName = "DocumentDisplay", 
          ActionName = "Index", 
          PopupWidth = 750, 
          PopupHeight = 550, 
          ShowScrollBars = true, 
          PopupResizable = true, 
          Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "id", Value = item.Value.Id}})});
      // The service action key "DocumentDisplay.Index" matches the pop-up trigger's controller and
      // action, not this controller's own actions.
      GetServiceActionConfiguration(new string[] {
              "DocumentDisplay.Index"}, hLink);
      return hLink;
    }
  }
}
