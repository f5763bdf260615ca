/*
 * Builds, on demand, part of the view-element tree for the contract notice screen: a two-column
 * grid over the model's award documents, where each row holds a document name span and a download
 * link, and a chain of form row, cell, fieldset and table elements under the main form. Each void
 * Initialize...Element method checks its backing field first and creates the element only when the
 * field is null, so repeated calls reuse the same instance. Parents are created and stored before
 * their children, because each child's ParentElement reads the parent's field. After that, the
 * parent calls the child's initializer and adds the child's field to its own collection. Grid rows
 * are not built here: a row-creator delegate is stored and is invoked later with a row index and
 * an item.
 */
using System;
using System.Net.Mail;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataTypes;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Services.Contracts;
using System.ServiceModel;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Communications;
using Fenlalio.CommonLibrary.MvcBase.Properties;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated{
    /// <summary>
    /// Represents a base generated class for the ContractNoticeViewController.
    /// </summary>
public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>{
/// <summary>
 /// Creates and initializes an element and sets it in a class field if it is not initialized - Tables with columns.
/// </summary>
public virtual void InitializeGridAwardDocumentListElement(){if(_grdGridAwardDocumentList==null)
{
  // One empty wrapper instance is shared by HelpText and Title, so both read the same value.
  StringValueWrapper empty=new StringValueWrapper("");
  var grdGridAwardDocumentList = new MVCViewGrid("Community.Tendering.ContractNoticeView.grdGridAwardDocumentList");
				grdGridAwardDocumentList.Controller = this;
				grdGridAwardDocumentList.Id = "grdGridAwardDocumentList";
				// ValueNode is a lambda, so Model.AwardDocuments is read each time the grid
				// evaluates it, not once when this method runs.
				grdGridAwardDocumentList.ValueNode = (Func<INode>)(() => Model.AwardDocuments);
				// The parent cell field is read now; if it is still null at this point, the grid
				// is left with a null parent.
				grdGridAwardDocumentList.ParentElement = _trtableDetailsRow1TdCell1;
				grdGridAwardDocumentList.HelpText = empty;
				grdGridAwardDocumentList.Title = empty;
				grdGridAwardDocumentList.TableCssClass = "FenlalioGrid";
				grdGridAwardDocumentList.IsSelectable = false;
				// The field is stored before header columns and the row creator are attached,
				// because the following steps and the row delegate all go through
				// _grdGridAwardDocumentList.
				_grdGridAwardDocumentList = grdGridAwardDocumentList;
  // Header columns appear in the order they are added. Their Ids are the values each row cell uses
  // as its HeaderId.
  var tdColumnDocumentName1P2Gen = new MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeView.tdColumnDocumentName1P2Gen@");
  tdColumnDocumentName1P2Gen.Id = "grdGridAwardDocumentList_thColumnDocumentName";
  tdColumnDocumentName1P2Gen.Text = new StringValueWrapper("Document Name");
  tdColumnDocumentName1P2Gen.DisplayOrderBy = false;
  _grdGridAwardDocumentList.HeaderColumns.Add(tdColumnDocumentName1P2Gen);
  // The download header has no sentence code and empty text, so that column shows no heading
  // label.
  var tdColumnDownloadDocument1P2Gen = new MVCViewGridHeaderColumn(null);
  tdColumnDownloadDocument1P2Gen.Id = "grdGridAwardDocumentList_thColumnDownloadDocument";
  tdColumnDownloadDocument1P2Gen.Text = new StringValueWrapper(string.Empty);
  tdColumnDownloadDocument1P2Gen.DisplayOrderBy = false;
  _grdGridAwardDocumentList.HeaderColumns.Add(tdColumnDownloadDocument1P2Gen);
// The delegate builds one row per document. The row index goes into each element Id to keep rows
// distinct: for index 2, the span Id becomes tdColumnDocumentName1P2Gen_spnDocumentName_2 and the
// link Id becomes lnkDownloadLink1P3Gen_2.
MVCViewGridRowCreator<DocumentModelValueNode> grdGridAwardDocumentListCreator=new MVCViewGridRowCreator<DocumentModelValueNode>((rowIdxGridAwardDocumentList,item)=>{
  MVCViewGridRow row=new MVCViewGridRow(_grdGridAwardDocumentList,rowIdxGridAwardDocumentList,null)
  {
  Controller=this,
  };
  // Row visibility is copied from the grid when the row is created, not tracked afterwards.
  row.IsVisible=_grdGridAwardDocumentList.IsVisible;
  var columnDocumentName=new MVCViewGridColumn(row,null);
  columnDocumentName.Id="grdGridAwardDocumentListtd_thColumnDocumentName";
  // HeaderId links this cell to the header column whose Id is
  // grdGridAwardDocumentList_thColumnDocumentName.
  columnDocumentName.HeaderId="grdGridAwardDocumentList_thColumnDocumentName";
  row.Columns.Add(columnDocumentName);
  // The span is created with this cell as its parent and is then added to the cell's elements.
  var tdColumnDocumentName1P2GenDocumentName= InitializeColumnDocumentName1P2GenDocumentNameElement(columnDocumentName,item,rowIdxGridAwardDocumentList);
  columnDocumentName.Elements.Add(tdColumnDocumentName1P2GenDocumentName);
  var columnDownloadDocument=new MVCViewGridColumn(row,null);
  columnDownloadDocument.Id="grdGridAwardDocumentListtd_thColumnDownloadDocument";
  columnDownloadDocument.HeaderId="grdGridAwardDocumentList_thColumnDownloadDocument";
  row.Columns.Add(columnDownloadDocument);
  // The link is created with the download cell as its parent, in the same way as the name span.
  var tdColumnDownloadDocument1P3GenDownloadLink= InitializeDownloadLink1P3GenElement(columnDownloadDocument,item,rowIdxGridAwardDocumentList);
  columnDownloadDocument.Elements.Add(tdColumnDownloadDocument1P3GenDownloadLink);
  return row;
  });
  // Unlike ValueNode, the rows creator receives the AwardDocuments node as read at this moment,
  // along with the row delegate.
  _grdGridAwardDocumentList.RowCreator=new MVCViewGridCollectionValueNodeRowsCreator<DocumentModelValueNode,DocumentModel>(Model.AwardDocuments,grdGridAwardDocumentListCreator);
// A node identifier is attached only when AwardDocuments is non-null and enabled. Otherwise the
// node keeps whatever NodeId it already had.
if(!ReferenceEquals(Model.AwardDocuments,null)&&Model.AwardDocuments.IsEnabled)
{
MVCViewElementNodeIdentifier grdGridAwardDocumentListId=new MVCViewElementNodeIdentifier(Model.AwardDocuments);
grdGridAwardDocumentListId.Name="grdGridAwardDocumentList";
Model.AwardDocuments.NodeId=grdGridAwardDocumentListId;}}}

/// <summary>
/// Creates and initializes an element and returns it - Span
/// </summary>
/// <param name="item"></param>
/// <param name="rowIdxGridAwardDocumentList"></param>
public virtual MVCViewSpan InitializeColumnDocumentName1P2GenDocumentNameElement(MVCViewElement columnDocumentNameColumn,DocumentModelValueNode item,int rowIdxGridAwardDocumentList){var tdColumnDocumentName1P2GenDocumentName=new MVCViewSpan(null)
{Controller=this,
Id=string.Format("tdColumnDocumentName1P2Gen_spnDocumentName_{0}",rowIdxGridAwardDocumentList),
  ValueNode = () =>item.Value.Name,
  ParentElement = columnDocumentNameColumn};
 // Text is null when the item has no value or its Name has no value; otherwise it is the Name
 // wrapper itself.
 tdColumnDocumentName1P2GenDocumentName.Text=(item.HasValue&&item.Value.Name.HasValue?item.Value.Name:null);
 // For a format wrapper, each placeholder value goes into the data-sentencevalues attribute as a
 // Key/Value pair with an empty Key, and a missing value becomes an empty string. For example,
 // values "A" and an unset one give Values "A" and "".
 if(tdColumnDocumentName1P2GenDocumentName.Text is StringFormatValueWrapper){
     var sentenceValuesList = new List<object>();
     var spanTextWrapper = tdColumnDocumentName1P2GenDocumentName.Text as StringFormatValueWrapper;
     foreach (IValueWrapper<string> wrapper in spanTextWrapper.Values)
         sentenceValuesList.Add(new { Key = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
     tdColumnDocumentName1P2GenDocumentName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
 }
// The identifier Name reuses the span's Id string, so the node and the element for a row carry the
// same name.
if(item.HasValue&&!ReferenceEquals(item.Value.Name,null)&&item.Value.Name.IsEnabled)
{
MVCViewElementNodeIdentifier tdColumnDocumentName1P2GenDocumentNameId=new MVCViewElementNodeIdentifier(item.Value.Name);
tdColumnDocumentName1P2GenDocumentNameId.Name=string.Format("tdColumnDocumentName1P2Gen_spnDocumentName_{0}",rowIdxGridAwardDocumentList);
item.Value.Name.NodeId=tdColumnDocumentName1P2GenDocumentNameId;}
return tdColumnDocumentName1P2GenDocumentName;}

/// <summary>
/// Creates and initializes an element and returns it - Link
/// </summary>
/// <param name="item"></param>
/// <param name="rowIdxGridAwardDocumentList"></param>
public virtual MVCViewLink InitializeDownloadLink1P3GenElement(MVCViewElement columnDownloadDocumentColumn,DocumentModelValueNode item,int rowIdxGridAwardDocumentList){StringValueWrapper tdColumnDownloadDocument1P3GenDownloadLinkDownload=new StringValueWrapper("Download");
// The single "Download" wrapper serves as help text, title and link text.
var tdColumnDownloadDocument1P3GenDownloadLink = new MVCViewLink("Community.Tendering.ContractNoticeView.lnkDownloadLink1P3Gen@"){Controller=this,
Id=string.Format("lnkDownloadLink1P3Gen_{0}",rowIdxGridAwardDocumentList),
ParentElement=columnDownloadDocumentColumn,
  HelpText = tdColumnDownloadDocument1P3GenDownloadLinkDownload,
  Title = tdColumnDownloadDocument1P3GenDownloadLinkDownload,
  Text = tdColumnDownloadDocument1P3GenDownloadLinkDownload,
  OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false)
  };
 // This applies the same placeholder-to-attribute handling as the name span.
 if(tdColumnDownloadDocument1P3GenDownloadLink.Text is StringFormatValueWrapper){
     var sentenceValuesList = new List<object>();
     var spanTextWrapper = tdColumnDownloadDocument1P3GenDownloadLink.Text as StringFormatValueWrapper;
     foreach (IValueWrapper<string> wrapper in spanTextWrapper.Values)
         sentenceValuesList.Add(new { Key = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
     tdColumnDownloadDocument1P3GenDownloadLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
 }
// The click trigger is appended to the link's existing OnClick collection rather than replacing
// it.
MVCViewElementTriggerCollection tdColumnDownloadDocument1P3GenDownloadLinkOnClick=tdColumnDownloadDocument1P3GenDownloadLink.OnClick;
var tdColumnDownloadDocument1P3GenDownloadLinkOnClick0 = new MVCViewElementCallActionTrigger();
tdColumnDownloadDocument1P3GenDownloadLinkOnClick0.AreaName =AREA_NAME;
tdColumnDownloadDocument1P3GenDownloadLinkOnClick0.ControllerName = "ContractNoticeView";
tdColumnDownloadDocument1P3GenDownloadLinkOnClick0.ActionName= "DownloadDocuments";
// The request is sent by Ajax as a GET, with the form blocked while it runs.
tdColumnDownloadDocument1P3GenDownloadLinkOnClick0.UseAjax = true;
tdColumnDownloadDocument1P3GenDownloadLinkOnClick0.BlockForm = true;
tdColumnDownloadDocument1P3GenDownloadLinkOnClick0.Method = HttpVerbs.Get;
// The row's document Id is passed as the documentFileId argument, cast to IMVCViewArgumentValue.
tdColumnDownloadDocument1P3GenDownloadLinkOnClick0.Arguments = new MVCViewArgumentCollection(new [] {new MVCViewArgument() {Name="documentFileId", Value= ((IMVCViewArgumentValue)item.Value.Id)}
});
tdColumnDownloadDocument1P3GenDownloadLinkOnClick.Add(tdColumnDownloadDocument1P3GenDownloadLinkOnClick0);
 // The link and the action key ContractNoticeView.DownloadDocuments are handed to the base class
 // only after the trigger has been added.
 base.GetServiceActionConfiguration(new List<string>(){"ContractNoticeView.DownloadDocuments"}, tdColumnDownloadDocument1P3GenDownloadLink);
return tdColumnDownloadDocument1P3GenDownloadLink;
}

/// <summary>
 /// Creates and initializes table row element for MainForm -> tblContainer -> trRow2 -> tdCell1 -> tblForm -> trRow11.
/// </summary>
public virtual void InitializeMainFormContainerRow2Cell1FormRow11Element(){if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow11==null)
{
// The row is assigned to its field before its cell is built, because the cell's ParentElement
// reads this field.
_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow11 = new MVCViewTableRow(null){Controller=this,Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow11", ParentElement =_frmMainFormTblContainerTrRow2TdCell1TblForm};
//TableRow Cells
 _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow11.Cells=new MVCViewTableCellCollection();
// The cell initializer fills _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow11TdCell1, which the
// next line adds to the row.
InitializeMainFormContainerRow2Cell1FormRow11Cell1Element();
 _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow11.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow11TdCell1);
}}

/// <summary>
 /// Creates and initializes table cell element for MainForm -> tblContainer -> trRow2 -> tdCell1 -> tblForm -> trRow11 -> tdCell1.
/// </summary>
public virtual void InitializeMainFormContainerRow2Cell1FormRow11Cell1Element(){if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow11TdCell1==null)
{
_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow11TdCell1 = new MVCViewTableCell(null){Controller=this,Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow11_tdCell1", ParentElement =_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow11};
//Child Elements Collection
 _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow11TdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
  // The fieldset initializer sets _fdsMipyme before it is added to this cell's children.
  InitializeMipymeElement();
 _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow11TdCell1.ChildElements.Add(_fdsMipyme);}}

/// <summary>
 /// Creates and initializes fieldset element for Mipyme.
/// </summary>
public virtual void InitializeMipymeElement(){if(_fdsMipyme==null)
{
  // Despite its name, this wrapper holds "Mipyme" and supplies the help text, title and legend.
  StringValueWrapper empty=new StringValueWrapper("Mipyme");
 // IsVisible is a delegate evaluated on each read. The fieldset shows only when
 // LimitRepliesToSmallCompanies has a value and that value's inner value is also set.
 var fdsMipyme = new MVCViewFieldSet("Community.Tendering.ContractNoticeView.fdsMipyme"){Controller=this,
Id="fdsMipyme",
  IsVisible = new DelegateValueWrapper<bool?>(()=>Model.CurrentNotice.Value.LimitRepliesToSmallCompanies.HasValue&&Model.CurrentNotice.Value.LimitRepliesToSmallCompanies.Value.HasValue),
ParentElement=_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow11TdCell1,
  HelpText = empty,
  Title = empty,
  Legend = empty,
  SentenceCode = "Community.Tendering.ContractNoticeView.fdsMipyme.ScreenElementHelpText"
  };
 // The fieldset field is stored before its table is built, because the table's ParentElement reads
 // _fdsMipyme.
 _fdsMipyme=fdsMipyme;
//FieldSet ChildElements
 _fdsMipyme.ChildElements=new MVCViewElementCollection<MVCViewElement>();
  // This fills _fdsMipymeTblDetail, which is then added as the fieldset's only child here.
  InitializeMipymeDetailElement();
 _fdsMipyme.ChildElements.Add(_fdsMipymeTblDetail);}}
/// <summary>
 /// Creates and initializes table element for Mipyme -> tblDetail.
/// </summary>
public virtual void InitializeMipymeDetailElement(){if(_fdsMipymeTblDetail==null)
{
// The table uses the Form CSS class and is stored before its first row is initialized.
_fdsMipymeTblDetail = new MVCViewTable(null){Controller=this,Id="fdsMipyme_tblDetail", CssClass="Form", ParentElement =_fdsMipyme};
//Child Elements Collection
 _fdsMipymeTblDetail.ChildElements=new MVCViewElementCollection<MVCViewElement>();
  // The row initializer fills _fdsMipymeTblDetailTrRow1, which the next line adds to the table's
  // children.
  InitializeMipymeDetailRow1Element();
 _fdsMipymeTblDetail.ChildElements.Add(_fdsMipymeTblDetailTrRow1);}}
}// end class
}
