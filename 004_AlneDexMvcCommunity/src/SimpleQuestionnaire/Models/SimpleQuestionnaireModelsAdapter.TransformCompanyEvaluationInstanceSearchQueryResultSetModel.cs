/*
 * Converts between MVC models and service data contracts for two query result sets. The first set
 * is converted in both directions and the second only from model to contract. Model-to-contract
 * conversion copies only fields whose wrapper exists and reports a value. A node tree is turned
 * into a CustomListDataContract by converting each child's Value. Contract-to-model conversion
 * fills a given or new model, setting each wrapper's Value and OriginalValue alike. The list merge
 * keys existing child nodes by InternalUID, so reloading updates matching models in place and
 * appends only unseen ones.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	using System.Linq;

	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;

	using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;

    using System;
    
    using Fenlalio.CommonLibrary.MvcLib;
    
    using Fenlalio.CommonLibrary.MetaModels.Model;
    
    
    using AlneDex.CommonBusiness.Model;
    

    /// <summary>
    /// Helper class used to adapt the Data Contract types into MVC friendly types.  
    /// </summary>
    public static partial class SimpleQuestionnaireModelsAdapter
    {

		#region  ============= CompanyEvaluationInstanceSearchQueryResultSetModel   ======================

		/// <summary>
		/// Returns null for a null model. Fields whose wrapper is null or reports no value are
		/// never assigned, so they keep whatever the new contract starts with.
		/// </summary>
		public static CompanyEvaluationInstanceSearchQueryResultSetDataContract Transform(CompanyEvaluationInstanceSearchQueryResultSetModel model)
        {
            CompanyEvaluationInstanceSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyEvaluationInstanceSearchQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
				if (model.Id != null && model.Id.HasValue)
                {
                    // Id.Value is a nullable long, as the reverse cast to long? shows. The first
                    // Value reads the wrapper and the second unwraps the nullable.
                    dc.Id = model.Id.Value.Value;
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				if (model.DocumentReference != null && model.DocumentReference.HasValue)
                {
                    dc.DocumentReference = model.DocumentReference.Value;
				}
				if (model.RequestReference != null && model.RequestReference.HasValue)
                {
                    dc.RequestReference = model.RequestReference.Value;
				}
				if (model.EvaluatedCompanyName != null && model.EvaluatedCompanyName.HasValue)
                {
                    dc.EvaluatedCompanyName = model.EvaluatedCompanyName.Value;
				}
				if (model.EvaluationDocument != null && model.EvaluationDocument.HasValue)
                {
                    dc.EvaluationDocument = model.EvaluationDocument.Value.Value;
				}
				if (model.LastChangeDate != null && model.LastChangeDate.HasValue)
                {
                    dc.LastChangeDate = model.LastChangeDate.Value.Value;
				}
				if (model.PublishDate != null && model.PublishDate.HasValue)
                {
                    dc.PublishDate = model.PublishDate.Value.Value;
				}
				if (model.State != null && model.State.HasValue)
                {
                    dc.State = model.State.Value.Value;
				}
				if (model.Side != null && model.Side.HasValue)
                {
                    dc.Side = model.Side.Value.Value;
				}			
			}

            return dc;
        }

		/// <summary>
		/// Returns null, not an empty list, when models is null or has no children, so callers must
		/// handle null. Items follow the order of ChildNodes, and each is built by the single-model
		/// Transform above.
		/// </summary>
		public static CustomListDataContract<CompanyEvaluationInstanceSearchQueryResultSetDataContract> Transform(NodeBase<CompanyEvaluationInstanceSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<CompanyEvaluationInstanceSearchQueryResultSetDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<CompanyEvaluationInstanceSearchQueryResultSetDataContract>();
                list.Items = new CustomList<CompanyEvaluationInstanceSearchQueryResultSetDataContract>();

                foreach (CompanyEvaluationInstanceSearchQueryResultSetModelValueNode childNode in models.ChildNodes)
                {
                    list.Items.Add(Transform(childNode.Value));
                }
            }

            return list;
        }

        /// <summary>
        /// When dc is null nothing happens, and the given model, possibly null, is returned as is.
        /// Every wrapper on the model is dereferenced without a null check, so a passed-in model
        /// must already have them created.
        /// </summary>
        public static CompanyEvaluationInstanceSearchQueryResultSetModel Transform(CompanyEvaluationInstanceSearchQueryResultSetModel model, CompanyEvaluationInstanceSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyEvaluationInstanceSearchQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
				model.Id.Value = (long ?)dc.Id;
				// Copying the just-set Value into OriginalValue leaves both equal right after a
				// load. Each field below repeats this pairing.
				model.Id.OriginalValue = model.Id.Value;
				model.UniqueIdentifier.Value = (string)dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				model.DocumentReference.Value = (string)dc.DocumentReference;
				model.DocumentReference.OriginalValue = model.DocumentReference.Value;
				model.RequestReference.Value = (string)dc.RequestReference;
				model.RequestReference.OriginalValue = model.RequestReference.Value;
				model.EvaluatedCompanyName.Value = (string)dc.EvaluatedCompanyName;
				model.EvaluatedCompanyName.OriginalValue = model.EvaluatedCompanyName.Value;
				model.EvaluationDocument.Value = (QuestionnaireEvaluationDocumentDataContract ?)dc.EvaluationDocument;
				model.EvaluationDocument.OriginalValue = model.EvaluationDocument.Value;
				model.LastChangeDate.Value = (System.DateTime ?)dc.LastChangeDate;
				model.LastChangeDate.OriginalValue = model.LastChangeDate.Value;
				model.PublishDate.Value = (System.DateTime ?)dc.PublishDate;
				model.PublishDate.OriginalValue = model.PublishDate.Value;
				model.State.Value = (CompanyEvaluationInstanceStateDataContract ?)dc.State;
				model.State.OriginalValue = model.State.Value;
				model.Side.Value = (QuestionnaireEvaluationSideDataContract ?)dc.Side;
				model.Side.OriginalValue = model.Side.Value;			}

            return model;
        }

		/// <summary>
		/// When dcs is null or empty the list is returned untouched, possibly null. In that case
		/// existing nodes are not cleared and HasMoreChildNodes keeps its old value.
		/// </summary>
		public static NodeBase<CompanyEvaluationInstanceSearchQueryResultSetModelValueNode> Transform(NodeBase<CompanyEvaluationInstanceSearchQueryResultSetModelValueNode> list, CustomListDataContract<CompanyEvaluationInstanceSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyEvaluationInstanceSearchQueryResultSetModelValueNode>();
                }

                // The paging flag is taken from the latest contract list, replacing whatever an
                // earlier load set.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
            
                // Indexes the models already in the tree by InternalUID so incoming rows can be
                // matched. ToDictionary throws if two existing nodes share an InternalUID.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (CompanyEvaluationInstanceSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    // Example: the tree holds A and B and dcs holds A and C. A is updated in
                    // place, C is appended as a new node, and B stays because nothing removes
                    // unmatched nodes.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        CompanyEvaluationInstanceSearchQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new CompanyEvaluationInstanceSearchQueryResultSetModelValueNode(model));
                        // Registering the new model means a later row with the same InternalUID in
                        // this batch updates it instead of adding a second node.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value can be ignored because the existing model is non-null
                        // and is filled in place.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

		#endregion  =============    CompanyEvaluationInstanceSearchQueryResultSetModel    ======================

		#region  ============= GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModel   ======================

		/// <summary>
		/// Follows the same rules as the first model-to-contract Transform for the second result
		/// set. Id and Scope are unwrapped twice, while UniqueIdentifier and Reference are copied
		/// from the wrapper's Value directly.
		/// </summary>
		public static GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetDataContract Transform(GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModel model)
        {
            GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
				if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				if (model.Reference != null && model.Reference.HasValue)
                {
                    dc.Reference = model.Reference.Value;
				}
				if (model.Scope != null && model.Scope.HasValue)
                {
                    dc.Scope = model.Scope.Value.Value;
				}			
			}

            return dc;
        }

		/// <summary>
		/// Like the list conversion above, this returns null when models is null or has no child
		/// nodes. Otherwise it converts each child's Value in ChildNodes order.
		/// </summary>
		public static CustomListDataContract<GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetDataContract> Transform(NodeBase<GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetDataContract>();
                list.Items = new CustomList<GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetDataContract>();

                foreach (GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModelValueNode childNode in models.ChildNodes)
                {
                    list.Items.Add(Transform(childNode.Value));
                }
            }

            return list;
        }

		#endregion  =============    GetActiveEvaluationQuestionnaireByEvaluationDocumentQueryResultSetModel    ======================
	}
}
