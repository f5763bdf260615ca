/*
 * Converts questionnaire data between MVC view models and service data contracts, in both
 * directions. Each entity region uses the same four overloads of Transform. Model to contract
 * copies only the fields whose wrapper holds a value. Node tree to list maps each child node
 * through the single-item overload. Contract to model fills a given model or a new one and sets
 * each field's Value and OriginalValue. The merge overload folds a contract page into an existing
 * node tree, matching items by InternalUID and reusing the contract-to-model overload for both new
 * and existing items; all methods are static and keep no shared state.
 */
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    public static partial class SimpleQuestionnaireModelsAdapter
    {
        #region QuestionOptionModel

        /// <summary>
        /// Merges a page of option contracts into a node tree. If dcs is null or empty, list comes
        /// back untouched, possibly null, and HasMoreChildNodes is not updated. Example: list holds
        /// A and B and dcs holds B and C; B's model is updated in place, C gets a new node at the
        /// end, and the result is A, B, C.
        /// </summary>
        public static NodeBase<QuestionOptionModelValueNode> Transform(NodeBase<QuestionOptionModelValueNode> list, CustomListDataContract<QuestionOptionUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<QuestionOptionModelValueNode>();
                }
                // Copies the service's paging flag to the tree so the caller can tell whether more
                // options remain to be fetched.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing nodes by their model's InternalUID. ToDictionary throws if
                // two existing nodes share a UID, so the tree must already hold unique UIDs.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // New entries are added to dict at once, so a UID repeated inside dcs updates
                    // the node just created instead of adding a second one.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // The null cast picks the contract-to-model overload and makes it build a
                        // new model.
                        var model = Transform((QuestionOptionModel)null, dc);
                        list.AddChildNode(new QuestionOptionModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the existing model object in place, so node order and any
                        // references held to that model are kept.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }

            }
            return list;
        }
        #endregion
        #region GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSet

        /// <summary>
        /// Returns null for a null model. Fields whose wrapper is null or empty are skipped and
        /// keep the contract's default.
        /// </summary>
        public static GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetDataContract Transform(GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModel model)
        {
            GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                // Scope.Value is itself unwrapped a second time to get the plain value stored on
                // the contract.
                if (model.Scope != null && model.Scope.HasValue)
                    dc.Scope = model.Scope.Value.Value;
                if (model.EvaluationDocument != null && model.EvaluationDocument.HasValue)
                    dc.EvaluationDocument = model.EvaluationDocument.Value.Value;
            }
            return dc;
        }
        /// <summary>
        /// Returns null rather than an empty list when there are no child nodes. Items keep the
        /// order of the child nodes.
        /// </summary>
        public static CustomListDataContract<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetDataContract> Transform(NodeBase<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetDataContract>();
                foreach (var listModel in models.ChildNodes)
                {
                    list.Items.Add(Transform(listModel.Value));
                }
            }
            return list;
        }



        /// <summary>
        /// With a null dc the model is returned as given, possibly null. Otherwise every field is
        /// overwritten from the contract.
        /// </summary>
        public static GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModel Transform(GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModel model, GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                // The wrappers on the model are written to directly, so they must already exist on
                // the model instance.
                model.Scope.Value = dc.Scope;
                // Records the loaded value as OriginalValue, so the field starts out equal to its
                // baseline.
                model.Scope.OriginalValue = model.Scope.Value;
                model.EvaluationDocument.Value = dc.EvaluationDocument;
                model.EvaluationDocument.OriginalValue = model.EvaluationDocument.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the option overload above: matching UIDs are updated in place, new UIDs
        /// are appended, and a null or empty dcs leaves list and its paging flag untouched.
        /// </summary>
        public static NodeBase<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelValueNode> Transform(NodeBase<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelValueNode> list, CustomListDataContract<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Throws if two existing nodes share an InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeQueryResultSetModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }

            }
            return list;
        }


        #endregion
        #region CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSet

        /// <summary>
        /// Returns null for a null model. InstancesExist is copied only when its wrapper holds a
        /// value.
        /// </summary>
        public static CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetDataContract Transform(CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModel model)
        {
            CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.InstancesExist != null && model.InstancesExist.HasValue)
                    dc.InstancesExist = model.InstancesExist.Value.Value;
            }
            return dc;
        }
        /// <summary>
        /// Returns null rather than an empty list when there are no child nodes.
        /// </summary>
        public static CustomListDataContract<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetDataContract> Transform(NodeBase<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetDataContract>();
                foreach (var listModel in models.ChildNodes)
                {
                    list.Items.Add(Transform(listModel.Value));
                }
            }
            return list;
        }



        /// <summary>
        /// With a null dc the model passes through unchanged. Otherwise InstancesExist gets the
        /// same value for Value and OriginalValue, so the field starts unchanged.
        /// </summary>
        public static CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModel Transform(CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModel model, CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                model.InstancesExist.Value = dc.InstancesExist;
                model.InstancesExist.OriginalValue = model.InstancesExist.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges by InternalUID in the same way as the other merge overloads. Nothing changes when
        /// dcs is null or empty.
        /// </summary>
        public static NodeBase<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValueNode> Transform(NodeBase<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValueNode> list, CustomListDataContract<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Duplicate UIDs among the existing nodes make this throw.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModel)null, dc);
                        list.AddChildNode(new CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryResultSetModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }

            }
            return list;
        }


        #endregion
        #region CompanyEvaluationQuestionnaire

        /// <summary>
        /// Builds the full questionnaire contract, including its nested question groups and audit
        /// data. Returns null for a null model.
        /// </summary>
        public static CompanyEvaluationQuestionnaireDataContract Transform(CompanyEvaluationQuestionnaireModel model)
        {
            CompanyEvaluationQuestionnaireDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyEvaluationQuestionnaireDataContract();
                if (model != null)
                    dc.InternalUID = ((Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase)model).InternalUID;
                // Reference, OwnerCompanyCode, Description and UniqueIdentifier are taken from the
                // wrapper's Value directly. The other fields unwrap Value twice.
                if (model.Reference != null && model.Reference.HasValue)
                    dc.Reference = model.Reference.Value;
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                if (model.Description != null && model.Description.HasValue)
                    dc.Description = model.Description.Value;
                if (model.Side != null && model.Side.HasValue)
                    dc.Side = model.Side.Value.Value;
                if (model.Scope != null && model.Scope.HasValue)
                    dc.Scope = model.Scope.Value.Value;
                if (model.EnableNotes != null && model.EnableNotes.HasValue)
                    dc.EnableNotes = model.EnableNotes.Value.Value;
                // Unlike the other fields there is no HasValue check here. The node-to-list
                // overload gives null for a tree without child nodes, so QuestionGroups can end up
                // null.
                if (model.QuestionGroups != null)
                    dc.QuestionGroups = Transform(model.QuestionGroups.Value);
                if (model.EvaluationDocument != null && model.EvaluationDocument.HasValue)
                    dc.EvaluationDocument = model.EvaluationDocument.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue)
                    dc.ActivationState = model.ActivationState.Value.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                // Copies audit data onto the contract after all questionnaire fields have been
                // set.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        #endregion
    }
}
