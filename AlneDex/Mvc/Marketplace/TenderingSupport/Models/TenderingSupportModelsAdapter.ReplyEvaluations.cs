// Stand-in for the product's own code: puts the evaluations of a reply, as the init answer of part 024's ride display gives them,
// into their list; turns a reply evaluation, its items and their inputs (a complex one with its child evaluation) into their
// contracts and back.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingSupportModelsAdapter
    {
        // A node per evaluation added to the given list (a new one when none is given); the contract carries no member the model
        // holds, so each node's model stays empty.
        public static NodeBase<ReplyEvaluationSearchQueryResultSetModelValueNode> Transform(NodeBase<ReplyEvaluationSearchQueryResultSetModelValueNode> list, CustomListDataContract<ReplyEvaluationSearchQueryResultSetDataContract> dcs)
        {
            // Only the count of the answer carries over. Each contract gives one blank node, and
            // the list's "more" flag takes the answer's HasMoreEntities so a paging screen can ask
            // for the next page. New nodes are appended after any nodes the given list already
            // holds.
            if (list == null)
                list = new NodeBase<ReplyEvaluationSearchQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            foreach (ReplyEvaluationSearchQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new ReplyEvaluationSearchQueryResultSetModelValueNode(new ReplyEvaluationSearchQueryResultSetModel()));
            return list;
        }

        // The reply evaluation of the contract (a new model when none is given): the members the contract carries, its items
        // and their sub-items (new items in place of the model's, as the service answers them).
        public static ReplyEvaluationModel Transform(ReplyEvaluationModel model, ReplyEvaluationDataContract dc)
        {
            // The given model is filled in place, so a caller that passes the screen's model keeps
            // every member the contract does not name. A null contract returns that model
            // untouched.
            model = model ?? new ReplyEvaluationModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.Name.Value = dc.Name;
            model.ReplyUniqueIdentifier.Value = dc.ReplyUniqueIdentifier;
            model.ReplyAnalysisUniqueIdentifier.Value = dc.ReplyAnalysisUniqueIdentifier;
            model.LotUniqueIdentifier.Value = dc.LotUniqueIdentifier;
            model.EvaluationSystemIdentifier.Value = dc.EvaluationSystemIdentifier;
            model.EvaluationConfigItemId.Value = dc.EvaluationConfigItemId;
            model.EvaluationMethod.Value = dc.EvaluationMethod;
            model.Score.Value = dc.Score;
            model.CalculatedBestCase.Value = dc.CalculatedBestCase;
            model.CalculatedWorstCase.Value = dc.CalculatedWorstCase;
            model.OriginatorPartyCompanyCode.Value = dc.OriginatorPartyCompanyCode;
            // The items are never merged. A fresh list replaces the model's list, and it is empty
            // rather than null when the contract has no items.
            model.Items.Value = Transform(dc.Items);
            return model;
        }

        private static NodeBase<ReplyEvaluationItemModelValueNode> Transform(CustomListDataContract<ReplyEvaluationItemDataContract> dcs)
        {
            // Each call builds its own list, so every level of items gets a new one. The answer's
            // "more" flag is not read here.
            NodeBase<ReplyEvaluationItemModelValueNode> list = new NodeBase<ReplyEvaluationItemModelValueNode>();
            if (dcs == null)
                return list;
            foreach (ReplyEvaluationItemDataContract dc in dcs)
            {
                ReplyEvaluationItemModel item = new ReplyEvaluationItemModel();
                item.Id.Value = dc.Id;
                item.CriteriaIdentifier.Value = dc.CriteriaIdentifier;
                item.CriteriaDescriptor.Value = dc.CriteriaDescriptor;
                item.Depth.Value = dc.Depth;
                item.Score.Value = dc.Score;
                item.WeightPercentage.Value = dc.WeightPercentage;
                item.WeightedScore.Value = dc.WeightedScore;
                item.CalculatedBestCase.Value = dc.CalculatedBestCase;
                item.CalculatedWorstCase.Value = dc.CalculatedWorstCase;
                // Sub-items and inputs are converted before the item's node is added, so a node
                // enters the list only once its whole subtree is built. The depth ends where the
                // contracts stop nesting.
                item.SubItems.Value = Transform(dc.SubItems);
                item.Inputs.Value = Transform(dc.Inputs);
                list.AddChildNode(new ReplyEvaluationItemModelValueNode(item));
            }
            return list;
        }

        private static NodeBase<ReplyEvaluationItemInputModelValueNode> Transform(CustomListDataContract<ReplyEvaluationItemInputDataContract> dcs)
        {
            NodeBase<ReplyEvaluationItemInputModelValueNode> list = new NodeBase<ReplyEvaluationItemInputModelValueNode>();
            // A null input list gives an empty list, as it does for the items.
            if (dcs == null)
                return list;
            foreach (ReplyEvaluationItemInputDataContract dc in dcs)
                list.AddChildNode(new ReplyEvaluationItemInputModelValueNode(Transform((ReplyEvaluationItemInputModel)null, dc)));
            return list;
        }

        // An input of a reply evaluation's item, into the given model (a new one when none is given).
        public static ReplyEvaluationItemInputModel Transform(ReplyEvaluationItemInputModel input, ReplyEvaluationItemInputDataContract dc)
        {
            input = input ?? new ReplyEvaluationItemInputModel();
            if (dc == null)
                return input;
            input.Description.Value = dc.Description;
            input.InputText.Value = dc.InputText;
            input.InputNumber.Value = dc.InputNumber;
            input.InputDate.Value = dc.InputDate;
            input.InputBoolean.Value = dc.InputBoolean;
            input.GiveManualScore.Value = dc.GiveManualScore;
            input.AutoScore.Value = dc.AutoScore;
            input.GivenScore.Value = dc.GivenScore;
            // A complex input becomes a whole reply evaluation through the evaluation transform
            // above, which again reaches items and inputs. When the contract has none,
            // InputComplex is not set, so a reused input model keeps its earlier child evaluation.
            if (dc.InputComplex != null)
                input.InputComplex.Value = Transform((ReplyEvaluationModel)null, dc.InputComplex);
            input.ConsiderQuestionTotalValueOnly.Value = dc.ConsiderQuestionTotalValueOnly;
            input.PimId.Value = dc.PimId;
            return input;
        }

        // The reply evaluations, a node each, added to the given list (a new one when none is given), and back.
        public static NodeBase<ReplyEvaluationModelValueNode> Transform(NodeBase<ReplyEvaluationModelValueNode> list, CustomListDataContract<ReplyEvaluationDataContract> dcs)
        {
            // Nodes are appended after those already in the given list. Unlike the search result
            // list above, this list keeps the HasMoreChildNodes value it already had.
            list = list ?? new NodeBase<ReplyEvaluationModelValueNode>();
            if (dcs == null)
                return list;
            foreach (ReplyEvaluationDataContract dc in dcs)
                list.AddChildNode(new ReplyEvaluationModelValueNode(Transform((ReplyEvaluationModel)null, dc)));
            return list;
        }

        // A reply evaluation as the CUD operation takes it to update.
        public static ReplyEvaluationUpdateDataContract TransformToUpdate(this ReplyEvaluationModel model)
        {
            if (model == null)
                return null;
            // The update carries the whole evaluation as its Entity, built by the contract
            // transform below, items and inputs included.
            return new ReplyEvaluationUpdateDataContract { Entity = model.Transform() };
        }

        public static CustomListDataContract<ReplyEvaluationDataContract> Transform(NodeBase<ReplyEvaluationModelValueNode> list)
        {
            // No list gives no contract list here, whereas the item and input lists below give an
            // empty one.
            if (list == null)
                return null;
            var dcs = new CustomListDataContract<ReplyEvaluationDataContract>();
            foreach (ReplyEvaluationModelValueNode node in list)
                dcs.Add(node.Value.Transform());
            return dcs;
        }

        // The reply evaluation as the service takes it, with its items and their sub-items.
        public static ReplyEvaluationDataContract Transform(this ReplyEvaluationModel model)
        {
            if (model == null)
                return null;
            // Items gets the model's Items wrapper itself, not its Value, so the item overload
            // below can check whether the wrapper holds a list.
            return new ReplyEvaluationDataContract
            {
                Id = model.Id.Value,
                Name = model.Name.Value,
                ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value,
                ReplyAnalysisUniqueIdentifier = model.ReplyAnalysisUniqueIdentifier.Value,
                LotUniqueIdentifier = model.LotUniqueIdentifier.Value,
                EvaluationSystemIdentifier = model.EvaluationSystemIdentifier.Value,
                EvaluationConfigItemId = model.EvaluationConfigItemId.Value,
                EvaluationMethod = model.EvaluationMethod.Value,
                Score = model.Score.Value,
                CalculatedBestCase = model.CalculatedBestCase.Value,
                CalculatedWorstCase = model.CalculatedWorstCase.Value,
                OriginatorPartyCompanyCode = model.OriginatorPartyCompanyCode.Value,
                Items = Transform(model.Items),
            };
        }

        private static CustomListDataContract<ReplyEvaluationItemDataContract> Transform(ReplyEvaluationItemModelValueNodeCollectionValueNode items)
        {
            CustomListDataContract<ReplyEvaluationItemDataContract> dcs = new CustomListDataContract<ReplyEvaluationItemDataContract>();
            // A missing wrapper, or one holding no list, gives an empty contract list, so the
            // service always gets an Items list.
            if (items == null || !items.HasValue)
                return dcs;
            foreach (ReplyEvaluationItemModelValueNode node in items.Value.ChildNodes)
            {
                // Nodes without a model are skipped, so the contract list can be shorter than the
                // node list: three nodes with one empty send two items.
                if (!node.HasValue)
                    continue;
                ReplyEvaluationItemModel item = node.Value;
                // SubItems and Inputs pass the item's wrappers to the overloads that take them, so
                // the whole subtree of each item is sent with it.
                dcs.Add(new ReplyEvaluationItemDataContract
                {
                    Id = item.Id.Value,
                    CriteriaIdentifier = item.CriteriaIdentifier.Value,
                    CriteriaDescriptor = item.CriteriaDescriptor.Value,
                    Depth = item.Depth.Value,
                    Score = item.Score.Value,
                    WeightPercentage = item.WeightPercentage.Value,
                    WeightedScore = item.WeightedScore.Value,
                    CalculatedBestCase = item.CalculatedBestCase.Value,
                    CalculatedWorstCase = item.CalculatedWorstCase.Value,
                    SubItems = Transform(item.SubItems),
                    Inputs = Transform(item.Inputs),
                });
            }
            return dcs;
        }

        private static CustomListDataContract<ReplyEvaluationItemInputDataContract> Transform(ReplyEvaluationItemInputModelValueNodeCollectionValueNode inputs)
        {
            CustomListDataContract<ReplyEvaluationItemInputDataContract> dcs = new CustomListDataContract<ReplyEvaluationItemInputDataContract>();
            // As for the items, no wrapper or no list gives an empty list, and nodes without a
            // model are skipped.
            if (inputs == null || !inputs.HasValue)
                return dcs;
            foreach (ReplyEvaluationItemInputModelValueNode node in inputs.Value.ChildNodes)
            {
                if (!node.HasValue)
                    continue;
                ReplyEvaluationItemInputModel input = node.Value;
                // InputComplex is sent only when the model holds one, through the evaluation
                // transform above, so a complex input carries its child evaluation with that
                // evaluation's own items and inputs.
                dcs.Add(new ReplyEvaluationItemInputDataContract
                {
                    Description = input.Description.Value,
                    InputText = input.InputText.Value,
                    InputNumber = input.InputNumber.Value,
                    InputDate = input.InputDate.Value,
                    InputBoolean = input.InputBoolean.Value,
                    GiveManualScore = input.GiveManualScore.Value,
                    AutoScore = input.AutoScore.Value,
                    GivenScore = input.GivenScore.Value,
                    InputComplex = input.InputComplex.HasValue ? input.InputComplex.Value.Transform() : null,
                    ConsiderQuestionTotalValueOnly = input.ConsiderQuestionTotalValueOnly.Value,
                    PimId = input.PimId.Value,
                });
            }
            return dcs;
        }
    }
}
