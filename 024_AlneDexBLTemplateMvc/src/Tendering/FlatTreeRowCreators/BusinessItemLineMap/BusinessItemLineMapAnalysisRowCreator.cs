/*
 * Builds the analysis-information row of a business item line map flat tree and the value rows
 * beneath it. The row creator's Tag supplies two sets of keyed values: its own analysis values and
 * the values of its total line row. When the row is expanded, GetChildNodes reads the business
 * item configuration from the cache by the map model's config name. It merges grand totals taken
 * from the total line row with analysis figures taken from the tag, and hands the resulting tags
 * to the row creator manager. MapModel must be set, usually through UpdateReferences, before
 * children are requested, and DisposeRowData clears it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BusinessItemLibraryProperties;
using static AlneDex.Mvc.Marketplace.CacheManager;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap {

    /// <summary>
    /// Base tag for one value cell of the map, pairing a value model with its property type. The
    /// matching analysis property is fixed once in the constructor and cannot be changed
    /// afterwards.
    /// </summary>
    [Serializable]
    public abstract class BusinessItemLineValueMapTag : FlatTreeRowModelBase<BusinessItemLineValueModel> {
        public BusinessItemLineAnalysisProperties AnalysisLineProperties { get; private set; }
        public PropertyTypeEnum PropertyType { get; private set; }
        public String LineIdentifier { get; set; }

        protected BusinessItemLineValueMapTag(BusinessItemLineValueModel model, PropertyTypeEnum propertyType) : base(model) {
            this.PropertyType = propertyType;
            AnalysisLineProperties = ConvertAnalysisLineProperties(propertyType);
        }

        /// <summary>
        /// Maps each supported property type to the analysis property of the same name. Any other
        /// type, including ones added to the enum later, falls to Blank rather than throwing, so
        /// callers must treat Blank as "no analysis line".
        /// </summary>
        public static BusinessItemLineAnalysisProperties ConvertAnalysisLineProperties(PropertyTypeEnum propertyType) {
            switch (propertyType) {
                case PropertyTypeEnum.Sum_Total_Supplier:
                    return BusinessItemLineAnalysisProperties.Sum_Total_Supplier;
                case PropertyTypeEnum.Index_TotalSupplier_IBP:
                    return BusinessItemLineAnalysisProperties.Index_TotalSupplier_IBP;
                case PropertyTypeEnum.Index_TotalSupplier_IRP:
                    return BusinessItemLineAnalysisProperties.Index_TotalSupplier_IRP;
                case PropertyTypeEnum.Sum_Selected:
                    return BusinessItemLineAnalysisProperties.Sum_Selected;
                case PropertyTypeEnum.Index_TotalSelectedSupplier_IBP:
                    return BusinessItemLineAnalysisProperties.Index_TotalSelectedSupplier_IBP;
                case PropertyTypeEnum.Index_TotalSelectedSupplier_IRP:
                    return BusinessItemLineAnalysisProperties.Index_TotalSelectedSupplier_IRP;
                case PropertyTypeEnum.TotalSupplierBP_ArticleNoValue:
                    return BusinessItemLineAnalysisProperties.TotalSupplierBP_ArticleNoValue;
                case PropertyTypeEnum.Index_TotalSupplierBP_ArticleNoValue_IBP:
                    return BusinessItemLineAnalysisProperties.Index_TotalSupplierBP_ArticleNoValue_IBP;
                case PropertyTypeEnum.Index_TotalSupplierBP_ArticleNoValue_IRP:
                    return BusinessItemLineAnalysisProperties.Index_TotalSupplierBP_ArticleNoValue_IRP;
                case PropertyTypeEnum.TotalSupplierMP_ArticleNoValue:
                    return BusinessItemLineAnalysisProperties.TotalSupplierMP_ArticleNoValue;
                case PropertyTypeEnum.Index_TotalSupplierMP_ArticleNoValue_IBP:
                    return BusinessItemLineAnalysisProperties.Index_TotalSupplierMP_ArticleNoValue_IBP;
                case PropertyTypeEnum.Index_TotalSupplierMP_ArticleNoValue_IRP:
                    return BusinessItemLineAnalysisProperties.Index_TotalSupplierMP_ArticleNoValue_IRP;
                case PropertyTypeEnum.TotalSupplier_AllArticlesWithValue:
                    return BusinessItemLineAnalysisProperties.TotalSupplier_AllArticlesWithValue;
                case PropertyTypeEnum.Index_TotalSupplier_AllArticlesWithValue_IBP:
                    return BusinessItemLineAnalysisProperties.Index_TotalSupplier_AllArticlesWithValue_IBP;
                case PropertyTypeEnum.Index_TotalSupplier_AllArticlesWithValue_IRP:
                    return BusinessItemLineAnalysisProperties.Index_TotalSupplier_AllArticlesWithValue_IRP;
                default:
                    return BusinessItemLineAnalysisProperties.Blank;
            }
        }
    }

    /// <summary>
    /// Value tag for an analysis figure that also keeps a reference to the analysis row tag it was
    /// read from.
    /// </summary>
    [Serializable]
    public class BusinessItemLineAnalysisValueMapTag : BusinessItemLineValueMapTag {
        public BusinessItemLineMapTag AnalysisRowTag { get; private set; }

        public BusinessItemLineAnalysisValueMapTag(BusinessItemLineValueModel model, PropertyTypeEnum propertyType, BusinessItemLineMapTag analysisRowTag) : base(model, propertyType) {
            AnalysisRowTag = analysisRowTag;
        }
    }

    /// <summary>
    /// Row creator for the single analysis-information row; its children are the individual total
    /// and index values.
    /// </summary>
    [Serializable]
    public class BusinessItemLineMapAnalysisRowCreator : MVCViewFlatTreeRowCreator<BusinessItemLineMapTag>, IBusinessItemLineMapBaseRowCreator {
        private BusinessItemLineMapModel _mapModel;

        public BusinessItemLineMapModel MapModel {
            get { return _mapModel; }
            set { _mapModel = value; }
        }

        /// <summary>
        /// Releases the map model together with the base row data, so a later UpdateReferences call
        /// can attach a model again.
        /// </summary>
        public override void DisposeRowData() {
            base.DisposeRowData();
            MapModel = null;
        }

        /// <summary>
        /// Children exist only when the analysis model carries a value collection; GetChildNodes
        /// uses the same test, so both agree on expandability.
        /// </summary>
        public override bool HasChildNodes() {
            return Tag.Model.Values.HasValue;
        }

        /// <summary>
        /// Analysis rows are informational only, so the selection checkbox is switched off.
        /// </summary>
        public override void ConfigureRow(MVCViewFlatTreeRow row) {
            base.ConfigureRow(row);
            row.CssClass = "FltTr BusinessItemLineMapRowAnalysisInfo";
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
        }

        /// <summary>
        /// Returns null when there are no analysis values; otherwise the first child is always the
        /// supplier total from the total line, followed by the analysis figures in GetOrderedIndex
        /// order.
        /// </summary>
        public override CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData) {
            CustomList<IMVCViewFlatTreeRowCreator> returnVal = null;
            if (Tag.Model.Values.HasValue) {
                var tag = Tag.TotalLineRowModel;
                // Throws if MapModel is still null, so UpdateReferences or the setter must have
                // run before expansion.
                var cfg = BusinessItemLibraryCacheManager.Instance.Get(MapModel.BusinessItemConfigName.Value);
                var sect = cfg.Properties.AnalysisTotalInformation;
                var grTotals = cfg.Properties.GrandTotals;
                var children = new List<IMVCViewFlatTreeNode>();
                // Single throws unless the grand totals define exactly one Sum_Total_Supplier
                // item, and the next lookup throws unless the total line holds exactly one value
                // under that item's name.
                var totalReplyPrice = grTotals.Items.Single(o => o.PropertyType == PropertyTypeEnum.Sum_Total_Supplier);
                var totalRepProp = Tag.TotalLineRowModel.Model.Values.Value.Single(o => o.Key.Value == totalReplyPrice.Name);
                var totalSup = new BusinessItemLineTotalValueMapTag(totalRepProp.Value, PropertyTypeEnum.Sum_Total_Supplier, tag);
                children.Add(totalSup);
                // Values are matched by the string form of the converted analysis property, and
                // types without a matching key are skipped silently.
                List<PropertyTypeEnum> indexedProps = GetOrderedIndex();
                foreach (var prop in indexedProps) {
                    var itemType = BusinessItemLineValueMapTag.ConvertAnalysisLineProperties(prop);
                    var value = Tag.Model.Values.Value.FirstOrDefault(o => o.Key.Value == itemType.ToString());
                    // For example, if only the Index_TotalSupplier_IBP and Index_TotalSupplier_IRP
                    // keys are present, the children are: supplier total, IBP, IRP, then the
                    // Sum_Selected total.
                    if (value != null) {
                        var infoprop = new BusinessItemLineAnalysisValueMapTag(value.Value, prop, Tag);
                        children.Add(infoprop);

                        // The Sum_Selected grand total is inserted right after the supplier IRP
                        // index, and only when that index value exists. Its lookups throw on a
                        // missing or duplicated key, just like the supplier total's.
                        if (prop == PropertyTypeEnum.Index_TotalSupplier_IRP) { //Add Total_Selected brother here....
                            var totalProp = grTotals.Items.Single(o => o.PropertyType == PropertyTypeEnum.Sum_Selected);
                            var totalSelectedRepProp = Tag.TotalLineRowModel.Model.Values.Value.Single(o => o.Key.Value == totalProp.Name);
                            var totalSel = new BusinessItemLineTotalValueMapTag(totalSelectedRepProp.Value, PropertyTypeEnum.Sum_Selected, tag);
                            children.Add(totalSel);
                        }
                    }
                }
                // The collected tags are turned into row creators with this creator as parent and
                // the same map model passed on.
                returnVal = rowData.TreeData.RowCreatorManager.CreateRowCreator(children, this, MapModel);
            }
            return returnVal;
        }

        /// <summary>
        /// Defines the display order of the analysis figures; a new list is built on each call.
        /// </summary>
        private List<PropertyTypeEnum> GetOrderedIndex() {
            return new List<PropertyTypeEnum> {PropertyTypeEnum.Sum_Total_Supplier, 
                PropertyTypeEnum.Index_TotalSupplier_IBP, 
                PropertyTypeEnum.Index_TotalSupplier_IRP, 
                PropertyTypeEnum.Sum_Selected, 
                PropertyTypeEnum.Index_TotalSelectedSupplier_IBP, 
                PropertyTypeEnum.Index_TotalSelectedSupplier_IRP, 
                PropertyTypeEnum.TotalSupplierBP_ArticleNoValue, 
                PropertyTypeEnum.Index_TotalSupplierBP_ArticleNoValue_IBP,
                PropertyTypeEnum.Index_TotalSupplierBP_ArticleNoValue_IRP,
                PropertyTypeEnum.TotalSupplierMP_ArticleNoValue,
                PropertyTypeEnum.Index_TotalSupplierMP_ArticleNoValue_IBP,
                PropertyTypeEnum.Index_TotalSupplierMP_ArticleNoValue_IRP,
                PropertyTypeEnum.TotalSupplier_AllArticlesWithValue,
                PropertyTypeEnum.Index_TotalSupplier_AllArticlesWithValue_IBP,
                PropertyTypeEnum.Index_TotalSupplier_AllArticlesWithValue_IRP};
        }

        /// <summary>
        /// Appends a one-row table to the content cell: a labelled 40% cell holding the analysis
        /// caption, then an empty 15% cell.
        /// </summary>
        public override void AddContent(MVCViewTableCell contentCell) {
            base.AddContent(contentCell);
            var table = new MVCViewTable(null) { Controller = contentCell.Controller, CssClass = "BusinessItemLineMap" };
            table.Rows = new MVCViewTableRowCollection();
            var row = new MVCViewTableRow(null) { Controller = contentCell.Controller};
            row.Cells = new MVCViewTableCellCollection();
            var cell3 = new MVCViewTableCell(null) { Controller = contentCell.Controller };
            // Widths are set inline so this row lines up with the columns of the other map rows
            // that use the same CSS class.
            cell3.Attributes.Add("style", "width: 40%;");
            cell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var spn5 = new MVCViewSpan(null) { Id = "AnalysisInfo", Controller = contentCell.Controller};
            spn5.Text = TenderingMessages.FlatTreeRowCreatorsBusinessItemLineMapAnalysisInformation;
            cell3.ChildElements.Add(spn5);
            row.Cells.Add(cell3);
            var cell4 = new MVCViewTableCell(null) { Controller = contentCell.Controller };
            cell4.Attributes.Add("style", "width: 15%;");
            // Left empty on purpose; only its separator border is shown.
            cell4.CssClass = "LeftSeparator";
            cell4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            row.Cells.Add(cell4);

            table.Rows.Add(row);
            contentCell.ChildElements.Add(table);
        }

        /// <summary>
        /// Keeps the first model assigned, so later calls do nothing until DisposeRowData clears
        /// MapModel.
        /// </summary>
        public void UpdateReferences(BusinessItemLineMapModel mapModel) {
            if(MapModel == null) {
                MapModel = mapModel;
            }
        }
    }
}
