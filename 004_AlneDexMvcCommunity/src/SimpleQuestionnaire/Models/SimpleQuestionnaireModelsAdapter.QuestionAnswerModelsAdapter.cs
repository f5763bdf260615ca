/*
 * Converts questionnaire answer view models to and from service data contracts. TransformToCreate
 * builds a create contract from a model by copying only the wrapped fields that report a value,
 * and its tree overload maps each child node of a node into a list contract. The Transform
 * overloads copy a read or update contract into a given or new model, giving each wrapper's Value
 * and OriginalValue the same contract value. The list overload merges contracts into a node tree
 * keyed by InternalUID. Nested selected options go through other TransformToCUDList and Transform
 * overloads of this partial class.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.SimpleQuestionnaire;
    using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;

    using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using System.Linq;

    public static partial class SimpleQuestionnaireModelsAdapter
    {
    #region QuestionAnswerModelsAdapter
	
	    #region QuestionAnswerCreateCUModel - QuestionAnswerCreateDataContract, CustomList<QuestionAnswerCreateDataContract>
	
	        public static QuestionAnswerCreateDataContract TransformToCreate(QuestionAnswerModel model)
	        {
	            // Stays null when model is null, so callers get null rather than an empty
	            // contract.
	            QuestionAnswerCreateDataContract dc = null;
	            if (model != null)
	            {
	                dc = new QuestionAnswerCreateDataContract();
	
	                if (model != null)
	                    dc.InternalUID = model.InternalUID;
	
	                // Each wrapped field is copied only when it reports a value, so an absent
	                // field leaves the contract property at its default.
	                if (model.QuestionUniqueIdentifier != null && model.QuestionUniqueIdentifier.HasValue)
	                    dc.QuestionUniqueIdentifier = model.QuestionUniqueIdentifier.Value;
	                if (model.TextValue != null && model.TextValue.HasValue)
	                    dc.TextValue = model.TextValue.Value;
	                if (model.BinValue != null && model.BinValue.HasValue)
	                    dc.BinValue = model.BinValue.Value;
	                if (model.NumberValue != null && model.NumberValue.HasValue)
	                    dc.NumberValue = model.NumberValue.Value;
	                if (model.SelectedValue != null && model.SelectedValue.HasValue)
	                    dc.SelectedValue = model.SelectedValue.Value;
	                if (model.SelectedOptions != null)
	                    dc.SelectedOptions = TransformToCUDList(model.SelectedOptions);
	                if (model.IsValid != null && model.IsValid.HasValue)
	                    dc.IsValid = model.IsValid.Value.Value;
	                if (model.Id != null && model.Id.HasValue)
	                    dc.Id = model.Id.Value.Value;
	                if (model.CompanyEvaluationInstanceQuestionAnswersId != null && model.CompanyEvaluationInstanceQuestionAnswersId.HasValue)
	                    dc.CompanyEvaluationInstanceQuestionAnswersId = model.CompanyEvaluationInstanceQuestionAnswersId.Value;
	
	            }
	
	            return dc;
	        }
		
		    /// <summary>
		    /// Returns null, not an empty list, when models is null or has no child nodes.
		    /// </summary>
		    public static CustomListDataContract<QuestionAnswerCreateDataContract> TransformToCreate(NodeBase<QuestionAnswerModelValueNode> models)
	        {
	            CustomListDataContract<QuestionAnswerCreateDataContract> dcList = null;
	
	            if (models != null && models.HasChildNodes)
	            {
	                dcList = new CustomListDataContract<QuestionAnswerCreateDataContract>();
	                dcList.Items = new CustomList<QuestionAnswerCreateDataContract>();
	
	                // The explicit element type in foreach casts every child node, so a child of
	                // another node type throws InvalidCastException.
	                foreach (QuestionAnswerModelValueNode modelNode in models.ChildNodes)
	                {
	                    // Each child's model goes through the single-model overload, so a node
	                    // whose Value is null adds a null item to the list.
	                    dcList.Items.Add(TransformToCreate(modelNode.Value));
	                }
	            }
	
	            return dcList;
	        }
	
	    #endregion QuestionAnswerCreateCUModel
	
	    #region QuestionAnswerModel - QuestionAnswerDataContract, CustomList<QuestionAnswerDataContract>
	
	        /// <summary>
	        /// With a null contract the model is returned as passed, which may be null. Otherwise a
	        /// null model is replaced by a new one and filled in place.
	        /// </summary>
	        public static QuestionAnswerModel Transform(QuestionAnswerModel model, QuestionAnswerDataContract dc)
	        {
	            if (dc != null)
	            {
	                if (model == null)
	                    model = new QuestionAnswerModel();
	
	
	                model.InternalUID = dc.InternalUID;
	                // Value and OriginalValue get the same contract value, so after loading both
	                // hold what the service returned.
	                model.Id.Value = dc.Id;
	                model.Id.OriginalValue = model.Id.Value;
	                model.QuestionUniqueIdentifier.Value = dc.QuestionUniqueIdentifier;
	                model.QuestionUniqueIdentifier.OriginalValue = model.QuestionUniqueIdentifier.Value;
	                // Optional fields are copied only when the contract carries them. When merging
	                // into an existing model, an absent field keeps its earlier Value and
	                // OriginalValue.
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
	                    // The current SelectedOptions value is passed in, so nested options are
	                    // merged into it rather than rebuilt from scratch.
	                    model.SelectedOptions.Value = Transform(model.SelectedOptions.Value, dc.SelectedOptions);
	                    model.SelectedOptions.OriginalValue = model.SelectedOptions.Value;
	                }
	                model.IsValid.Value = dc.IsValid;
	                model.IsValid.OriginalValue = model.IsValid.Value;
	                if (dc.CompanyEvaluationInstanceQuestionAnswersId.HasValue)
	                {
	                    model.CompanyEvaluationInstanceQuestionAnswersId.Value = dc.CompanyEvaluationInstanceQuestionAnswersId;
	                    model.CompanyEvaluationInstanceQuestionAnswersId.OriginalValue = model.CompanyEvaluationInstanceQuestionAnswersId.Value;
	                }
	
	                // Audit data is filled only in this overload; the update-contract overload
	                // does not do it.
	                ModelAdapterHelper.FillModelAudit(model, dc);
	            }
	
	            return model;
	        }
	
	        /// <summary>
	        /// Merges contracts into the node tree instead of replacing it. Existing nodes not
	        /// named in dcs are kept.
	        /// </summary>
	        public static NodeBase<QuestionAnswerModelValueNode> Transform(NodeBase<QuestionAnswerModelValueNode> list, CustomListDataContract<QuestionAnswerDataContract> dcs)
	        {
	            // A null or empty dcs returns list untouched, possibly null, and leaves
	            // HasMoreChildNodes as it was.
	            if (dcs != null && dcs.Count > 0)
	            {
	                if (list == null)
	                    list = new NodeBase<QuestionAnswerModelValueNode>();
	
	                list.HasMoreChildNodes = dcs.HasMoreEntities;
	                // ToDictionary throws ArgumentException if two existing nodes share an
	                // InternalUID.
	                var listMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
	
	                foreach (QuestionAnswerDataContract dc in dcs.Items)
	                {
	                    // Example: list holds A and B, and dcs carries B and C. B's model is
	                    // updated in place, C is appended as a new node, and A stays.
	                    if (!listMap.ContainsKey(dc.InternalUID))
	                    {
	                        QuestionAnswerModel model = Transform(null, dc);
	                        list.AddChildNode(new QuestionAnswerModelValueNode(model));
	                        // Adding the new model to the map means a UID repeated later in dcs
	                        // updates this model instead of appending a second node.
	                        listMap.Add(dc.InternalUID, model);
	                    }
	                    else
	                    {
	                        Transform(listMap[dc.InternalUID], dc);
	                    }
	                }
	            }
	
	            return list;
	        }
	
	    #endregion QuestionAnswerModel
	
	    #region QuestionAnswerModel - QuestionAnswerUpdateDataContract
	
	        /// <summary>
	        /// Works like the read-contract overload, with three differences. An absent optional
	        /// field resets OriginalValue to the current Value, and VersionNumber is copied. Audit
	        /// data is not filled.
	        /// </summary>
	        public static QuestionAnswerModel Transform(QuestionAnswerModel model, QuestionAnswerUpdateDataContract dc)
	        {
	            if (dc != null)
	            {
	                if (model == null)
	                    model = new QuestionAnswerModel();
	
	
	                model.InternalUID = dc.InternalUID;
	                model.Id.Value = dc.Id;
	                model.Id.OriginalValue = model.Id.Value;
	                model.QuestionUniqueIdentifier.Value = dc.QuestionUniqueIdentifier;
	                model.QuestionUniqueIdentifier.OriginalValue = model.QuestionUniqueIdentifier.Value;
	                // In the else branches the model keeps its own Value but OriginalValue is set
	                // to it, so both hold the same value for every optional field except
	                // SelectedOptions and CompanyEvaluationInstanceQuestionAnswersId.
	                if (dc.TextValue != null)
	                {
	                    model.TextValue.Value = dc.TextValue;
	                    model.TextValue.OriginalValue = model.TextValue.Value;
	                }
	                else
	                    model.TextValue.OriginalValue = model.TextValue.Value;
	                if (dc.BinValue.HasValue)
	                {
	                    model.BinValue.Value = dc.BinValue;
	                    model.BinValue.OriginalValue = model.BinValue.Value;
	                }
	                else
	                    model.BinValue.OriginalValue = model.BinValue.Value;
	                if (dc.NumberValue.HasValue)
	                {
	                    model.NumberValue.Value = dc.NumberValue;
	                    model.NumberValue.OriginalValue = model.NumberValue.Value;
	                }
	                else
	                    model.NumberValue.OriginalValue = model.NumberValue.Value;
	                if (dc.SelectedValue != null)
	                {
	                    model.SelectedValue.Value = dc.SelectedValue;
	                    model.SelectedValue.OriginalValue = model.SelectedValue.Value;
	                }
	                else
	                    model.SelectedValue.OriginalValue = model.SelectedValue.Value;
	                // With no options in the contract, both SelectedOptions wrapper values are
	                // left as they were.
	                if (dc.SelectedOptions != null)
	                {
	                    model.SelectedOptions.Value = Transform(model.SelectedOptions.Value, dc.SelectedOptions);
	                    model.SelectedOptions.OriginalValue = model.SelectedOptions.Value;
	                }
	                model.IsValid.Value = dc.IsValid;
	                model.IsValid.OriginalValue = model.IsValid.Value;
	                // This field has no else branch, so without a contract value its Value and
	                // OriginalValue are both left as they were.
	                if (dc.CompanyEvaluationInstanceQuestionAnswersId.HasValue)
	                {
	                    model.CompanyEvaluationInstanceQuestionAnswersId.Value = dc.CompanyEvaluationInstanceQuestionAnswersId;
	                    model.CompanyEvaluationInstanceQuestionAnswersId.OriginalValue = model.CompanyEvaluationInstanceQuestionAnswersId.Value;
	                }
	                // VersionNumber is copied only here, in the update overload. The read and
	                // create paths do not touch it.
	                model.VersionNumber.Value = dc.VersionNumber;
	                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
	            }
	
	            return model;
	        }
	
	    #endregion QuestionAnswerModel
		
    #endregion QuestionAnswerModelsAdapter
    
    }
}
