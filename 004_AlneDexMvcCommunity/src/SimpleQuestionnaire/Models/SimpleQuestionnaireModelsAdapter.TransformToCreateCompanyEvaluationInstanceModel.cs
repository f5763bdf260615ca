/*
 * Converts company evaluation data between MVC models and service data contracts in both
 * directions. TransformToCreate copies each model field that is set into a create contract, and
 * hands question answers to TransformToCUDList. The tree overload applies TransformToCreate to
 * each direct child of a root node. Transform goes the other way: it fills a given or new model
 * from a contract and sets each field's Value and OriginalValue to the same value. It then copies
 * audit info through ModelAdapterHelper.FillModelAudit.
 */
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using System.Web;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    /// <summary>
	/// Static adapter for models related to community questionnaire.
	/// <para/>
	/// @TemplateIdentifier TCAdapterClass.
	/// </summary>
	public static partial class SimpleQuestionnaireModelsAdapter
    {

        #region Create Transformations

        /// <summary>
		/// Transforms MVC model to WCF CREATE data contract.
		/// <para/>
        /// @TemplateIdentifier TC_Transform_MVC2WCF_CREATE_BaseElement.
        /// </summary>
        /// <param name="model">MVC model</param>
        /// <returns>WCF CREATE data contract</returns>
		public static CompanyEvaluationInstanceCreateDataContract TransformToCreate(CompanyEvaluationInstanceModel model)
        {
            // Stays null when the model is null, so callers get null back rather than an empty
            // contract.
            CompanyEvaluationInstanceCreateDataContract result = null;
            if (model != null)
            {
                result = new CompanyEvaluationInstanceCreateDataContract();
                // InternalUID is copied directly, with no HasValue test, unlike the wrapped fields
                // below.
                if (model != null) result.InternalUID = model.InternalUID;

                // Each wrapped field is copied only when its wrapper exists and HasValue is true.
                // Otherwise the contract property keeps whatever its constructor left.
                if (model.EvaluatorCompany != null && model.EvaluatorCompany.HasValue) result.EvaluatorCompany = model.EvaluatorCompany.Value;
                if (model.EvaluatedCompany != null && model.EvaluatedCompany.HasValue) result.EvaluatedCompany = model.EvaluatedCompany.Value;
                if (model.EvaluatedCompanyName != null && model.EvaluatedCompanyName.HasValue) result.EvaluatedCompanyName = model.EvaluatedCompanyName.Value;
                if (model.EvaluatorCompanyName != null && model.EvaluatorCompanyName.HasValue) result.EvaluatorCompanyName = model.EvaluatorCompanyName.Value;
            // This line reads Value.Value, passing the inner value of the wrapper's Value to the
            // contract; LastChangeDate, State and Id do the same.
            if (model.EvaluationDocument != null && model.EvaluationDocument.HasValue) result.EvaluationDocument = model.EvaluationDocument.Value.Value;
                if (model.DocumentUniqueIdentifier != null && model.DocumentUniqueIdentifier.HasValue) result.DocumentUniqueIdentifier = model.DocumentUniqueIdentifier.Value;
                if (model.DocumentReference != null && model.DocumentReference.HasValue) result.DocumentReference = model.DocumentReference.Value;
                if (model.RequestReference != null && model.RequestReference.HasValue) result.RequestReference = model.RequestReference.Value;
                if (model.QuestionnaireUniqueIdentifier != null && model.QuestionnaireUniqueIdentifier.HasValue) result.QuestionnaireUniqueIdentifier = model.QuestionnaireUniqueIdentifier.Value;
                if (model.Notes != null && model.Notes.HasValue) result.Notes = model.Notes.Value;
                if (model.LastChangeDate != null && model.LastChangeDate.HasValue) result.LastChangeDate = model.LastChangeDate.Value.Value;

            if (model.PublishDate != null && model.PublishDate.HasValue) result.PublishDate = model.PublishDate.Value;

            // Answers are tested only for null, not HasValue, and the whole collection is
            // converted by TransformToCUDList.
            if (model.QuestionAnswers != null) result.QuestionAnswers = TransformToCUDList(model.QuestionAnswers);

            if (model.State != null && model.State.HasValue) result.State = model.State.Value.Value;
            if (model.Market != null && model.Market.HasValue) result.Market = model.Market.Value;
            if (model.Id != null && model.Id.HasValue) result.Id = model.Id.Value.Value;
            if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) result.UniqueIdentifier = model.UniqueIdentifier.Value;
            }
            // Either null or a contract holding only the fields the model had set.
            return result;

        }


        /// <summary>
        /// Transforms MVC model to WCF CUD data contract.
		/// <para/>
        /// @TemplateIdentifier TC_Transform_MVC2WCF_CUD_BaseElement. 
        /// </summary>
        /// <param name="models">Tree of MVC model. Root element represent layout of the tree. Root is not mapped to created instance data contract.</param>
        /// <returns>WCF CUD data contract</returns>
		public static CustomListDataContract<CompanyEvaluationInstanceCreateDataContract> TransformToCreate(NodeBase<CompanyEvaluationInstanceModelValueNode> models)
        {
			// Null is returned both for a null tree and for a root without children, so callers
			// cannot tell these apart.
			CustomListDataContract<CompanyEvaluationInstanceCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CompanyEvaluationInstanceCreateDataContract>();
                result.Items = new CustomList<CompanyEvaluationInstanceCreateDataContract>();
                // Only direct children are visited, and the root's own value is never mapped. For
                // example, a root with three children gives three items in child order. A child
                // whose Value is null adds a null item, because the single-model overload returns
                // null for it.
                foreach (CompanyEvaluationInstanceModelValueNode childNode in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(childNode.Value));
                }
            }
            return result;
        }

        #endregion

        #region Transformations

        /// <summary>		
        /// Transforms WCF into MVC model.
		/// <para/>
        /// @TemplateIdentifier TC_Transform_WCF2MVC_BaseElement. 
        /// </summary>
        /// <param name="model">MVC model</param>
        /// <param name="dc">WCF data contract</param>
        /// <returns>Filled MVC model</returns>
        public static CompanyEvaluationInstanceModel Transform(CompanyEvaluationInstanceModel model, CompanyEvaluationInstanceDataContract dc)
        {
            // With a null contract the model passed in is returned untouched, which may itself be
            // null.
            if (dc != null)
            {
                // A new model is created when none is given, so callers must use the return value
                // rather than their argument.
                if (model == null) model = new CompanyEvaluationInstanceModel();
                model.InternalUID = dc.InternalUID;


                // The wrapper properties are written without null checks, so the model must have
                // them created. Setting OriginalValue from Value right after assignment makes both
                // match once loading finishes.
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
                // Notes and PublishDate are written only when the contract carries them. When an
                // existing model is reused, its earlier values stay in place if the contract has
                // none.
                if (dc.Notes != null)
                {
                    model.Notes.Value = dc.Notes;
                    model.Notes.OriginalValue = model.Notes.Value;
                }
                model.LastChangeDate.Value = dc.LastChangeDate;
                model.LastChangeDate.OriginalValue = model.LastChangeDate.Value;
                if (dc.PublishDate.HasValue)
                {
                    model.PublishDate.Value = dc.PublishDate;
                    model.PublishDate.OriginalValue = model.PublishDate.Value;
                }

                if (dc.QuestionAnswers != null)
                {
                    // The model's current answers are passed with the contract list to the answers
                    // overload of Transform, and its result replaces them.
                    model.QuestionAnswers.Value = Transform(model.QuestionAnswers.Value, dc.QuestionAnswers);
                    model.QuestionAnswers.OriginalValue = model.QuestionAnswers.Value;
                }

                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.Market.Value = dc.Market;
                model.Market.OriginalValue = model.Market.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                // Set audit info
                ModelAdapterHelper.FillModelAudit(model, dc);

            }
            // Returns the filled model, the new one if one was created, or the argument as given
            // when the contract was null.
            return model;
        }


        #endregion


    }
}
