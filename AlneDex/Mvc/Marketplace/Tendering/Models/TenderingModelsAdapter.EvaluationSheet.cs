// Stand-in for the product's own code: an evaluation sheet between its model and the wire, both ways (part 024's evaluation sheet
// edit), with its items, their phases and those phases' comparative evaluations, and the items' ranking (qualification items).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // The sheet, into the given model (a new one when none is given).
        public static EvaluationSheetModel Transform(EvaluationSheetModel model, EvaluationSheetDataContract dc)
        {
            // The model is made before the data contract is checked, so a null data contract still
            // gives back a blank, usable model rather than null, and callers can bind the result
            // without checking it.
            model = model ?? new EvaluationSheetModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.VersionNumber.Value = dc.VersionNumber;
            model.Name.Value = dc.Name;
            model.Reference.Value = dc.Reference;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.PPI.Value = dc.PPI;
            model.SerialNumber.Value = dc.SerialNumber;
            model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
            model.BuyerDossierUniqueIdentifier.Value = dc.BuyerDossierUniqueIdentifier;
            model.BaseState.Value = dc.BaseState;
            model.State.Value = dc.State;
            model.StateLabel.Value = dc.StateLabel;
            model.HasMultipleWinners.Value = dc.HasMultipleWinners;
            // Null is passed as the list, so the items are rebuilt into a new list on every call.
            // A reused model loses its earlier item nodes instead of having the new ones merged
            // in, and a null dc.Items gives an empty list rather than null.
            model.Items.Value = Transform(null, dc.Items);
            return model;
        }

        // The sheet as sent to the services.
        public static EvaluationSheetDataContract Transform(this EvaluationSheetModel model)
        {
            // A null model gives null. The item and phase transforms this calls have no such
            // check.
            if (model == null)
                return null;
            // Items starts as an empty list, so the contract sent always carries a list, even when
            // the model's Items value is null.
            var dc = new EvaluationSheetDataContract
            {
                Id = model.Id.Value,
                VersionNumber = model.VersionNumber.Value,
                Name = model.Name.Value,
                Reference = model.Reference.Value,
                UniqueIdentifier = model.UniqueIdentifier.Value,
                PPI = model.PPI.Value,
                SerialNumber = model.SerialNumber.Value,
                RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value,
                BuyerDossierUniqueIdentifier = model.BuyerDossierUniqueIdentifier.Value,
                BaseState = model.BaseState.Value,
                State = model.State.Value,
                StateLabel = model.StateLabel.Value,
                HasMultipleWinners = model.HasMultipleWinners.Value,
                Items = new CustomListDataContract<EvaluationSheetItemDataContract>()
            };
            // Items are added in node order, so a model with two item nodes gives dc.Items with
            // two entries in that same order.
            if (model.Items.Value != null)
                foreach (EvaluationSheetItemModelValueNode item in model.Items.Value)
                    dc.Items.Add(item.Value.Transform());
            return dc;
        }

        // The sheet's items, a node each, added to the given list (a new one when none is given).
        public static NodeBase<EvaluationSheetItemModelValueNode> Transform(NodeBase<EvaluationSheetItemModelValueNode> list, CustomListDataContract<EvaluationSheetItemDataContract> dcs)
        {
            // A given list keeps the nodes it already has, and the new item nodes are added after
            // them.
            list = list ?? new NodeBase<EvaluationSheetItemModelValueNode>();
            // With no data contracts, the list comes back as it was: empty when new, unchanged
            // when given.
            if (dcs == null)
                return list;
            // Each item is built inline here, so every node gets a new EvaluationSheetItemModel
            // and no existing item model is reused.
            foreach (EvaluationSheetItemDataContract dc in dcs)
            {
                var item = new EvaluationSheetItemModel();
                item.Id.Value = dc.Id;
                item.LotIdentifier.Value = dc.LotIdentifier;
                // Phases is set to an empty list before filling. A null dc.Phases therefore leaves
                // an empty list rather than null, which the reverse transform reads as no phases.
                item.Phases.Value = new NodeBase<EvaluationSheetPhaseModelValueNode>();
                if (dc.Phases != null)
                    foreach (EvaluationSheetPhaseDataContract phase in dc.Phases)
                        item.Phases.Value.AddChildNode(new EvaluationSheetPhaseModelValueNode(Transform((EvaluationSheetPhaseModel)null, phase)));
                // Qualification items are turned into their node list by the overload for their
                // list type, with null passed as the list to start from.
                item.QualificationItems.Value = Transform(null, dc.QualificationItems);
                list.AddChildNode(new EvaluationSheetItemModelValueNode(item));
            }
            return list;
        }

        // An item as sent to the services.
        public static EvaluationSheetItemDataContract Transform(this EvaluationSheetItemModel model)
        {
            // Unlike the sheet's transform, this has no null check. The model must not be null,
            // and its Phases and QualificationItems holders must exist because their Value is
            // read.
            var dc = new EvaluationSheetItemDataContract
            {
                Id = model.Id.Value,
                LotIdentifier = model.LotIdentifier.Value,
                Phases = new CustomListDataContract<EvaluationSheetPhaseDataContract>(),
                QualificationItems = new CustomListDataContract<AwardQualificationItemDataContract>()
            };
            // A null phase list is skipped, and the contract keeps the empty list from the
            // initializer.
            if (model.Phases.Value != null)
                foreach (EvaluationSheetPhaseModelValueNode phase in model.Phases.Value)
                    dc.Phases.Add(phase.Value.Transform());
            // As with phases, a null value leaves the empty qualification list, and each node's
            // Value is sent through its own Transform.
            if (model.QualificationItems.Value != null)
                foreach (AwardQualificationItemModelValueNode item in model.QualificationItems.Value)
                    dc.QualificationItems.Add(item.Value.Transform());
            return dc;
        }

        // A phase, into the given model (a new one when none is given), with its comparative evaluations.
        public static EvaluationSheetPhaseModel Transform(EvaluationSheetPhaseModel model, EvaluationSheetPhaseDataContract dc)
        {
            // A null data contract again gives a blank model rather than null.
            model = model ?? new EvaluationSheetPhaseModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.Order.Value = dc.Order;
            model.Weight.Value = dc.Weight;
            // SimpleData gets a new list on every call, so a reused model's earlier comparative
            // evaluations are dropped and not merged with the new ones.
            model.SimpleData.Value = new NodeBase<ComparativeEvaluationSimpleDataModelValueNode>();
            if (dc.SimpleData != null)
                foreach (ComparativeEvaluationSimpleDataDataContract data in dc.SimpleData)
                {
                    // Exactly five values are copied per evaluation. The reverse transform sends
                    // the same five, so a round trip keeps them.
                    var evaluation = new ComparativeEvaluationSimpleDataModel();
                    evaluation.UniqueIdentifier.Value = data.UniqueIdentifier;
                    evaluation.Name.Value = data.Name;
                    evaluation.BaseState.Value = data.BaseState;
                    evaluation.StateLabel.Value = data.StateLabel;
                    evaluation.SelectedToAward.Value = data.SelectedToAward;
                    model.SimpleData.Value.AddChildNode(new ComparativeEvaluationSimpleDataModelValueNode(evaluation));
                }
            return model;
        }

        // A phase as sent to the services.
        public static EvaluationSheetPhaseDataContract Transform(this EvaluationSheetPhaseModel model)
        {
            // As with items, there is no null check here. The model and its SimpleData holder must
            // exist.
            var dc = new EvaluationSheetPhaseDataContract
            {
                Id = model.Id.Value,
                Order = model.Order.Value,
                Weight = model.Weight.Value,
                SimpleData = new CustomListDataContract<ComparativeEvaluationSimpleDataDataContract>()
            };
            // Each evaluation node is turned back into a contract inline, with the same five
            // values the receiving transform sets. A null SimpleData sends an empty list.
            if (model.SimpleData.Value != null)
                foreach (ComparativeEvaluationSimpleDataModelValueNode data in model.SimpleData.Value)
                    dc.SimpleData.Add(new ComparativeEvaluationSimpleDataDataContract
                    {
                        UniqueIdentifier = data.Value.UniqueIdentifier.Value,
                        Name = data.Value.Name.Value,
                        BaseState = data.Value.BaseState.Value,
                        StateLabel = data.Value.StateLabel.Value,
                        SelectedToAward = data.Value.SelectedToAward.Value
                    });
            return dc;
        }
    }
}
