/*
 * Builds, once per controller, the view-element tree for the related-documents grid of the
 * template edit page and the top of the parameters fieldset. The grid gets two header columns and
 * a row-creator delegate. For each item of Model.RelatedDocumentsToDisplay, that delegate emits a
 * selection checkbox, a hidden field holding the item's Id, and a name span from
 * InitializeDocumentNameColP2GenMatchingResultDocumentNameElement. The fieldset part is a chain of
 * lazy initializers (fieldset, table, row, cell, div), each storing its element in a controller
 * field, calling the next one and adding the field it filled as a child.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Linq;
using System.Web.UI.WebControls;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Common;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Models;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    /// <summary>
    /// Controller of the 'AdministrativeDocumentTemplateEdit' ASPX page.
    /// </summary>
    public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : 
            CommunityControllerBase<AdministrativeDocumentTemplateEditModel>
    {


/// <summary>
/// Builds the selectable, multi-selection grid bound to Model.RelatedDocumentsToDisplay. It reads
/// _divDRD1TblDRT1TrDRTR2TdDRTC2 as it stands at call time, so that parent's initializer has to run
/// first for the grid to get a parent.
/// </summary>
public virtual void InitializeRelatedDocumentsGridElement()
{
    // The null check makes repeated calls no-ops, so the grid and its row delegate are created
    // only once per controller instance.
    if (_grdRelatedDocumentsGrid == null)
    {
        // One empty wrapper serves as both the grid's title and its help text, so neither shows
        // any text.
        StringValueWrapper vTitle = new StringValueWrapper("");
        // Initialize grid
        _grdRelatedDocumentsGrid = new MVCViewGrid("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.grdRelatedDocumentsGrid")
                                 {
                                     Controller = this,
                                     Id = "grdRelatedDocumentsGrid",
                                     ValueNode = delegate { return Model.RelatedDocumentsToDisplay; },       
                                     ParentElement = _divDRD1TblDRT1TrDRTR2TdDRTC2,
                                     HelpText = vTitle,
                                     Title = vTitle,
                                     TableCssClass = "FenlalioGrid",
                                     IsSelectable = true,
                                     IsMultiSelection = true,
                                 };

        // Initialize column headers
        MVCViewGridHeaderColumn checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn")
                {
                    Id = "grdRelatedDocumentsGrid_thCheck",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new Unit("5%"),
                };
                // The selection header has no text, no ordering and a fixed 5% width, leaving the
                // rest of the row to the name column.
                _grdRelatedDocumentsGrid.HeaderColumns.Add(checkHeaderColumn);
        // The header Id set below must match the HeaderId of the name cell in each row, or the
        // cell is not tied to this header.
        MVCViewGridHeaderColumn thDocumentNameCol = new MVCViewGridHeaderColumn("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.tdDocumentNameColP2Gen@")
                {
                    Id = "grdRelatedDocumentsGrid_thDocumentNameCol",
                    Text = new StringValueWrapper("Related Administrative Document Template"),
                    DisplayOrderBy = false,
                };
                _grdRelatedDocumentsGrid.HeaderColumns.Add(thDocumentNameCol);

        // The delegate receives the zero-based row index and the item for that row. The index
        // makes element Ids unique per row, while the shared Name values let the posted checkboxes
        // and hidden fields arrive grouped.
        MVCViewGridRowCreator<AdministrativeDocumentTemplateModelValueNode> populateDelegate = new MVCViewGridRowCreator<AdministrativeDocumentTemplateModelValueNode>(delegate(int rowIdxRelatedDocumentsGrid, AdministrativeDocumentTemplateModelValueNode item)
        {
            // Row visibility copies the grid's IsVisible wrapper at the moment the row is created,
            // so hiding the grid hides new rows too.
            MVCViewGridRow mvcRow = new MVCViewGridRow(_grdRelatedDocumentsGrid, rowIdxRelatedDocumentsGrid, null)
                {
                    // New row
                    Controller = this,
                    IsVisible = _grdRelatedDocumentsGrid.IsVisible,
                };

            // Add check column
            MVCViewGridColumn checkColumn = new MVCViewGridColumn(mvcRow, null)
                            {
                                Id = "grdRelatedDocumentsGrid_tdCheck",
                                HeaderId = "grdRelatedDocumentsGrid_thCheck",
                                CssClass = "GridSelectionCell",
                            };
            mvcRow.Columns.Add(checkColumn);

                            MVCViewCheckBox mVCViewCheckBox;
                            MVCViewHidden mVCViewHiddenElId;
            // The box starts checked only when Model.RelatedSelected has a value containing this
            // item's Id. For example, with RelatedSelected holding 7 and 12, the row whose item Id
            // is 12 is checked and the row with Id 5 is not; with no RelatedSelected value, every
            // row starts unchecked.
            checkColumn.Elements.Add(
                (mVCViewCheckBox = new MVCViewCheckBox(null)
                {
                    Id = string.Format("grdRelatedDocumentsGrid_chkCheck_{0}", rowIdxRelatedDocumentsGrid),
                    IsVisible = BooleanValueWrapper.TRUE,
                    Name = "grdRelatedDocumentsGrid_chkCheck",
                    IsChecked = Model.RelatedSelected.HasValue ? Model.RelatedSelected.Value.Any(delegate(Int64ValueNode obj) { return obj.Value.Equals(item.Value.Id.Value); }) : false,
                    Controller = this,
                }));
            // The hidden field carries the row item's Id next to the checkbox, so a posted
            // selection can be matched to a document template.
            checkColumn.Elements.Add(
                (mVCViewHiddenElId = new MVCViewHidden(null)
                {
                    Id = string.Format("grdRelatedDocumentsGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxRelatedDocumentsGrid),
                    Name = "grdRelatedDocumentsGrid_hdfRowValue",
                    Value = item.Value.Id,
                    Controller = this,
                }));

            // Add DocumentNameCol column
                            MVCViewSpan documentNameColMatchingResultDocumentName;
            MVCViewGridColumn thDocumentNameColtd = new MVCViewGridColumn(mvcRow, null)
                            {
                                Id = "grdRelatedDocumentsGridtd_thDocumentNameCol",
                                HeaderId = "grdRelatedDocumentsGrid_thDocumentNameCol",
                            };
            mvcRow.Columns.Add(thDocumentNameColtd);
            // The name cell's content comes from a separate virtual method, so a subclass can
            // change how the name is shown without rebuilding the row.
            thDocumentNameColtd.Elements.Add(
                (documentNameColMatchingResultDocumentName = InitializeDocumentNameColP2GenMatchingResultDocumentNameElement(thDocumentNameColtd, item, rowIdxRelatedDocumentsGrid)));
        
            return mvcRow;
        });
        
        // This passes the current reference of Model.RelatedDocumentsToDisplay, unlike ValueNode
        // above, which is a delegate read later. If the model property is replaced after this
        // point, the row creator keeps the old collection.
        _grdRelatedDocumentsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AdministrativeDocumentTemplateModelValueNode, AdministrativeDocumentTemplateModel>(Model.RelatedDocumentsToDisplay, populateDelegate);

        // A NodeId is given only to a present, enabled collection node. It is named like the grid
        // Id, which ties the node to the grid element.
        if (!object.ReferenceEquals(Model.RelatedDocumentsToDisplay, null)
            && Model.RelatedDocumentsToDisplay.IsEnabled)
        {
            // Sets the node
            Model.RelatedDocumentsToDisplay.NodeId = new MVCViewElementNodeIdentifier(Model.RelatedDocumentsToDisplay)
                                                         {
                                                             Name = "grdRelatedDocumentsGrid"
                                                         };
        }
    }
}
        /// <summary>
        /// Builds the span showing one item's name in row rowIdxRelatedDocumentsGrid. For row 3 the
        /// span Id is "tdDocumentNameColP2Gen_spnMatchingResultDocumentName_3".
        /// </summary>
        public virtual MVCViewSpan InitializeDocumentNameColP2GenMatchingResultDocumentNameElement(MVCViewElement documentNameColColumn, AdministrativeDocumentTemplateModelValueNode item, int rowIdxRelatedDocumentsGrid)
        {
            // Text is the item's Name wrapper only when the item and its Name both have a value;
            // otherwise it is null. ValueNode stays a delegate returning item.Value.Name.
            MVCViewSpan documentNameColMatchingResultDocumentName = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = string.Format("tdDocumentNameColP2Gen_spnMatchingResultDocumentName_{0}", rowIdxRelatedDocumentsGrid),
                    ValueNode = delegate { return item.Value.Name; },
                    ParentElement = documentNameColColumn,
                    Text =
                        item.HasValue && item.Value.Name.HasValue
                              ? item.Value.Name
                              : null,

                };

            // Only a format-style text carries separate values, so the sentence-values attribute
            // is written only in that case and skipped when Text is null or a plain wrapper.
            if(documentNameColMatchingResultDocumentName.Text is StringFormatValueWrapper)
            {
                //Paging information must be stored inside the MVCViewElement
                var sentenceValues = new List<object>();
                StringFormatValueWrapper stringValueWrapper = documentNameColMatchingResultDocumentName.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in stringValueWrapper.Values)
                {
                    // Each format value becomes an entry with an empty Key, and a missing value is
                    // stored as an empty string. For example, values "A" and none give
                    // [{Key:"",Value:"A"},{Key:"",Value:""}].
                    sentenceValues.Add(new
                                           {
                                               Key = string.Empty,
                                               Value = value.HasValue ? value.Value : string.Empty
                                           });
                }

                // The list is serialized for an HTML attribute so the browser side can read the
                // values from data-sentencevalues.
                documentNameColMatchingResultDocumentName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }







            // The Name node gets a NodeId only when the item exists and its Name is present and
            // enabled. Its name is the same string as the span Id, which links the node to this
            // row's span.
            if(item.HasValue
                && !object.ReferenceEquals(item.Value.Name, null)
                    && item.Value.Name.IsEnabled)
            {
                // Sets the node
                item.Value.Name.NodeId = new MVCViewElementNodeIdentifier(item.Value.Name)
                {
                    Name = string.Format("tdDocumentNameColP2Gen_spnMatchingResultDocumentName_{0}",
                                         rowIdxRelatedDocumentsGrid)
                };
            }
        
            return documentNameColMatchingResultDocumentName;
        }


/// <summary>
/// Creates the "Parameters" fieldset under _tdCTC1 once. Its legend text comes from a plain
/// wrapper, with SentenceCode set alongside as the fieldset's sentence key.
/// </summary>
public virtual void InitializeCTC1ParametersFieldSetElement()
{
    if (_tdCTC1FdsParametersFieldSet == null)
    {
    _tdCTC1FdsParametersFieldSet = new MVCViewFieldSet(null)
    {
        Controller = this,
        Id = "tdCTC1_fdsParametersFieldSet",
        
        ParentElement = _tdCTC1,
        
        SentenceCode = "Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.swParameters",
    };
        _tdCTC1FdsParametersFieldSet.Legend = new StringValueWrapper("Parameters");
    _tdCTC1FdsParametersFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The fieldset field is assigned before this call because the table initializer reads it
        // as its ParentElement.
        InitializeCTC1ParametersFieldSetParametersTableElement();
        _tdCTC1FdsParametersFieldSet.ChildElements.Add(_tdCTC1FdsParametersFieldSetTblParametersTable);
    }
}

/// <summary>
/// Creates the "Form"-styled table inside the parameters fieldset, once, and fills it with its
/// single row.
/// </summary>
public virtual void InitializeCTC1ParametersFieldSetParametersTableElement()
{
    if (_tdCTC1FdsParametersFieldSetTblParametersTable == null)
    {
    _tdCTC1FdsParametersFieldSetTblParametersTable = new MVCViewTable(null)
    {
        Controller = this,
        Id = "tdCTC1_fdsParametersFieldSet_tblParametersTable",
        CssClass = "Form",
        ParentElement = _tdCTC1FdsParametersFieldSet,
    };
    _tdCTC1FdsParametersFieldSetTblParametersTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // Runs after the table field is set, since the row takes that field as its parent.
        InitializeCTC1ParametersFieldSetParametersTableRow0Element();
        _tdCTC1FdsParametersFieldSetTblParametersTable.ChildElements.Add(_tdCTC1FdsParametersFieldSetTblParametersTableTrRow0);
    }
}

/// <summary>
/// Creates row 0 of the parameters table, once, with a fresh cell collection that then receives its
/// single cell.
/// </summary>
public virtual void InitializeCTC1ParametersFieldSetParametersTableRow0Element()
{
    if (_tdCTC1FdsParametersFieldSetTblParametersTableTrRow0 == null)
    {
    _tdCTC1FdsParametersFieldSetTblParametersTableTrRow0 = new MVCViewTableRow(null)
    {
        Controller = this,
        Id = "tdCTC1_fdsParametersFieldSet_tblParametersTable_trRow0",
        ParentElement = _tdCTC1FdsParametersFieldSetTblParametersTable,
    };
    _tdCTC1FdsParametersFieldSetTblParametersTableTrRow0.Cells = new MVCViewTableCellCollection();
        InitializeCTC1ParametersFieldSetParametersTableRow0Cell1Element();
        _tdCTC1FdsParametersFieldSetTblParametersTableTrRow0.Cells.Add(_tdCTC1FdsParametersFieldSetTblParametersTableTrRow0TdCell1);
    }
}

/// <summary>
/// Creates the one cell of row 0, spanning three columns, and puts the parameters div inside it.
/// </summary>
public virtual void InitializeCTC1ParametersFieldSetParametersTableRow0Cell1Element()
{
    if (_tdCTC1FdsParametersFieldSetTblParametersTableTrRow0TdCell1 == null)
    {
    _tdCTC1FdsParametersFieldSetTblParametersTableTrRow0TdCell1 = new MVCViewTableCell(null)
    {
        Controller = this,
        Id = "tdCTC1_fdsParametersFieldSet_tblParametersTable_trRow0_tdCell1",
        ParentElement = _tdCTC1FdsParametersFieldSetTblParametersTableTrRow0,
        ColumnSpan = new IntValueWrapper(3),
    };
    _tdCTC1FdsParametersFieldSetTblParametersTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The cell field is already assigned here, so the div created next can use it as its
        // parent.
        InitializeParamD1Element();
        _tdCTC1FdsParametersFieldSetTblParametersTableTrRow0TdCell1.ChildElements.Add(_divParamD1);
    _tdCTC1FdsParametersFieldSetTblParametersTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
    }
}

/// <summary>
/// Creates the divParamD1 container inside the cell, once, and adds the element the next
/// initializer stores in _divParamD1TblParamT1.
/// </summary>
public virtual void InitializeParamD1Element()
{
    if (_divParamD1 == null)
    {
    _divParamD1 = new MVCViewDiv(null)
    {
        Controller = this,
        Id = "divParamD1",
        ParentElement = _tdCTC1FdsParametersFieldSetTblParametersTableTrRow0TdCell1,
    };
    _divParamD1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // _divParamD1 is set before this call so the nested element can take it as its parent;
        // whatever _divParamD1TblParamT1 holds when this returns is what gets added.
        InitializeParamD1ParamT1Element();
        _divParamD1.ChildElements.Add(_divParamD1TblParamT1);
    }
}
    }
}
