/*
 * Builds one table cell that shows a supplier's reply comment for a business item line and appends
 * it to the given row. When the line carries a non-empty comment, the cell holds a notes button
 * whose tooltip is that comment; otherwise the cell stays empty.
 */
using System;
using System.Web.UI.WebControls;
using AlneDex.BusinessItemLibraryProperties;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    public partial class BusinessItemLineMapSupplierPricesCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        private void AddSupplierNotesCell(
            MVCControllerBase controller,
            MVCViewTableRow row1,
            BusinessItemConfiguration cfg,
            PropertyTypeBase prop,
            BusinessItemLineModel line,
            Unit cellWidth,
            string cellCss,
            bool isContentEditable,
            MVCViewDataFormatEnum? dataFormat,
            BusinessItemLineByOwnerModel linesBySupplier,
            string rowContextId,
            bool makeEditableOnclick)
        {
            MVCViewTableCell cell2 = new MVCViewTableCell(null)
            {
                Controller = controller,
                CssClass = cellCss,
            };
            // An empty Unit leaves the cell's default width in place.
            if (!cellWidth.IsEmpty)
            {
                cell2.Width = cellWidth;
            }
            // The child collection exists even when no button is added.
            cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // A null line or an empty reply comment skips the button, but the row still gets the
            // cell.
            if (line != null && !string.IsNullOrEmpty(line.ReplyComment))
            {
                // Dots become underscores in the element id, so an identifier of 3.1 yields 3_1.
                string lineIdentifier = line.Identifier.Value.Replace(".", "_");
                string lineBySupplierIdentifier = linesBySupplier.SourceUniqueIdentifier.Value.Replace(".", "_");

                MVCViewButton notesButton = new MVCViewButton("Marketplace.TenderingSupport.BusinessItemLineValuePropertyType." + prop.PropertyType.ToString())
                {
                    Id = $"elem{prop.Name}_{lineIdentifier}_{lineBySupplierIdentifier}",
                    Controller = controller,
                    CssClass = "BusinessItemLineMapNotes FenlalioGridButtonColumn",
                    Title = new StringValueWrapper(line.ReplyComment),
                };
                // The default cursor keeps the button from looking clickable; it serves as a
                // tooltip holder.
                notesButton.Attributes.Add("style", "cursor:default");
                cell2.ChildElements.Add(notesButton);

            }

            
            row1.Cells.Add(cell2);
        }


    }
}
