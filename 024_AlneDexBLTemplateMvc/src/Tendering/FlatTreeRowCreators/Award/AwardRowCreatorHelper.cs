/*
 * Builds the header cells of the award tables. Each cell is a table header cell that holds exactly
 * one span with the translated label. The overload that takes a property type works out the span
 * CSS class and the cell width from that type, then hands off to the overload that takes an
 * explicit width. Widths are fixed pixel values for reference, description, unit and lead time
 * columns, come from the portal number settings for other numeric columns, and are left empty for
 * everything else.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award
{
    using AlneDex.BusinessItemLibraryProperties;
    using System.Web.UI.WebControls;
    using AlneDex.BusinessItemLibrary.MVC;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Settings.Portals;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    internal static class AwardRowCreatorHelper
    {
        /// <summary>
        /// Fixed pixel widths per column kind. The private ones are read only by ItemCellWidth,
        /// while LOT_WIDTH and AWARDED_QUANTITY_WIDTH can also be used by other classes in the
        /// assembly.
        /// </summary>
        private static Unit REFERENCE_WIDTH = new Unit(100, UnitType.Pixel);
        private static Unit DESCRIPTION_WIDTH = new Unit(175, UnitType.Pixel);
        private static Unit UNIT_WIDTH = new Unit(60, UnitType.Pixel);
        private static Unit CHECK_ITEM_WIDTH = new Unit(20, UnitType.Pixel);
        private static Unit LEADTIME_WIDTH = new Unit(80, UnitType.Pixel);
        internal static Unit LOT_WIDTH = new Unit(70, UnitType.Pixel);
        internal static Unit AWARDED_QUANTITY_WIDTH = new Unit(120, UnitType.Pixel);

        /// <summary>
        /// Convenience overload: a property type of Reference, for example, gives the span class
        /// "FenlalioSpan" and a width of 100 px before delegating.
        /// </summary>
        internal static void AddCell(MVCControllerBase controller, MVCViewTableHeaderRow row1, TranslatorValueWrapper label, PropertyTypeEnum propertyType, string cellCss)
        {
            var spanCss = HeaderSpanCssClass(propertyType);
            Unit cellWidth = ItemCellWidth(propertyType);

            AddCell(controller, row1, label, cellWidth, cellCss, spanCss);
        }

        /// <summary>
        /// The default spanCss matches the non-numeric class returned by HeaderSpanCssClass. Each
        /// call appends one cell at the end of the row, so the order of calls decides the column
        /// order.
        /// </summary>
        internal static void AddCell(MVCControllerBase controller, MVCViewTableHeaderRow row1, TranslatorValueWrapper label, Unit cellWidth, string cellCss, string spanCss = "FenlalioSpan")
        {
            var cell = new MVCViewTableHeaderCell
            {
                Controller = controller,
                CssClass = cellCss,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                Width = cellWidth
            };
            
            var span = new MVCViewSpan
            {
                Controller = controller,
                Text = label,
                CssClass = spanCss
            };

            // The child collection is created in the initializer above because the span is added
            // to it here.
            cell.ChildElements.Add(span);
            row1.Cells.Add(cell);
        }

        /// <summary>
        /// Numeric property types get "FenlalioNumericSpan" and all others get "FenlalioSpan".
        /// LeadTime counts as numeric here, yet ItemCellWidth gives it its own fixed width.
        /// </summary>
        internal static string HeaderSpanCssClass(PropertyTypeEnum propertyType)
        {
            switch (propertyType)
            {
                case PropertyTypeEnum.UnitPriceQuantityWithQuantitySegments:
                case PropertyTypeEnum.MultipleNumericValue:
                case PropertyTypeEnum.PositiveIntegerSingleValue:
                case PropertyTypeEnum.PositiveNumericSingleValue:
                case PropertyTypeEnum.PriceValue:
                case PropertyTypeEnum.SingleNumericValue:
                case PropertyTypeEnum.UnitValue:
                case PropertyTypeEnum.SingleIntegerValue:
                case PropertyTypeEnum.DoubleIntegerValue:
                case PropertyTypeEnum.DecimalValue:
                case PropertyTypeEnum.DoubleNumericValue:
                case PropertyTypeEnum.FrameworkAgreementQuantity:
                case PropertyTypeEnum.LeadTime:
                    return "FenlalioNumericSpan";
                default:
                    return "FenlalioSpan";
            }
        }

        /// <summary>
        /// Reference, Description, OfferedUnitOfMeasure and LeadTime map to fixed widths, and the
        /// numeric types map to the portal's configured number width. Any other type returns
        /// default(Unit), an empty Unit whose IsEmpty is true.
        /// </summary>
        internal static Unit ItemCellWidth(PropertyTypeEnum propertyType)
        {
            switch (propertyType)
            {
                case PropertyTypeEnum.Reference:
                    return REFERENCE_WIDTH;
                case PropertyTypeEnum.Description:
                    return DESCRIPTION_WIDTH;
                case PropertyTypeEnum.OfferedUnitOfMeasure:
                    return UNIT_WIDTH;
                case PropertyTypeEnum.LeadTime:
                    return LEADTIME_WIDTH;
                case PropertyTypeEnum.UnitPriceQuantityWithQuantitySegments:
                case PropertyTypeEnum.MultipleNumericValue:
                case PropertyTypeEnum.PositiveIntegerSingleValue:
                case PropertyTypeEnum.PositiveNumericSingleValue:
                case PropertyTypeEnum.PriceValue:
                case PropertyTypeEnum.SingleNumericValue:
                case PropertyTypeEnum.UnitValue:
                case PropertyTypeEnum.FrameworkAgreementQuantity:
                case PropertyTypeEnum.SingleIntegerValue:
                case PropertyTypeEnum.DoubleIntegerValue:
                case PropertyTypeEnum.DecimalValue:
                case PropertyTypeEnum.DoubleNumericValue:
                    // The settings are looked up on every call, for the current portal code and
                    // the prices-and-quantities number mask. Every numeric column therefore gets
                    // the same configured width.
                    var portalNumberSettingItem = PortalSettingsCollection.GetNumberSettings(CommonSettings.PortalCode, NumberDataMask.ProcurementProcedure_PricesAndQuantities, true);
                    return new Unit(portalNumberSettingItem.Width, UnitType.Pixel);
                default:
                    return default(Unit);
            }
        }
    }
}
