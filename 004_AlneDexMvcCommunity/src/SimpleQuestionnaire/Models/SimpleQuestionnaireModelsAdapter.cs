/*
 * Converts questionnaire search-result rows between the view model, whose fields are wrappers
 * exposing HasValue, Value and OriginalValue, and the flat data contract. The single-model
 * overload copies only wrapped fields that are present, the tree overload reuses it for each child
 * node to build a list contract, and the reverse overload fills a model from a contract. Every
 * conversion passes null through instead of throwing.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;	
	
    using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;

    public static partial class SimpleQuestionnaireModelsAdapter
     {
        /// <summary>
        /// Returns null for a null model. Otherwise each field is copied only when its wrapper
        /// exists and HasValue is true, so absent fields keep the contract's defaults.
        /// </summary>
        public static  CompanyEvaluationQuestionnaireSearchQueryResultSetDataContract  Transform(CompanyEvaluationQuestionnaireSearchQueryResultSetModel model)
        {
            CompanyEvaluationQuestionnaireSearchQueryResultSetDataContract retVal = null;

            if (model != null)
            {
                retVal = new CompanyEvaluationQuestionnaireSearchQueryResultSetDataContract();

                if (model != null)
                     retVal.InternalUID = model.InternalUID;
                // Id, EvaluationDocument, ActivationState and HasEvaluation wrap a nullable value,
                // hence the double .Value unwrap. If HasValue is true while the inner nullable is
                // empty, .Value throws InvalidOperationException.
                if (model.Id != null && model.Id.HasValue )
                    retVal.Id = model.Id.Value.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue )
                    retVal.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.Reference != null && model.Reference.HasValue )
                    retVal.Reference = model.Reference.Value;
                if (model.Description != null && model.Description.HasValue )
                    retVal.Description = model.Description.Value;
                if (model.EvaluationDocument != null && model.EvaluationDocument.HasValue )
                    retVal.EvaluationDocument = model.EvaluationDocument.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue )
                    retVal.ActivationState = model.ActivationState.Value.Value;
                if (model.HasEvaluation != null && model.HasEvaluation.HasValue )
                    retVal.HasEvaluation = model.HasEvaluation.Value.Value;
            }
            return retVal;
         }
		

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. A caller
        /// therefore cannot tell "no tree" from "no rows".
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyEvaluationQuestionnaireSearchQueryResultSetDataContract> Transform(NodeBase<CompanyEvaluationQuestionnaireSearchQueryResultSetModelValueNode> models)
         {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyEvaluationQuestionnaireSearchQueryResultSetDataContract> retVal = null;

             if (models != null && models.HasChildNodes)
             {
                 retVal = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyEvaluationQuestionnaireSearchQueryResultSetDataContract>();
                 retVal.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyEvaluationQuestionnaireSearchQueryResultSetDataContract>();
                 foreach (CompanyEvaluationQuestionnaireSearchQueryResultSetModelValueNode node in models.ChildNodes)
                 {
                     // Child order is kept. A node whose Value is null adds a null item, because
                     // the single-model overload returns null for it.
                     retVal.Items.Add(Transform(node.Value));
                 }
             }
             return retVal;
         }

        /// <summary>
        /// With a null dc the given model is returned untouched, and that model may itself be null.
        /// Otherwise a missing model is created, and every wrapper is dereferenced without a null
        /// check.
        /// </summary>
        public static CompanyEvaluationQuestionnaireSearchQueryResultSetModel Transform(CompanyEvaluationQuestionnaireSearchQueryResultSetModel model,  CompanyEvaluationQuestionnaireSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyEvaluationQuestionnaireSearchQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                // Each Value is boxed into a nullable and mirrored into OriginalValue, so after
                // loading Value and OriginalValue match for every field. For example, dc.Id = 5
                // yields Value = 5 and OriginalValue = 5.
                model.Id.Value = new long?(dc.Id);
                model.Id.OriginalValue = model.Id.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.EvaluationDocument.Value = new Fenlalio.CommonLibrary.Services.Contracts.Common.QuestionnaireEvaluationDocumentDataContract?(dc.EvaluationDocument);
                model.EvaluationDocument.OriginalValue = model.EvaluationDocument.Value;
                model.ActivationState.Value = new Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?(dc.ActivationState);
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.HasEvaluation.Value = new bool?(dc.HasEvaluation);
                model.HasEvaluation.OriginalValue = model.HasEvaluation.Value;
            }
            return model;
        }
    }
}
