/*
 * Converts between questionnaire service data contracts and MVC tree-node models, in both
 * directions. The single-item overloads copy fields and set each wrapper's OriginalValue equal to
 * its new Value, so a freshly loaded model starts with current and original values matching. The
 * list overloads merge an incoming contract list into an existing node list by InternalUID:
 * matched models are updated in place, new ones are appended, and each entry goes through a
 * single-item overload. The reverse direction builds result-set contracts from models and returns
 * null when there is nothing to convert.
 */
using System.Linq;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    public static partial class SimpleQuestionnaireModelsAdapter
    {
        /// <summary>
        /// Merges update contracts into the node list, keyed by InternalUID. A null or empty dcs
        /// returns the list untouched, even if it is null. Example: existing nodes A and B plus
        /// contracts B and C leave A as it is, update B in place and append C, giving A, B, C.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuestionAnswerModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuestionAnswerModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionAnswerUpdateDataContract> dcs)
        {
        
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuestionAnswerModelValueNode>();
                }
                // The paging flag comes from the incoming batch and overwrites whatever an earlier
                // merge set.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing models by InternalUID; ToDictionary throws if two existing
                // nodes share an InternalUID.
                var currentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var currentDataContract in dcs.Items) {
                    if (!currentModels.ContainsKey(currentDataContract.InternalUID))
                    {
                        var currentModel = SimpleQuestionnaireModelsAdapter.Transform((QuestionAnswerModel)null, currentDataContract);
                        list.AddChildNode(new QuestionAnswerModelValueNode(currentModel));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model rather than adding a second
                        // node.
                        currentModels.Add(currentDataContract.InternalUID, currentModel);
                    
                    }
                    else
                    {
                        // The return value is ignored because the existing model is changed in
                        // place.
                        SimpleQuestionnaireModelsAdapter.Transform(currentModels[currentDataContract.InternalUID], currentDataContract);
                    
                    }
                }
            }
            return list;
        }
        
        
        /// <summary>
        /// Fills a new or given question answer model from a create contract; a null contract
        /// returns the model unchanged, possibly null.
        /// </summary>
        public static QuestionAnswerModel Transform(
            QuestionAnswerModel model, AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionAnswerCreateDataContract dc)
        {
        
            if (dc != null)
            {
                if (model == null)
                {
                    model = new QuestionAnswerModel();
                }
                // Id, QuestionUniqueIdentifier and IsValid are always overwritten. The optional
                // fields below are copied only when the contract carries them, so a reused model
                // keeps its earlier values for the absent ones.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.QuestionUniqueIdentifier.Value = dc.QuestionUniqueIdentifier;
                model.QuestionUniqueIdentifier.OriginalValue = model.QuestionUniqueIdentifier.Value;
                if (dc.TextValue != null)
                {
                    model.TextValue.Value = dc.TextValue;
                    model.TextValue.OriginalValue = model.TextValue.Value;
                
                }
                if (dc.BinValue.HasValue)
                {
                    model.BinValue.Value = dc.BinValue;
                    model.BinValue.OriginalValue = model.BinValue.Value;
                
                }
                if (dc.NumberValue.HasValue)
                {
                    model.NumberValue.Value = dc.NumberValue;
                    model.NumberValue.OriginalValue = model.NumberValue.Value;
                
                }
                if (dc.SelectedValue != null)
                {
                    model.SelectedValue.Value = dc.SelectedValue;
                    model.SelectedValue.OriginalValue = model.SelectedValue.Value;
                
                }
                if (dc.SelectedOptions != null)
                {
                    // The current options value is passed in so the list overload can reuse it
                    // instead of starting from nothing.
                    model.SelectedOptions.Value = SimpleQuestionnaireModelsAdapter.Transform(model.SelectedOptions.Value, dc.SelectedOptions);
                    model.SelectedOptions.OriginalValue = model.SelectedOptions.Value;
                
                }
                model.IsValid.Value = dc.IsValid;
                model.IsValid.OriginalValue = model.IsValid.Value;
                if (dc.CompanyEvaluationInstanceQuestionAnswersId.HasValue)
                {
                    model.CompanyEvaluationInstanceQuestionAnswersId.Value = dc.CompanyEvaluationInstanceQuestionAnswersId;
                    model.CompanyEvaluationInstanceQuestionAnswersId.OriginalValue = model.CompanyEvaluationInstanceQuestionAnswersId.Value;
                
                }
            }
            return model;
        }
        
        /// <summary>
        /// Same merge as the update-contract overload, but for create contracts; each unmatched
        /// contract is built through the create-contract item overload above.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuestionAnswerModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuestionAnswerModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionAnswerCreateDataContract> dcs)
        {
        
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuestionAnswerModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var currentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var currentDataContract in dcs.Items) {
                    if (!currentModels.ContainsKey(currentDataContract.InternalUID))
                    {
                        var currentModel = SimpleQuestionnaireModelsAdapter.Transform((QuestionAnswerModel)null, currentDataContract);
                        list.AddChildNode(new QuestionAnswerModelValueNode(currentModel));
                        currentModels.Add(currentDataContract.InternalUID, currentModel);
                    
                    }
                    else
                    {
                        SimpleQuestionnaireModelsAdapter.Transform(currentModels[currentDataContract.InternalUID], currentDataContract);
                    
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Builds a result-set contract from a model, or returns null for a null model.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceQueryResultSetDataContract Transform(GetCompanyEvaluationInstanceQueryResultSetModel model)
        {
        
            AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceQueryResultSetDataContract dc = null;
        
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceQueryResultSetDataContract();{
                    if (model != null)
                    {
                        dc.InternalUID = model.InternalUID;
                    
                    }
                }
                // Id is copied only when the wrapper exists and holds a value; otherwise dc.Id
                // keeps the contract's default.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                
                }
                // UniqueIdentifier follows the same rule, copied only from a present wrapper that
                // has a value.
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                
                }
            }
            return dc;
        }
        
        /// <summary>
        /// Returns null rather than an empty list when models is null or has no child nodes.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyEvaluationInstanceQueryResultSetModelValueNode> models)
        {
        
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceQueryResultSetDataContract> dc = null;
        
            if (models != null && models.HasChildNodes)
            {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceQueryResultSetDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceQueryResultSetDataContract>();
                foreach (var currentNode in models.ChildNodes)
                {
                    // Each node's value goes through the model-to-contract overload, so a node
                    // with a null value adds a null item.
                    dc.Items.Add(SimpleQuestionnaireModelsAdapter.Transform(currentNode.Value));
                }
            }
            return dc;
        }
        
        /// <summary>
        /// Copies the three result-set fields unconditionally and aligns OriginalValue with Value;
        /// a null contract returns the model as given.
        /// </summary>
        public static GetCompanyEvaluationInstanceQueryResultSetModel Transform(
            GetCompanyEvaluationInstanceQueryResultSetModel model, AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceQueryResultSetDataContract dc)
        {
        
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanyEvaluationInstanceQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
            }
            return model;
        }
        
        /// <summary>
        /// Merges result-set contracts into the node list by InternalUID, with the same in-place
        /// update and append rules as the question answer merges.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyEvaluationInstanceQueryResultSetModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyEvaluationInstanceQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetCompanyEvaluationInstanceQueryResultSetDataContract> dcs)
        {
        
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyEvaluationInstanceQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var currentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var currentDataContract in dcs.Items) {
                    if (!currentModels.ContainsKey(currentDataContract.InternalUID))
                    {
                        var currentModel = SimpleQuestionnaireModelsAdapter.Transform((GetCompanyEvaluationInstanceQueryResultSetModel)null, currentDataContract);
                        list.AddChildNode(new GetCompanyEvaluationInstanceQueryResultSetModelValueNode(currentModel));
                        currentModels.Add(currentDataContract.InternalUID, currentModel);
                    
                    }
                    else
                    {
                        SimpleQuestionnaireModelsAdapter.Transform(currentModels[currentDataContract.InternalUID], currentDataContract);
                    
                    }
                }
            }
            // Returns the list, which may have been created here, so callers that pass null must
            // use the return value.
            return list;
        }
    }
}
