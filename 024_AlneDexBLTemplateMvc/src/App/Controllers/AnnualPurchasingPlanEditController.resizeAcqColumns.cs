/*
 * Adjusts the header cells of the temporary acquisitions grid held in _grdTempAcqGrid so that
 * fixed-width columns keep their width and every listed header shares the same CSS classes. The
 * single method walks a fixed list of column Ids in display order, finds each header column by Id,
 * and reads its configured Width. When that width is set and measured in pixels, it is copied into
 * an inline min-width rule marked important. After that, the header's CssClass is overwritten. It
 * only changes header column objects already present in the grid, so it must run after those
 * columns are built and before the grid is rendered.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public partial class AnnualPurchasingPlanEditController : AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AnnualPurchasingPlanEditControllerGenerated
    {
        /// <summary>
        /// Each block repeats the same three steps for one header Id: look up the column, turn a
        /// pixel Width into a min-width style, and set the class list. Adding a column means
        /// copying a block with the new Id. The method expects every listed Id to be present in
        /// HeaderColumns, because the result of FirstOrDefault is used directly without a null
        /// check. Widths given as percentages, ems or other unit types are left as they are. They
        /// get no inline rule, so the browser can still shrink those columns below their configured
        /// width.
        /// </summary>
        private void resizeAcqColumns()
        {
            // Ids carry the grid's own prefix "grdTempAcqGrid_", while the local variable names
            // use a different grid name. Lookups depend only on the string Id, so renaming the
            // locals changes nothing. Changing the Id strings, however, must match how the header
            // columns were created.
            var grdAnnualPurchasingPlanGrid_ThGridAcqCheckColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqCheckColumn").FirstOrDefault();
            // Both tests are needed. A Unit compared against Unit.Empty rules out a column with no
            // width at all, and the Pixel check keeps a percentage width such as 20% from being
            // emitted as "20px".
            if (grdAnnualPurchasingPlanGrid_ThGridAcqCheckColumn.Width != System.Web.UI.WebControls.Unit.Empty 
                && grdAnnualPurchasingPlanGrid_ThGridAcqCheckColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                // Width.Value is a double joined into the string, so a width of 120 pixels yields
                // "min-width:120px!important". The important flag lets this inline minimum win
                // over grid or theme rules that would otherwise squeeze the header. This branch
                // writes no trailing semicolon.
                grdAnnualPurchasingPlanGrid_ThGridAcqCheckColumn.Attributes.Add("style", "min-width:" + grdAnnualPurchasingPlanGrid_ThGridAcqCheckColumn.Width.Value + "px!important");
            }
            // The assignment runs whether or not a style was added, and it replaces any class the
            // column already had rather than appending to it. Every header in this method ends up
            // with exactly the classes WrapTextNormal and AcqPadding.
            grdAnnualPurchasingPlanGrid_ThGridAcqCheckColumn.CssClass = "WrapTextNormal AcqPadding";
            // Same pattern as the previous column. Only the Id differs, and the width test and
            // class assignment are identical.
            var grdAnnualPurchasingPlanGrid_ThGridAcqSemaphoreColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqSemaphoreColumn").FirstOrDefault();
            if (grdAnnualPurchasingPlanGrid_ThGridAcqSemaphoreColumn.Width != System.Web.UI.WebControls.Unit.Empty
                && grdAnnualPurchasingPlanGrid_ThGridAcqSemaphoreColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                grdAnnualPurchasingPlanGrid_ThGridAcqSemaphoreColumn.Attributes.Add("style", "min-width:" + grdAnnualPurchasingPlanGrid_ThGridAcqSemaphoreColumn.Width.Value + "px!important");
            }
            grdAnnualPurchasingPlanGrid_ThGridAcqSemaphoreColumn.CssClass = "WrapTextNormal AcqPadding";
            // Same lookup, pixel test and class assignment, applied to the categories header.
            var grdAnnualPurchasingPlanGrid_ThGridAcqCategoriesColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqCategoriesColumn").FirstOrDefault();
            if (grdAnnualPurchasingPlanGrid_ThGridAcqCategoriesColumn.Width != System.Web.UI.WebControls.Unit.Empty
                && grdAnnualPurchasingPlanGrid_ThGridAcqCategoriesColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                grdAnnualPurchasingPlanGrid_ThGridAcqCategoriesColumn.Attributes.Add("style", "min-width:" + grdAnnualPurchasingPlanGrid_ThGridAcqCategoriesColumn.Width.Value + "px!important");
            }
            grdAnnualPurchasingPlanGrid_ThGridAcqCategoriesColumn.CssClass = "WrapTextNormal AcqPadding";
            var grdAnnualPurchasingPlanGrid_ThGridAcqDescriptionColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqDescriptionColumn").FirstOrDefault();
            if (grdAnnualPurchasingPlanGrid_ThGridAcqDescriptionColumn.Width != System.Web.UI.WebControls.Unit.Empty
                && grdAnnualPurchasingPlanGrid_ThGridAcqDescriptionColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                grdAnnualPurchasingPlanGrid_ThGridAcqDescriptionColumn.Attributes.Add("style", "min-width:" + grdAnnualPurchasingPlanGrid_ThGridAcqDescriptionColumn.Width.Value + "px!important");
            }
            // The leading space in this class string does not change the result in the browser,
            // because HTML splits the class attribute on whitespace. The rendered header gets the
            // same two classes as the others.
            grdAnnualPurchasingPlanGrid_ThGridAcqDescriptionColumn.CssClass = " WrapTextNormal AcqPadding";
            // Begin date and due date headers follow the plain pattern: a single style entry is
            // added when the width is in pixels, and then the class list is set.
            var grdAnnualPurchasingPlanGrid_ThGridAcqBeginDateColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqBeginDateColumn").FirstOrDefault();
            if (grdAnnualPurchasingPlanGrid_ThGridAcqBeginDateColumn.Width != System.Web.UI.WebControls.Unit.Empty
                && grdAnnualPurchasingPlanGrid_ThGridAcqBeginDateColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                grdAnnualPurchasingPlanGrid_ThGridAcqBeginDateColumn.Attributes.Add("style", "min-width:" + grdAnnualPurchasingPlanGrid_ThGridAcqBeginDateColumn.Width.Value + "px!important");
            }
            grdAnnualPurchasingPlanGrid_ThGridAcqBeginDateColumn.CssClass = "WrapTextNormal AcqPadding";
            var grdAnnualPurchasingPlanGrid_ThGridAcqDueDateColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqDueDateColumn").FirstOrDefault();
            if (grdAnnualPurchasingPlanGrid_ThGridAcqDueDateColumn.Width != System.Web.UI.WebControls.Unit.Empty
                && grdAnnualPurchasingPlanGrid_ThGridAcqDueDateColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                grdAnnualPurchasingPlanGrid_ThGridAcqDueDateColumn.Attributes.Add("style", "min-width:" + grdAnnualPurchasingPlanGrid_ThGridAcqDueDateColumn.Width.Value + "px!important");
            }
            grdAnnualPurchasingPlanGrid_ThGridAcqDueDateColumn.CssClass = "WrapTextNormal AcqPadding";
            // Duration, type and budget origin headers also use the plain Add form of the style
            // attribute.
            var grdAnnualPurchasingPlanGrid_ThGridAcqDurationColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqDurationColumn").FirstOrDefault();
            if (grdAnnualPurchasingPlanGrid_ThGridAcqDurationColumn.Width != System.Web.UI.WebControls.Unit.Empty
                && grdAnnualPurchasingPlanGrid_ThGridAcqDurationColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                grdAnnualPurchasingPlanGrid_ThGridAcqDurationColumn.Attributes.Add("style", "min-width:" + grdAnnualPurchasingPlanGrid_ThGridAcqDurationColumn.Width.Value + "px!important");
            }
            grdAnnualPurchasingPlanGrid_ThGridAcqDurationColumn.CssClass = "WrapTextNormal AcqPadding";
            var grdAnnualPurchasingPlanGrid_ThGridAcqTypeColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqTypeColumn").FirstOrDefault();
            if (grdAnnualPurchasingPlanGrid_ThGridAcqTypeColumn.Width != System.Web.UI.WebControls.Unit.Empty
                && grdAnnualPurchasingPlanGrid_ThGridAcqTypeColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                grdAnnualPurchasingPlanGrid_ThGridAcqTypeColumn.Attributes.Add("style", "min-width:" + grdAnnualPurchasingPlanGrid_ThGridAcqTypeColumn.Width.Value + "px!important");
            }
            grdAnnualPurchasingPlanGrid_ThGridAcqTypeColumn.CssClass = "WrapTextNormal AcqPadding";
            var grdAnnualPurchasingPlanGrid_ThGridAcqBudgetOriginColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqBudgetOriginColumn").FirstOrDefault();
            if (grdAnnualPurchasingPlanGrid_ThGridAcqBudgetOriginColumn.Width != System.Web.UI.WebControls.Unit.Empty
                && grdAnnualPurchasingPlanGrid_ThGridAcqBudgetOriginColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                grdAnnualPurchasingPlanGrid_ThGridAcqBudgetOriginColumn.Attributes.Add("style", "min-width:" + grdAnnualPurchasingPlanGrid_ThGridAcqBudgetOriginColumn.Width.Value + "px!important");
            }
            grdAnnualPurchasingPlanGrid_ThGridAcqBudgetOriginColumn.CssClass = "WrapTextNormal AcqPadding";
            var grdAnnualPurchasingPlanGrid_ThGridAcqTotalValueColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqTotalValueColumn").FirstOrDefault();
            // For the total value header the min-width rule is appended to any style text already
            // on the column instead of being added as a new attribute entry. Style rules set
            // elsewhere on this header are kept in front of the min-width.
            if (grdAnnualPurchasingPlanGrid_ThGridAcqTotalValueColumn.Width != System.Web.UI.WebControls.Unit.Empty
                && grdAnnualPurchasingPlanGrid_ThGridAcqTotalValueColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                // The style key is created with an empty value only when it is missing, so the
                // concatenation below always has a string to start from.
                if (!grdAnnualPurchasingPlanGrid_ThGridAcqTotalValueColumn.Attributes.ContainsKey("style"))
                {
                    grdAnnualPurchasingPlanGrid_ThGridAcqTotalValueColumn.Attributes.Add("style", "");
                }
                // The rule ends with a semicolon so that later rules can be appended to it. With
                // no earlier style and a width of 150 pixels, the attribute becomes
                // "min-width:150px!important;". With an earlier "color:red;", it becomes
                // "color:red;min-width:150px!important;". The appended text adds no separator of
                // its own, so any earlier style must already end in a semicolon to stay valid CSS.
                grdAnnualPurchasingPlanGrid_ThGridAcqTotalValueColumn.Attributes["style"] = grdAnnualPurchasingPlanGrid_ThGridAcqTotalValueColumn.Attributes["style"] + "min-width:" + grdAnnualPurchasingPlanGrid_ThGridAcqTotalValueColumn.Width.Value + "px!important;";
            }
            grdAnnualPurchasingPlanGrid_ThGridAcqTotalValueColumn.CssClass = "WrapTextNormal AcqPadding";
            var grdAnnualPurchasingPlanGrid_ThGridAcqValueInActualBudgetColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqValueInActualBudgetColumn").FirstOrDefault();
            // The value in actual budget header uses the same append form as the total value
            // header, so any style already on it is kept.
            if (grdAnnualPurchasingPlanGrid_ThGridAcqValueInActualBudgetColumn.Width != System.Web.UI.WebControls.Unit.Empty
                && grdAnnualPurchasingPlanGrid_ThGridAcqValueInActualBudgetColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
            {
                if (!grdAnnualPurchasingPlanGrid_ThGridAcqValueInActualBudgetColumn.Attributes.ContainsKey("style"))
                {
                    grdAnnualPurchasingPlanGrid_ThGridAcqValueInActualBudgetColumn.Attributes.Add("style", "");
                }
                // Same concatenation as for the total value column. For example, a width of 90
                // pixels on an empty style gives "min-width:90px!important;".
                grdAnnualPurchasingPlanGrid_ThGridAcqValueInActualBudgetColumn.Attributes["style"] = grdAnnualPurchasingPlanGrid_ThGridAcqValueInActualBudgetColumn.Attributes["style"] + "min-width:" + grdAnnualPurchasingPlanGrid_ThGridAcqValueInActualBudgetColumn.Width.Value + "px!important;";
            }
            grdAnnualPurchasingPlanGrid_ThGridAcqValueInActualBudgetColumn.CssClass = "WrapTextNormal AcqPadding";
            var grdAnnualPurchasingPlanGrid_ThGridAcqFutureBudgetColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqFutureBudgetColumn").FirstOrDefault();
            // From this header on, the two width tests are written as nested ifs instead of joined
            // with &&. The behaviour is the same: the style is added only for a non-empty pixel
            // width.
            if (grdAnnualPurchasingPlanGrid_ThGridAcqFutureBudgetColumn.Width != System.Web.UI.WebControls.Unit.Empty)
            {
                if (grdAnnualPurchasingPlanGrid_ThGridAcqFutureBudgetColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
                {
                    // As in the earlier blocks, this writes a fresh style entry with no trailing
                    // semicolon rather than appending to an existing one.
                    grdAnnualPurchasingPlanGrid_ThGridAcqFutureBudgetColumn.Attributes.Add("style", "min-width:" + grdAnnualPurchasingPlanGrid_ThGridAcqFutureBudgetColumn.Width.Value + "px!important");
                }
            }
            // The class is assigned outside both ifs, so it applies even when the width is empty
            // or not in pixels.
            grdAnnualPurchasingPlanGrid_ThGridAcqFutureBudgetColumn.CssClass = "WrapTextNormal AcqPadding";
            // The future budget state header follows the nested form with a plain style entry.
            var grdAnnualPurchasingPlanGrid_ThGridAcqFutureBudgetStateColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqFutureBudgetStateColumn").FirstOrDefault();
            if (grdAnnualPurchasingPlanGrid_ThGridAcqFutureBudgetStateColumn.Width != System.Web.UI.WebControls.Unit.Empty)
            {
                if (grdAnnualPurchasingPlanGrid_ThGridAcqFutureBudgetStateColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
                {
                    grdAnnualPurchasingPlanGrid_ThGridAcqFutureBudgetStateColumn.Attributes.Add("style", "min-width:" + grdAnnualPurchasingPlanGrid_ThGridAcqFutureBudgetStateColumn.Width.Value + "px!important");
                }
            }
            grdAnnualPurchasingPlanGrid_ThGridAcqFutureBudgetStateColumn.CssClass = "WrapTextNormal AcqPadding";
            // Business operation, location and responsible contacts headers repeat the nested
            // pattern unchanged. The Ids must keep their spelling exactly as the columns were
            // registered, including "Responsable".
            var grdAnnualPurchasingPlanGrid_ThGridAcqBusinessOperationColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqBusinessOperationColumn").FirstOrDefault();
            if (grdAnnualPurchasingPlanGrid_ThGridAcqBusinessOperationColumn.Width != System.Web.UI.WebControls.Unit.Empty)
            {
                if (grdAnnualPurchasingPlanGrid_ThGridAcqBusinessOperationColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
                {
                    grdAnnualPurchasingPlanGrid_ThGridAcqBusinessOperationColumn.Attributes.Add("style", "min-width:" + grdAnnualPurchasingPlanGrid_ThGridAcqBusinessOperationColumn.Width.Value + "px!important");
                }
            }
            grdAnnualPurchasingPlanGrid_ThGridAcqBusinessOperationColumn.CssClass = "WrapTextNormal AcqPadding";
            var grdAnnualPurchasingPlanGrid_ThGridAcqLocationColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqLocationColumn").FirstOrDefault();
            if (grdAnnualPurchasingPlanGrid_ThGridAcqLocationColumn.Width != System.Web.UI.WebControls.Unit.Empty)
            {
                if (grdAnnualPurchasingPlanGrid_ThGridAcqLocationColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
                {
                    grdAnnualPurchasingPlanGrid_ThGridAcqLocationColumn.Attributes.Add("style", "min-width:" + grdAnnualPurchasingPlanGrid_ThGridAcqLocationColumn.Width.Value + "px!important");
                }
            }
            grdAnnualPurchasingPlanGrid_ThGridAcqLocationColumn.CssClass = "WrapTextNormal AcqPadding";
            var grdAnnualPurchasingPlanGrid_ThGridAcqResponsableContactsColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqResponsableContactsColumn").FirstOrDefault();
            if (grdAnnualPurchasingPlanGrid_ThGridAcqResponsableContactsColumn.Width != System.Web.UI.WebControls.Unit.Empty)
            {
                if (grdAnnualPurchasingPlanGrid_ThGridAcqResponsableContactsColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
                {
                    grdAnnualPurchasingPlanGrid_ThGridAcqResponsableContactsColumn.Attributes.Add("style", "min-width:" + grdAnnualPurchasingPlanGrid_ThGridAcqResponsableContactsColumn.Width.Value + "px!important");
                }
            }
            grdAnnualPurchasingPlanGrid_ThGridAcqResponsableContactsColumn.CssClass = "WrapTextNormal AcqPadding";
            // The minimal purchase compliance and items-not-related headers use the same nested
            // width test and class assignment.
            var grdAnnualPurchasingPlanGrid_ThGridAcqComplyWithMinimalPurchaseColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqComplyWithMinimalPurchaseColumn").FirstOrDefault();
            if (grdAnnualPurchasingPlanGrid_ThGridAcqComplyWithMinimalPurchaseColumn.Width != System.Web.UI.WebControls.Unit.Empty)
            {
                if (grdAnnualPurchasingPlanGrid_ThGridAcqComplyWithMinimalPurchaseColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
                {
                    grdAnnualPurchasingPlanGrid_ThGridAcqComplyWithMinimalPurchaseColumn.Attributes.Add("style", "min-width:" + grdAnnualPurchasingPlanGrid_ThGridAcqComplyWithMinimalPurchaseColumn.Width.Value + "px!important");
                }
            }
            grdAnnualPurchasingPlanGrid_ThGridAcqComplyWithMinimalPurchaseColumn.CssClass = "WrapTextNormal AcqPadding";
            var grdAnnualPurchasingPlanGrid_ThGridAcqHasItemsNotRelatedColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqHasItemsNotRelatedColumn").FirstOrDefault();
            if (grdAnnualPurchasingPlanGrid_ThGridAcqHasItemsNotRelatedColumn.Width != System.Web.UI.WebControls.Unit.Empty)
            {
                if (grdAnnualPurchasingPlanGrid_ThGridAcqHasItemsNotRelatedColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
                {
                    grdAnnualPurchasingPlanGrid_ThGridAcqHasItemsNotRelatedColumn.Attributes.Add("style", "min-width:" + grdAnnualPurchasingPlanGrid_ThGridAcqHasItemsNotRelatedColumn.Width.Value + "px!important");
                }
            }
            grdAnnualPurchasingPlanGrid_ThGridAcqHasItemsNotRelatedColumn.CssClass = "WrapTextNormal AcqPadding";
            // The two headers for tenders and lots associated to SMEs are the last in the fixed
            // list. They follow the nested form with a plain style entry.
            var grdAnnualPurchasingPlanGrid_ThGridAcqTenderAssociatedToSMEsColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqTenderAssociatedToSMEsColumn").FirstOrDefault();
            if (grdAnnualPurchasingPlanGrid_ThGridAcqTenderAssociatedToSMEsColumn.Width != System.Web.UI.WebControls.Unit.Empty)
            {
                if (grdAnnualPurchasingPlanGrid_ThGridAcqTenderAssociatedToSMEsColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
                {
                    grdAnnualPurchasingPlanGrid_ThGridAcqTenderAssociatedToSMEsColumn.Attributes.Add("style", "min-width:" + grdAnnualPurchasingPlanGrid_ThGridAcqTenderAssociatedToSMEsColumn.Width.Value + "px!important");
                }
            }
            grdAnnualPurchasingPlanGrid_ThGridAcqTenderAssociatedToSMEsColumn.CssClass = "WrapTextNormal AcqPadding";
            var grdAnnualPurchasingPlanGrid_ThGridAcqLotsAssociatedToSMEsColumn = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqLotsAssociatedToSMEsColumn").FirstOrDefault();
            if (grdAnnualPurchasingPlanGrid_ThGridAcqLotsAssociatedToSMEsColumn.Width != System.Web.UI.WebControls.Unit.Empty)
            {
                if (grdAnnualPurchasingPlanGrid_ThGridAcqLotsAssociatedToSMEsColumn.Width.Type == System.Web.UI.WebControls.UnitType.Pixel)
                {
                    grdAnnualPurchasingPlanGrid_ThGridAcqLotsAssociatedToSMEsColumn.Attributes.Add("style", "min-width:" + grdAnnualPurchasingPlanGrid_ThGridAcqLotsAssociatedToSMEsColumn.Width.Value + "px!important");
                }
            }
            // The last header gets the shared class pair like every other header, which finishes
            // the fixed sequence of header adjustments.
            grdAnnualPurchasingPlanGrid_ThGridAcqLotsAssociatedToSMEsColumn.CssClass = "WrapTextNormal AcqPadding";
        }
    }
}
