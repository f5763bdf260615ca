/*
 * Builds the content and row settings for a chapter line in the award flat tree. AddContent runs
 * the base content step, then looks up the business item configuration named on the award model
 * and takes its chapter properties. It renders the buyer item's Code and Description properties
 * into two cells of a one-row table, followed by an empty cell. That table replaces everything the
 * content cell held, including what the base call added. ConfigureRow runs the base settings first
 * and then overrides two of them for chapter rows.
 */
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.RowModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Mvc.Marketplace;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.BusinessItemLibraryProperties;
using Unit = System.Web.UI.WebControls.Unit;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.RowCreators
{
    /// <summary>
    /// Chapter-row variant of the award line row creator, where T is the row model whose Tag
    /// supplies the buyer item shown here.
    /// </summary>
    [System.Serializable]
    public class AwardBaseChapterLineRowCreator<T> : AwardLineBaseRowCreator<T> where T : IAwardLineRowModel
    {
        public override void AddContent(MVCViewTableCell contentCell)
        {
            base.AddContent(contentCell);
            MVCControllerBase controller = contentCell.Controller;

            // AwardModel must already be set through UpdateReferences, because its configuration
            // name is dereferenced here before any lookup.
            var config = CacheManager.BusinessItemLibraryCacheManager.Instance.Get(this.AwardModel.BusinessItemConfigName.Value);

            var propertyList = config.Properties.ChapterProperties.Items;

            // Find returns null when the configuration has no Code or Description chapter
            // property, and that cell is then left empty.
            var propCode = propertyList.Find(prop => prop.PropertyType == PropertyTypeEnum.Code);
            // The element is built from this row's buyer item against the award model, so the
            // chapter shows the buyer's code rather than a supplier value.
            var code = propCode?.CreateViewElement(this.Tag.BuyerItem, AwardModel, true, controller);

            var cellCode = new MVCViewTableCell
            {
                Controller = controller,
                ChildElements = code == null ? new MVCViewElementCollection<MVCViewElement>() : new MVCViewElementCollection<MVCViewElement>() { code }
            };

            // Widths come from the shared helper keyed by property type, so the code and
            // description columns use the helper's widths for those types.
            cellCode.Width = AwardRowCreatorHelper.ItemCellWidth(PropertyTypeEnum.Code);


            var propDescription = propertyList.Find(prop => prop.PropertyType == PropertyTypeEnum.Description);

            var description = propDescription?.CreateViewElement(this.Tag.BuyerItem, AwardModel, true, controller);

            var cellDescription = new MVCViewTableCell
            {
                Controller = controller,
                ChildElements = description == null ? new MVCViewElementCollection<MVCViewElement>() : new MVCViewElementCollection<MVCViewElement>() { description }
            };

            cellDescription.Width = AwardRowCreatorHelper.ItemCellWidth(PropertyTypeEnum.Description);

            // This third cell has no width set and no content; it follows the two sized cells in
            // the 100%-wide table.
            var cellSpace = new MVCViewTableCell
            {
                Controller = controller,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            var row = new MVCViewTableRow
            {
                Controller = contentCell.Controller,
                Cells = new MVCViewTableCellCollection {
                    cellCode,
                    cellDescription,
                    cellSpace }
            };


            var table = new MVCViewTable
            {
                Controller = contentCell.Controller,
                CssClass = "BusinessItemLineMap",
                Width = new Unit("100%"),
                Rows = new MVCViewTableRowCollection() { row }
            };

            // A new collection is assigned, so anything base.AddContent placed in the cell is
            // discarded and only the chapter table remains.
            contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            contentCell.ChildElements.Add(table);

        }

        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            base.ConfigureRow(row);
            // This overrides the FALSE set by the base ConfigureRow, so chapter rows join the
            // hierarchy while other line rows stay out of it; it must come after the base call, or
            // the base would reset it.
            row.Data.IncludeInHierarchy = BooleanValueWrapper.TRUE;
            row.CssClass = "FltTr BusinessItemLineMapRowChapter";
        }
    }



}
