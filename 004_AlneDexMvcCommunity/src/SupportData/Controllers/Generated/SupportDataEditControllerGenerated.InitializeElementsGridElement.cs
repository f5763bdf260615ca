/*
 * Builds, on first call only, the grid that lists the items of the support data being edited,
 * bound to Model.CurrentDataItems and placed inside an existing table cell element of the view. It
 * first defines eight header columns and then a per-row delegate that creates matching cells,
 * filling each cell with an element returned by a separate Initialize…Element method for that item
 * and row index. Several columns show or hide depending on the type of Model.CurrentData, and the
 * header and the cells of those columns test the same condition. A collection rows creator joins
 * the item collection to the row delegate, and the item collection gets a node identifier when it
 * is enabled.
 */
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    using System;
    using AlneDex.ReferenceData.Mvc.Client;
    using System.Web.UI.WebControls;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.SupportData.Models;
    using Fenlalio.CommonLibrary.MvcBase.BaseControllers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ResourceUtility;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.SupportData;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    
    
    /// <summary>
    /// Class containing of all controls of the associated view.
    /// </summary>
    public abstract partial class SupportDataEditControllerGenerated : CommunityControllerBase<SupportDataEditModel>
    {
        /// <summary>
        /// Initializes the '_grdElementsGrid'.
        /// </summary>
        public virtual void InitializeElementsGridElement()
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper literalTxtStringValueWrapper;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn hdrColumn;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn hdrColumn2;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn hdrColumn3;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn hdrColumn4;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn hdrColumn5;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn hdrColumn6;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn hdrColumn7;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn hdrColumn8;
            // Starts as null on every call, so the row delegate below is created each time the
            // grid itself is built.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.SupportData.Models.ISupportDataItemModelValueNode> gridRowCreatorElementsGrid = null;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier elementNodeIdElementsGrid;
            // Lazy guard: once the grid field is set, later calls return without changing
            // anything, so header columns and the row creator are never added twice to the same
            // grid.
            if ((_grdElementsGrid == null))
            {
                // One empty-text wrapper serves as both the grid's help text and its title, so
                // neither shows any text.
                literalTxtStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The constructor argument is the full dotted key for this view element, while Id
                // below is the short name that the header and cell Ids are built from.
                _grdElementsGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.SupportData.SupportDataEdit.grdElementsGrid");
                _grdElementsGrid.Controller = this;
                _grdElementsGrid.Id = "grdElementsGrid";
                // A lambda, so Model.CurrentDataItems is read whenever the grid asks for its value
                // node, not when this line runs.
                _grdElementsGrid.ValueNode = () => Model.CurrentDataItems;
                // Unlike ValueNode, this reads the parent cell field right now; if that field has
                // not been set up before this method runs, the grid keeps whatever value the field
                // holds at this moment.
                _grdElementsGrid.ParentElement = _fdsSupportDataElementsP2GenTblElementsTableTrRow1TdCell1;
                _grdElementsGrid.HelpText = literalTxtStringValueWrapper;
                _grdElementsGrid.Title = literalTxtStringValueWrapper;
                _grdElementsGrid.TableCssClass = "FenlalioGrid";
                // Rows cannot be selected; the only per-row actions are the detail and edit links
                // added in the last column.
                _grdElementsGrid.IsSelectable = false;
                // Header columns are added in display order, and the row delegate below adds its
                // cells in the same order: Mapping Id, External Id, Symbol, Description, Disabled,
                // Activation State, Is Parent, then the link column.
                hdrColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.SupportData.SupportDataEdit.tdMappingIDColumnP2Gen@");
                hdrColumn.Id = "grdElementsGrid_thMappingIDColumn";
                hdrColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Mapping Id");
                // Every header in this grid sets DisplayOrderBy to false.
                hdrColumn.DisplayOrderBy = false;
                // Widths are percentages of the table; only visible columns take space, so the
                // total depends on the data type, e.g. for PartMapping it is 15+15+15+40+10+5 =
                // 100%, for Activation 15+15+40+10+5 = 85%.
                hdrColumn.Width = new Unit("15%");
                _grdElementsGrid.HeaderColumns.Add(hdrColumn);
                hdrColumn2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.SupportData.SupportDataEdit.tdExternalIDColumnP2Gen@");
                hdrColumn2.Id = "grdElementsGrid_thExternalIDColumn";
                hdrColumn2.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("External Id");
                hdrColumn2.DisplayOrderBy = false;
                hdrColumn2.Width = new Unit("15%");
                _grdElementsGrid.HeaderColumns.Add(hdrColumn2);
                hdrColumn3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.SupportData.SupportDataEdit.tdSymbolColumnP2Gen@");
                hdrColumn3.Id = "grdElementsGrid_thSymbolColumn";
                hdrColumn3.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Symbol");
                // The Symbol column shows only when the current data's type equals PartMapping;
                // the check runs when visibility is read, so it follows the type at render time
                // and needs Model.CurrentData.Value to be present then.
                hdrColumn3.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentData.Value.Type.Value, SupportDataTypeDataContract.PartMapping));
                hdrColumn3.DisplayOrderBy = false;
                hdrColumn3.Width = new Unit("15%");
                _grdElementsGrid.HeaderColumns.Add(hdrColumn3);
                hdrColumn4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.SupportData.SupportDataEdit.tdDescriptionColumnP2Gen@");
                hdrColumn4.Id = "grdElementsGrid_thDescriptionColumn";
                hdrColumn4.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description");
                hdrColumn4.DisplayOrderBy = false;
                hdrColumn4.Width = new Unit("40%");
                _grdElementsGrid.HeaderColumns.Add(hdrColumn4);
                hdrColumn5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.SupportData.SupportDataEdit.tdDisabledColumnP2Gen@");
                hdrColumn5.Id = "grdElementsGrid_thDisabledColumn";
                hdrColumn5.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Item disabled?");
                // Negation of the Activation test used by the next column: for any type exactly
                // one of "Item disabled?" and "Activation State" is visible, and both take 10%, so
                // swapping them leaves the layout width unchanged.
                hdrColumn5.IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(Model.CurrentData.Value.Type.Value, SupportDataTypeDataContract.Activation));
                hdrColumn5.DisplayOrderBy = false;
                hdrColumn5.Width = new Unit("10%");
                _grdElementsGrid.HeaderColumns.Add(hdrColumn5);
                hdrColumn6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.SupportData.SupportDataEdit.tdActivationStateColumn@");
                hdrColumn6.Id = "grdElementsGrid_thActivationStateColumn";
                hdrColumn6.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Activation State");
                // Visible only for the Activation type; object.Equals also yields false when the
                // type value is null, so in that case this column hides and the disabled column
                // shows.
                hdrColumn6.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentData.Value.Type.Value, SupportDataTypeDataContract.Activation));
                hdrColumn6.DisplayOrderBy = false;
                hdrColumn6.Width = new Unit("10%");
                _grdElementsGrid.HeaderColumns.Add(hdrColumn6);
                hdrColumn7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.SupportData.SupportDataEdit.tdIsParentColumnP2Gen@");
                hdrColumn7.Id = "grdElementsGrid_thIsParentColumn";
                hdrColumn7.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Is Parent?");
                // The parent flag is meaningful only for ProductCodeTranslation data, so the
                // column is hidden for every other type.
                hdrColumn7.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentData.Value.Type.Value, SupportDataTypeDataContract.ProductCodeTranslation));
                hdrColumn7.DisplayOrderBy = false;
                hdrColumn7.Width = new Unit("10%");
                _grdElementsGrid.HeaderColumns.Add(hdrColumn7);
                // The link column has no resource key and empty text, so its header cell stays
                // blank.
                hdrColumn8 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                hdrColumn8.Id = "grdElementsGrid_thEditColumn";
                hdrColumn8.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                hdrColumn8.DisplayOrderBy = false;
                hdrColumn8.Width = new Unit("5%");
                _grdElementsGrid.HeaderColumns.Add(hdrColumn8);
                if ((gridRowCreatorElementsGrid == null))
                {
                    // The delegate is called once per item with the item's row index and the
                    // item's value node, and returns a fully built row; the same index and item
                    // are passed on to every cell content method.
                    gridRowCreatorElementsGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.SupportData.Models.ISupportDataItemModelValueNode>(delegate(int rowIdxElementsGrid, AlneDex.Mvc.Community.SupportData.Models.ISupportDataItemModelValueNode item)
                    {
                        // The row is tied to this grid and to its index so that elements built for
                        // it can be told apart from other rows.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow newRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdElementsGrid, rowIdxElementsGrid, null);
                        newRow.Controller = this;
                        // The row takes the grid's IsVisible as it is when the row is built.
                        newRow.IsVisible = _grdElementsGrid.IsVisible;
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn newRowtdMappingIDColumn;
                        // Each cell is created with its row as owner and then also added to the
                        // row's Columns, the same two-step pattern used for every cell below.
                        newRowtdMappingIDColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(newRow, null);
                        // Cell Ids are the same for every row; only the row index passed to the
                        // content methods differs between rows.
                        newRowtdMappingIDColumn.Id = "grdElementsGridtd_thMappingIDColumn";
                        // HeaderId must equal the Id of the matching header column above; changing
                        // one without the other breaks the link between a cell and its header.
                        newRowtdMappingIDColumn.HeaderId = "grdElementsGrid_thMappingIDColumn";
                        newRowtdMappingIDColumn.Width = new Unit("15%");
                        newRow.Columns.Add(newRowtdMappingIDColumn);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan mappingIDColumnP2GenMappingIDViewSpan;
                        // The helper builds the cell's content from the item and row index and
                        // returns it; the caller is the one that places it into the cell's
                        // Elements.
                        mappingIDColumnP2GenMappingIDViewSpan = InitializeMappingIDColumnP2GenMappingIDElement(newRowtdMappingIDColumn, item, rowIdxElementsGrid);
                        newRowtdMappingIDColumn.Elements.Add(mappingIDColumnP2GenMappingIDViewSpan);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn newRowtdExternalIDColumn;
                        newRowtdExternalIDColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(newRow, null);
                        newRowtdExternalIDColumn.Id = "grdElementsGridtd_thExternalIDColumn";
                        newRowtdExternalIDColumn.HeaderId = "grdElementsGrid_thExternalIDColumn";
                        newRowtdExternalIDColumn.Width = new Unit("15%");
                        newRow.Columns.Add(newRowtdExternalIDColumn);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan externalIDColumnP2GenExternalIDElementViewSpan;
                        externalIDColumnP2GenExternalIDElementViewSpan = InitializeExternalIDColumnP2GenExternalIDElement(newRowtdExternalIDColumn, item, rowIdxElementsGrid);
                        newRowtdExternalIDColumn.Elements.Add(externalIDColumnP2GenExternalIDElementViewSpan);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn newRowtdSymbolColumn;
                        newRowtdSymbolColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(newRow, null);
                        newRowtdSymbolColumn.Id = "grdElementsGridtd_thSymbolColumn";
                        newRowtdSymbolColumn.HeaderId = "grdElementsGrid_thSymbolColumn";
                        newRowtdSymbolColumn.Width = new Unit("15%");
                        // Repeats the Symbol header's condition, so a hidden header also hides its
                        // cells and the row keeps the same number of visible cells as the header.
                        newRowtdSymbolColumn.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentData.Value.Type.Value, SupportDataTypeDataContract.PartMapping));
                        newRow.Columns.Add(newRowtdSymbolColumn);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan symbolColumnP2GenSymbolElementViewSpan;
                        symbolColumnP2GenSymbolElementViewSpan = InitializeSymbolColumnP2GenSymbolElement(newRowtdSymbolColumn, item, rowIdxElementsGrid);
                        newRowtdSymbolColumn.Elements.Add(symbolColumnP2GenSymbolElementViewSpan);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn newRowtdDescriptionColumn;
                        newRowtdDescriptionColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(newRow, null);
                        newRowtdDescriptionColumn.Id = "grdElementsGridtd_thDescriptionColumn";
                        newRowtdDescriptionColumn.HeaderId = "grdElementsGrid_thDescriptionColumn";
                        // Description stays visible for every type and takes the largest share of
                        // width.
                        newRowtdDescriptionColumn.Width = new Unit("40%");
                        newRow.Columns.Add(newRowtdDescriptionColumn);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan descriptionColumnP2GenDescriptionElementViewSpan;
                        descriptionColumnP2GenDescriptionElementViewSpan = InitializeDescriptionColumnP2GenDescriptionElement(newRowtdDescriptionColumn, item, rowIdxElementsGrid);
                        newRowtdDescriptionColumn.Elements.Add(descriptionColumnP2GenDescriptionElementViewSpan);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn newRowtdDisabledColumn;
                        newRowtdDisabledColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(newRow, null);
                        newRowtdDisabledColumn.Id = "grdElementsGridtd_thDisabledColumn";
                        newRowtdDisabledColumn.HeaderId = "grdElementsGrid_thDisabledColumn";
                        newRowtdDisabledColumn.Width = new Unit("10%");
                        // Same negated Activation test as the "Item disabled?" header; the two
                        // must stay identical or header and cells fall out of line.
                        newRowtdDisabledColumn.IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(Model.CurrentData.Value.Type.Value, SupportDataTypeDataContract.Activation));
                        newRow.Columns.Add(newRowtdDisabledColumn);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan disabledColumnP2GenDisabledElementViewSpan;
                        disabledColumnP2GenDisabledElementViewSpan = InitializeDisabledColumnP2GenDisabledElement(newRowtdDisabledColumn, item, rowIdxElementsGrid);
                        newRowtdDisabledColumn.Elements.Add(disabledColumnP2GenDisabledElementViewSpan);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn newRowtdActivationStateColumn;
                        newRowtdActivationStateColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(newRow, null);
                        newRowtdActivationStateColumn.Id = "grdElementsGridtd_thActivationStateColumn";
                        newRowtdActivationStateColumn.HeaderId = "grdElementsGrid_thActivationStateColumn";
                        newRowtdActivationStateColumn.Width = new Unit("10%");
                        // Same Activation test as its header, making this cell the counterpart of
                        // the disabled cell for Activation data.
                        newRowtdActivationStateColumn.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentData.Value.Type.Value, SupportDataTypeDataContract.Activation));
                        newRow.Columns.Add(newRowtdActivationStateColumn);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan activationStateColumnActivationStateSpanElementViewSpan;
                        activationStateColumnActivationStateSpanElementViewSpan = InitializeActivationStateColumnActivationStateSpanElement(newRowtdActivationStateColumn, item, rowIdxElementsGrid);
                        newRowtdActivationStateColumn.Elements.Add(activationStateColumnActivationStateSpanElementViewSpan);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn newRowtdIsParentColumn;
                        newRowtdIsParentColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(newRow, null);
                        newRowtdIsParentColumn.Id = "grdElementsGridtd_thIsParentColumn";
                        newRowtdIsParentColumn.HeaderId = "grdElementsGrid_thIsParentColumn";
                        newRowtdIsParentColumn.Width = new Unit("10%");
                        // Same ProductCodeTranslation test as the "Is Parent?" header.
                        newRowtdIsParentColumn.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentData.Value.Type.Value, SupportDataTypeDataContract.ProductCodeTranslation));
                        newRow.Columns.Add(newRowtdIsParentColumn);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel isParentColumnP2GenlblIsParentViewLabel;
                        // This column's content is a label rather than a span, as the return type
                        // of its helper shows.
                        isParentColumnP2GenlblIsParentViewLabel = InitializeIsParentColumnP2GenlblIsParentElement(newRowtdIsParentColumn, item, rowIdxElementsGrid);
                        newRowtdIsParentColumn.Elements.Add(isParentColumnP2GenlblIsParentViewLabel);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn newRowtdEditColumn;
                        newRowtdEditColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(newRow, null);
                        newRowtdEditColumn.Id = "grdElementsGridtd_thEditColumn";
                        newRowtdEditColumn.HeaderId = "grdElementsGrid_thEditColumn";
                        newRowtdEditColumn.Width = new Unit("5%");
                        newRow.Columns.Add(newRowtdEditColumn);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink detailItemP3GenViewLink;
                        // The last cell holds two links, the detail link first and the edit link
                        // second; their order in Elements is the order in which they are added.
                        detailItemP3GenViewLink = InitializeDetailItemP3GenElement(newRowtdEditColumn, item, rowIdxElementsGrid);
                        newRowtdEditColumn.Elements.Add(detailItemP3GenViewLink);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink editItemP3GenViewLink;
                        editItemP3GenViewLink = InitializeEditItemP3GenElement(newRowtdEditColumn, item, rowIdxElementsGrid);
                        newRowtdEditColumn.Elements.Add(editItemP3GenViewLink);
                        // Returning the row hands it to the rows creator, which decides where it
                        // goes in the grid.
                        return newRow;
                    });
                }
                // Model.CurrentDataItems is passed as it is at this moment, not through a lambda
                // like ValueNode, together with the per-row delegate that the rows creator calls
                // for each item.
                _grdElementsGrid.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.SupportData.Models.ISupportDataItemModelValueNode, AlneDex.Mvc.Community.SupportData.Models.ISupportDataItemModel>(Model.CurrentDataItems, gridRowCreatorElementsGrid);
                // The identifier is assigned only when the item collection exists and is enabled;
                // a null or disabled collection keeps whatever NodeId it already had.
                if (((object.ReferenceEquals(Model.CurrentDataItems, null) != true) 
                            && Model.CurrentDataItems.IsEnabled))
                {
                    // The identifier is built from the item collection itself, so it refers to
                    // that node of the model.
                    elementNodeIdElementsGrid = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentDataItems);
                    // The node name matches the grid's Id set above, "grdElementsGrid".
                    elementNodeIdElementsGrid.Name = "grdElementsGrid";
                    // Storing the identifier on the collection links that model node to this grid
                    // by name.
                    Model.CurrentDataItems.NodeId = elementNodeIdElementsGrid;
                }
            }
        }
    }
}
