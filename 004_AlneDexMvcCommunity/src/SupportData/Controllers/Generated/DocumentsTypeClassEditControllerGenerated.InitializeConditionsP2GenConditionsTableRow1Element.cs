/*
 * Lazily builds part of the controller's view-element tree: a table row whose middle cell holds a
 * nested table, row and cell that finally host a selectable grid bound to the model's conditions
 * collection. Each Initialize method creates its element only while the backing field is still
 * null. It links the element to its parent and this controller, then calls the child initializers
 * before adding their fields to its collections. The grid's row creator builds per-item rows on
 * demand, and InitializeNameP2GenNameElement supplies the name cell of each row. Where the model
 * nodes are present and enabled, they receive node identifiers naming the view elements bound to
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{    
    public abstract partial class DocumentsTypeClassEditControllerGenerated : Mvc.Community.CommunityControllerBase<Mvc.Community.SupportData.Models.DocumentsTypeClassEditModel>
    {
        /// <summary>
        /// Entry point for this subtree; calling it again after the first build does nothing,
        /// because every initializer below is guarded by a null check on its field.
        /// </summary>
        public virtual void InitializeConditionsP2GenConditionsTableRow1Element()
        {
            // The null guard makes the build idempotent, so a caller or override that has already
            // populated the field keeps its own element.
            if (_fdsConditionsP2GenTblConditionsTableTrRow1 == null)
            {
                _fdsConditionsP2GenTblConditionsTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller =  this,
                    Id = @"fdsConditionsP2Gen_tblConditionsTable_trRow1",
                    ParentElement =  _fdsConditionsP2GenTblConditionsTable
                };
                // The cell collection must exist before the Add calls below; the row arrives from
                // the initializer without one.
                _fdsConditionsP2GenTblConditionsTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each child initializer runs before its field is added; reversing the order would
                // add a null cell the first time through. The three cells are added in order 1, 2,
                // 3, which is their column order within the row.
                InitializeConditionsP2GenConditionsTableRow1Cell1Element();
                _fdsConditionsP2GenTblConditionsTableTrRow1.Cells.Add(_fdsConditionsP2GenTblConditionsTableTrRow1TdCell1);
                InitializeConditionsP2GenConditionsTableRow1Cell2Element();
                _fdsConditionsP2GenTblConditionsTableTrRow1.Cells.Add(_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2);
                InitializeConditionsP2GenConditionsTableRow1Cell3Element();
                _fdsConditionsP2GenTblConditionsTableTrRow1.Cells.Add(_fdsConditionsP2GenTblConditionsTableTrRow1TdCell3);
            }
        }
    
        /// <summary>
        /// Builds the first cell of the row with the Label CSS class; it gets no child elements
        /// here.
        /// </summary>
        public virtual void InitializeConditionsP2GenConditionsTableRow1Cell1Element()
        {
            if (_fdsConditionsP2GenTblConditionsTableTrRow1TdCell1 == null)
            {
                _fdsConditionsP2GenTblConditionsTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller =  this,
                    Id = @"fdsConditionsP2Gen_tblConditionsTable_trRow1_tdCell1",
                    CssClass = @"Label",
                    ParentElement =  _fdsConditionsP2GenTblConditionsTableTrRow1
                };
            }
        }
    
        /// <summary>
        /// Builds the middle Field cell, which is the only one of the three cells given child
        /// content, namely the nested table.
        /// </summary>
        public virtual void InitializeConditionsP2GenConditionsTableRow1Cell2Element()
        {
            if (_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2 == null)
            {
                _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller =  this,
                    Id = @"fdsConditionsP2Gen_tblConditionsTable_trRow1_tdCell2",
                    CssClass = @"Field",
                    ParentElement =  _fdsConditionsP2GenTblConditionsTableTrRow1
                };
                // The child collection is created here, because the cell initializer gives the
                // cell none and the Add below needs it.
                _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Initializes the nested table first so that its field is non-null when it is
                // added as this cell's child.
                InitializeConditionsP2GenConditionsTableRow1Cell2ConditionsTableElement();
                _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2.ChildElements.Add(_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTable);
            }
        }
    
        /// <summary>
        /// Builds the nested Form table inside the middle cell; its only child is the row that
        /// hosts the conditions grid.
        /// </summary>
        public virtual void InitializeConditionsP2GenConditionsTableRow1Cell2ConditionsTableElement()
        {
            if (_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTable == null)
            {
                _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller =  this,
                    Id = @"fdsConditionsP2Gen_tblConditionsTable_trRow1_tdCell2_tblConditionsTable",
                    CssClass = @"Form",
                    ParentElement =  _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2
                };
                // As with the cell above, the collection is created before the child initializer
                // runs and the Add uses it.
                _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeConditionsP2GenConditionsTableRow1Cell2ConditionsTableConditionsListElement();
                _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTable.ChildElements.Add(_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsList);
            }
        }
    
        /// <summary>
        /// Builds the single row of the nested table; the row gets one cell, which will hold the
        /// grid.
        /// </summary>
        public virtual void InitializeConditionsP2GenConditionsTableRow1Cell2ConditionsTableConditionsListElement()
        {
            if (_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsList == null)
            {
                _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller =  this,
                    Id = @"fdsConditionsP2Gen_tblConditionsTable_trRow1_tdCell2_tblConditionsTable_trConditionsList",
                    ParentElement =  _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTable
                };
                // Rows hold children through Cells rather than ChildElements, so this collection
                // is set up instead.
                _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsList.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeConditionsP2GenConditionsTableRow1Cell2ConditionsTableConditionsListCell1Element();
                _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsList.Cells.Add(
                    _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsListTdCell1
                );
            }
        }
    
        /// <summary>
        /// Builds the cell that directly parents the grid; its Id extends its parent's Id by one
        /// segment, following the same pattern as the other elements.
        /// </summary>
        public virtual void InitializeConditionsP2GenConditionsTableRow1Cell2ConditionsTableConditionsListCell1Element()
        {
            if (_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsListTdCell1 == null)
            {
                _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsListTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller =  this,
                    Id = @"fdsConditionsP2Gen_tblConditionsTable_trRow1_tdCell2_tblConditionsTable_trConditionsList_tdCell1",
                    ParentElement =  _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsList
                };
                _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsListTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The grid field must be initialized before it is added; otherwise a null child
                // would be stored.
                InitializeConditionsListElement();
                _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsListTdCell1.ChildElements.Add(_grdConditionsList);
            }
        }
    
        /// <summary>
        /// Configures the conditions grid: binding, selection mode, two header columns, the
        /// per-item row factory and the model node identifier.
        /// </summary>
        public virtual void InitializeConditionsListElement()
        {
            if (_grdConditionsList == null)
            {
                // ValueNode is a lambda, so Model.Conditions is read whenever the grid asks for
                // it, not just once here. HelpText and Title are given empty wrappers rather than
                // being left null.
                _grdConditionsList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.SupportData.DocumentsTypeClassEdit.grdConditionsList")
                {
                    Controller = this,
                    Id = @"grdConditionsList",
                    ValueNode = () => Model.Conditions,
                    ParentElement =  _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsListTdCell1,
                    HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""),
                    Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("")
                };
                _grdConditionsList.TableCssClass = "FenlalioGrid";
                // Selectable together with multi-selection lets several rows be checked at once,
                // which matches the checkbox column built per row below.
                _grdConditionsList.IsSelectable = true;
                _grdConditionsList.IsMultiSelection = true;

                // The checkbox header column has empty text, cannot be ordered and is 5% wide. Its
                // Id matches the HeaderId of each row's check column.
                var HeaderColumn_checkHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("checkHeaderColumn")
                {
                    Id = @"grdConditionsList_thCheck",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("5%")
                };
                _grdConditionsList.HeaderColumns.Add(HeaderColumn_checkHeaderColumn);
                // The Name header's Id matches the HeaderId given to each row's name column
                // further down.
                var HeaderColumn_tdNameP2Gen_ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.SupportData.DocumentsTypeClassEdit.tdNameP2Gen@")
                {
                    Id = @"grdConditionsList_thName",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Name"),
                    DisplayOrderBy = false
                };
                _grdConditionsList.HeaderColumns.Add(HeaderColumn_tdNameP2Gen_);
    
                // The factory runs once per item with that item's row index. It builds a row
                // holding a check column and a name column, in the same order as the header
                // columns.
                var rowCreatorGroup_ConditionsList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.PPCatalogModelValueNode>((rowIdxConditionsList, item) =>
                {
                    // Row visibility is copied from the grid when the row is created, so a later
                    // change to the grid's visibility does not reach rows that already exist.
                    var currentGridRow_grdConditionsList_rowsGroup_ConditionsList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdConditionsList, rowIdxConditionsList)
                    {
                        Controller = this,
                        IsVisible = _grdConditionsList.IsVisible
                    };
                    var tdMVCGridCheck_ConditionsList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(currentGridRow_grdConditionsList_rowsGroup_ConditionsList)
                    {
                        Id = @"grdConditionsList_tdCheck",
                        HeaderId = @"grdConditionsList_thCheck",
                        CssClass = @"GridSelectionCell"
                    };
                    currentGridRow_grdConditionsList_rowsGroup_ConditionsList.Columns.Add(tdMVCGridCheck_ConditionsList);
    
                    // The checkbox is shown in every perspective except View. It starts checked
                    // only when SelectedConditions has a value and one of its entries equals this
                    // item's label value. Its Id carries the row index, for example
                    // grdConditionsList_chkCheck_3 for row 3, while its Name is shared by every
                    // row.
                    var grdConditionsList_rowsGroup_ConditionsList_Conditions_chkConditions_teamCheckBoxElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox()
                    {
                        Id = String.Format(@"grdConditionsList_chkCheck_{0}", rowIdxConditionsList),
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(Model.CurrentPerspective != AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassEditPerspectiveEnum.View),
                        Name = @"grdConditionsList_chkCheck",
                        IsChecked = Model.SelectedConditions.HasValue && Model.SelectedConditions.Value.Any(obj => obj.Value.Equals(item.Value.Label.Value)),
                        Controller = this
                    };
                    tdMVCGridCheck_ConditionsList.Elements.Add(grdConditionsList_rowsGroup_ConditionsList_Conditions_chkConditions_teamCheckBoxElement);
                    // The hidden field carries the item's label under a shared name, so each row
                    // posts its value beside its checkbox. For row 3 the Id is
                    // grdConditionsList_tdCheck_3_chkCheck_hdfRowValue.
                    var grdConditionsList_rowsGroup_ConditionsList_Conditions_hdfConditions_hiddenElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden()
                    {
                        Id = String.Format(@"grdConditionsList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxConditionsList),
                        Name = @"grdConditionsList_hdfRowValue",
                        Value = item.Value.Label,
                        Controller = this
                    };
                    tdMVCGridCheck_ConditionsList.Elements.Add(grdConditionsList_rowsGroup_ConditionsList_Conditions_hdfConditions_hiddenElement);
    
                    // Each row's name column uses the same Id, and only the span inside it is made
                    // unique by the row index.
                    var tdNameP2Gen__ConditionsList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(currentGridRow_grdConditionsList_rowsGroup_ConditionsList)
                    {
                        Id = @"grdConditionsListtd_thName",
                        HeaderId = @"grdConditionsList_thName"
                    };
                    currentGridRow_grdConditionsList_rowsGroup_ConditionsList.Columns.Add(tdNameP2Gen__ConditionsList);
                    // The span comes from a virtual method that takes the column, the item and the
                    // index, so a derived controller can change how a row's name is shown.
                    var tdNameP2Gen_spnName_ConditionsListElement = InitializeNameP2GenNameElement(tdNameP2Gen__ConditionsList, item, rowIdxConditionsList);
                    tdNameP2Gen__ConditionsList.Elements.Add(tdNameP2Gen_spnName_ConditionsListElement);
    
                    return currentGridRow_grdConditionsList_rowsGroup_ConditionsList;
                });
                // Model.Conditions is passed here as it stands at initialization, unlike the
                // ValueNode lambda above. The row factory is then applied to the items of that
                // collection.
                _grdConditionsList.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<
                    AlneDex.Mvc.Community.Tendering.Models.PPCatalogModelValueNode, AlneDex.Mvc.Community.Tendering.Models.PPCatalogModel>(Model.Conditions, rowCreatorGroup_ConditionsList);

                // The node identifier is assigned only when the conditions node exists and is
                // enabled; otherwise the node is left unchanged.
                if (!ReferenceEquals(Model.Conditions, null))
                {
                    if (Model.Conditions.IsEnabled)
                    {
                        var grdConditionsList_Node_ConditionsListIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.Conditions)
                        {
                            Name = "grdConditionsList"
                        };
                        // The node's identifier points back to the grid by the name
                        // grdConditionsList.
                        Model.Conditions.NodeId = grdConditionsList_Node_ConditionsListIdentifier;
                    }
                }
            }
        }
    
        /// <summary>
        /// Unlike the other initializers this one has no null guard and no backing field, so each
        /// call returns a new span for one grid row.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNameP2GenNameElement(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColumn,
            AlneDex.Mvc.Community.Tendering.Models.PPCatalogModelValueNode item, int rowIdxConditionsList)
        {
            // ValueNode is a deferred lambda over this item's label. The Id takes the row index,
            // so row 0 yields tdNameP2Gen_spnName_0.
            var tdNameP2Gen_spnName_ConditionsListElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            {
                Controller = this,
                Id = string.Format(@"tdNameP2Gen_spnName_{0}", rowIdxConditionsList),
                ValueNode = () => item.Value.Label,
                ParentElement = nameColumn
            };
            // Text is the label only when the item has a value and its label has a value; in every
            // other case it is null.
            tdNameP2Gen_spnName_ConditionsListElement.Text = (item.HasValue && item.Value.Label.HasValue ? item.Value.Label : null);
            // Only a format-style wrapper exposes sub-values, so the attribute below is written
            // only for that kind of text.
            if (tdNameP2Gen_spnName_ConditionsListElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var wrappers = tdNameP2Gen_spnName_ConditionsListElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // Each sub-value becomes an object whose rawValue is always empty and whose value
                // falls back to an empty string when the wrapper has no value. For example, a
                // wrapper with one present value and one absent value yields two entries, the
                // second with an empty value.
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> strItem in wrappers.Values)
                {
                    sentenceValues.Add(new { rawValue = string.Empty, value = strItem.HasValue ? strItem.Value : string.Empty });
                }
                // The list is serialized into the data-sentencevalues HTML attribute of the span
                // through the shared JSON helper.
                tdNameP2Gen_spnName_ConditionsListElement.Attributes["data-sentencevalues"] =
                    Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The label node is tagged only when the item has a value, its label is not null and
            // the label is enabled.
            if (item.HasValue && !ReferenceEquals(item.Value.Label, null))
            {
                if (item.Value.Label.IsEnabled)
                {
                    // The identifier's name equals the span's Id, for example
                    // tdNameP2Gen_spnName_0 for row 0, which ties the model node to the element
                    // that shows it.
                    var tdNameP2Gen_spnName_ConditionsListIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Label)
                    {
                        Name = string.Format(@"tdNameP2Gen_spnName_{0}", rowIdxConditionsList)
                    };
                    item.Value.Label.NodeId = tdNameP2Gen_spnName_ConditionsListIdentifier;
                }
            }
            return tdNameP2Gen_spnName_ConditionsListElement;
        }
    
        /// <summary>
        /// Builds the third cell with the Validation CSS class; like the first cell, it gets no
        /// child elements here.
        /// </summary>
        public virtual void InitializeConditionsP2GenConditionsTableRow1Cell3Element()
        {
            if (_fdsConditionsP2GenTblConditionsTableTrRow1TdCell3 == null)
            {
                _fdsConditionsP2GenTblConditionsTableTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller =  this,
                    Id = @"fdsConditionsP2Gen_tblConditionsTable_trRow1_tdCell3",
                    CssClass = @"Validation",
                    ParentElement =  _fdsConditionsP2GenTblConditionsTableTrRow1
                };
            }
        }
    }
}
