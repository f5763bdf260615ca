/*
 * Renders the per-lot base price cell of a flat tree. For lot rows it fills the cell with a label
 * and a currency box holding the lot's base price. The box's change event is wired to an Ajax GET
 * action that sends the new value back. The header cell is left unchanged, and the public
 * properties are read only when a row is rendered. The row creator's EditableBasePrice flag and
 * the UsePriceListValues node together decide whether the box is read-only. Rows whose creator is
 * not a LotModelBaseRowCreator get only the CSS classes and display mode.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Lot {
    using AlneDex.BLTemplate.Mvc.Helpers;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using System;
    using System.Collections.Generic;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    [Serializable]
    public class LotBasePriceCellCreator : IMVCViewFlatTreeContextCellCreator {

        /// <summary>
        /// Read in AddRowContent. When its value is true, the base price box is read-only whatever
        /// the row's EditableBasePrice flag says. A null node or null value counts as false.
        /// </summary>
        public BooleanValueNode UsePriceListValues { get; set; }

        public BooleanValueNode ShowPriceBoundariesPerLot { get; set; }

        public BooleanValueNode DefineBasePrice { get; set; }

        public String BasePriceTranslatorKey { get; set; }

        public String CurrencyCode { get; set; }

        /// <summary>
        /// Sets the fixed number of decimal digits in the currency box; null falls back to 2.
        /// </summary>
        public Int16? DecimalPlaces { get; set; }

        public Boolean Editable { get; set; }

        #region IMVCViewFlatTreeContextCreator

        /// <summary>
        /// Adds nothing, so this column's header cell keeps whatever content it already has.
        /// </summary>
        public void AddHeaderContent(MVCViewTableHeaderCell cell) {
        }

        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData) {

            // True only when both nodes are non-null, hold a value and that value is true. Any
            // missing node or null value gives false, and the cell then renders inline below.
            Boolean displayCurrency = ShowPriceBoundariesPerLot != null && (ShowPriceBoundariesPerLot.HasValue && ShowPriceBoundariesPerLot.Value.GetValueOrDefault()) && DefineBasePrice != null && (DefineBasePrice.HasValue && DefineBasePrice.Value.GetValueOrDefault());

            cell.CssClass += "NoBreakLine DisplayInlineBlock MarginLeft10 MarginRight10";

            if (!displayCurrency) {

                cell.Display = MVCViewElementDisplay.Inline;

            }

            // Only lot rows get content; any other row creator leaves the cell with just its
            // classes and display mode.
            if (rowData.RowCreator is LotModelBaseRowCreator) {

                LotModelBaseRowCreator row = rowData.RowCreator as LotModelBaseRowCreator;

                String lotBasePriceId = LotModel.GetLotBasePriceId(row.Tag.Identifier);

                // The result becomes IsReadOnly. For example, EditableBasePrice false gives true
                // (read-only), while EditableBasePrice true with UsePriceListValues null or false
                // gives false (editable).
                Boolean canEditCurrencyBox = !row.EditableBasePrice || (UsePriceListValues != null && UsePriceListValues.Value.GetValueOrDefault());

                cell.CssClass += " FltLightBackground";

                // Replaces any existing children, so the label and the box are the cell's only
                // content.
                cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                MVCViewLabel baseValueLabel = new MVCViewLabel();

                baseValueLabel.Id = String.Format("lblLotBasePriceLabel_{0}", LotModel.GetLotKeyForHtmlId(row.Tag.Identifier));

                baseValueLabel.Text = BusinessLineSentences.TenderingMessages.BasePriceLabel;

                baseValueLabel.CssClass = " MarginRight2";

                baseValueLabel.Controller = cell.Controller;

                cell.ChildElements.Add(baseValueLabel);

                MvcViewCurrencyBox lotBasePrice = new MvcViewCurrencyBox();

                lotBasePrice.Id = lotBasePriceId;

                lotBasePrice.Controller = cell.Controller;

                // A null base price is shown as 0.
                lotBasePrice.Value = new DecimalValueNode(row.Tag.BasePrice.Value.GetValueOrDefault());

                lotBasePrice.DecimalDigits = new ShortValueWrapper(DecimalPlaces.GetValueOrDefault(2));

                lotBasePrice.FixedDecimalDigits = BooleanValueWrapper.TRUE;

                lotBasePrice.IsReadOnly = canEditCurrencyBox;

                lotBasePrice.AvoidValueBinding = BooleanValueWrapper.TRUE;

                lotBasePrice.Attributes["data-prop"] = "LotBasePrice";

                // Both data attributes tie the box to its lot on the client: the lot key and the
                // numeric id value.
                lotBasePrice.Attributes["data-nieuid"] = LotModel.GetLotKey(row.Tag.Identifier);

                lotBasePrice.Attributes["data-nieid"] = row.Tag.Id.Value.Value.ToString();

                lotBasePrice.Width = Unit.Pixel(80);

                // Under the amendment-support controller the trigger targets that controller;
                // under any other controller it targets ProcedureEdit. Both send
                // UpdateBasePriceFromLots a blocking Ajax GET with the lot identifier and the
                // box's current form value, URI-encoded.
                if (cell.Controller is ChangeRequestSettingsForAmendmentSupportController) {
                    lotBasePrice.OnChange.Add(new MVCViewElementCallActionTrigger() {
                        AreaName = "Tendering",
                        ControllerName = "ChangeRequestSettingsForAmendmentSupport",
                        ActionName = "UpdateBasePriceFromLots",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument(){
                                Name="lotIdentifier",
                                Value=row.Tag.Identifier
                            }, new MVCViewArgument() {
                                Name = "updatedBasePrice",
                                Value = new MVCViewFormElementArgumentValue(){
                                    Element=()=> lotBasePrice,
                                    AddEncodeUri= true
                                }
                            })
                    });
                }
                else {
                    lotBasePrice.OnChange.Add(new MVCViewElementCallActionTrigger() {
                        AreaName = "Tendering",
                        ControllerName = "ProcedureEdit",
                        ActionName = "UpdateBasePriceFromLots",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument() {
                            Name = "lotIdentifier",
                            Value = row.Tag.Identifier
                        }, new MVCViewArgument() {
                            Name = "updatedBasePrice",
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => lotBasePrice,
                                AddEncodeUri = true
                            }
                        })
                    });
                }

                cell.ChildElements.Add(lotBasePrice);

                // Read-only boxes also get the HTML readonly and disabled attributes. Browsers
                // leave disabled fields out of a normal form submission.
                if (lotBasePrice.IsReadOnly) {
                    lotBasePrice.Attributes["readonly"] = "readonly";
                    lotBasePrice.Attributes["disabled"] = "disabled";
                }
            }
        }

        #endregion
    }
}
