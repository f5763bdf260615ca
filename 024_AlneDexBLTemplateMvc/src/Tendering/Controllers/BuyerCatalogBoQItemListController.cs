namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    #region Namespaces

    using System.Collections.Generic;
    using System.Linq;
    using System.Web.UI.WebControls;

    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    #endregion

    /// <summary>
    /// Class <c>BuyerCatalogBoQItemListController</c>, as a controller class
    /// implements the methods declared in its abstract base class.
    /// Provides the navigation and interaction of the user with the application 
    /// domain model and its sequence.
    /// This class interacts with domain model <c>AlneDex.Mvc.Marketplace.TenderingSupport.Models</c> in the 
    /// assembly: <c>AlneDex.Mvc.Marketplace.dll</c> 
    /// </summary>
    public class BuyerCatalogBoQItemListController : BuyerCatalogBoQItemListControllerGenerated
    {
        /// <summary>
        /// Method <c>InitializeAnswersTableElement</c> initializes and visualizes the answers table element.
        /// </summary>
        public override void InitializeAnswersTableElement()
        {
            base.InitializeAnswersTableElement();

            // Runs after the base initializer, so it sees the table that the base has set up.
            this.CreateAnswerRows();
        }

        /// <summary>
        /// Method <c>CreateAnswerRows</c> ensures the answers table has a child element collection.
        /// </summary>
        private void CreateAnswerRows()
        {
            // Creates the collection only when the base left it null, so anything the base already
            // added is kept.
            if (this._tblAnswersTable.ChildElements == null)
            {
                this._tblAnswersTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            }
        }

        /// <summary>
        /// Function <c>GetSupplierLines</c> Gets the supplier lines matching a line identifier.
        /// </summary>
        /// <param name="lineIdentifier">The line identifier.</param>
        private List<BusinessItemLineModelValueNode> GetSupplierLines(string lineIdentifier)
        {
            // Where never returns null, so the null check below always passes. A line with no
            // matching offers gives an empty list, not null.
            var lineSuppliersOrdered = this.Model.SuppliersAnswers.Value.Where(Lines => Lines.Value.Identifier.Value == lineIdentifier);
            if (lineSuppliersOrdered != null)
            {
                return lineSuppliersOrdered.ToList();
            }

            return null;
        }

        /// <summary>
        ///  Method that creates Buyer details performed by Supplier.
        /// </summary>
        /// <param name="norlaRen">Norlaren model.</param>
        /// <param name="supplierLines">Supplier's lines.</param>
        /// <param name="rowIndex">Row index.</param>
        /// <returns>
        /// Returns the created row object for the answer line.
        /// </returns>
        private MVCViewTableRow CreateBuyerDetailRow(BusinessItemLineModelValueNode norlaRen, List<BusinessItemLineModelValueNode> supplierLines, int rowIndex)
        {
            MVCViewTableRow row = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = $"_tblAnswersTable_buyerDetailRow{rowIndex}_{norlaRen.Value.Identifier.Value.Replace(".", "_")}",
                ParentElement = this._tblAnswersTable,
                CssClass = "gridLineDark",
            };

            row.Cells = this.CreateBuyerDetailRowCells(norlaRen, supplierLines, rowIndex);

            return row;
        }

        /// <summary>
        /// Method that creates cells based on Buyer details performed by Supplier.
        /// </summary>
        /// <param name="norlaRen">Norlaren model.</param>
        /// <param name="supplierLines">Supplier's lines.</param>
        /// <param name="rowIndex">Row index.</param>
        /// <returns>
        /// Returns the created cell collection object for the answer line.
        /// </returns>
        private MVCViewTableCellCollection CreateBuyerDetailRowCells(BusinessItemLineModelValueNode norlaRen, List<BusinessItemLineModelValueNode> supplierLines, int rowIndex)
        {
            MVCViewTableCellCollection cells = new MVCViewTableCellCollection();
            // Each key ("Code", "Description", "Unit", "Quantity") must be present on the buyer
            // line; First throws when one is missing.
            cells.Add(this.CreateAnswerCell(this._tblAnswersTable, norlaRen.Value.Values.Value.First(lineVal => lineVal.Value.Key.Value == "Code").Value.Value, "BuyerDetail_Code", 0, rowIndex));
            cells.Add(this.CreateAnswerCell(this._tblAnswersTable, norlaRen.Value.Values.Value.First(lineVal => lineVal.Value.Key.Value == "Description").Value.Value, "BuyerDetail_Description", 1, rowIndex));
            // Shows how many supplier offers match this line's identifier.
            cells.Add(this.CreateAnswerCell(this._tblAnswersTable, supplierLines.Count.ToString(), "BuyerDetail_NumOptions", 2, rowIndex));
            double minPrice = 0;
            double maxPrice = 0;
            this.ComputeMinMaxPrice(supplierLines, out minPrice, out maxPrice);
            // Formats with the current culture, so the decimal separator depends on the thread's
            // culture. For offers of 120.5 and 98 the cell reads "98€ - 120.5€".
            cells.Add(this.CreateAnswerCell(this._tblAnswersTable, $"{minPrice}€ - {maxPrice}€", "BuyerDetail_BasePriceRange", 3, rowIndex));
            cells.Add(this.CreateAnswerCell(this._tblAnswersTable, norlaRen.Value.Values.Value.First(lineVal => lineVal.Value.Key.Value == "Unit").Value.Value, "BuyerDetail_Unit", 4, rowIndex));
            // The quantity text is shown unparsed, in the same way as the supplier rows below.
            var quantity = norlaRen.Value.Values.Value.First(lineVal => lineVal.Value.Key.Value == "Quantity").Value.Value;
            cells.Add(this.CreateAnswerCell(this._tblAnswersTable, quantity.ToString(), "BuyerDetail_Quantities", 5, rowIndex));

            return cells;
        }

        /// <summary>
        /// Method that creates CreateSupplierAnswerRows
        /// </summary>
        /// <param name="supplierLines">Supplier's lines.</param>
        /// <param name="rowIndex">Row index.</param>
        /// <returns>Returns the row object for the supplier answers.</returns>
        private MVCViewTableRow CreateSupplierAnswersRow(List<BusinessItemLineModelValueNode> supplierLines, int rowIndex)
        {
            MVCViewTableRow row = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = $"_tblAnswersTable_supplierLineAnswersRow{rowIndex}",
                ParentElement = this._tblAnswersTable,
                Cells = new MVCViewTableCellCollection()
            };

            // Leaves the first 10% of the row empty so the nested offers table sits indented under
            // the norlaren.
            MVCViewTableCell dumbCell = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = $"_tblAnswersTable_supplierLineAnswersRow{rowIndex}FillerCell",
                ParentElement = this._tblAnswersTable,
                Width = new Unit("10%")
            };

            row.Cells.Add(dumbCell);

            MVCViewTableCell cell = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = $"_tblAnswersTable_supplierLineAnswersRow{rowIndex}AnswersContentCell",
                ParentElement = this._tblAnswersTable,
                Width = new Unit("90%"),
                ColumnSpan = new IntValueWrapper(5),
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };

            MVCViewTable tblSupplierAnswers = new MVCViewTable(null)
            {
                Controller = this,
                Id = $"_tblAnswersTable_supplierLineAnswerRow{rowIndex}AnswersContentCell_tblSupplierAnswers{supplierLines[0].Value.Identifier.Value.Replace(".", "_")}",
                ParentElement = cell,
                CssClass = "FenlalioGrid",
            };

            // The header row reads Item Reference, Proposed Supplier Description, Supplier, Base
            // Price, Quantities. Keep this order in step with the cells added in
            // CreateSupplierAnswersTableContentRows.
            tblSupplierAnswers.HeaderRow = this.CreateSupplierAnswersTableHeaderRow(tblSupplierAnswers, rowIndex);
            tblSupplierAnswers.Rows = this.CreateSupplierAnswersTableContentRows(tblSupplierAnswers, supplierLines);

            cell.ChildElements.Add(tblSupplierAnswers);

            row.Cells.Add(cell);

            return row;
        }

        /// <summary>
        /// Method <c>CreateSupplierAnswersTableHeaderRow</c> Creates header for supplier's answer table
        /// </summary>
        /// <param name="containerTable">Container table.</param>
        /// <param name="rowIndex">Row index.</param>
        /// <returns>
        /// Returns the row create based on headers.
        /// </returns>
        private MVCViewTableHeaderRow CreateSupplierAnswersTableHeaderRow(MVCViewTable containerTable, int rowIndex)
        {
            MVCViewTableHeaderRow row = new MVCViewTableHeaderRow(containerTable, null);
            row.Cells = new MVCViewTableHeaderCellCollection();

            row.Cells.Add(CreateHeaderCell(containerTable, "Item Reference", "ref", rowIndex));
            row.Cells.Add(CreateHeaderCell(containerTable, "Proposed Supplier Description", "supplierDescription", rowIndex));
            row.Cells.Add(CreateHeaderCell(containerTable, "Supplier", "supplierName", rowIndex));
            row.Cells.Add(CreateHeaderCell(containerTable, "Base Price", "supplierPrice", rowIndex));
            row.Cells.Add(CreateHeaderCell(containerTable, "Quantities", "supplierQuantities", rowIndex));

            return row;
        }

        /// <summary>
        /// Method <c>CreateSupplierAnswersTableContentRows</c> Creates rows for a table based on Table container and Supplier's lines.
        /// </summary>
        /// <param name="containerTable">Container table.</param>
        /// <param name="supplierLines">Supplier's lines.</param>
        /// <returns>
        /// Returns the rows from supplier line answer which is a collection.
        /// </returns>
        private MVCViewTableRowCollection CreateSupplierAnswersTableContentRows(MVCViewTable containerTable, List<BusinessItemLineModelValueNode> supplierLines)
        {
            MVCViewTableRowCollection rows = new MVCViewTableRowCollection();

            int index = 0;
            MVCViewTableRow row;
            foreach (var supplierLine in supplierLines)
            {
                row = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = $"tblSupplierAnswers{supplierLine.Value.Identifier.Value.Replace(".", "_")}_supplierLineAnswersRow{index}",
                    ParentElement = containerTable
                };
                row.Cells = new MVCViewTableCellCollection();

                // The reference is the item code plus a 1-based position among the offers. For
                // code "A.3" the second offer shows "A.3.2".
                row.Cells.Add(this.CreateAnswerCell(containerTable, $"{supplierLine.Value.Values.Value.First(lineVal => lineVal.Value.Key.Value == "Code").Value.Value}.{index + 1}", "supplierRef", 0, index));
                // Takes its value from "Supplier_Code", although the cell name and header call it
                // a description.
                row.Cells.Add(this.CreateAnswerCell(containerTable, supplierLine.Value.Values.Value.First(lineVal => lineVal.Value.Key.Value == "Supplier_Code").Value.Value, "supplierProdDescription", 1, index));
                row.Cells.Add(this.CreateAnswerCell(containerTable, this.GetLineSupplierName(supplierLine), "supplierName", 2, index));
                // Shows the same "Total_Supplier" value that the price range above is computed
                // from.
                row.Cells.Add(this.CreateAnswerCell(containerTable, supplierLine.Value.Values.Value.First(lineVal => lineVal.Value.Key.Value == "Total_Supplier").Value.Value, "supplierTotalPrice", 3, index));
                row.Cells.Add(this.CreateAnswerCell(containerTable, supplierLine.Value.Values.Value.First(lineVal => lineVal.Value.Key.Value == "Quantity").Value.Value, "supplierQuantity", 4, index));

                rows.Add(row);
                index++;
            }

            return rows;
        }

        /// <summary>
        /// Method <c>CreateAnswerCell</c> Creates the cell based on Table container, value of line, cell name and index of cell. 
        /// </summary>
        /// <param name="containerTable">Container table.</param>
        /// <param name="value">Cell text.</param>
        /// <param name="cellName">Cell name.</param>
        /// <param name="columnIndex">Column index.</param>
        /// <param name="rowIndex">Row index.</param>
        /// <returns>
        /// Answer cell for supplier line answer.
        /// </returns>
        private MVCViewTableCell CreateAnswerCell(MVCViewTable containerTable, string value, string cellName, int columnIndex, int rowIndex)
        {
            MVCViewTableCell cell = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = $"{containerTable.Id}AnswerRow{rowIndex}{cellName}Cell{columnIndex}",
                ParentElement = containerTable,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            // The string passed to the constructor is built from the cell name, so cells that
            // share a name share it, no matter which row they are in.
            MVCViewLabel lbl = new MVCViewLabel($"BusinessLine.Tendering.BuyerCatalogBoQItemList.{cellName}")
            {
                Controller = this,
                Id = $"{containerTable.Id}AnswerRow{rowIndex}{cellName}Cell{columnIndex}Label",
                ParentElement = cell,
                HelpText = new StringValueWrapper(""),
                Title = new StringValueWrapper(""),
                Text = new StringValueWrapper(value)
            };
            cell.ChildElements.Add(lbl);

            return cell;
        }

        /// <summary>
        /// Method <c>CreateHeaderCell</c> Creates cell header based on container table, header text, cell name and row index.
        /// </summary>
        /// <param name="containerTable">Container table.</param>
        /// <param name="headerText">Text for header.</param>
        /// <param name="cellName">Cell name.</param>
        /// <param name="rowIndex">Row index.</param>
        /// <returns>
        /// A header cell for table.
        /// </returns>
        private MVCViewTableHeaderCell CreateHeaderCell(MVCViewTable containerTable, string headerText, string cellName, int rowIndex)
        {
            MVCViewTableHeaderCell cell = new MVCViewTableHeaderCell()
            {
                Controller = this,
                Id = $"tblSupplierAnswers{rowIndex}_{cellName}HeaderCell",
                ParentElement = containerTable,
                CssClass = "Header",
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            MVCViewSpan span = new MVCViewSpan($"BusinessLine.Tendering.BuyerCatalogBoQItemList.{cellName}")
            {
                Controller = this,
                Id = $"tbl_supplierAnswers{rowIndex}_{cellName}HeaderCell_{cellName}Span",
                ParentElement = cell,
                HelpText = new StringValueWrapper(""),
                Title = new StringValueWrapper(""),
                Text = new StringValueWrapper(headerText)
            };
            cell.ChildElements.Add(span);

            return cell;
        }

        /// <summary>
        /// Method that computes minimum and maximum prices based on supplier lines.
        /// </summary>
        /// <param name="supplierLines">Supplier's lines.</param>
        /// <param name="minPrice">Minimum price.</param>
        /// <param name="maxPrice">Maximum price.</param>
        private void ComputeMinMaxPrice(List<BusinessItemLineModelValueNode> supplierLines, out double minPrice, out double maxPrice)
        {
            minPrice = long.MaxValue;
            // Starting at 0 assumes prices are not negative; if every offer were below zero the
            // maximum would stay 0.
            maxPrice = 0;

            double price;
            foreach (var supplierLine in supplierLines)
            {
                // First throws InvalidOperationException when a line has no "Total_Supplier"
                // value, which stops the whole table from being built.
                price = System.Convert.ToDouble(supplierLine.Value.Values.Value.First(item => item.Value.Key.Value == "Total_Supplier").Value.Value);
                if (price < minPrice)
                {
                    minPrice = price;
                }
                if (price > maxPrice)
                {
                    maxPrice = price;
                }
            }

            // Still at the start value only when supplierLines is empty, so the range then shows
            // as 0€ - 0€ and not as a huge minimum. maxPrice stays 0 in that case too.
            if (minPrice == long.MaxValue)
            {
                minPrice = 0;
            }
        }

        /// <summary>
        /// Tries to obtain the supplier name of the line from the tendering service.
        /// </summary>
        /// <param name="line">The line.</param>
        /// <returns>The supplier name, or an empty string when none is found.</returns>
        private string GetLineSupplierName(BusinessItemLineModelValueNode line)
        {
            string lineSupplierName = string.Empty;

            // Opens one WCF client and makes one service call for each supplier row, so a table
            // with N offers makes N round trips while the page renders. The using block disposes
            // the client after each call.
            using (TenderingServiceClient tenderingClient = new TenderingServiceClient())
            {
                var request =
                    new BuyerCatalogGetBusinessItemLineSupplierRequestMessage(this.CurrentUserContext)
                    {
                        BuyerCatalogId = this.Model.CurrentCatalog.Value.Id.Value.Value,
                        LineId = line.Value.Id.Value.Value
                    };

                var response = tenderingClient.BuyerCatalogGetBusinessItemLineSupplier(request);
                // An empty or null name from the service leaves the cell blank rather than
                // failing.
                if (!string.IsNullOrEmpty(response.LineSupplierName))
                {
                    lineSupplierName = response.LineSupplierName;
                }
            }

            return lineSupplierName;
        }
    }
}
