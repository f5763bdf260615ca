// Stand-in for the product's own code: a comparative analysis between its model and the wire, both ways (part 024's comparative
// analysis edit and business item line map), with its items (the suppliers' full selections).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // The analysis, into the given model (a new one when none is given).
        public static ComparativeAnalysisModel Transform(ComparativeAnalysisModel model, ComparativeAnalysisDataContract dc)
        {
            model = model ?? new ComparativeAnalysisModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.Reference.Value = dc.Reference;
            model.PPI.Value = dc.PPI;
            model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
            model.BaseState.Value = dc.BaseState;
            model.State.Value = dc.State;
            model.UnderCreationProcess.Value = dc.UnderCreationProcess;
            model.ExportableOnConnect.Value = dc.ExportableOnConnect;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.Comments.Value = dc.Comments;
            model.Name.Value = dc.Name;
            model.IsBudgetComparativeAnalysis.Value = dc.IsBudgetComparativeAnalysis;
            model.ComparativeAnalysisWasEdited.Value = dc.ComparativeAnalysisWasEdited;
            model.InvalidatedByAmendment.Value = dc.InvalidatedByAmendment;
            model.BudgetUniqueIdentifier.Value = dc.BudgetUniqueIdentifier;
            model.FirstChildIdentifier.Value = dc.FirstChildIdentifier;
            model.LotIdentifier.Value = dc.LotIdentifier;
            model.BudgetGroupUniqueIdentifier.Value = dc.BudgetGroupUniqueIdentifier;
            model.DecisionLevel.Value = dc.DecisionLevel;
            model.StateLabel.Value = dc.StateLabel;
            model.ChildLineCount.Value = dc.ChildLineCount;
            return model;
        }

        // The analysis as sent to the services.
        public static ComparativeAnalysisDataContract Transform(this ComparativeAnalysisModel model)
        {
            if (model == null)
                return null;
            return new ComparativeAnalysisDataContract
            {
                Id = model.Id.Value,
                Reference = model.Reference.Value,
                PPI = model.PPI.Value,
                RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value,
                BaseState = model.BaseState.Value,
                State = model.State.Value,
                UnderCreationProcess = model.UnderCreationProcess.Value,
                ExportableOnConnect = model.ExportableOnConnect.Value,
                UniqueIdentifier = model.UniqueIdentifier.Value,
                Comments = model.Comments.Value,
                Name = model.Name.Value,
                IsBudgetComparativeAnalysis = model.IsBudgetComparativeAnalysis.Value,
                ComparativeAnalysisWasEdited = model.ComparativeAnalysisWasEdited.Value,
                InvalidatedByAmendment = model.InvalidatedByAmendment.Value,
                BudgetUniqueIdentifier = model.BudgetUniqueIdentifier.Value,
                FirstChildIdentifier = model.FirstChildIdentifier.Value,
                LotIdentifier = model.LotIdentifier.Value,
                BudgetGroupUniqueIdentifier = model.BudgetGroupUniqueIdentifier.Value,
                DecisionLevel = model.DecisionLevel.Value,
                StateLabel = model.StateLabel.Value,
                ChildLineCount = model.ChildLineCount.Value
            };
        }

        // An item of the analysis (a supplier's line taken whole), into the given model (a new one when none is given).
        public static ComparativeAnalysisItemModel Transform(ComparativeAnalysisItemModel model, ComparativeAnalysisItemDataContract dc)
        {
            model = model ?? new ComparativeAnalysisItemModel();
            if (dc == null)
                return model;
            model.SourceIdentifier.Value = dc.SourceIdentifier;
            model.SupplierCode.Value = dc.SupplierCode;
            return model;
        }

        // The analysis's items, a node each, added to the given list (a new one when none is given).
        public static NodeBase<ComparativeAnalysisItemModelValueNode> Transform(NodeBase<ComparativeAnalysisItemModelValueNode> list, CustomListDataContract<ComparativeAnalysisItemDataContract> dcs)
        {
            list = list ?? new NodeBase<ComparativeAnalysisItemModelValueNode>();
            if (dcs == null)
                return list;
            foreach (ComparativeAnalysisItemDataContract dc in dcs)
                list.AddChildNode(new ComparativeAnalysisItemModelValueNode(Transform((ComparativeAnalysisItemModel)null, dc)));
            return list;
        }
    }
}
