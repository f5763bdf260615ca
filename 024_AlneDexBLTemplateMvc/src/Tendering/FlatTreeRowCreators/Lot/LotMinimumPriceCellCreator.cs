/*
 * Builds the minimum-price cell of a lot row in a flat tree view. The cell holds a label followed
 * by a numeric box with the lot's minimum price, and the header cell is left empty. Content is
 * added only when the row creator is a LotModelBaseRowCreator, and rows of any other kind get only
 * the CSS classes. Visibility depends on the two boolean nodes, and editing depends on the row
 * creator's EditableMinimumPrice flag. Data attributes on the box carry the lot key and the lot id
 * for client-side code.
 */
using System;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Lot
{
    [Serializable]
    public class LotMinimumPriceCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        public BooleanValueNode ShowPriceBoundariesPerLot { get; set; }

        public BooleanValueNode DefineMinimumPrice { get; set; }

        public bool Editable { get; set; }
        public short? DecimalPlaces { get; set; }

        public void AddHeaderContent(MVCViewTableHeaderCell cell)
        {
        }

        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
            // showField is false only when both nodes exist, both have a value and both values are
            // true; a missing node or a false value keeps it true, e.g. ShowPriceBoundariesPerLot
            // true with DefineMinimumPrice false gives true.
            bool showField = !(ShowPriceBoundariesPerLot?.HasValue == true && ShowPriceBoundariesPerLot.Value == true &&
                                DefineMinimumPrice?.HasValue == true && DefineMinimumPrice.Value == true);

            cell.CssClass += " NoBreakLine DisplayInlineBlock PaddingLeft10 PaddingRight10";

            // When showField is false, Display is not touched, so the cell keeps whatever display
            // setting it already had.
            if (showField)
            {
                cell.Display = MVCViewElementDisplay.Display;
            }

            if (rowData.RowCreator is LotModelBaseRowCreator)
            {
                LotModelBaseRowCreator rowCreator = rowData.RowCreator as LotModelBaseRowCreator;
                string minimumPriceId = LotModel.GetLotMinimumPriceId(rowCreator.Tag.Identifier);
                // Holds the negation of the row creator's flag and is passed to IsReadOnly, so the
                // box is read-only exactly when EditableMinimumPrice is false.
                bool editableMinimumPrice = !rowCreator.EditableMinimumPrice;

                cell.CssClass += " FltLightBackground";
                cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Label
                var lblLotMinimumPriceLabel = new MVCViewLabel();
                lblLotMinimumPriceLabel.Id = string.Format("lblLotMinimumPriceLabel_{0}", LotModel.GetLotKeyForHtmlId(rowCreator.Tag.Identifier));
                lblLotMinimumPriceLabel.Text = BusinessLineSentences.TenderingMessages.MinimumPriceLabel;
                lblLotMinimumPriceLabel.CssClass = " MarginRight2";
                lblLotMinimumPriceLabel.Controller = cell.Controller;

                cell.ChildElements.Add(lblLotMinimumPriceLabel);

                // Lot Price
                MvcViewNumericBox numericBox = new MvcViewNumericBox();
                numericBox.Id = minimumPriceId;

                numericBox.Controller = cell.Controller;
                // A lot with no minimum price shows 0 instead.
                numericBox.Value = new DecimalValueNode(rowCreator.Tag.MinimumPrice.Value.GetValueOrDefault());
                numericBox.MaskType = NumberDataMask.EuropeanMoney;
                // Falls back to 2 decimal digits when DecimalPlaces is null.
                numericBox.DecimalDigits = new ShortValueWrapper(DecimalPlaces.GetValueOrDefault(2));
                numericBox.IsReadOnly = editableMinimumPrice;
                numericBox.FixedDecimalDigits = BooleanValueWrapper.TRUE;
                numericBox.AvoidValueBinding = BooleanValueWrapper.TRUE;

                numericBox.Attributes["data-prop"] = "LotMinimumPrice";
                numericBox.Attributes["data-nieuid"] = LotModel.GetLotKey(rowCreator.Tag.Identifier);
                numericBox.Attributes["data-nieid"] = rowCreator.Tag.Id.Value.Value.ToString();

                numericBox.UseThousandSeparator = BooleanValueWrapper.TRUE;
                numericBox.Width = new Unit(80, UnitType.Pixel);

                // Add to cell
                cell.ChildElements.Add(numericBox);
            }
        }
    }
}
