/*
 * Converts questionnaire view models into service data contracts, either one model at a time or as
 * the direct children of a tree node. The list methods walk a node's children and call the
 * matching single-model method on each child's Value. That yields a read contract, a create
 * contract or an update contract. The single-model methods copy a field only when its wrapper is
 * non-null and reports a value. Question groups are converted through TransformToCUDList.
 */
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    # region CompanyEvaluationQuestionnaire

    public static partial class SimpleQuestionnaireModelsAdapter
    {
        /// <summary>
        /// Returns null rather than an empty list when the node is null or has no children, so
        /// callers must check for null. For example, a node with three children gives a list of
        /// three read contracts in child order.
        /// </summary>
        public static CustomListDataContract<CompanyEvaluationQuestionnaireDataContract> Transform(NodeBase<CompanyEvaluationQuestionnaireModelValueNode> models)
        {
            CustomListDataContract<CompanyEvaluationQuestionnaireDataContract> items = null;
            if (models != null && models.HasChildNodes)
            {
                items = new CustomListDataContract<CompanyEvaluationQuestionnaireDataContract>();
                items.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyEvaluationQuestionnaireDataContract>();
                // Only direct children are visited. Each child's Value, not the node itself, is
                // converted, so grandchildren are reached only if the single-model Transform goes
                // deeper.
                foreach (CompanyEvaluationQuestionnaireModelValueNode node in models.ChildNodes)
                {
                    items.Items.Add(Transform(node.Value));
                }
            }
            return items;
        }

        /// <summary>
        /// A null model gives a null contract. Any field whose wrapper is null or has no value
        /// keeps the contract's default, so a partly filled model gives a partly filled create
        /// contract.
        /// </summary>
        public static CompanyEvaluationQuestionnaireCreateDataContract TransformToCreate(CompanyEvaluationQuestionnaireModel model)
        {
            CompanyEvaluationQuestionnaireCreateDataContract modelDC = null;
            if (model != null)
            {
            modelDC = new CompanyEvaluationQuestionnaireCreateDataContract()
            ;
            // InternalUID is copied without a presence check, unlike the wrapped fields, so
            // whatever the model holds, including a default, goes to the contract.
            if (model != null) modelDC.InternalUID = model.InternalUID;
            if (model.Reference != null && model.Reference.HasValue) modelDC.Reference = model.Reference.Value;
            if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) modelDC.OwnerCompanyCode = model.OwnerCompanyCode.Value;
            if (model.Description != null && model.Description.HasValue) modelDC.Description = model.Description.Value;
            // For Side, Scope, EnableNotes, EvaluationDocument, Id and ActivationState, the
            // wrapper's Value is itself nullable, so a second Value unwraps it to the plain type
            // the contract expects.
            if (model.Side != null && model.Side.HasValue) modelDC.Side = model.Side.Value.Value;
            if (model.Scope != null && model.Scope.HasValue) modelDC.Scope = model.Scope.Value.Value;
            if (model.EnableNotes != null && model.EnableNotes.HasValue) modelDC.EnableNotes = model.EnableNotes.Value.Value;
            // QuestionGroups has no HasValue wrapper, so only null is checked. When the collection
            // is present, its items pass through TransformToCUDList.
            if (model.QuestionGroups != null) modelDC.QuestionGroups = TransformToCUDList(model.QuestionGroups);
            if (model.EvaluationDocument != null && model.EvaluationDocument.HasValue) modelDC.EvaluationDocument = model.EvaluationDocument.Value.Value;
            if (model.Id != null && model.Id.HasValue) modelDC.Id = model.Id.Value.Value;
            if (model.ActivationState != null && model.ActivationState.HasValue) modelDC.ActivationState = model.ActivationState.Value.Value;
            if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) modelDC.UniqueIdentifier = model.UniqueIdentifier.Value;
            }
            return modelDC;
        }
        /// <summary>
        /// Behaves like the read-list Transform but builds create contracts. A child whose Value is
        /// null adds a null entry, because TransformToCreate returns null for a null model.
        /// </summary>
        public static CustomListDataContract<CompanyEvaluationQuestionnaireCreateDataContract> TransformToCreate(NodeBase<CompanyEvaluationQuestionnaireModelValueNode> models)
        {
            CustomListDataContract<CompanyEvaluationQuestionnaireCreateDataContract> items = null;
            if (models != null && models.HasChildNodes)
            {
                items = new CustomListDataContract<CompanyEvaluationQuestionnaireCreateDataContract>();
                items.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyEvaluationQuestionnaireCreateDataContract>();
                foreach (CompanyEvaluationQuestionnaireModelValueNode node in models.ChildNodes)
                {
                    items.Items.Add(TransformToCreate(node.Value));
                }
            }
            return items;
        }
        /// <summary>
        /// Copies the same fields, with the same presence checks, as TransformToCreate, and adds
        /// VersionNumber. A field added to one method needs the matching line in the other to keep
        /// creates and updates in step.
        /// </summary>
        public static CompanyEvaluationQuestionnaireUpdateDataContract TransformToUpdate(CompanyEvaluationQuestionnaireModel model)
        {
            CompanyEvaluationQuestionnaireUpdateDataContract modelDC = null;
            if (model != null)
            {
            modelDC = new CompanyEvaluationQuestionnaireUpdateDataContract()
            ;
            if (model != null) modelDC.InternalUID = model.InternalUID;
            if (model.Reference != null && model.Reference.HasValue) modelDC.Reference = model.Reference.Value;
            if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) modelDC.OwnerCompanyCode = model.OwnerCompanyCode.Value;
            if (model.Description != null && model.Description.HasValue) modelDC.Description = model.Description.Value;
            if (model.Side != null && model.Side.HasValue) modelDC.Side = model.Side.Value.Value;
            if (model.Scope != null && model.Scope.HasValue) modelDC.Scope = model.Scope.Value.Value;
            if (model.EnableNotes != null && model.EnableNotes.HasValue) modelDC.EnableNotes = model.EnableNotes.Value.Value;
            if (model.QuestionGroups != null) modelDC.QuestionGroups = TransformToCUDList(model.QuestionGroups);
            if (model.EvaluationDocument != null && model.EvaluationDocument.HasValue) modelDC.EvaluationDocument = model.EvaluationDocument.Value.Value;
            if (model.Id != null && model.Id.HasValue) modelDC.Id = model.Id.Value.Value;
            if (model.ActivationState != null && model.ActivationState.HasValue) modelDC.ActivationState = model.ActivationState.Value.Value;
            if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) modelDC.UniqueIdentifier = model.UniqueIdentifier.Value;
            // VersionNumber is mapped only for updates, because the create contract is never given
            // one here.
            if (model.VersionNumber != null && model.VersionNumber.HasValue) modelDC.VersionNumber = model.VersionNumber.Value.Value;
            }
            return modelDC;
        }
        /// <summary>
        /// Returns null for a null or childless node, and otherwise one update contract per direct
        /// child, in child order.
        /// </summary>
        public static CustomListDataContract<CompanyEvaluationQuestionnaireUpdateDataContract> TransformToUpdate(NodeBase<CompanyEvaluationQuestionnaireModelValueNode> models)
        {
            CustomListDataContract<CompanyEvaluationQuestionnaireUpdateDataContract> items = null;
            if (models != null && models.HasChildNodes)
            {
                items = new CustomListDataContract<CompanyEvaluationQuestionnaireUpdateDataContract>();
                items.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyEvaluationQuestionnaireUpdateDataContract>();
                foreach (CompanyEvaluationQuestionnaireModelValueNode node in models.ChildNodes)
                {
                    items.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return items;
        }

    }


    #endregion
}
