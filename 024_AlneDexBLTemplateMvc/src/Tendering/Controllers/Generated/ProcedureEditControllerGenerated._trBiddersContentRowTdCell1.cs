/*
 * Builds one section of the procedure edit screen's view element tree: a button line with Excel
 * and PDF export buttons inside the bidders content cell, a standalone break line, a form hosting
 * an included data sheet items box, and the main form with its main table and top toolbar row.
 * Each Initialize method creates its element only while its field is null, so repeated calls
 * return early and keep the first instance. A parent creates itself first, then calls each child's
 * initializer and adds that child to its ChildElements or Cells collection, so a child's
 * ParentElement is read from the parent field while it is already set. Every created element is
 * registered by name through AddViewElementInstance, and the top-level form and break elements are
 * also stored in ViewData under their Id.
 */
#region Generated
using System.Collections.Generic;
using System.Net.Cache;
using System.ServiceModel;
using System.Xml.Serialization;
using System.IO.Compression;
using System.Web;
using System.Web.Mvc;
using System.Web.Helpers;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing.Imaging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Lookup;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using AlneDex.Services.Marketplace.Contracts;
using CommonBusinessLib = AlneDex.CommonBusiness.Mvc;
using CommonBusinessContracts = AlneDex.CommonBusiness.Services.Contracts;
using BLTemplateMvc = AlneDex.BLTemplate.Mvc;
using BLTemplateServicesContracts = AlneDex.BLTemplate.Services.Contracts;
using BIEntitiesMVC = AlneDex.BusinessItemLibrary.MVC;
using DataSheetManagerController = AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerItemsBoxController;
using DataSheetManagerMVC = AlneDex.DataSheetManager.DataSheet.Models;
using MarketplaceMvc = AlneDex.Mvc.Marketplace;
using ProcedureMvc = AlneDex.Mvc.Marketplace;
using Entities = AlneDex.Services.Marketplace.Contracts.Entities;
using ProcDocumentsMetaData = AlneDex.ProcurementProcedureDocuments.MetaModel;
using ProcProfileEngine = AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using PPPMvc = AlneDex.Mvc.Marketplace;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcProfileEngine.ProcedureDocumentControllerBase<BLTemplateMvc.Tendering.Models.ProcedureEditModel>
    {
      /// <summary>
      /// Used only as the ParentElement of the bidders button line div; that div takes whatever
      /// this field holds when its initializer runs, which is null if the cell has not been
      /// assigned yet.
      /// </summary>
      protected MVCViewTableCell _trBiddersContentRowTdCell1;
      protected MVCViewDiv _trBiddersContentRowTdCell1DivButtonBiddersBottomLine;
      protected MVCViewButton _btnDownloadBiddersExcel;
      protected MVCViewButton _btnDownloadBiddersPDF;
      protected MVCViewBreakline _brkBreak1;
      protected MVCViewForm _frmDataSheetManagerItemsBoxForm;
      /// <summary>
      /// Include element typed by the data sheet manager controller, its items box model and this
      /// screen's ProcedureEditModel, which is the source its model creator is built from.
      /// </summary>
      protected MVCViewInclude<DataSheetManagerController, DataSheetManagerMVC.DataSheetManagerItemsBoxModel, BLTemplateMvc.Tendering.Models.ProcedureEditModel> _incDataSheetManagerItemsBox;
      protected MVCViewForm _frmMainForm;
      protected MVCViewTable _frmMainFormTblMainTable;
      protected MVCViewTableRow _trRowToolbarTop;
      protected MVCViewTableCell _trRowToolbarTopTdCell1;
      /// <summary>
      /// Toolbar widget whose items are identified by ToolBarEnum values.
      /// </summary>
      protected MVCViewToolBarWidget<ToolBarEnum> _trRowToolbarTopTdCell1TbToolBar;
      /// <summary>
      /// Holds the canceled row, the second of the five rows placed in the main table.
      /// </summary>
      protected MVCViewTableRow _frmMainFormTblMainTableTrRowCanceled;
      protected MVCViewTableRow _frmMainFormTblMainTableTrRowAmendmentInvalid;
      protected MVCViewTableRow _trRowContent;
      protected MVCViewTableRow _trRowToolbarBottom;

      /// <summary>
      /// Creates the div with the FenlalioButtonLine CSS class and fills it with the Excel button
      /// and then the PDF button, giving a collection order of Excel before PDF.
      /// </summary>
      public virtual void InitializeBiddersContentRowCell1ButtonBiddersBottomLineElement()
      {
          if (_trBiddersContentRowTdCell1DivButtonBiddersBottomLine == null)
          {
              _trBiddersContentRowTdCell1DivButtonBiddersBottomLine = new MVCViewDiv(null) { Controller = this, Id = "trBiddersContentRow_tdCell1_divButtonBiddersBottomLine", CssClass = "FenlalioButtonLine", ParentElement = _trBiddersContentRowTdCell1 };
              this._trBiddersContentRowTdCell1DivButtonBiddersBottomLine.ChildElements = new MVCViewElementCollection<MVCViewElement>();
              // The div field is assigned before this call, so the button initializer can set
              // ParentElement from it; if a button initializer had run earlier on its own, its
              // button would keep a null parent, because the null check stops it from being
              // rebuilt.
              InitializeDownloadBiddersExcelElement();  this._trBiddersContentRowTdCell1DivButtonBiddersBottomLine.ChildElements.Add(_btnDownloadBiddersExcel);
              InitializeDownloadBiddersPDFElement();  this._trBiddersContentRowTdCell1DivButtonBiddersBottomLine.ChildElements.Add(_btnDownloadBiddersPDF);

              AddViewElementInstance("BiddersContentRowCell1ButtonBiddersBottomLine", _trBiddersContentRowTdCell1DivButtonBiddersBottomLine);
          }
      }
      /// <summary>
      /// Creates the Excel export button, attaches its data-sentencevalues attribute when its text
      /// is a format wrapper, and wires a click trigger to the DownloadBiddersExcel action.
      /// </summary>
      public virtual void InitializeDownloadBiddersExcelElement()
      {
          if (_btnDownloadBiddersExcel == null)
          {
              // One wrapper instance is shared by HelpText, Title and Text, so all three show the
              // same label.
              var cvwBtnDownloadBiddersExcelKVWPHText = new StringValueWrapper("Export Excel");
              _btnDownloadBiddersExcel = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnDownloadBiddersExcel") { Controller = this, Id = "btnDownloadBiddersExcel", ParentElement = _trBiddersContentRowTdCell1DivButtonBiddersBottomLine, HelpText = cvwBtnDownloadBiddersExcelKVWPHText, Title = cvwBtnDownloadBiddersExcelKVWPHText, Text = cvwBtnDownloadBiddersExcelKVWPHText };
              // Only a StringFormatValueWrapper carries Values to pass on; for any other text
              // wrapper, no data-sentencevalues attribute is written.
              if (_btnDownloadBiddersExcel.Text is StringFormatValueWrapper)
              {
                  var cvwBtnDownloadBiddersExcelKVWPHTextParameters = new List<object>();
                  var cvwBtnDownloadBiddersExcelKVWPHTextValueWrapper = _btnDownloadBiddersExcel.Text as StringFormatValueWrapper;
                  foreach(var ExportExceltbFilterValue in cvwBtnDownloadBiddersExcelKVWPHTextValueWrapper.Values)
                  {
                      // Each value becomes an object with an empty key, and a missing value
                      // becomes an empty string; for example, values "10" and no value yield
                      // [{key:"",value:"10"},{key:"",value:""}].
                      cvwBtnDownloadBiddersExcelKVWPHTextParameters.Add(new{ key = "", value = ExportExceltbFilterValue.HasValue ? ExportExceltbFilterValue.Value : string.Empty });
                  }
                  // The list is JSON-serialized for safe use inside an HTML attribute.
                  _btnDownloadBiddersExcel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(cvwBtnDownloadBiddersExcelKVWPHTextParameters);
              }
              // The Excel request is an Ajax GET that blocks the form while it runs; the PDF
              // button uses the same trigger with UseAjax false.
              _btnDownloadBiddersExcel.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "ProcedureEdit", ActionName = "DownloadBiddersExcel", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get });   ;
              // The configuration key "ProcedureEdit.DownloadBiddersExcel" matches the controller
              // and action named in the click trigger.
              GetServiceActionConfiguration(new[] { "ProcedureEdit.DownloadBiddersExcel" }, _btnDownloadBiddersExcel);
              AddViewElementInstance("DownloadBiddersExcel", _btnDownloadBiddersExcel);
          }
      }
      /// <summary>
      /// Mirrors the Excel initializer, with the PDF label, the DownloadBiddersPdf action and a
      /// non-Ajax request.
      /// </summary>
      public virtual void InitializeDownloadBiddersPDFElement()
      {
          if (_btnDownloadBiddersPDF == null)
          {
              var cvwBtnDownloadBiddersPDFKVWPHText = new StringValueWrapper("Export PDF");
              _btnDownloadBiddersPDF = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnDownloadBiddersPDF") { Controller = this, Id = "btnDownloadBiddersPDF", ParentElement = _trBiddersContentRowTdCell1DivButtonBiddersBottomLine, HelpText = cvwBtnDownloadBiddersPDFKVWPHText, Title = cvwBtnDownloadBiddersPDFKVWPHText, Text = cvwBtnDownloadBiddersPDFKVWPHText };
              if (_btnDownloadBiddersPDF.Text is StringFormatValueWrapper)
              {
                  var cvwBtnDownloadBiddersPDFKVWPHTextParameters = new List<object>();
                  var cvwBtnDownloadBiddersPDFKVWPHTextValueWrapper = _btnDownloadBiddersPDF.Text as StringFormatValueWrapper;
                  foreach(var ExportPDFtbFilterValue in cvwBtnDownloadBiddersPDFKVWPHTextValueWrapper.Values)
                  {
                      cvwBtnDownloadBiddersPDFKVWPHTextParameters.Add(new{ key = "", value = ExportPDFtbFilterValue.HasValue ? ExportPDFtbFilterValue.Value : string.Empty });
                  }
                  _btnDownloadBiddersPDF.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(cvwBtnDownloadBiddersPDFKVWPHTextParameters);
              }
              // The action name and the service key below spell the suffix as "Pdf", while the
              // element Id and registration name use "PDF"; any lookup must use the exact spelling
              // for its own purpose.
              _btnDownloadBiddersPDF.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "ProcedureEdit", ActionName = "DownloadBiddersPdf", UseAjax = false, BlockForm = true, Method = HttpVerbs.Get });   ;
              GetServiceActionConfiguration(new[] { "ProcedureEdit.DownloadBiddersPdf" }, _btnDownloadBiddersPDF);
              AddViewElementInstance("DownloadBiddersPDF", _btnDownloadBiddersPDF);
          }
      }
      /// <summary>
      /// The break line is created without a ParentElement and is exposed through ViewData under
      /// "brkBreak1" in addition to being registered.
      /// </summary>
      public virtual void InitializeBreak1Element()
      {
          if (_brkBreak1 == null)
          {
              _brkBreak1 = new MVCViewBreakline(null) { Controller = this, Id = "brkBreak1" };
          // ViewData is keyed by the element Id, so a view reading "brkBreak1" receives this same
          // instance.
          this.ViewData["brkBreak1"] = _brkBreak1;
              AddViewElementInstance("Break1", _brkBreak1);
          }
      }
      /// <summary>
      /// Builds the form that contains only the data sheet items box include; the form field is
      /// assigned before the include's initializer runs, so the include can take it as its parent.
      /// </summary>
      public virtual void InitializeDataSheetManagerItemsBoxFormElement()
      {
          if (_frmDataSheetManagerItemsBoxForm == null)
          {
              _frmDataSheetManagerItemsBoxForm = new MVCViewForm(null) { Controller = this, Id = "frmDataSheetManagerItemsBoxForm" };
              this._frmDataSheetManagerItemsBoxForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
              InitializeDataSheetManagerItemsBoxElement();  this._frmDataSheetManagerItemsBoxForm.ChildElements.Add(_incDataSheetManagerItemsBox);
          this.ViewData["frmDataSheetManagerItemsBoxForm"] = _frmDataSheetManagerItemsBoxForm;
              AddViewElementInstance("DataSheetManagerItemsBoxForm", _frmDataSheetManagerItemsBoxForm);
          }
      }
      /// <summary>
      /// Creates the include that targets the data sheet manager controller and places its rendered
      /// output in the element with Id DataSheetItemsBoxContainer.
      /// </summary>
      public virtual void InitializeDataSheetManagerItemsBoxElement()
      {
          if (_incDataSheetManagerItemsBox == null)
          {
              _incDataSheetManagerItemsBox = new MVCViewInclude<DataSheetManagerController, DataSheetManagerMVC.DataSheetManagerItemsBoxModel, BLTemplateMvc.Tendering.Models.ProcedureEditModel>("") { Controller = this, Id = "incDataSheetManagerItemsBox", Name = "incDataSheetManagerItemsBox", ParentElement = _frmDataSheetManagerItemsBoxForm, RenderElementId = "DataSheetItemsBoxContainer" };
              // The model creator receives this.Model as it is when this method runs; a later
              // change to the Model property does not reach the creator through this line.
              _incDataSheetManagerItemsBox.ModelCreator = new ProcedureEditDataSheetManagerItemsBoxModelCreator(this.Model);
              AddViewElementInstance("DataSheetManagerItemsBox", _incDataSheetManagerItemsBox);
          }
      }
      /// <summary>
      /// Builds the main form and gives it an inline overflow:auto style, so content larger than
      /// the form scrolls inside it; its only child is the main table.
      /// </summary>
      public virtual void InitializeMainFormElement()
      {
          if (_frmMainForm == null)
          {
              _frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm" };
              // The attribute name and value are both wrappers, which is the key and value shape
              // AddAttributes takes here.
              this._frmMainForm.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow:auto;");
              this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
              InitializeMainFormMainTableElement();  this._frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
          this.ViewData["frmMainForm"] = _frmMainForm;
              AddViewElementInstance("MainForm", _frmMainForm);
          }
      }
      /// <summary>
      /// Creates the FormContainer table that is the parent of every main form row.
      /// </summary>
      public virtual void InitializeMainFormMainTableElement()
      {
          if (_frmMainFormTblMainTable == null)
          {
              _frmMainFormTblMainTable = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm };
              this._frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
              // Rows are added in a fixed order: top toolbar, canceled, amendment invalid, content
              // and bottom toolbar; each initializer runs just before its row is added, so the
              // table field is already set as that row's parent.
              InitializeRowToolbarTopElement();  this._frmMainFormTblMainTable.ChildElements.Add(_trRowToolbarTop);
              InitializeMainFormMainTableRowCanceledElement();  this._frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRowCanceled);
              InitializeMainFormMainTableRowAmendmentInvalidElement();  this._frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRowAmendmentInvalid);
              InitializeRowContentElement();  this._frmMainFormTblMainTable.ChildElements.Add(_trRowContent);
              InitializeRowToolbarBottomElement();  this._frmMainFormTblMainTable.ChildElements.Add(_trRowToolbarBottom);
              AddViewElementInstance("MainFormMainTable", _frmMainFormTblMainTable);
          }
      }
      /// <summary>
      /// Builds the top toolbar row containing a single cell.
      /// </summary>
      public virtual void InitializeRowToolbarTopElement()
      {
          if (_trRowToolbarTop == null)
          {
              _trRowToolbarTop = new MVCViewTableRow(null) { Controller = this, Id = "trRowToolbarTop", ParentElement = _frmMainFormTblMainTable };
              // Rows hold their cells in a Cells collection instead of ChildElements, and the cell
              // is added only after its initializer has created it.
              _trRowToolbarTop.Cells = new MVCViewTableCellCollection();
              InitializeRowToolbarTopCell1Element();
              _trRowToolbarTop.Cells.Add(_trRowToolbarTopTdCell1);
              AddViewElementInstance("RowToolbarTop", _trRowToolbarTop);
          }
      }
      /// <summary>
      /// Creates the single cell of the top toolbar row, with the toolbar widget as its only child.
      /// </summary>
      public virtual void InitializeRowToolbarTopCell1Element()
      {
          if (_trRowToolbarTopTdCell1 == null)
          {
              _trRowToolbarTopTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "trRowToolbarTop_tdCell1", ParentElement = _trRowToolbarTop };
              this._trRowToolbarTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
              // The cell is assigned before the toolbar initializer runs, so the toolbar can
              // reference this cell as its parent.
              InitializeRowToolbarTopCell1ToolBarElement();  this._trRowToolbarTopTdCell1.ChildElements.Add(_trRowToolbarTopTdCell1TbToolBar);
              AddViewElementInstance("RowToolbarTopCell1", _trRowToolbarTopTdCell1);
          }
      }

    }
}
#endregion
