/*
 * Fills one supplier's column of a flat-tree grid of business item lines, with one method for each
 * kind of row creator. CheckLeadTime works out once whether the controller's model reports a lead
 * time and keeps the answer in UseLeadTime. The trust row puts either an image or a translated
 * "No" label into the cell it is given. The total and analysis rows each append a new row to the
 * given table, look up the supplier's line item by the column's Id, and pass both to
 * AddAnalysisCell with a number mask and the "AlignRight" class.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    public partial class BusinessItemLineMapSupplierPricesCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        /// <summary>
        /// Work is done only while UseLeadTime has no value, so later calls keep the first result
        /// even if they pass a different controller.
        /// </summary>
        void CheckLeadTime(MVCControllerBase controller)
        {
            if (!UseLeadTime.HasValue)
            {
                // The flag is set to false before the checks. A controller of another type, or a
                // model whose HasLeadTime is null or false, therefore leaves it false rather than
                // unset.
                UseLeadTime = false;
                if (controller is BusinessItemLineMapController)
                {
                    BusinessItemLineMapController ctrl = controller as BusinessItemLineMapController;

                    // HasLeadTime holds a nullable bool, and only a stored true turns the flag on.
                    if (ctrl.Model.HasLeadTime.Value.HasValue)
                    {
                        if (ctrl.Model.HasLeadTime.Value.Value)
                        {
                            UseLeadTime = true;
                        }
                    }
                }
            }
        }
        private void ProcessFenlalioTrustRowCreator(BusinessItemLineFenlalioTrustRowCreator vortalTrustRowCreator,
                                          MVCControllerBase ctrl, string key, MVCViewTableCell cell)
        {
            // The supplier's answer is found by the column's owner code. The centring style below
            // is added in both branches.
            bool vortalTrustQuestion = vortalTrustRowCreator.Tag.SupplierQuestionItems[SupplierColumnData.Value.OwnerCode.Value];

            cell.Attributes.Add("style", "text-align:center");
            if (vortalTrustQuestion)
            {
                // One translated sentence serves as both the alt text and the tooltip, with
                // "Vortal Trust" given as its default value.
                var vortalTrustSentence = new TranslatorValueWrapper
                {
                    ScreenCode = CommonLibrarySentences.CommonMessages.FenlalioTrust.ScreenCode,
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Control,
                    DefaultValue = new StringValueWrapper("Vortal Trust")
                };
                var image = new MVCViewImage();
                // The image path is turned into a URL by the controller's content URL helper.
                image.Source = new StringValueWrapper(ctrl.GenerateContentUrl(@"Images\vortal_trust_small.png"));
                image.Alt = vortalTrustSentence;
                image.Title = vortalTrustSentence;
                cell.ChildElements.Add(image);
            }
            else
            {
                // A negative answer shows a translated text label instead of an image.
                var noSentence = new TranslatorValueWrapper
                {
                    ScreenCode = "Global.Sentences.No",
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Control,
                    DefaultValue = new StringValueWrapper("No")
                };
                var label = new MVCViewLabel();
                label.Controller = ctrl;
                label.Text = noSentence;
                cell.ChildElements.Add(label);
            }
        }

        private void ProcessTotalValueRowCreator(BusinessItemLineMapTotalValueRowCreator totalValueRowCreator,
                                                MVCControllerBase ctrl, string key, MVCViewTable table)
        {
            // The supplier's line item is found by the column's Id. When it is null, no row is
            // added to the table.
            BusinessItemLineModel supplierItem = totalValueRowCreator.Tag.TotalRowTag.SupplierItems[SupplierColumnData.Value.Id.Value.Value];
            if (supplierItem != null)
            {
                var type = totalValueRowCreator.Tag.PropertyType;
                string criteriaCode = totalValueRowCreator.Tag.Model.Key.Value;
                // The row key stays empty for any property type other than total or partial
                // result. For example, key "C1" with TotalResult gives "C1_TOTAL", and with
                // PartialResult gives "C1_PARTIAL_TOTAL".
                string rowKey = "";
                if (type == BusinessItemLibraryProperties.PropertyTypeEnum.TotalResult)
                {
                    rowKey = string.Format("{0}_{1}", key, "TOTAL");
                }
                else if (type == BusinessItemLibraryProperties.PropertyTypeEnum.PartialResult)
                {
                    rowKey = string.Format("{0}_{1}", key, "PARTIAL_TOTAL");
                }
                MVCViewTableRow analysisRow = new MVCViewTableRow();
                analysisRow.Controller = ctrl;
                analysisRow.Cells = new MVCViewTableCellCollection();
                analysisRow.ContextId = rowKey;
                table.Rows.Add(analysisRow);

                // Total rows always use the decimal mask.
                AddAnalysisCell(ctrl, analysisRow, criteriaCode, supplierItem, SupplierColumnData.Value, NumberDataMask.Decimal, "AlignRight");
            }
        }
        private void ProcessBusinessItemLineMapAnalysisValueRowCreator(BusinessItemLineMapAnalysisValueRowCreator rowCreator,
                                                                MVCControllerBase ctrl, string key, MVCViewTable table)
        {
            // Blank analysis lines add no row at all.
            if (rowCreator.Tag.AnalysisLineProperties != BusinessItemLineAnalysisProperties.Blank)
            {
                BusinessItemLineModel supplierItem = rowCreator.Tag.AnalysisRowTag.SupplierItems[SupplierColumnData.Value.Id.Value.Value];
                if (supplierItem != null)
                {
                    var type = rowCreator.Tag.PropertyType;
                    string criteriaCode = rowCreator.Tag.Model.Key.Value;
                    // The mask is chosen by the enum member's name: a property type whose name
                    // contains "Index" gets the default mask, and every other type gets the
                    // decimal mask.
                    NumberDataMask rounding = type.ToString().Contains("Index") ? NumberDataMask.Default : NumberDataMask.Decimal;
                    // Unlike total rows, analysis rows are given no ContextId.
                    MVCViewTableRow analysisRow = new MVCViewTableRow();
                    analysisRow.Controller = ctrl;
                    analysisRow.Cells = new MVCViewTableCellCollection();
                    table.Rows.Add(analysisRow);
                    AddAnalysisCell(ctrl, analysisRow, criteriaCode, supplierItem, SupplierColumnData.Value, rounding, "AlignRight");
                }
            }
        }
    }
}
