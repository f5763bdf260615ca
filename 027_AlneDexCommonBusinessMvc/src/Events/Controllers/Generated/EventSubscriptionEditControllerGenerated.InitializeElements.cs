/*
 * Lazily builds, once per controller instance, the view elements for part of an SMS message
 * section: a grid of the parameters exposed by the selected event catalog, a grid of allowed
 * functions, and two table cells, one of which hosts the functions grid. Each grid initializer
 * makes one header column, a row-creator delegate that builds one row per collection item and
 * fills its single column with a span from a per-row initializer, and binds the grid to a
 * collection node on Model. On first build the bound model node is tagged with a node identifier
 * named after the grid, linking the element and its data node. Parent element fields are read when
 * ParentElement is set, so a parent's initializer has to assign its field before a child's
 * initializer runs.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Collections.Generic;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ValueNodeProcessing;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Vortal = Fenlalio.CommonLibrary;

using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Contracts;
using AlneDex.CommonBusiness.Events;
using AlneDex.CommonBusiness.Services.Contracts; // Business Services.
using AlneDex.CommonBusiness.Services.Contracts.ServiceMessages; // Business ServiceMessages.
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Events;
using AlneDex.CommonBusiness.Mvc.Events.Controllers;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Data;
using AlneDex.CommonBusiness.Mvc.Events.Models.List;
using AlneDex.CommonBusiness.Mvc.Events.Repositories;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    /// <summary>
    /// ControllerGenerated class for handling action EventSubscriptionEdit.
    /// </summary>
    public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel>
    {
        #region initialize elements
        /// <summary>
        /// Method that intializes a grid grdListVarNamesGridP2Gen, child element of fdsMessageSMSP2Gen.tblSendMessageTable.trRow.tdCell2.tblTable.trRow.tdCell1.
        /// </summary>
        public virtual void InitializeListVarNamesGridP2GenElement()
        {
            // The null check makes the call idempotent: the grid, its row creator and the node
            // tagging below are all built only on the first call, and later calls do nothing.
            if (_grdListVarNamesGridP2Gen == null)
            {
                // One empty wrapper instance is shared as both HelpText and Title of the grid.
                var emptyText = new StringValueWrapper("");
                
                // The single header column of the grid; every row column points back to it by its
                // Id through HeaderId.
                var gridHeaderColumn__ = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionEdit.tdListVarNamesGridColP2Gen@")
                {
                    Id = "grdListVarNamesGridP2Gen_thListVarNamesGridCol",
                    Text = new StringValueWrapper("Available Variables")
                    , DisplayOrderBy = false
                };
                // Rows are not built here; the delegate is stored and called later with each item
                // and its zero-based index.
                MVCViewGridRowCreator<EventCatalogParameterModelValueNode> rowCreator__ = new MVCViewGridRowCreator<EventCatalogParameterModelValueNode>((int rowIdxListVarNamesGrid, EventCatalogParameterModelValueNode item) => 
                {
                    #region Setting Variables
                    // The lambda reads the grid field when a row is created, which is after the
                    // field is assigned below, so the row gets the finished grid as its owner.
                    MVCViewGridRow gridRow__ = new MVCViewGridRow(_grdListVarNamesGridP2Gen, rowIdxListVarNamesGrid)
                    {
                        Controller = this
                    };
                    // Row visibility is copied from the grid at the moment the row is created, not
                    // kept in sync afterwards.
                    gridRow__.IsVisible = _grdListVarNamesGridP2Gen.IsVisible;
                    #endregion
                    #region Setting Columns
                    // HeaderId must equal the header column Id set above for the cell to line up
                    // with its header.
                    var gridHeaderColumn0 = new MVCViewGridColumn(gridRow__)
                    {
                        Id = "grdListVarNamesGridP2Gentd_thListVarNamesGridCol",
                        HeaderId = "grdListVarNamesGridP2Gen_thListVarNamesGridCol"
                    };
                    gridRow__.Columns.Add(gridHeaderColumn0);
                    #region Setting children elements for a column
                    {
                        // The per-row span is given the column as parent plus the current item and
                        // index, so its Id can carry the row number.
                        var childrenElement0 = InitializeListVarNamesGridColP2GenListVarNamesGridHeaderElement(gridHeaderColumn0, item, rowIdxListVarNamesGrid);
                        gridHeaderColumn0.Elements.Add(childrenElement0);
                    }
                    #endregion
                    #endregion
                    return gridRow__;
                });

                // HelpText and Title use the shared empty wrapper, and IsSelectable false builds
                // the grid without row selection.
                _grdListVarNamesGridP2Gen = new MVCViewGrid("CommonBusiness.Events.EventSubscriptionEdit.grdListVarNamesGridP2Gen")
                {
                    Controller = this,
                    Id = "grdListVarNamesGridP2Gen",
                    ValueNode = () => Model.SelectedEventCatalog.Value.ExposedParameters,
                    ParentElement = _fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell1,
                    HelpText = emptyText,
                    Title = emptyText,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                    
                   
                };
                _grdListVarNamesGridP2Gen.HeaderColumns.Add(gridHeaderColumn__);
                // Unlike ValueNode, the rows creator receives the collection object as it is at
                // this moment, so replacing ExposedParameters later does not change which
                // collection rows are built from.
                _grdListVarNamesGridP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<EventCatalogParameterModelValueNode, EventCatalogParameterModel>(Model.SelectedEventCatalog.Value.ExposedParameters, rowCreator__);
            
            // Still inside the first-build block, so tagging happens once; it is skipped when no
            // catalog is selected, the collection is null, or it is disabled.
            if (Model.SelectedEventCatalog.HasValue && Model.SelectedEventCatalog.Value.ExposedParameters != null && Model.SelectedEventCatalog.Value.ExposedParameters.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(Model.SelectedEventCatalog.Value.ExposedParameters); 
                // The node name equals the grid Id, pairing the model node with this grid.
                nodeId.Name = "grdListVarNamesGridP2Gen"; 
                Model.SelectedEventCatalog.Value.ExposedParameters.NodeId = nodeId;
            }
            }
        }

        
        /// <summary>
        /// Initialize element listVarNamesGridHeader, child element of listVarNamesGridCol. Parent is grdListVarNamesGridP2Gen.thListVarNamesGridCol
        /// </summary>
        /// <param name="rowIdxListVarNamesGrid">Param of row iteration that retrieves current idx</param>
        public virtual MVCViewSpan InitializeListVarNamesGridColP2GenListVarNamesGridHeaderElement(MVCViewElement listVarNamesGridColColumn, EventCatalogParameterModelValueNode item, int rowIdxListVarNamesGrid)
        {
            // Builds the text span for one row; it is called from the row-creator delegate, once
            // per item.
            var listVarNamesGridHeaderSpan = new MVCViewSpan(null) 
            {
                Controller = this,
                Id = String.Format("tdListVarNamesGridColP2Gen_spnListVarNamesGridHeader_{0}", rowIdxListVarNamesGrid),
                ValueNode = () => item.Value.Name,
                ParentElement = listVarNamesGridColColumn
                   
            };
            // Text is the item's name wrapper only when both the item and its name have values,
            // otherwise null, which also makes the type test below fail.
            listVarNamesGridHeaderSpan.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // Only a format wrapper gets the extra attribute; plain text spans are left as they
            // are.
            if(listVarNamesGridHeaderSpan.Text is StringFormatValueWrapper) //to be used in js to showcase the formatted text in tooltips
            {
                var sentenceValues = new List<object>();
                var text = listVarNamesGridHeaderSpan.Text as StringFormatValueWrapper;
                foreach (var childWrapper in text.Values) //Assign Values if the value is a string formatter
                {
                    // A missing inner value becomes an empty string, so the list always has one
                    // entry per inner value; with two values where the second is missing, the
                    // second entry has an empty value, and color is always empty.
                    sentenceValues.Add(new { color = string.Empty, value = childWrapper.HasValue ? childWrapper.Value : string.Empty });
                }
                // The list is serialized through the HTML-attribute helper so it can be stored in
                // a data attribute.
                listVarNamesGridHeaderSpan.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }


            // The name node is tagged only when the item has a value and its name node is present
            // and enabled.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                // The node name repeats the span Id built above, so the span and its name node
                // share the same row-specific identifier.
                nodeId.Name = String.Format("tdListVarNamesGridColP2Gen_spnListVarNamesGridHeader_{0}", rowIdxListVarNamesGrid); 
                item.Value.Name.NodeId = nodeId;
            }

            return listVarNamesGridHeaderSpan;
        }
        
        
        #region declare elements msg SMSP2Gen
        /// <summary>
        /// Method that intializes a tableCell fdsMessageSMSP2Gen.tblSendMessageTable.trRow2.tdCell2.tblTable.trRow.tdCell2, child element of tableRow.
        /// </summary>
        public virtual void InitializeMessageSMSP2GenSendMessageTableRow2Cell2TableRowCell2Element()
        {
            if (_fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell2 == null)
            {
                 // This cell is only a fixed 20px spacer in the same row and gets no child
                 // elements.
                 _fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell2 = new MVCViewTableCell(null)
                {
                   Controller = this,
                   Id = "fdsMessageSMSP2Gen_tblSendMessageTable_trRow2_tdCell2_tblTable_trRow_tdCell2",
                   ParentElement = _fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRow,
                   Width = new Unit("20px")
                };
            }
        }

        /// <summary>
        /// Method that intializes a tableCell fdsMessageSMSP2Gen.tblSendMessageTable.trRow2.tdCell2.tblTable.trRow.tdCell3, child element of tableRow.
        /// </summary>
        public virtual void InitializeMessageSMSP2GenSendMessageTableRow2Cell2TableRowCell3Element()
        {
            if (_fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell3 == null)
            {
                 // The cell field is assigned before the functions grid is initialized, so the
                 // grid picks up this cell as its ParentElement.
                 _fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell3 = new MVCViewTableCell(null)
                {
                   Controller = this,
                   Id = "fdsMessageSMSP2Gen_tblSendMessageTable_trRow2_tdCell2_tblTable_trRow_tdCell3",
                   ParentElement = _fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRow
                  ,AddAttributes = { {new StringValueWrapper("Style"), new StringValueWrapper("vertical-align: top ") }}
                };
                // The child collection is created fresh here, before the grid is added to it.
                _fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Must run after the cell is assigned and before the Add, so the grid field is
                // non-null when it is added.
                InitializeListFunctionsGridSMSP2GenElement();
                _fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell3.ChildElements.Add(_grdListFunctionsGridSMSP2Gen);
            }
        }

        /// <summary>
        /// Method that intializes a grid grdListFunctionsGridSMSP2Gen, child element of fdsMessageSMSP2Gen.tblSendMessageTable.trRow2.tdCell2.tblTable.trRow.tdCell3.
        /// </summary>
        public virtual void InitializeListFunctionsGridSMSP2GenElement()
        {
            // Same once-only pattern as the variables grid, but bound to Model.AllowedFunctions
            // with parameter items.
            if (_grdListFunctionsGridSMSP2Gen == null)
            {
                var emptyText = new StringValueWrapper("");
                
                // The single header column; its Id is what each row column's HeaderId refers to.
                var gridHeaderColumn__ = new MVCViewGridHeaderColumn("CommonBusiness.Events.EventSubscriptionEdit.tdListFunctionsGridCol1P2Gen@")
                {
                    Id = "grdListFunctionsGridSMSP2Gen_thListFunctionsGridCol",
                    Text = new StringValueWrapper("Available Functions")
                    , DisplayOrderBy = false
                };
                // Each item becomes one row whose only column holds a span built by the per-row
                // initializer.
                MVCViewGridRowCreator<EventSubscriptionParameterModelValueNode> rowCreator__ = new MVCViewGridRowCreator<EventSubscriptionParameterModelValueNode>((int rowIdxListFunctionsGridSMS, EventSubscriptionParameterModelValueNode item) => 
                {
                    #region Setting Variables
                    // The grid field is read when the row is created, after it has been assigned
                    // below.
                    MVCViewGridRow gridRow__ = new MVCViewGridRow(_grdListFunctionsGridSMSP2Gen, rowIdxListFunctionsGridSMS)
                    {
                        Controller = this
                    };
                    // Row visibility is copied from the grid at row creation time.
                    gridRow__.IsVisible = _grdListFunctionsGridSMSP2Gen.IsVisible;
                    #endregion
                    #region Setting Columns
                    var gridHeaderColumn0 = new MVCViewGridColumn(gridRow__)
                    {
                        Id = "grdListFunctionsGridSMSP2Gentd_thListFunctionsGridCol",
                        HeaderId = "grdListFunctionsGridSMSP2Gen_thListFunctionsGridCol"
                    };
                    gridRow__.Columns.Add(gridHeaderColumn0);
                    #region Setting children elements for a column
                    {
                        // The span gets the column, the current item and its row index.
                        var childrenElement0 = InitializeListFunctionsGridCol1P2GenListFunctionsGridHeaderElement(gridHeaderColumn0, item, rowIdxListFunctionsGridSMS);
                        gridHeaderColumn0.Elements.Add(childrenElement0);
                    }
                    #endregion
                    #endregion
                    return gridRow__;
                });

                // Parent is the tdCell3 cell, which already exists when this is called from that
                // cell's initializer.
                _grdListFunctionsGridSMSP2Gen = new MVCViewGrid("CommonBusiness.Events.EventSubscriptionEdit.grdListFunctionsGridSMSP2Gen")
                {
                    Controller = this,
                    Id = "grdListFunctionsGridSMSP2Gen",
                    ValueNode = () => Model.AllowedFunctions,
                    ParentElement = _fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell3,
                    HelpText = emptyText,
                    Title = emptyText,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                    
                   
                };
                _grdListFunctionsGridSMSP2Gen.HeaderColumns.Add(gridHeaderColumn__);
                // The rows creator holds the AllowedFunctions collection object as it is at this
                // moment.
                _grdListFunctionsGridSMSP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<EventSubscriptionParameterModelValueNode, EventSubscriptionParameterModel>(Model.AllowedFunctions,  rowCreator__);
            
            // Still inside the first-build block; the node is tagged only when it is non-null and
            // enabled.
            if (Model.AllowedFunctions != null && Model.AllowedFunctions.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(Model.AllowedFunctions); 
                // The node name equals the grid Id, linking AllowedFunctions to this grid.
                nodeId.Name = "grdListFunctionsGridSMSP2Gen"; 
                Model.AllowedFunctions.NodeId = nodeId;
            }
            }
        }

        
        #endregion
        #endregion
    }
}
