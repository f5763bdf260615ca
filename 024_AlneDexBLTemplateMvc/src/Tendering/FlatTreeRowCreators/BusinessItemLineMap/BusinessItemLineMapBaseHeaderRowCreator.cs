/*
 * Builds the header row of the business item line map flat tree from a buyer name and a request
 * reference passed to the constructor. AddContent lets the base fill the header cell and stretches
 * that cell to full height. It then appends a one-row table with two cells: an empty 40% cell, and
 * a 15% cell that shows the buyer name above the request reference, separated by a line break. The
 * two strings are stored as given and are only read when AddContent runs.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    [Serializable()]
    public class BusinessItemLineMapBaseHeaderRowCreator : MVCViewFlatTreeHeaderRowCreator
    {
        private string buyerName;
        private string requestReference;

        public BusinessItemLineMapBaseHeaderRowCreator(string buyerName, string requestReference)
        {
            this.buyerName = buyerName;
            this.requestReference = requestReference;
        }

        public override void AddContent(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell contentCell)
        {
            // The base content is added first, and the values table built below is appended after
            // it.
            base.AddContent(contentCell);

            // content cell
            contentCell.Attributes.Add("style", "height: 100%;");

            // values table
            MVCViewTable valuesTable = new MVCViewTable(null);
            valuesTable.Controller = contentCell.Controller;
            valuesTable.CssClass = "BusinessItemLineMap";
            valuesTable.Attributes.Add("style", "height: 100%;");
            // The Rows, Cells and ChildElements collections are created here before anything is
            // added to them.
            valuesTable.Rows = new MVCViewTableRowCollection();

            // values row
            MVCViewTableRow valuesRow = new MVCViewTableRow(null);
            valuesRow.Controller = contentCell.Controller;
            valuesRow.Cells = new MVCViewTableCellCollection();

            // first empty column
            MVCViewTableCell firstEmptyColumn = new MVCViewTableCell(null);
            contentCell.Id = "HeaderContent";
            contentCell.Controller = contentCell.Controller;
            contentCell.CssClass = "FltHeaderContent";
            // This 40% leading cell stays empty, so the header text starts where the value lines
            // place their 15% separator column.
            firstEmptyColumn.Attributes.Add("style", "width: 40%;");

            valuesRow.Cells.Add(firstEmptyColumn);

            MVCViewTableCell headerDataCell = new MVCViewTableCell(null);
            headerDataCell.Controller = contentCell.Controller;
            // overflow:hidden clips a long buyer name or reference to the 15% column.
            headerDataCell.Attributes.Add("style", "text-align:left;  overflow:hidden; width: 15%;");
            headerDataCell.CssClass = "LeftSeparator";
            headerDataCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            //buyer name
            MVCViewSpan buyerNameSpan = new MVCViewSpan(null);
            buyerNameSpan.Id = "BuyerName";
            buyerNameSpan.Attributes.Add("style", "margin-left:3px;");
            buyerNameSpan.Controller = contentCell.Controller;
            buyerNameSpan.Text = new StringValueNode(this.buyerName);
            
            headerDataCell.ChildElements.Add(buyerNameSpan);

            //break line
            MVCViewBreakline breakline = new MVCViewBreakline(null);
            headerDataCell.ChildElements.Add(breakline);

            //request reference
            MVCViewSpan itemsCount = new MVCViewSpan(null);
            itemsCount.Id = "RequestReference";
            itemsCount.Attributes.Add("style", "color: White; margin-left:3px;");
            itemsCount.Controller = contentCell.Controller;
            itemsCount.Text = new StringValueNode(this.requestReference);

            headerDataCell.ChildElements.Add(itemsCount);
            valuesRow.Cells.Add(headerDataCell);
            valuesTable.Rows.Add(valuesRow);
            contentCell.ChildElements.Add(valuesTable);
        }
    }
}
