// Stand-in for the product's own code: the comparative analysis's lines, lines by owner, resume and lines' search criteria between
// the wire and their models (part 024's comparative analysis edit and business item line map).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingSupportModelsAdapter
    {
        // The criteria of the search of the analysis's item lines the service answered (its quick search), into the given model (a
        // new one when none is given).
        public static BusinessItemLineSearchItemLinesForComparativeAnalysisQueryParametersModel Transform(BusinessItemLineSearchItemLinesForComparativeAnalysisQueryParametersModel model, BusinessItemLineSearchItemLinesForComparativeAnalysisQueryParametersDataContract dc)
        {
            model = model ?? new BusinessItemLineSearchItemLinesForComparativeAnalysisQueryParametersModel();
            if (dc != null)
                model.QuickSearch.Value = dc.QuickSearch;
            return model;
        }

        // A business item line (a map line too), with its values by key, into the given model (a new one when none is given).
        public static BusinessItemLineModel Transform(BusinessItemLineModel model, BusinessItemLineDataContract dc)
        {
            model = model ?? new BusinessItemLineModel();
            if (dc == null)
                return model;
            model.ItemType.Value = dc.ItemType;
            model.Id.Value = dc.Id;
            model.Identifier.Value = dc.Identifier;
            model.CountsToTotal.Value = dc.CountsToTotal;
            model.Canceled.Value = dc.Canceled;
            model.IsSelected.Value = dc.IsSelected;
            model.SiblingLine.Value = dc.SiblingLine;
            model.ItemConfigurationUniqueName.Value = dc.ItemConfigurationUniqueName;
            model.ComparativeAnalysisBuyerItemsId.Value = dc.ComparativeAnalysisBuyerItemsId;
            model.AlternativeToItemReference.Value = dc.AlternativeToItemReference;
            model.ReplyComment.Value = dc.ReplyComment;
            model.ChildLineCount.Value = dc.ChildLineCount;
            model.BusinessItemLineByOwnerLinesId.Value = dc.BusinessItemLineByOwnerLinesId;
            model.FirstChildLine.Value = dc.FirstChildLine;
            model.CreatedOnDocument.Value = dc.CreatedOnDocument;
            model.Values.Value = TransformModels(null as NodeBase<BusinessItemLineValueModelValueNode>, dc.Values, value =>
            {
                BusinessItemLineValueModel valueModel = new BusinessItemLineValueModel();
                valueModel.Key.Value = value.Key;
                valueModel.Value.Value = value.Value;
                valueModel.Type.Value = value.Type;
                valueModel.IsHighlighted.Value = value.IsHighlighted;
                return new BusinessItemLineValueModelValueNode(valueModel);
            });
            return model;
        }

        // A comparative map line (the buyer's line and its suppliers' lines), into the given model (a new one when none is given).
        public static ComparativeMapLineModel Transform(ComparativeMapLineModel model, ComparativeMapLineDataContract dc)
        {
            model = model ?? new ComparativeMapLineModel();
            if (dc == null)
                return model;
            model.NorlaRen.Value = Transform((BusinessItemLineModel)null, dc.NorlaRen);
            model.SupplierLines.Value = TransformModels(null as NodeBase<BusinessItemLineModelValueNode>, dc.SupplierLines, line => new BusinessItemLineModelValueNode(Transform((BusinessItemLineModel)null, line)));
            return model;
        }

        // An owner's lines (a supplier's reply in the analysis), into the given model (a new one when none is given).
        public static BusinessItemLineByOwnerModel Transform(BusinessItemLineByOwnerModel model, BusinessItemLineByOwnerDataContract dc)
        {
            model = model ?? new BusinessItemLineByOwnerModel();
            if (dc == null)
                return model;
            model.ComparativeAnalysisSupplierItemsId.Value = dc.ComparativeAnalysisSupplierItemsId;
            model.OwnerCode.Value = dc.OwnerCode;
            model.SourceUniqueIdentifier.Value = dc.SourceUniqueIdentifier;
            model.Id.Value = dc.Id;
            model.ReplyAnalysisUniqueIdentifier.Value = dc.ReplyAnalysisUniqueIdentifier;
            model.SourceClassName.Value = dc.SourceClassName;
            model.OwnerName.Value = dc.OwnerName;
            model.LotIdentifier.Value = dc.LotIdentifier;
            model.ReplyReference.Value = dc.ReplyReference;
            model.SupplierEvaluation.Value = dc.SupplierEvaluation;
            model.ReplyUniqueIdentifier.Value = dc.ReplyUniqueIdentifier;
            model.IsActive.Value = dc.IsActive;
            model.SupplierEvaluationType.Value = dc.SupplierEvaluationType;
            model.IsSelected.Value = dc.IsSelected;
            return model;
        }

        // The owners' lines, a node each, added to the given list (a new one when none is given).
        public static NodeBase<BusinessItemLineByOwnerModelValueNode> Transform(NodeBase<BusinessItemLineByOwnerModelValueNode> list, CustomListDataContract<BusinessItemLineByOwnerDataContract> dcs)
        {
            return TransformModels(list, dcs, dc => new BusinessItemLineByOwnerModelValueNode(Transform((BusinessItemLineByOwnerModel)null, dc)));
        }

        // The owners' lines as the services take them.
        public static CustomListDataContract<BusinessItemLineByOwnerDataContract> Transform(this NodeBase<BusinessItemLineByOwnerModelValueNode> list)
        {
            var dcs = new CustomListDataContract<BusinessItemLineByOwnerDataContract>();
            if (list == null)
                return dcs;
            foreach (BusinessItemLineByOwnerModelValueNode node in list)
            {
                BusinessItemLineByOwnerModel model = node.Value;
                if (model == null)
                    continue;
                dcs.Add(new BusinessItemLineByOwnerDataContract
                {
                ComparativeAnalysisSupplierItemsId = model.ComparativeAnalysisSupplierItemsId.Value,
                OwnerCode = model.OwnerCode.Value,
                SourceUniqueIdentifier = model.SourceUniqueIdentifier.Value,
                Id = model.Id.Value,
                ReplyAnalysisUniqueIdentifier = model.ReplyAnalysisUniqueIdentifier.Value,
                SourceClassName = model.SourceClassName.Value,
                OwnerName = model.OwnerName.Value,
                LotIdentifier = model.LotIdentifier.Value,
                ReplyReference = model.ReplyReference.Value,
                SupplierEvaluation = model.SupplierEvaluation.Value,
                ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value,
                IsActive = model.IsActive.Value,
                SupplierEvaluationType = model.SupplierEvaluationType.Value,
                IsSelected = model.IsSelected.Value,
                });
            }
            return dcs;
        }

        // The analysis's resume and its items, into the given model (a new one when none is given).
        public static ComparativeAnalysisResumeModel Transform(ComparativeAnalysisResumeModel model, ComparativeAnalysisResumeDataContract dc)
        {
            model = model ?? new ComparativeAnalysisResumeModel();
            if (dc == null)
                return model;
            model.TotalValue.Value = dc.TotalValue;
            model.TotalCeilingValue.Value = dc.TotalCeilingValue;
            model.TotalSalesValue.Value = dc.TotalSalesValue;
            model.TotalICVSales.Value = dc.TotalICVSales;
            model.TotalICVCeiling.Value = dc.TotalICVCeiling;
            model.TotalCostValue.Value = dc.TotalCostValue;
            model.TotalICS.Value = dc.TotalICS;
            model.ComparativeAnalysisResumeItems.Value = TransformModels(null as NodeBase<ComparativeAnalysisResumeItemModelValueNode>, dc.ComparativeAnalysisResumeItems, item =>
                new ComparativeAnalysisResumeItemModelValueNode(Transform((ComparativeAnalysisResumeItemModel)null, item)));
            return model;
        }

        // An item of the resume, into the given model (a new one when none is given).
        public static ComparativeAnalysisResumeItemModel Transform(ComparativeAnalysisResumeItemModel model, ComparativeAnalysisResumeItemDataContract dc)
        {
            model = model ?? new ComparativeAnalysisResumeItemModel();
            if (dc == null)
                return model;
            model.ReplyTotalValue.Value = dc.ReplyTotalValue;
            model.AwardTotalValue.Value = dc.AwardTotalValue;
            model.SupplierName.Value = dc.SupplierName;
            model.AwardICVCeiling.Value = dc.AwardICVCeiling;
            model.AwardICVSales.Value = dc.AwardICVSales;
            model.AwardICS.Value = dc.AwardICS;
            model.ReplyICS.Value = dc.ReplyICS;
            model.ReplyICVSales.Value = dc.ReplyICVSales;
            model.ReplyItems.Value = dc.ReplyItems;
            model.ReplyICVCeiling.Value = dc.ReplyICVCeiling;
            model.UnrepliedItems.Value = dc.UnrepliedItems;
            model.AwardItems.Value = dc.AwardItems;
            model.SupplierEvaluation.Value = dc.SupplierEvaluation;
            model.ReplyReference.Value = dc.ReplyReference;
            return model;
        }
    }
}
