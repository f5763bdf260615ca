// Stand-in for the product's own code: a comparative evaluation between its model and the wire, both ways (part 024's comparative
// evaluation edit), with its qualification items, its tie-breaking rules and the replies offered to it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // The evaluation, into the given model (a new one when none is given).
        public static ComparativeEvaluationModel Transform(ComparativeEvaluationModel model, ComparativeEvaluationDataContract dc)
        {
            // The caller's model is reused when one is given, otherwise a blank one is made. With
            // a null contract the model comes back untouched, so a reused model keeps whatever it
            // already held.
            model = model ?? new ComparativeEvaluationModel();
            if (dc == null)
                return model;
            // Scalar fields are copied one to one. The extension Transform below writes the same
            // fields back, so a field added here must also be added there, or it is lost on a
            // round trip to the services.
            model.Id.Value = dc.Id;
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
            model.EvaluationConfigItemId.Value = dc.EvaluationConfigItemId;
            model.UsesPreviousEvaluation.Value = dc.UsesPreviousEvaluation;
            model.UseTieBreak.Value = dc.UseTieBreak;
            // Passing null as the target picks this file's list overload, which builds a fresh
            // list. Rows the model held before are replaced, not merged, and a null contract list
            // yields an empty list rather than null.
            model.QualificationItems.Value = Transform(null, dc.QualificationItems);
            // Tie-breaking rules are converted by TenderingSupportModelsAdapter rather than this
            // adapter. Null is passed as the target here as well, asking for a new list.
            model.TieBreakingRules.Value = TenderingSupportModelsAdapter.Transform(null, dc.TieBreakingRules);
            return model;
        }

        // The evaluation as sent to the services.
        public static ComparativeEvaluationDataContract Transform(this ComparativeEvaluationModel model)
        {
            // A null model gives a null contract, not an empty one, so callers must handle null.
            if (model == null)
                return null;
            // Both lists start empty. The services therefore get empty lists, never null, when the
            // model's lists are null or have no rows.
            var dc = new ComparativeEvaluationDataContract
            {
                Id = model.Id.Value,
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
                EvaluationConfigItemId = model.EvaluationConfigItemId.Value,
                UsesPreviousEvaluation = model.UsesPreviousEvaluation.Value,
                UseTieBreak = model.UseTieBreak.Value,
                QualificationItems = new CustomListDataContract<AwardQualificationItemDataContract>(),
                TieBreakingRules = new CustomListDataContract<TieBreakingRuleDataContract>()
            };
            // Each row's model goes through the item extension Transform below. Rows are appended
            // in enumeration order, so the contract list keeps the model's order.
            if (model.QualificationItems.Value != null)
                foreach (AwardQualificationItemModelValueNode item in model.QualificationItems.Value)
                    dc.QualificationItems.Add(item.Value.Transform());
            // Each rule is appended in the list's order through its model's own Transform
            // extension.
            if (model.TieBreakingRules.Value != null)
                foreach (TieBreakingRuleModelValueNode rule in model.TieBreakingRules.Value)
                    dc.TieBreakingRules.Add(rule.Value.Transform());
            return dc;
        }

        // A qualification item of the evaluation, into the given model (a new one when none is given).
        public static AwardQualificationItemModel Transform(AwardQualificationItemModel model, AwardQualificationItemDataContract dc)
        {
            // Same pattern as the evaluation: the given model is reused or a new one is made, and
            // the method stops early at a null contract.
            model = model ?? new AwardQualificationItemModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.ReplyAnalysisUniqueIdentifier.Value = dc.ReplyAnalysisUniqueIdentifier;
            model.ReplyAnalysisReference.Value = dc.ReplyAnalysisReference;
            // The contract carries only the party's name. A new PartyReferenceModel is therefore
            // built on every call, holding just that name, and any other party data a reused model
            // had is replaced.
            model.Party.Value = new PartyReferenceModel();
            model.Party.Value.PartyName.Value = dc.PartyName;
            model.Score.Value = dc.Score;
            // The model's field is itself named Value, so the first Value is the field and the
            // second is its content.
            model.Value.Value = dc.Value;
            model.Rank.Value = dc.Rank;
            model.ArrivalOrder.Value = dc.ArrivalOrder;
            model.Result.Value = dc.Result;
            return model;
        }

        /// <summary>
        /// Reverse of the item mapping above, and a null model yields null. When the model's Party
        /// holds no value, PartyName is sent as null instead of being read through an empty
        /// reference.
        /// </summary>
        public static AwardQualificationItemDataContract Transform(this AwardQualificationItemModel model)
        {
            if (model == null)
                return null;
            return new AwardQualificationItemDataContract
            {
                Id = model.Id.Value,
                ReplyAnalysisUniqueIdentifier = model.ReplyAnalysisUniqueIdentifier.Value,
                ReplyAnalysisReference = model.ReplyAnalysisReference.Value,
                PartyName = model.Party.HasValue ? model.Party.Value.PartyName.Value : null,
                Score = model.Score.Value,
                Value = model.Value.Value,
                Rank = model.Rank.Value,
                ArrivalOrder = model.ArrivalOrder.Value,
                Result = model.Result.Value
            };
        }

        // The evaluation's qualification items, a node each, added to the given list (a new one when none is given).
        public static NodeBase<AwardQualificationItemModelValueNode> Transform(NodeBase<AwardQualificationItemModelValueNode> list, CustomListDataContract<AwardQualificationItemDataContract> dcs)
        {
            // Rows are appended to the given list, so calling this twice on the same list
            // duplicates them. The evaluation mapping passes null so that it gets a fresh list
            // each time.
            list = list ?? new NodeBase<AwardQualificationItemModelValueNode>();
            if (dcs == null)
                return list;
            // Each contract becomes its own new model because the target is null, so no two rows
            // share a model.
            foreach (AwardQualificationItemDataContract dc in dcs)
                list.AddChildNode(new AwardQualificationItemModelValueNode(Transform((AwardQualificationItemModel)null, dc)));
            return list;
        }

        // A reply offered to the evaluation, into the given model (a new one when none is given).
        public static ComparativeEvaluationItemHelperModel Transform(ComparativeEvaluationItemHelperModel model, ComparativeEvaluationItemHelperDataContract dc)
        {
            // The given model is reused or a new one is made, and a null contract returns it as it
            // is.
            model = model ?? new ComparativeEvaluationItemHelperModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.ReplyUniqueIdentifier.Value = dc.ReplyUniqueIdentifier;
            model.ProcedureReplyName.Value = dc.ProcedureReplyName;
            model.CompanyCode.Value = dc.CompanyCode;
            model.QualificationStatus.Value = dc.QualificationStatus;
            model.IsSelected.Value = dc.IsSelected;
            model.UsePreviousEvaluation.Value = dc.UsePreviousEvaluation;
            model.SelectedEvaluation.Value = dc.SelectedEvaluation;
            // Previous evaluations are appended to the model's existing PreviousEvaluations list.
            // A reused model keeps its earlier pairs and gains the new ones, while a null list on
            // the contract adds nothing.
            if (dc.PreviousEvaluations != null)
                foreach (KeyValuePairDataContract pair in dc.PreviousEvaluations)
                {
                    // Each key/value pair gets its own KeyValuePairModel, which is wrapped in a
                    // node before being added.
                    var previous = new KeyValuePairModel();
                    previous.Key.Value = pair.Key;
                    previous.Value.Value = pair.Value;
                    model.PreviousEvaluations.Value.AddChildNode(new KeyValuePairModelValueNode(previous));
                }
            return model;
        }

        /// <summary>
        /// Reverse of the reply mapping above, and a null model gives null.
        /// </summary>
        public static ComparativeEvaluationItemHelperDataContract Transform(this ComparativeEvaluationItemHelperModel model)
        {
            if (model == null)
                return null;
            // PreviousEvaluations starts as an empty list, so it is never null on the wire even
            // when the model has no pairs.
            var dc = new ComparativeEvaluationItemHelperDataContract
            {
                Id = model.Id.Value,
                ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value,
                ProcedureReplyName = model.ProcedureReplyName.Value,
                CompanyCode = model.CompanyCode.Value,
                QualificationStatus = model.QualificationStatus.Value,
                IsSelected = model.IsSelected.Value,
                UsePreviousEvaluation = model.UsePreviousEvaluation.Value,
                SelectedEvaluation = model.SelectedEvaluation.Value,
                PreviousEvaluations = new CustomListDataContract<KeyValuePairDataContract>()
            };
            // Pairs are copied in the list's order. For example, a model holding two pairs yields
            // a contract list of two pairs with the same keys and values.
            if (model.PreviousEvaluations.Value != null)
                foreach (KeyValuePairModelValueNode pair in model.PreviousEvaluations.Value)
                    dc.PreviousEvaluations.Add(new KeyValuePairDataContract { Key = pair.Value.Key.Value, Value = pair.Value.Value.Value });
            return dc;
        }

        // The replies offered, a node each, added to the given list (a new one when none is given), and back.
        public static NodeBase<ComparativeEvaluationItemHelperModelValueNode> Transform(NodeBase<ComparativeEvaluationItemHelperModelValueNode> list, CustomListDataContract<ComparativeEvaluationItemHelperDataContract> dcs)
        {
            // Rows are appended to the given list; pass null to get a fresh list. The extension
            // overload below converts a whole list back.
            list = list ?? new NodeBase<ComparativeEvaluationItemHelperModelValueNode>();
            if (dcs == null)
                return list;
            foreach (ComparativeEvaluationItemHelperDataContract dc in dcs)
                list.AddChildNode(new ComparativeEvaluationItemHelperModelValueNode(Transform((ComparativeEvaluationItemHelperModel)null, dc)));
            return list;
        }

        /// <summary>
        /// Turns the whole list back into contracts. Unlike the evaluation's own lists, a null list
        /// here gives null, not an empty list.
        /// </summary>
        public static CustomListDataContract<ComparativeEvaluationItemHelperDataContract> Transform(this NodeBase<ComparativeEvaluationItemHelperModelValueNode> list)
        {
            if (list == null)
                return null;
            var dcs = new CustomListDataContract<ComparativeEvaluationItemHelperDataContract>();
            // One contract is added per node, in order, through the item extension. A node whose
            // model is null therefore adds a null entry.
            foreach (ComparativeEvaluationItemHelperModelValueNode node in list)
                dcs.Add(node.Value.Transform());
            return dcs;
        }
    }
}
