/*
 * Maps SimpleQuestionnaire query results and query parameters between service data contracts and
 * MVC models in both directions. Model-to-contract overloads copy only the fields whose wrappers
 * report a value. Contract-to-model overloads overwrite each wrapper's Value and then set
 * OriginalValue to the same value, so a freshly loaded model shows no difference between the two.
 * List overloads merge a contract list into an existing node tree, matching entries by
 * InternalUID, so an entry already shown is updated in place rather than added again. System.Linq
 * supplies the ToDictionary call used by those merges.
 */
using System.Linq;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    public static partial class SimpleQuestionnaireModelsAdapter
    {
        /// <summary>
        /// Returns the model it was given, possibly null, when dc is null; otherwise it fills the
        /// passed model or a new one. The wrapper properties such as Id and Scope are written
        /// without null checks, so they must already exist on the model.
        /// </summary>
        public static GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModel Transform(GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModel model, AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModel();
                }
                // InternalUID is the key the list merge below uses to match contracts to existing
                // models, so it is copied first and as a plain value.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is set from the value just assigned, so for a contract with Id 7
                // both Id.Value and Id.OriginalValue end up as 7.
                model.Id.OriginalValue = model.Id.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
                model.Scope.Value = dc.Scope;
                model.Scope.OriginalValue = model.Scope.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges a page of contracts into the node tree and returns it. A null or empty dcs
        /// returns list untouched, including null. Nodes whose InternalUID is absent from dcs are
        /// kept, never removed.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelValueNode>();
                }
                // The tree's more-children flag follows the contract list's HasMoreEntities, so it
                // is refreshed on every non-empty merge.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the models already in the tree by InternalUID. ToDictionary throws if
                // two existing nodes share an InternalUID.
                System.Collections.Generic.Dictionary<System.Guid, GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModel> oldModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetDataContract dc in dcs.Items)
                {
                    // With existing nodes A and B and incoming contracts A and C, A is updated in
                    // place, C is appended as a new node, and B stays as it was.
                    if (!oldModels.ContainsKey(dc.InternalUID))
                    {
                        GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // dcs updates this model instead of adding a second node, so the last such
                        // contract wins.
                        oldModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model object is updated in place, so the node that already
                        // holds it shows the new values without being replaced.
                        Transform(oldModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds a parameters contract from the model, or returns null for a null model. A field
        /// whose wrapper is null or has no value is skipped and keeps the contract's default.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceQueryParametersDataContract Transform(GetCompanyEvaluationInstanceQueryParametersModel model)
        {
            AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if ((model.EvaluatorCompany != null) && (model.EvaluatorCompany.HasValue))
                {
                    dc.EvaluatorCompany = model.EvaluatorCompany.Value;
                }
                if ((model.EvaluatedCompany != null) && (model.EvaluatedCompany.HasValue))
                {
                    dc.EvaluatedCompany = model.EvaluatedCompany.Value;
                }
                if ((model.EvaluationDocument != null) && (model.EvaluationDocument.HasValue))
                {
                    // Here the wrapper's Value is unwrapped a second time before it is stored,
                    // unlike the company fields above.
                    dc.EvaluationDocument = model.EvaluationDocument.Value.Value;
                }
                if ((model.State != null) && (model.State.HasValue))
                {
                    // State is unwrapped twice in the same way as EvaluationDocument.
                    dc.State = model.State.Value.Value;
                }
                if ((model.RequestReference != null) && (model.RequestReference.HasValue))
                {
                    dc.RequestReference = model.RequestReference.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise
        /// each child is converted in tree order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyEvaluationInstanceQueryParametersModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceQueryParametersDataContract> dcs = null;

            if ((models != null) && (models.HasChildNodes))
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceQueryParametersDataContract>();
                foreach (GetCompanyEvaluationInstanceQueryParametersModelValueNode node in models.ChildNodes)
                {
                    // A node whose Value is null yields a null item, because the single-model
                    // overload returns null for a null model.
                    dcs.Items.Add(SimpleQuestionnaireModelsAdapter.Transform(node.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Same loading rule as the result-set overload: a null dc leaves model as given, and each
        /// field's OriginalValue is made equal to its new Value.
        /// </summary>
        public static GetCompanyEvaluationInstanceQueryParametersModel Transform(GetCompanyEvaluationInstanceQueryParametersModel model, AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanyEvaluationInstanceQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                // EvaluatorCompany and the fields after it are assigned even when the contract
                // holds its default, so every field of the model is overwritten.
                model.EvaluatorCompany.Value = dc.EvaluatorCompany;
                model.EvaluatorCompany.OriginalValue = model.EvaluatorCompany.Value;
                model.EvaluatedCompany.Value = dc.EvaluatedCompany;
                model.EvaluatedCompany.OriginalValue = model.EvaluatedCompany.Value;
                model.EvaluationDocument.Value = dc.EvaluationDocument;
                model.EvaluationDocument.OriginalValue = model.EvaluationDocument.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.RequestReference.Value = dc.RequestReference;
                model.RequestReference.OriginalValue = model.RequestReference.Value;
            }
            return model;
        }
        /// <summary>
        /// Same merge as the result-set overload: matched by InternalUID, existing models updated
        /// in place, new ones appended, nothing removed.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyEvaluationInstanceQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyEvaluationInstanceQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceQueryParametersDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyEvaluationInstanceQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // As in the result-set merge, an existing tree with a duplicated InternalUID makes
                // this call throw.
                System.Collections.Generic.Dictionary<System.Guid, GetCompanyEvaluationInstanceQueryParametersModel> oldModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceQueryParametersDataContract dc in dcs.Items)
                {
                    if (!oldModels.ContainsKey(dc.InternalUID))
                    {
                        GetCompanyEvaluationInstanceQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new GetCompanyEvaluationInstanceQueryParametersModelValueNode(model));
                        // Keeps a repeated InternalUID within the incoming list from creating a
                        // second node.
                        oldModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(oldModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds the reference-check parameters contract, or returns null for a null model. Only
        /// fields whose wrappers have a value are copied.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersDataContract Transform(CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModel model)
        {
            AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if ((model.Reference != null) && (model.Reference.HasValue))
                {
                    dc.Reference = model.Reference.Value;
                }
                if ((model.OwnerCompany != null) && (model.OwnerCompany.HasValue))
                {
                    dc.OwnerCompany = model.OwnerCompany.Value;
                }
                if ((model.Scope != null) && (model.Scope.HasValue))
                {
                    // Scope is unwrapped twice, like EvaluationDocument and State in the
                    // parameters overload.
                    dc.Scope = model.Scope.Value.Value;
                }
                if ((model.UniqueIdentifier != null) && (model.UniqueIdentifier.HasValue))
                {
                    // UniqueIdentifier is copied as the wrapper's Value without a second unwrap.
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Same shape as the other list conversion: null for a null or childless tree, otherwise
        /// one contract per child in order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersDataContract> dcs = null;

            if ((models != null) && (models.HasChildNodes))
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersDataContract>();
                foreach (CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelValueNode node in models.ChildNodes)
                {
                    // Each child goes through the single-model overload above, so a child with a
                    // null Value adds a null item.
                    dcs.Items.Add(SimpleQuestionnaireModelsAdapter.Transform(node.Value));
                }
            }
            return dcs;
        }
    }
}
