/*
 * Converts between service data contracts and MVC models for company evaluation instances and
 * their selected options. A create contract is copied into a model field by field, and each
 * field's OriginalValue is set to its new Value. A list of such contracts is merged into a tree
 * node by InternalUID, updating matching children in place and appending the rest. In the other
 * direction, selected option models, singly or taken from a node's children, become update or
 * create contracts, copying only the fields that hold a value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    /// <summary>
    /// Adapter class to manipulate with SimpleQuestionnaire entities.
    /// </summary>
    public static partial class SimpleQuestionnaireModelsAdapter
    {
		/// <summary>
        /// Transform a CompanyEvaluationInstanceCreateDataContract into a CompanyEvaluationInstanceModel.
        /// </summary>
        public static CompanyEvaluationInstanceModel Transform(CompanyEvaluationInstanceModel model, CompanyEvaluationInstanceCreateDataContract dc)
        {
            // A null contract leaves everything untouched and returns the model argument as given,
            // which may itself be null.
            if(dc != null)
            {
                if (model == null)
                {
                    // Only a null model gets a fresh instance; a model that is passed in is
                    // changed in place and the same reference is returned.
                    model = new CompanyEvaluationInstanceModel();
                } 
                model.InternalUID = dc.InternalUID; 
				// Each pair of lines copies the contract value and then sets OriginalValue to it,
				// so after the copy Value and OriginalValue match for that field.
				model.Id.Value = dc.Id; 
				model.Id.OriginalValue = model.Id.Value; 
				model.EvaluatorCompany.Value = dc.EvaluatorCompany; 
				model.EvaluatorCompany.OriginalValue = model.EvaluatorCompany.Value; 
				model.EvaluatedCompany.Value = dc.EvaluatedCompany; 
				model.EvaluatedCompany.OriginalValue = model.EvaluatedCompany.Value; 
				model.EvaluatedCompanyName.Value = dc.EvaluatedCompanyName; 
				model.EvaluatedCompanyName.OriginalValue = model.EvaluatedCompanyName.Value; 
				model.EvaluatorCompanyName.Value = dc.EvaluatorCompanyName; 
				model.EvaluatorCompanyName.OriginalValue = model.EvaluatorCompanyName.Value; 
				model.EvaluationDocument.Value = dc.EvaluationDocument; 
				model.EvaluationDocument.OriginalValue = model.EvaluationDocument.Value; 
				model.DocumentUniqueIdentifier.Value = dc.DocumentUniqueIdentifier; 
				model.DocumentUniqueIdentifier.OriginalValue = model.DocumentUniqueIdentifier.Value; 
				model.DocumentReference.Value = dc.DocumentReference; 
				model.DocumentReference.OriginalValue = model.DocumentReference.Value; 
				model.RequestReference.Value = dc.RequestReference; 
				model.RequestReference.OriginalValue = model.RequestReference.Value; 
				model.QuestionnaireUniqueIdentifier.Value = dc.QuestionnaireUniqueIdentifier; 
				model.QuestionnaireUniqueIdentifier.OriginalValue = model.QuestionnaireUniqueIdentifier.Value; 
                // Notes is only overwritten when the contract carries a non-null value; a null
                // leaves the model's existing Value and OriginalValue as they were.
                if(dc.Notes != null)
				{
					model.Notes.Value = dc.Notes; 
					model.Notes.OriginalValue = model.Notes.Value; 
				}
				model.LastChangeDate.Value = dc.LastChangeDate; 
				model.LastChangeDate.OriginalValue = model.LastChangeDate.Value; 
                // Same rule as Notes: a null PublishDate in the contract keeps whatever the model
                // already held.
                if(dc.PublishDate != null)
				{
					model.PublishDate.Value = dc.PublishDate; 
					model.PublishDate.OriginalValue = model.PublishDate.Value; 
				}
                if(dc.QuestionAnswers != null)
				{
					// The current answers collection and the contract list go to another Transform
					// overload, and whatever it returns becomes both Value and OriginalValue.
					model.QuestionAnswers.Value = Transform(model.QuestionAnswers.Value, dc.QuestionAnswers); 
					model.QuestionAnswers.OriginalValue = model.QuestionAnswers.Value; 
				}
				model.State.Value = dc.State; 
				model.State.OriginalValue = model.State.Value; 
				model.Market.Value = dc.Market; 
				model.Market.OriginalValue = model.Market.Value; 
				model.UniqueIdentifier.Value = dc.UniqueIdentifier; 
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value; 
			}
		
            return model;
        }

        /// <summary>
        /// Transform a list of CompanyEvaluationInstanceCreateDataContract into a NodeBase{CompanyEvaluationInstanceModelValueNode}.
        /// </summary>
        public static NodeBase<CompanyEvaluationInstanceModelValueNode> Transform(NodeBase<CompanyEvaluationInstanceModelValueNode> list, CustomListDataContract<CompanyEvaluationInstanceCreateDataContract> dcs)
        {
            // A null or empty contract list returns the node argument unchanged, which may be
            // null, and HasMoreChildNodes is not touched in that case.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyEvaluationInstanceModelValueNode>();
                }

                // Paging information from the service is carried onto the node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Index of the existing children by InternalUID; ToDictionary throws if two
                // existing children share an InternalUID.
                Dictionary<Guid, CompanyEvaluationInstanceModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CompanyEvaluationInstanceCreateDataContract child in dcs.Items)
                {
                    // Example: the node already holds A and B, and the contracts are B and C. B is
                    // updated in place, C is appended after B, and A stays, since nothing removes
                    // children.
                    if (!dic.ContainsKey(child.InternalUID))
                    {
                        CompanyEvaluationInstanceModel what = Transform(null, child);
                        list.AddChildNode(new CompanyEvaluationInstanceModelValueNode(what));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model rather than adding a second
                        // node.
                        dic.Add(child.InternalUID, what);
                    }
                    else
                    {
                        // The return value is not needed because the overload writes into the
                        // existing model it is given.
                        Transform(dic[child.InternalUID], child);
                         
                    }
                }
            }
            return list;
        }

		/// <summary>
        /// Transform a SelectedOptionModel into a SelectedOptionDataContract.
        /// </summary>
        public static SelectedOptionDataContract Transform(SelectedOptionModel model)
        {
            // A null model yields a null contract.
            SelectedOptionDataContract dc = null;
            if (model != null)
            {
                dc = new SelectedOptionDataContract();
                if(model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Each optional field is copied only when its wrapper exists and HasValue is true;
                // otherwise the contract keeps its default for that field.
                if (model.QuestionLineUniqueIdentifier != null && model.QuestionLineUniqueIdentifier.HasValue)
                {
                    dc.QuestionLineUniqueIdentifier = model.QuestionLineUniqueIdentifier.Value;
                }
                if (model.QuestionOptionUniqueIdentifier != null && model.QuestionOptionUniqueIdentifier.HasValue)
                {
                    dc.QuestionOptionUniqueIdentifier = model.QuestionOptionUniqueIdentifier.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // The wrapper's held value is unwrapped once more with a second .Value to get
                    // the contract's Id.
                    dc.Id = model.Id.Value.Value;
                }
                if (model.QuestionAnswerSelectedOptionsId != null && model.QuestionAnswerSelectedOptionsId.HasValue)
                {
                    dc.QuestionAnswerSelectedOptionsId = model.QuestionAnswerSelectedOptionsId.Value;
                }
                
                // Audit data is filled in only here for update contracts; TransformToCreate does
                // not call FillAuditData.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Transform a NodeBase into a CustomListDataContract of SelectedOptionDataContract.
        /// </summary>
        public static CustomListDataContract<SelectedOptionDataContract> Transform(NodeBase<SelectedOptionModelValueNode> models)
        {
            CustomListDataContract<SelectedOptionDataContract> dcs = null;
            // A null node or one without children gives a null contract list, not an empty one.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SelectedOptionDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SelectedOptionDataContract>();
                foreach (SelectedOptionModelValueNode child in models.ChildNodes)
                {
                    // Items keep the order of the child nodes, and a child whose Value is null
                    // adds a null item, because the single-model overload returns null for it.
                    dcs.Items.Add(Transform(child.Value));
                }
            }
            return dcs;
        }

		/// <summary>
        /// Transform a SelectedOptionModel into a SelectedOptionCreateDataContract.
        /// </summary>
        public static SelectedOptionCreateDataContract TransformToCreate(SelectedOptionModel model)
        {
            // Same field-by-field rules as the update version, but no audit data is filled in.
            SelectedOptionCreateDataContract dc = null;
            if (model != null)
            {
                dc = new SelectedOptionCreateDataContract();
                if(model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.QuestionLineUniqueIdentifier != null && model.QuestionLineUniqueIdentifier.HasValue)
                {
                    dc.QuestionLineUniqueIdentifier = model.QuestionLineUniqueIdentifier.Value;
                }
                if (model.QuestionOptionUniqueIdentifier != null && model.QuestionOptionUniqueIdentifier.HasValue)
                {
                    dc.QuestionOptionUniqueIdentifier = model.QuestionOptionUniqueIdentifier.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.QuestionAnswerSelectedOptionsId != null && model.QuestionAnswerSelectedOptionsId.HasValue)
                {
                    dc.QuestionAnswerSelectedOptionsId = model.QuestionAnswerSelectedOptionsId.Value;
                }
                
            }
            return dc;
        }

        /// <summary>
        /// Transform a NodeBase into a CustomListDataContract of SelectedOptionCreateDataContract.
        /// </summary>
        public static CustomListDataContract<SelectedOptionCreateDataContract> TransformToCreate(NodeBase<SelectedOptionModelValueNode> models)
        {
            CustomListDataContract<SelectedOptionCreateDataContract> dcs = null;
            // As with the update list, a null or childless node returns null rather than an empty
            // list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SelectedOptionCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SelectedOptionCreateDataContract>();
                foreach (SelectedOptionModelValueNode child in models.ChildNodes)
                {
                    // Children are converted in node order through the single-model
                    // TransformToCreate.
                    dcs.Items.Add(TransformToCreate(child.Value));
                }
            }
            return dcs;
        }
    }
}
