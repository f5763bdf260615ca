/*
 * Shared base for row creators that each render one value line of the business item line map.
 * ConfigureRow marks the row as a childless, expanded line that is outside the hierarchy and has
 * no checkbox, then picks a CSS class from the tag's analysis line kind. AddContent either places
 * an empty span for blank lines or builds a one-row table. That table's first cell holds a label
 * chosen by the tag's property type, and its second cell is an empty separator column.
 * CreatePropertyCell gets the label from CreateAnalysisLineText and, for the comparable-amount
 * type, appends the model's value to it.
 */
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BusinessItemLibraryProperties;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;


namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    [System.Serializable()]
    public abstract class BusinessItemLineMapLineValueRowCreator<T> : Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTreeRowCreator<T>
         where T : BusinessItemLineValueMapTag
    {
        /// <summary>
        /// Returns false unconditionally, so every value line reports that it has no child nodes.
        /// </summary>
        public override bool HasChildNodes()
        {
            return false;
        }

        public override void ConfigureRow(Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTreeRow row)
        {
            base.ConfigureRow(row);

            // The base configuration runs first, so these flags override whatever it set: the line
            // is kept out of the hierarchy, shown without a checkbox and marked expanded.
            row.Data.IncludeInHierarchy = BooleanValueWrapper.FALSE;

            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            row.Data.IsExpanded = BooleanValueWrapper.TRUE;
            // Totals, the _IBP indexes, the _IRP indexes and blank lines each get their own row
            // class. Any other analysis value leaves the CSS class as the base set it.
            switch (this.Tag.AnalysisLineProperties)
            {
                case BusinessItemLineAnalysisProperties.Sum_Selected:
                case BusinessItemLineAnalysisProperties.Sum_Total_Supplier:
                case BusinessItemLineAnalysisProperties.TotalSupplierBP_ArticleNoValue:
                case BusinessItemLineAnalysisProperties.TotalSupplierMP_ArticleNoValue:
                case BusinessItemLineAnalysisProperties.TotalSupplier_AllArticlesWithValue:
                    row.CssClass = " FltTr BusinessItemLineMapRowAnalysisTotal";
                    break;
                case BusinessItemLineAnalysisProperties.Index_TotalSupplier_IBP:
                case BusinessItemLineAnalysisProperties.Index_TotalSelectedSupplier_IBP:
                case BusinessItemLineAnalysisProperties.Index_TotalSupplierBP_ArticleNoValue_IBP:
                case BusinessItemLineAnalysisProperties.Index_TotalSupplierMP_ArticleNoValue_IBP:
                case BusinessItemLineAnalysisProperties.Index_TotalSupplier_AllArticlesWithValue_IBP:
                    row.CssClass = "FltTr BusinessItemLineMapRowAnalysisIndexDark";
                    break;
                case BusinessItemLineAnalysisProperties.Index_TotalSupplier_IRP:
                case BusinessItemLineAnalysisProperties.Index_TotalSelectedSupplier_IRP:
                case BusinessItemLineAnalysisProperties.Index_TotalSupplierBP_ArticleNoValue_IRP:
                case BusinessItemLineAnalysisProperties.Index_TotalSupplierMP_ArticleNoValue_IRP:
                case BusinessItemLineAnalysisProperties.Index_TotalSupplier_AllArticlesWithValue_IRP:
                    row.CssClass = "FltTr BusinessItemLineMapRowAnalysisIndexLight";
                    break;
                // Blank lines also return early in AddContent, so they show only this styled row
                // with an empty span.
                case BusinessItemLineAnalysisProperties.Blank:
                    row.CssClass = "FltTr BusinessItemLineMapRowAnalysisBlank";
                    break;
            }
        }

        public override void AddContent(MVCViewTableCell contentCell)
        {
            base.AddContent(contentCell);

            // The content cell's controller is reused for every element created below.
            var controller = contentCell.Controller;

            // Assigning a new collection drops whatever the base call placed in the cell's child
            // elements before the line content is built.
            contentCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

            // A blank analysis line renders a single empty span with the id Blank and returns
            // early, so no values table or label is built for it.
            if (this.Tag.AnalysisLineProperties == BusinessItemLineAnalysisProperties.Blank)
            {
                MVCViewSpan blank = new MVCViewSpan(null);
                blank.Id = "Blank";
                blank.Controller = controller;

                contentCell.ChildElements.Add(blank);

                return;
            }

            // The table spans the full cell width and is added to the cell straight away. Its
            // single row and that row's cells are added afterwards.
            MVCViewTable valuesTable = new MVCViewTable(null);
            valuesTable.Controller = controller;
            valuesTable.CssClass = "BusinessItemLineMap";
            valuesTable.Width = new System.Web.UI.WebControls.Unit("100%");
            valuesTable.Rows = new MVCViewTableRowCollection();
            contentCell.ChildElements.Add(valuesTable);

            // values row
            MVCViewTableRow valuesRow = new MVCViewTableRow(null);
            valuesRow.Controller = controller;
            valuesRow.Cells = new MVCViewTableCellCollection();
            valuesTable.Rows.Add(valuesRow);

            // The label cell takes 40% and the empty separator column 15%, the same split the
            // header row creator in this folder uses for its empty leading cell and its buyer data
            // cell.
            var propertyCell = CreatePropertyCell(controller);
            propertyCell.Attributes.Add("style", "width:40%; margin-right: 20px;");

            MVCViewTableCell firstEmptyColumn = new MVCViewTableCell(null);
            firstEmptyColumn.Controller = controller;
            firstEmptyColumn.Attributes.Add("style", "width: 15%;");
            firstEmptyColumn.CssClass = "LeftSeparator";

            // Label first, separator second: this order places the separator in the same column
            // position as the header's data cell.
            valuesRow.Cells.Add(propertyCell);
            valuesRow.Cells.Add(firstEmptyColumn);
        }

        /// <summary>
        /// Builds the right-aligned label cell: one span whose id combines the model key and the
        /// line identifier, and whose text is the analysis label, extended by the model's value for
        /// comparable-amount lines.
        /// </summary>
        private MVCViewTableCell CreatePropertyCell(MVCControllerBase controller)
        {
            MVCViewTableCell cell = new MVCViewTableCell(null);
            cell.Controller = controller;
            cell.CssClass = "AlignRight";
            cell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

            MVCViewSpan propertyText = new MVCViewSpan(null);
            // For a model key value of 7 and a line identifier of 3, the id is txt7_3.
            propertyText.Id = "txt" + this.Tag.Model.Key.Value + "_" + this.Tag.LineIdentifier;
            propertyText.Controller = controller;
            propertyText.Attributes.Add("style", "margin-right: 20px;");

            IValueWrapper<string> analysisLineText = CreateAnalysisLineText();
            // Only the comparable-amount type shows a number next to its label: the label text, a
            // space, then the model's value. For example, a label of Total with a value of 1500
            // gives Total 1500. Every other type uses the label wrapper as it is.
            if (this.Tag.PropertyType == PropertyTypeEnum.PropertyTotalComparableAmount)
            {
                propertyText.Text = new StringValueWrapper(analysisLineText.Value + " " + this.Tag.Model.Value.Value) ;
            }
            else
            {
                propertyText.Text = analysisLineText;
            }

            cell.ChildElements.Add(propertyText);

            return cell;
        }

        /// <summary>
        /// Maps the tag's property type to its label wrapper from TenderingMessages, with one
        /// message per listed type. Any type not listed gets a wrapper around an empty string, so
        /// that line shows no label text.
        /// </summary>
        private IValueWrapper<string> CreateAnalysisLineText()
        {
            IValueWrapper<string> analysisLineText = null;
            switch (this.Tag.PropertyType)
            {
                case PropertyTypeEnum.PropertyBusinessItemProposalTotal:
                    analysisLineText = TenderingMessages.FlatTreeRowCreatorsBusinessItemLineMapProposalTotal;
                    break;
                case PropertyTypeEnum.PropertyPurchaseIndexRegardingBASEPRICEProposalTotal:
                    analysisLineText = TenderingMessages.FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingBASEPRICEProposalTotal;
                    break;
                case PropertyTypeEnum.PropertyPurchaseIndexRegardingREFERENCEPRICEProposalTotal:
                    analysisLineText = TenderingMessages.FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingREFERENCEPRICEProposalTotal;
                    break;
                case PropertyTypeEnum.PropertyBusitemAwardPurchasedTotal:
                    analysisLineText = TenderingMessages.FlatTreeRowCreatorsBusinessItemLineMapAwardTotal;
                    break;
                case PropertyTypeEnum.PropertyPurchaseIndexRegardingBASEPRICEAwardTotal:
                    analysisLineText = TenderingMessages.FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingBASEPRICEAwardTotal;
                    break;
                case PropertyTypeEnum.PropertyPurchaseIndexRegardingREFERENCEPRICEAwardTotal:
                    analysisLineText = TenderingMessages.FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingREFERENCEPRICEAwardTotal;
                    break;
                case PropertyTypeEnum.PropertyTotalWithItemsWithoutQuotationBASEPRICE:
                    analysisLineText = TenderingMessages.FlatTreeRowCreatorsBusinessItemLineMapTotalWithItemsWithoutQuotationBASEPRICE;
                    break;
                case PropertyTypeEnum.PropertyPurchaseIndexRegardingBASEPRICEOnTotalIncludingItemsWithoutQuotationBASEPRICE:
                    analysisLineText = TenderingMessages.FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingBASEPRICEOnTotalIncludingItemsWithoutQuotationBASEPRICE;
                    break;
                case PropertyTypeEnum.PropertyPurchaseIndexRegardingREFERENCEPRICEOnTotalIncludingItemsWithoutQuotationBASEPRICE:
                    analysisLineText = TenderingMessages.FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingREFERENCEPRICEOnTotalIncludingItemsWithoutQuotationBASEPRICE;
                    break;
                case PropertyTypeEnum.PropertyTotalWithItemsWithoutQuotationMINIMUMPRICE:
                    analysisLineText = TenderingMessages.FlatTreeRowCreatorsBusinessItemLineMapTotalWithItemsWithoutQuotationMINIMUMPRICE;
                    break;
                case PropertyTypeEnum.PropertyPurchaseIndexRegardingBASEPRICETotalIncludingItemsWithoutQuotationMINIMUMPRICE:
                    analysisLineText = TenderingMessages.FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingBASEPRICETotalIncludingItemsWithoutQuotationMINIMUMPRICE;
                    break;
                case PropertyTypeEnum.PropertyPurchaseIndexRegardingREFERENCEPRICETotalIncludingItemsWithoutQuotationMINIMUMPRICE:
                    analysisLineText = TenderingMessages.FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingREFERENCEPRICETotalIncludingItemsWithoutQuotationMINIMUMPRICE;
                    break;
                case PropertyTypeEnum.PropertyTotalComparableAmount:
                    analysisLineText = TenderingMessages.FlatTreeRowCreatorsBusinessItemLineMapComparableTotal;
                    break;
                case PropertyTypeEnum.PropertyPurchaseIndexRegardingBASEPRICE:
                    analysisLineText = TenderingMessages.FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingBASEPRICE;
                    break;
                case PropertyTypeEnum.PropertyPurchaseIndexRegardingREFERENCEPRICE:
                    analysisLineText = TenderingMessages.FlatTreeRowCreatorsBusinessItemLineMapPurchaseIndexRegardingREFERENCEPRICE;
                    break;
                default:
                    analysisLineText = new StringValueWrapper("");
                    break;
            }

            return analysisLineText;
        }
    }
}
