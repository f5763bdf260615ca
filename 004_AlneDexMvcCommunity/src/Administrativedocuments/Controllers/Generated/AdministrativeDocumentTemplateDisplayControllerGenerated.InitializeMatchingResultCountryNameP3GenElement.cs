/*
 * Builds part of a display controller's view-element tree: the read-only country-name text box for
 * one row of a country grid, and the lazily built nesting that holds a grid of related documents.
 * The fieldset, table, row and cell initializers form a chain: fieldset, table, row, cell, div,
 * table, row, cell, and finally the grid. Each one creates its element only while its backing
 * field is null, sets Controller, Id and ParentElement, calls the next initializer and adds that
 * child to its own collection. Each child reads its ParentElement from the parent's field, so the
 * chain is meant to be entered from the top. If a child initializer is called first, its
 * ParentElement stays null, and the null guard then stops it from being rebuilt. The grid's rows
 * come from a row-creator callback that runs once per item of Model.RelatedDocumentsToDisplay.
 */
using System.Collections.Concurrent;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Paging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Exceptions.Generated;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Generated;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.ViewModel;
using Fenlalio.Translator.Models;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.Translator.Services;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Generated;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;


namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
public abstract partial class AdministrativeDocumentTemplateDisplayControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateDisplayModel>
{
 
/// <summary>
/// Returns a new disabled text box for one country grid row, placed under the given column. It is
/// not cached in a field, so every call builds a fresh element.
/// </summary>
public virtual MVCViewTextBox InitializeMatchingResultCountryNameP3GenElement(MVCViewElement countryColColumn, LocationRefDataModelValueNode item, int rowIdxCountryGrid)
{
// One empty wrapper object is assigned to both HelpText and Title below.
StringValueWrapper countryNameP3GenHelp = new StringValueWrapper("");
MVCViewTextBox txtMatchingResultCountryNameP3Gen = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.txtMatchingResultCountryNameP3Gen@");
txtMatchingResultCountryNameP3Gen.Controller = this;
// The row index suffix keeps Id and Name unique per row; for example, rowIdxCountryGrid 2 gives
// "txtMatchingResultCountryNameP3Gen_2".
txtMatchingResultCountryNameP3Gen.Id = string.Format("txtMatchingResultCountryNameP3Gen_{0}", rowIdxCountryGrid);
txtMatchingResultCountryNameP3Gen.Name = string.Format("txtMatchingResultCountryNameP3Gen_{0}", rowIdxCountryGrid);
// ValueNode is a lambda, so the Code node is read each time it is invoked rather than captured
// now. The box binds to the code node while it displays the description.
txtMatchingResultCountryNameP3Gen.ValueNode = () => item.Value.Code;
txtMatchingResultCountryNameP3Gen.IsEnabled = false;
txtMatchingResultCountryNameP3Gen.ParentElement = countryColColumn;
txtMatchingResultCountryNameP3Gen.HelpText = countryNameP3GenHelp;
txtMatchingResultCountryNameP3Gen.Title = countryNameP3GenHelp;
// The displayed text is computed once, at build time. When Code holds a value, it is looked up in
// LocationRefDataCache and that entry's Description is used. Otherwise the box shows an empty
// string.
txtMatchingResultCountryNameP3Gen.Value = new StringValueWrapper(item.Value.Code.HasValue ? LocationRefDataCache.Instance.Get(item.Value.Code.Value).Description.Value : string.Empty);
txtMatchingResultCountryNameP3Gen.MaxLength = 100;

// Only a present item whose Code node exists and is enabled gets a node identifier; in every other
// case the node is left untouched.
if (item.HasValue)
{
 if (item.Value.Code != null && item.Value.Code.IsEnabled)
 {
  var countryNameP3GenId = new MVCViewElementNodeIdentifier(item.Value.Code);
  // This name is built the same way as the box's Name above, which ties the model node to the
  // field name of the same row.
  countryNameP3GenId.Name = string.Format("txtMatchingResultCountryNameP3Gen_{0}", rowIdxCountryGrid);

  item.Value.Code.NodeId = countryNameP3GenId;
 }
}

return txtMatchingResultCountryNameP3Gen;
}
/// <summary>
/// Top of the chain. Repeated calls do nothing once the fieldset exists, because of the null guard.
/// </summary>
public virtual void InitializeFCD1FCT1FCT1R1FCT1C1DocumentRelateFieldSetElement()
{
if (_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet == null)
{
_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet = new MVCViewFieldSet(null);
_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet.Controller = this;
_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet.Id = "divFCD1_tblFCT1_trFCT1R1_tdFCT1C1_fdsDocumentRelateFieldSet";
 // Reads the enclosing cell from its field, so that cell's initializer has to have run first, or
 // ParentElement is null.
 _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet.ParentElement = _divFCD1TblFCT1TrFCT1R1TdFCT1C1;
 _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet.SentenceCode = "Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.swDocumentRelate";
 // Fixed legend text, set alongside the SentenceCode above.
 _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet.Legend = new StringValueWrapper("Template Document Related to");
_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
 // The child initializer has to run before the Add, because the Add reads the field that the
 // initializer fills in.
 InitializeFCD1FCT1FCT1R1FCT1C1DocumentRelateFieldSetDocumentRelateTableElement();
 _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet.ChildElements.Add(_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTable);
}
}
/// <summary>
/// Creates the "Form" table inside the fieldset and gives it a single row.
/// </summary>
public virtual void InitializeFCD1FCT1FCT1R1FCT1C1DocumentRelateFieldSetDocumentRelateTableElement()
{
if (_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTable == null)
{
_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTable = new MVCViewTable(null);
_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTable.Controller = this;
_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTable.Id = "divFCD1_tblFCT1_trFCT1R1_tdFCT1C1_fdsDocumentRelateFieldSet_tblDocumentRelateTable";
 _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTable.CssClass = "Form";
 // Requires the fieldset field to be assigned already, which holds when this is called from the
 // fieldset initializer.
 _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTable.ParentElement = _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSet;
_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
 InitializeFCD1FCT1FCT1R1FCT1C1DocumentRelateFieldSetDocumentRelateTableRow0Element();
 _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTable.ChildElements.Add(_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0);
}
}
/// <summary>
/// Creates the table's only row. Rows keep their children in Cells rather than ChildElements.
/// </summary>
public virtual void InitializeFCD1FCT1FCT1R1FCT1C1DocumentRelateFieldSetDocumentRelateTableRow0Element()
{
if (_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0 == null)
{
_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0 = new MVCViewTableRow(null);
_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0.Controller = this;
_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0.Id = "divFCD1_tblFCT1_trFCT1R1_tdFCT1C1_fdsDocumentRelateFieldSet_tblDocumentRelateTable_trRow0";
 _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0.ParentElement = _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTable;
_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0.Cells = new MVCViewTableCellCollection();
 InitializeFCD1FCT1FCT1R1FCT1C1DocumentRelateFieldSetDocumentRelateTableRow0Cell1Element();
 _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0.Cells.Add(_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1);
}
}
/// <summary>
/// Creates the row's single cell and puts the divDRD1 container inside it.
/// </summary>
public virtual void InitializeFCD1FCT1FCT1R1FCT1C1DocumentRelateFieldSetDocumentRelateTableRow0Cell1Element()
{
if (_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1 == null)
{
_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1 = new MVCViewTableCell(null);
_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1.Controller = this;
_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1.Id = "divFCD1_tblFCT1_trFCT1R1_tdFCT1C1_fdsDocumentRelateFieldSet_tblDocumentRelateTable_trRow0_tdCell1";
 _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1.ParentElement = _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0;
 // The cell spans three columns.
 _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
_divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
 InitializeDRD1Element();
 _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1.ChildElements.Add(_divDRD1);
 _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
}
}
/// <summary>
/// Creates the divDRD1 container, which starts the inner part of the nesting that leads down to the
/// related-documents grid.
/// </summary>
public virtual void InitializeDRD1Element()
{
if (_divDRD1 == null)
{
_divDRD1 = new MVCViewDiv(null);
_divDRD1.Controller = this;
_divDRD1.Id = "divDRD1";
 // The parent is the cell created just before this call in the chain.
 _divDRD1.ParentElement = _divFCD1TblFCT1TrFCT1R1TdFCT1C1FdsDocumentRelateFieldSetTblDocumentRelateTableTrRow0TdCell1;
_divDRD1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
 InitializeDRD1DRT1Element();
 _divDRD1.ChildElements.Add(_divDRD1TblDRT1);
}
}
/// <summary>
/// Creates the inner "Form" table inside divDRD1.
/// </summary>
public virtual void InitializeDRD1DRT1Element()
{
if (_divDRD1TblDRT1 == null)
{
_divDRD1TblDRT1 = new MVCViewTable(null);
_divDRD1TblDRT1.Controller = this;
_divDRD1TblDRT1.Id = "divDRD1_tblDRT1";
 _divDRD1TblDRT1.CssClass = "Form";
 _divDRD1TblDRT1.ParentElement = _divDRD1;
_divDRD1TblDRT1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
 InitializeDRD1DRT1DRTR2Element();
 _divDRD1TblDRT1.ChildElements.Add(_divDRD1TblDRT1TrDRTR2);
}
}
/// <summary>
/// Creates the inner table's only row, which holds the grid cell.
/// </summary>
public virtual void InitializeDRD1DRT1DRTR2Element()
{
if (_divDRD1TblDRT1TrDRTR2 == null)
{
_divDRD1TblDRT1TrDRTR2 = new MVCViewTableRow(null);
_divDRD1TblDRT1TrDRTR2.Controller = this;
_divDRD1TblDRT1TrDRTR2.Id = "divDRD1_tblDRT1_trDRTR2";
 _divDRD1TblDRT1TrDRTR2.ParentElement = _divDRD1TblDRT1;
_divDRD1TblDRT1TrDRTR2.Cells = new MVCViewTableCellCollection();
 InitializeDRD1DRT1DRTR2DRTC2Element();
 _divDRD1TblDRT1TrDRTR2.Cells.Add(_divDRD1TblDRT1TrDRTR2TdDRTC2);
}
}
/// <summary>
/// Creates the cell that directly holds the related-documents grid.
/// </summary>
public virtual void InitializeDRD1DRT1DRTR2DRTC2Element()
{
if (_divDRD1TblDRT1TrDRTR2TdDRTC2 == null)
{
_divDRD1TblDRT1TrDRTR2TdDRTC2 = new MVCViewTableCell(null);
_divDRD1TblDRT1TrDRTR2TdDRTC2.Controller = this;
_divDRD1TblDRT1TrDRTR2TdDRTC2.Id = "divDRD1_tblDRT1_trDRTR2_tdDRTC2";
 _divDRD1TblDRT1TrDRTR2TdDRTC2.ParentElement = _divDRD1TblDRT1TrDRTR2;
_divDRD1TblDRT1TrDRTR2TdDRTC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
 InitializeRelatedDocumentsGridElement();
 _divDRD1TblDRT1TrDRTR2TdDRTC2.ChildElements.Add(_grdRelatedDocumentsGrid);
}
}
/// <summary>
/// Builds the related-documents grid once: one header column, a per-item row callback and, when the
/// collection node is enabled, a node identifier.
/// </summary>
public virtual void InitializeRelatedDocumentsGridElement()
{
if (_grdRelatedDocumentsGrid == null)
{
StringValueWrapper gridRelatedDocumentsGridHelp = new StringValueWrapper("");
_grdRelatedDocumentsGrid = new MVCViewGrid("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.grdRelatedDocumentsGrid");
_grdRelatedDocumentsGrid.Controller = this;
_grdRelatedDocumentsGrid.Id = "grdRelatedDocumentsGrid";
 // This lambda reads Model.RelatedDocumentsToDisplay when it is invoked, not when the grid is
 // built.
 _grdRelatedDocumentsGrid.ValueNode = () => Model.RelatedDocumentsToDisplay;
 _grdRelatedDocumentsGrid.ParentElement = _divDRD1TblDRT1TrDRTR2TdDRTC2;
 _grdRelatedDocumentsGrid.HelpText = gridRelatedDocumentsGridHelp;
 _grdRelatedDocumentsGrid.Title = gridRelatedDocumentsGridHelp;
_grdRelatedDocumentsGrid.TableCssClass = "FenlalioGrid";
// Rows cannot be selected.
_grdRelatedDocumentsGrid.IsSelectable = false;
// The grid's single header column; sorting by it is turned off below.
MVCViewGridHeaderColumn tdDocumentNameColP2Gen = new MVCViewGridHeaderColumn("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.tdDocumentNameColP2Gen@");
// This Id is the value that each row's column uses as its HeaderId.
tdDocumentNameColP2Gen.Id = "grdRelatedDocumentsGrid_thDocumentNameCol";
tdDocumentNameColP2Gen.Text = new StringValueWrapper("Related Administrative Document Template");
tdDocumentNameColP2Gen.DisplayOrderBy = false;
_grdRelatedDocumentsGrid.HeaderColumns.Add(tdDocumentNameColP2Gen);
// Called with a row index and an item for each entry of the collection. It returns a row with one
// column whose content comes from InitializeDocumentNameColP2GenMatchingResultDocumentNameElement.
MVCViewGridRowCreator<AdministrativeDocumentTemplateModelValueNode> gridRowCreator =
  new MVCViewGridRowCreator<AdministrativeDocumentTemplateModelValueNode>((int rowIdxRelatedDocumentsGrid, AdministrativeDocumentTemplateModelValueNode item) =>
  {
    MVCViewGridRow row = new MVCViewGridRow(_grdRelatedDocumentsGrid, rowIdxRelatedDocumentsGrid);
    row.Controller = this;
    // The grid's visibility is copied when the row is created.
    row.IsVisible = _grdRelatedDocumentsGrid.IsVisible;
    MVCViewGridColumn documentNameColP3Gen = new MVCViewGridColumn(row);
    // This literal Id is the same for every row, unlike the row-indexed ids used in the country
    // grid.
    documentNameColP3Gen.Id = "grdRelatedDocumentsGridtd_thDocumentNameCol";
    // Matches the header column Id, which links each cell to its header.
    documentNameColP3Gen.HeaderId = "grdRelatedDocumentsGrid_thDocumentNameCol";
    row.Columns.Add(documentNameColP3Gen);
    // Passes the column, item and row index, so the element can be given row-specific ids the way
    // the country text box is.
    MVCViewSpan matchingResultDocumentNameP3Gen = InitializeDocumentNameColP2GenMatchingResultDocumentNameElement(documentNameColP3Gen, item, rowIdxRelatedDocumentsGrid);
    documentNameColP3Gen.Elements.Add(matchingResultDocumentNameP3Gen);
    return row;
  });
// Unlike the ValueNode lambda, this takes the collection reference as it is at build time. A
// collection assigned to the model later is not seen by this rows creator.
_grdRelatedDocumentsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AdministrativeDocumentTemplateModelValueNode, AdministrativeDocumentTemplateModel>
  (Model.RelatedDocumentsToDisplay, gridRowCreator);

// Skipped when the collection is null or disabled; the grid is still built, just without a node
// identifier.
if (Model.RelatedDocumentsToDisplay != null && Model.RelatedDocumentsToDisplay.IsEnabled)
{
 var relatedDocumentsToDisplayId = new MVCViewElementNodeIdentifier(Model.RelatedDocumentsToDisplay);
 // The name equals the grid's Id, which ties the model collection node to the grid element.
 relatedDocumentsToDisplayId.Name = "grdRelatedDocumentsGrid";

 Model.RelatedDocumentsToDisplay.NodeId = relatedDocumentsToDisplayId;
} 
}
}
}
}
