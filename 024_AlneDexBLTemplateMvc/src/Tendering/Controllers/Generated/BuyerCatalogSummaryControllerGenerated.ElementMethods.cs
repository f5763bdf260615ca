/*
 * Builds the grid that lists the lots of the model's current catalog. It has three fixed header
 * columns and a row factory that, for each lot, builds one row with a column per header and fills
 * each column through its own initializer method. The grid field is created only while it is still
 * null, so a later call keeps the existing grid. Every element id inside a row ends with the
 * zero-based row index, which keeps ids distinct across rows. When the catalog's lots are present
 * and enabled, the lots node also gets a node identifier carrying the grid's name.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Permissions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Web;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    

    #pragma warning disable 1591

    public abstract partial class BuyerCatalogSummaryControllerGenerated : BusinessLineControllerBase<BuyerCatalogSummaryModel>
    {
    #region Element methods
    /// <summary>
    ///     Initializes the SummaryLotsGrid MVCViewGrid object.
    /// </summary>
    public virtual void InitializeSummaryLotsGridElement()
    {
          // The null guard makes this method safe to call more than once: header columns and the
          // row creator are set up only on the first call, so columns are never added twice.
          if (_grdSummaryLotsGrid == null)
          {
              // A single empty wrapper instance is shared by both HelpText and Title.
              StringValueWrapper emptyHelpTextOrTitleWrapper = new StringValueWrapper("");
                // ValueNode is a lambda, so the lots node is looked up whenever the grid evaluates
                // it rather than once here. ParentElement, however, takes the current value of the
                // summary cell field at this moment, null included.
                _grdSummaryLotsGrid = new MVCViewGrid("BusinessLine.Tendering.BuyerCatalogSummary.grdSummaryLotsGrid")
                  {
                     Controller = this,
                     Id = "grdSummaryLotsGrid",
                     ValueNode = () => Model.CurrentCatalog.Value.Lots,
                     CssClass = @"FenlalioGrid",
                     Width = new System.Web.UI.WebControls.Unit("100%"),
                     ParentElement = _sumSummaryInfoTblCatalogSummaryTrRow7TdCell1,
                     HelpText = emptyHelpTextOrTitleWrapper,
                     Title = emptyHelpTextOrTitleWrapper,
                     TableCssClass = "FenlalioGrid"
                            , IsSelectable = false,  
                 
                  };

                   // Each header Id must equal the HeaderId of the matching row column built
                   // below. The widths of 10%, 30% and 60% add up to 100% and are repeated on the
                   // row columns. Sorting by header is turned off.
                   _grdSummaryLotsGrid.HeaderColumns.Add(new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogSummary.tdLotMainColumnP2Gen@")
                   {
                       Id = "grdSummaryLotsGrid_thLotMainColumn",
                       Text = new StringValueWrapper("Lot"),
                       DisplayOrderBy = false,
                       Width = new System.Web.UI.WebControls.Unit("10%"),
                   });

                   _grdSummaryLotsGrid.HeaderColumns.Add(new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogSummary.tdLotDescriptionColumnP2Gen@")
                   {
                       Id = "grdSummaryLotsGrid_thLotDescriptionColumn",
                       Text = new StringValueWrapper("Description"),
                       DisplayOrderBy = false,
                       Width = new System.Web.UI.WebControls.Unit("30%"),
                   });

                   _grdSummaryLotsGrid.HeaderColumns.Add(new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogSummary.tdLotCategoryColumnP2Gen@")
                   {
                       Id = "grdSummaryLotsGrid_thLotCategoryColumn",
                       Text = new StringValueWrapper("Main Category"),
                       DisplayOrderBy = false,
                       Width = new System.Web.UI.WebControls.Unit("60%"),
                   });




              // The creator gets the zero-based row index and the lot node. It builds the columns
              // in header order (lot number, description, category) and passes the same item and
              // index to every cell initializer.
              MVCViewGridRowCreator<LotModelValueNode> rowCreatorT;
              rowCreatorT = new MVCViewGridRowCreator<LotModelValueNode>((int rowIdxSummaryLotsGrid, LotModelValueNode item) =>
                  {
                      MVCViewGridRow row = new MVCViewGridRow(_grdSummaryLotsGrid, rowIdxSummaryLotsGrid) { Controller = this };

                        // A row copies the grid's visibility as it stands at the moment the row is
                        // built.
                        row.IsVisible = _grdSummaryLotsGrid.IsVisible;
  
                        MVCViewGridColumn column0 = new MVCViewGridColumn(row)
                        {
                            Id = "grdSummaryLotsGridtd_thLotMainColumn",
                            HeaderId = "grdSummaryLotsGrid_thLotMainColumn",
                            Width = new System.Web.UI.WebControls.Unit("10%"),

                        };
                        row.Columns.Add(column0);
  
                        // The first column shows the lot's one-based position, not a value taken
                        // from the lot.
                        MVCViewSpan column0element0 = InitializeLotMainColumnP2GenLotOrderSpanElement(column0, item, rowIdxSummaryLotsGrid);
                        column0.Elements.Add(column0element0);

                        MVCViewGridColumn column1 = new MVCViewGridColumn(row)
                        {
                            Id = "grdSummaryLotsGridtd_thLotDescriptionColumn",
                            HeaderId = "grdSummaryLotsGrid_thLotDescriptionColumn",
                            Width = new System.Web.UI.WebControls.Unit("30%"),

                        };
                        row.Columns.Add(column1);
  
                        MVCViewSpan column1element0 = InitializeLotDescriptionColumnP2GenLotDescriptionSpanElement(column1, item, rowIdxSummaryLotsGrid);
                        column1.Elements.Add(column1element0);

                        MVCViewGridColumn column2 = new MVCViewGridColumn(row)
                        {
                            Id = "grdSummaryLotsGridtd_thLotCategoryColumn",
                            HeaderId = "grdSummaryLotsGrid_thLotCategoryColumn",
                            Width = new System.Web.UI.WebControls.Unit("60%"),

                        };
                        row.Columns.Add(column2);
  
                        // The category column holds a nested table rather than a single span.
                        MVCViewTable column2element0 = InitializeLotCategoryColumnP2GenLotInfoTableElement(column2, item, rowIdxSummaryLotsGrid);
                        column2.Elements.Add(column2element0);
                 
                      return row;
                  });


              // Unlike ValueNode, this reads the lots node right away, when the grid is first
              // initialized. That collection, together with the row creator, supplies the grid's
              // rows.
              _grdSummaryLotsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<LotModelValueNode, LotModel>(Model.CurrentCatalog.Value.Lots, rowCreatorT);




#region Node Identifier


// The identifier is attached only when the catalog has a value, its lots node exists and is
// enabled. Otherwise the node's NodeId is left as it was.
if(Model.CurrentCatalog.HasValue && Model.CurrentCatalog.Value.Lots != null && Model.CurrentCatalog.Value.Lots.IsEnabled)
{
    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentCatalog.Value.Lots);
    nodeIdentifier.Name = "grdSummaryLotsGrid";
    Model.CurrentCatalog.Value.Lots.NodeId = nodeIdentifier;
}

#endregion Node Identifier
          }
      }

      #region MVCViewGrid initialization method

      /// <summary>
      /// Builds the order span. For row index 0 the id is "tdLotMainColumnP2Gen_spnLotOrderSpan_0"
      /// and the text is the integer 1.
      /// </summary>
      public virtual MVCViewSpan InitializeLotMainColumnP2GenLotOrderSpanElement(MVCViewElement lotMainColumnColumn, LotModelValueNode item, int rowIdxSummaryLotsGrid){

        var element = new MVCViewSpan()
        {
              Controller = this,
              Id = string.Format("tdLotMainColumnP2Gen_spnLotOrderSpan_{0}", rowIdxSummaryLotsGrid),
              ParentElement = lotMainColumnColumn
        };
        var obj = element;
        
          obj.Text = new IntValueWrapper(rowIdxSummaryLotsGrid + 1);


        // When the text is a format wrapper, each of its values becomes an object with an empty
        // reference and the value, or an empty string when the value is absent. The list is then
        // serialized into the data-sentencevalues attribute.
        if (obj.Text is StringFormatValueWrapper)
        {
            List<object> valuesList = new List<object>();
            StringFormatValueWrapper sentenceValues = obj.Text as StringFormatValueWrapper;
            foreach (var x in sentenceValues.Values)
            {
                valuesList.Add(new { reference = string.Empty, value = x.HasValue ? x.Value : string.Empty });
            }
            obj.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
        }

        return obj;
        }
      /// <summary>
      /// Builds the description span. Its id is suffixed with the row index in the same way as the
      /// order span.
      /// </summary>
      public virtual MVCViewSpan InitializeLotDescriptionColumnP2GenLotDescriptionSpanElement(MVCViewElement lotDescriptionColumnColumn, LotModelValueNode item, int rowIdxSummaryLotsGrid){

          var element = new MVCViewSpan()
          {
              Controller = this,
              Id = string.Format("tdLotDescriptionColumnP2Gen_spnLotDescriptionSpan_{0}", rowIdxSummaryLotsGrid),
              ParentElement = lotDescriptionColumnColumn

          };

          var obj = element;
          
        // The text is the lot's name node only when both the lot and its name have values;
        // otherwise it is null. With null text the type check below is false, so no
        // sentence-values attribute is written.
        obj.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;

        // Same sentence-values serialization as in the order span.
        if (obj.Text is StringFormatValueWrapper)
        {
            List<object> valuesList = new List<object>();
            StringFormatValueWrapper sentenceValues = obj.Text as StringFormatValueWrapper;
            foreach (var x in sentenceValues.Values)
            {
                valuesList.Add(new { reference = string.Empty, value = x.HasValue ? x.Value : string.Empty });
            }
            obj.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
        }

        return obj;
        }
      /// <summary>
      /// Builds a borderless, full-width table. Its two rows are added in fixed order, row 1 then
      /// row 2, and both receive the same lot and row index.
      /// </summary>
      public virtual MVCViewTable InitializeLotCategoryColumnP2GenLotInfoTableElement(MVCViewElement lotCategoryColumnColumn, LotModelValueNode item, int rowIdxSummaryLotsGrid){

         var element = new MVCViewTable()
         {
              Controller = this,
               Id = string.Format("tdLotCategoryColumnP2Gen_tblLotInfoTable_{0}", rowIdxSummaryLotsGrid),
               CssClass = "NoBorders",
              Width = new System.Web.UI.WebControls.Unit("100%"),
              ParentElement = lotCategoryColumnColumn
         };
        var obj = element; 

        // A fresh child collection means the two rows added below are the table's only children.
        obj.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        MVCViewTableRow childElement0 = InitializeLotCategoryColumnP2GenLotInfoTableRow1Element(obj, item, rowIdxSummaryLotsGrid);
        obj.ChildElements.Add(childElement0);
        MVCViewTableRow childElement1 = InitializeLotCategoryColumnP2GenLotInfoTableRow2Element(obj, item, rowIdxSummaryLotsGrid);
        obj.ChildElements.Add(childElement1);

        return obj;
        }
      /// <summary>
      /// The row id extends the table id. For row index 2 it is
      /// "tdLotCategoryColumnP2Gen_tblLotInfoTable_2_trRow1".
      /// </summary>
      public virtual MVCViewTableRow InitializeLotCategoryColumnP2GenLotInfoTableRow1Element(MVCViewElement parent, LotModelValueNode item, int rowIdxSummaryLotsGrid){

        var element = new MVCViewTableRow()
        {
              Controller = this,
              Id = string.Format("tdLotCategoryColumnP2Gen_tblLotInfoTable_{0}_trRow1", rowIdxSummaryLotsGrid),
              ParentElement = parent
        };
        var obj = element; 

        // A new cell collection is created and given exactly one cell.
        obj.Cells = new MVCViewTableCellCollection();

        MVCViewTableCell cell0 = InitializeLotCategoryColumnP2GenLotInfoTableRow1Cell1Element(element, item, rowIdxSummaryLotsGrid);
        obj.Cells.Add(cell0);


        return obj;
        }
      /// <summary>
      /// The cell id adds "_tdCell1" to the row id, so the cell can be told apart from its row for
      /// the same lot.
      /// </summary>
      public virtual MVCViewTableCell InitializeLotCategoryColumnP2GenLotInfoTableRow1Cell1Element(MVCViewElement parent, LotModelValueNode item, int rowIdxSummaryLotsGrid){

         var element = new MVCViewTableCell()
         {
              Controller = this,
               Id = string.Format("tdLotCategoryColumnP2Gen_tblLotInfoTable_{0}_trRow1_tdCell1", rowIdxSummaryLotsGrid),
              ParentElement = parent
         };
        var obj = element; 

        obj.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        // The category span is built with this cell as its parent and becomes the cell's only
        // child element.
        MVCViewSpan childElement0 = InitializeLotCategoryColumnP2GenLotInfoTableRow1Cell1LotCategorySpanElement(obj, item, rowIdxSummaryLotsGrid);
        obj.ChildElements.Add(childElement0);

        return obj;
        }
      #endregion MVCViewGrid initialization method
    #endregion Element methods
}

    #pragma warning restore 1591
}
