/*
 * Gives each listed header column of the temporary acquisition grid a CSS minimum width taken from
 * its own declared pixel width, and sets the same pair of CSS classes on every one of them. Each
 * of the sixteen blocks finds one header column by its fixed id in _grdTempAcqGrid.HeaderColumns
 * and reads its Width. When that width is a non-empty pixel unit, the block writes an inline
 * min-width marked !important. The only shared state is the grid's header column collection, so it
 * must already be built and sized before this runs.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public partial class AnnualPurchasingPlanEditSupplierController : AnnualPurchasingPlanEditSupplierControllerGenerated
    {
        /// <summary>
        /// Works only on header columns already in _grdTempAcqGrid; it adds no columns and returns
        /// nothing, so its effect is visible only in the column objects later rendered. Every id
        /// looked up below must match an existing header column.
        /// </summary>
        private void resizeAcqColumns()
        {
            // FirstOrDefault yields null when no column has this id, and the Width access on the
            // next line would then throw a NullReferenceException. Every lookup in this method
            // depends on the id existing.
            MVCViewGridHeaderColumn headerAcqCat = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqCategoriesColumn").FirstOrDefault();
            // An empty Width means the column declares no width, so no min-width is written and
            // only the CSS class below applies.
            if (!headerAcqCat.Width.IsEmpty)
            {
                // Only pixel widths are copied, because Width.Value is in the unit's own measure.
                // A 20% width would otherwise be written as "min-width:20px".
                if (headerAcqCat.Width.Type == UnitType.Pixel)
                {
                    // For a Width of 120px this stores "min-width:120px!important". The !important
                    // lets the inline minimum win over stylesheet rules that the classes below
                    // might bring. The style entry is added directly, unlike the two value columns
                    // further down, which merge into an existing style.
                    headerAcqCat.Attributes.Add("style", "min-width:" + headerAcqCat.Width.Value + "px!important");
                }
            }
            // Assigning CssClass replaces any class the column had. It runs whether or not a
            // min-width was written, so non-pixel and unsized columns still get the wrapping and
            // padding classes.
            headerAcqCat.CssClass = "WrapTextNormal AcqPadding";

            // The description column follows the same empty-then-pixel check, so only a declared
            // pixel width turns into a minimum width.
            MVCViewGridHeaderColumn headerAcqDescription = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqDescriptionColumn").FirstOrDefault();
            if (!headerAcqDescription.Width.IsEmpty)
            {
                if (headerAcqDescription.Width.Type == UnitType.Pixel)
                {
                    headerAcqDescription.Attributes.Add("style", "min-width:" + headerAcqDescription.Width.Value + "px!important");
                }
            }
            headerAcqDescription.CssClass = " WrapTextNormal AcqPadding";

            // Both date columns below use the same per-column pattern; each reads its own Width,
            // so they can end up with different minimums.
            MVCViewGridHeaderColumn headerAcqBeginDate = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqBeginDateColumn").FirstOrDefault();
            if (!headerAcqBeginDate.Width.IsEmpty)
            {
                if (headerAcqBeginDate.Width.Type == UnitType.Pixel)
                {
                    headerAcqBeginDate.Attributes.Add("style", "min-width:" + headerAcqBeginDate.Width.Value + "px!important");
                }
            }
            headerAcqBeginDate.CssClass = "WrapTextNormal AcqPadding";


            MVCViewGridHeaderColumn headerAcqDueDate = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqDueDateColumn").FirstOrDefault();
            if (!headerAcqDueDate.Width.IsEmpty)
            {
                if (headerAcqDueDate.Width.Type == UnitType.Pixel)
                {
                    headerAcqDueDate.Attributes.Add("style", "min-width:" + headerAcqDueDate.Width.Value + "px!important");
                }
            }
            headerAcqDueDate.CssClass = "WrapTextNormal AcqPadding";

            // A duration header sized in a non-pixel unit keeps no inline minimum but still
            // receives the classes.
            MVCViewGridHeaderColumn headerGridAcqDuration = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqDurationColumn").FirstOrDefault();
            if (!headerGridAcqDuration.Width.IsEmpty)
            {
                if (headerGridAcqDuration.Width.Type == UnitType.Pixel)
                {
                    headerGridAcqDuration.Attributes.Add("style", "min-width:" + headerGridAcqDuration.Width.Value + "px!important");
                }
            }
            headerGridAcqDuration.CssClass = "WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn headerAcqType = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqTypeColumn").FirstOrDefault();
            if (!headerAcqType.Width.IsEmpty)
            {
                if (headerAcqType.Width.Type == UnitType.Pixel)
                {
                    headerAcqType.Attributes.Add("style", "min-width:" + headerAcqType.Width.Value + "px!important");
                }
            }
            headerAcqType.CssClass = "WrapTextNormal AcqPadding";

            // The budget origin column writes its style with Add, like the columns before it.
            MVCViewGridHeaderColumn headerAcqBudgetOrigin = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqBudgetOriginColumn").FirstOrDefault();
            if (!headerAcqBudgetOrigin.Width.IsEmpty)
            {
                if (headerAcqBudgetOrigin.Width.Type == UnitType.Pixel)
                {
                    headerAcqBudgetOrigin.Attributes.Add("style", "min-width:" + headerAcqBudgetOrigin.Width.Value + "px!important");
                }
            }
            headerAcqBudgetOrigin.CssClass = "WrapTextNormal AcqPadding";

            // The total value column merges instead of adding. If the column has no style entry
            // yet, an empty one is created first so the append below has something to extend.
            MVCViewGridHeaderColumn headerAcqTotalValue = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqTotalValueColumn").FirstOrDefault();
            if (!headerAcqTotalValue.Width.IsEmpty)
            {
                if (headerAcqTotalValue.Width.Type == UnitType.Pixel)
                {
                    // Checking for the key first lets this block keep any style text already
                    // present on the column instead of writing a separate entry.
                    if (!headerAcqTotalValue.Attributes.ContainsKey("style"))
                    {
                        headerAcqTotalValue.Attributes.Add("style", "");
                    }
                    // Starting from an empty entry and a 150px width, the style becomes
                    // "min-width:150px!important;". The trailing semicolon ends the declaration,
                    // so any text appended after it starts a new declaration.
                    headerAcqTotalValue.Attributes["style"] += "min-width:" + headerAcqTotalValue.Width.Value + "px!important;";
                }
            }
            headerAcqTotalValue.CssClass = "WrapTextNormal AcqPadding";

            // The actual budget value column uses the same create-then-append steps as the total
            // value column.
            MVCViewGridHeaderColumn headerAcqValueInActualBudget = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqValueInActualBudgetColumn").FirstOrDefault();
            if (!headerAcqValueInActualBudget.Width.IsEmpty)
            {
                if (headerAcqValueInActualBudget.Width.Type == UnitType.Pixel)
                {
                    if (!headerAcqValueInActualBudget.Attributes.ContainsKey("style"))
                    {
                        headerAcqValueInActualBudget.Attributes.Add("style", "");
                    }
                    // This yields the same semicolon-terminated min-width text built from this
                    // column's own pixel width.
                    headerAcqValueInActualBudget.Attributes["style"] += "min-width:" + headerAcqValueInActualBudget.Width.Value + "px!important;";
                }
            }
            headerAcqValueInActualBudget.CssClass = "WrapTextNormal AcqPadding";

            // From the future budget column on, the blocks go back to calling Add directly,
            // without the key check used by the two value columns.
            MVCViewGridHeaderColumn headerAcqFutureBudget = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqFutureBudgetColumn").FirstOrDefault();
            if (!headerAcqFutureBudget.Width.IsEmpty)
            {
                if (headerAcqFutureBudget.Width.Type == UnitType.Pixel)
                {
                    headerAcqFutureBudget.Attributes.Add("style", "min-width:" + headerAcqFutureBudget.Width.Value + "px!important");
                }
            }
            headerAcqFutureBudget.CssClass = "WrapTextNormal AcqPadding";

            // The future budget state column gets its own minimum, read from its own Width and not
            // from the future budget column above it.
            MVCViewGridHeaderColumn headerAcqFutureBudgetState = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqFutureBudgetStateColumn").FirstOrDefault();
            if (!headerAcqFutureBudgetState.Width.IsEmpty)
            {
                if (headerAcqFutureBudgetState.Width.Type == UnitType.Pixel)
                {
                    headerAcqFutureBudgetState.Attributes.Add("style", "min-width:" + headerAcqFutureBudgetState.Width.Value + "px!important");
                }
            }
            headerAcqFutureBudgetState.CssClass = "WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn headerAcqBusinessOperation = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqBusinessOperationColumn").FirstOrDefault();
            if (!headerAcqBusinessOperation.Width.IsEmpty)
            {
                if (headerAcqBusinessOperation.Width.Type == UnitType.Pixel)
                {
                    headerAcqBusinessOperation.Attributes.Add("style", "min-width:" + headerAcqBusinessOperation.Width.Value + "px!important");
                }
            }
            headerAcqBusinessOperation.CssClass = "WrapTextNormal AcqPadding";

            // Location, responsible contacts, minimal purchase and unrelated items all follow the
            // same lookup, check and class steps, so each of these ids must also be present.
            MVCViewGridHeaderColumn headerAcqLocation = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqLocationColumn").FirstOrDefault();
            if (!headerAcqLocation.Width.IsEmpty)
            {
                if (headerAcqLocation.Width.Type == UnitType.Pixel)
                {
                    headerAcqLocation.Attributes.Add("style", "min-width:" + headerAcqLocation.Width.Value + "px!important");
                }
            }
            headerAcqLocation.CssClass = "WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn headerAcqResponsableContacts = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqResponsableContactsColumn").FirstOrDefault();
            if (!headerAcqResponsableContacts.Width.IsEmpty)
            {
                if (headerAcqResponsableContacts.Width.Type == UnitType.Pixel)
                {
                    headerAcqResponsableContacts.Attributes.Add("style", "min-width:" + headerAcqResponsableContacts.Width.Value + "px!important");
                }
            }
            headerAcqResponsableContacts.CssClass = "WrapTextNormal AcqPadding";

            MVCViewGridHeaderColumn headerAcqComplyWithMinimalPurchase = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqComplyWithMinimalPurchaseColumn").FirstOrDefault();
            if (!headerAcqComplyWithMinimalPurchase.Width.IsEmpty)
            {
                if (headerAcqComplyWithMinimalPurchase.Width.Type == UnitType.Pixel)
                {
                    headerAcqComplyWithMinimalPurchase.Attributes.Add("style", "min-width:" + headerAcqComplyWithMinimalPurchase.Width.Value + "px!important");
                }
            }
            headerAcqComplyWithMinimalPurchase.CssClass = "WrapTextNormal AcqPadding";

            // This is the last column handled. Header columns whose ids are not listed in this
            // method keep their widths and classes unchanged.
            MVCViewGridHeaderColumn headerAcqHasItemsNotRelated = _grdTempAcqGrid.HeaderColumns.Where(col => col.Id == "grdTempAcqGrid_thGridAcqHasItemsNotRelatedColumn").FirstOrDefault();
            if (!headerAcqHasItemsNotRelated.Width.IsEmpty)
            {
                if (headerAcqHasItemsNotRelated.Width.Type == UnitType.Pixel)
                {
                    headerAcqHasItemsNotRelated.Attributes.Add("style", "min-width:" + headerAcqHasItemsNotRelated.Width.Value + "px!important");
                }
            }
            // After this assignment, every listed header shares the same class string, whatever
            // its width type.
            headerAcqHasItemsNotRelated.CssClass = "WrapTextNormal AcqPadding";
        }
    }
}
