/*
 * Builds the weight column of the comparative evaluation flat tree. The header cell shows the
 * configured translated title, and each item row gets a read-only percentage box holding that
 * item's weight. Rows built by any other row creator get only the separator CSS classes and keep
 * whatever child elements they already had.
 */
using System.Web.UI.WebControls;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.ReferenceData.Mvc.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.ComparativeEvaluation
{
    /// <summary>This class is responsible to create the table cell with the item evaluation weight.</summary>
    [global::System.Serializable]
    public class ComparativeEvaluationItemWeightCellCreator : Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeContextCellCreator
    {
        /// <summary>Gets or sets the ColumnTitle value</summary>
        public TranslatorValueWrapper ColumnTitle { get; set; }

        /// <summary>Adds content to the header cell</summary>
        public void AddHeaderContent(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell cell)
        {
            cell.CssClass = "NoBreakLine LeftSeparator";
            // Replacing the collection drops any earlier children, so the header holds only the
            // title span.
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan columnTitle = new MVCViewSpan();
            columnTitle.Text = ColumnTitle;
            cell.ChildElements.Add(columnTitle);
        }

        /// <summary>Adds content to the row cell</summary>
        public void AddRowContent(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTreeRowData rowData)
        {
            // The classes are appended with a leading space because the tree may already have set
            // classes on the cell; every row type gets them, whatever its creator.
            cell.CssClass += " LeftSeparator NoBreakLine";

            // Only item rows get content; title, input and total rows are left with just the CSS
            // classes.
            if (rowData.RowCreator is ComparativeEvaluationItemModelRowCreator)
            {
                cell.CssClass += " FltLightBackground";

                ComparativeEvaluationItemModelRowCreator creator = (ComparativeEvaluationItemModelRowCreator)rowData.RowCreator;

                cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                MvcViewNumericBox weight = new MvcViewNumericBox();

                // The box shares the cell's controller so it renders within the same view as the
                // rest of the tree.
                weight.Controller = cell.Controller;
                // The item's weight is shown with the percentage mask and two decimal digits.
                weight.Value = creator.Tag.Model.WeightPercentage;
                weight.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Percentage;
                weight.DecimalDigits = new ShortValueWrapper(2);

                // Apply random color.
                weight.FontColor = creator.GetRandomColour(creator.Tag.Model.Depth.Value.Value);

                // Disabled, so the weight is shown but cannot be edited from this column.
                weight.IsEnabled = false;

                cell.ChildElements.Add(weight);
            }
        }
    }
}
