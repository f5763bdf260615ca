/*
 * Turns edited collections of question answers, company evaluation instances and question options
 * into service contracts that list the items to create, update and delete, and turns those
 * contracts back into model nodes. Each entity has one TransformToCUDList and one Transform; the
 * three pairs share the same logic and differ only in their types. TransformToCUDList sorts each
 * item by its Id, then appends the ids from RemovedIds. Transform passes the contract, the
 * existing node list and the matching item Transform overloads to
 * ModelsAdapterHelper.TransformLists.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MetaModels;




namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models{
	public static partial class SimpleQuestionnaireModelsAdapter{
		#region QuestionAnswerModelValueNodeCollectionValueNode
		/// <summary>
		/// Items with a positive Id go through TransformToUpdate into ExistingEntities. Every other
		/// item goes through TransformToCreate into NewEntities, and RemovedIds are copied into
		/// DeletedEntities. Example: Ids 5, null and 0 with RemovedIds {7} give one update (5), two
		/// creates (null and 0) and one delete (7).
		/// </summary>
		public static QuestionAnswerCUDListDataContract TransformToCUDList(QuestionAnswerModelValueNodeCollectionValueNode model)
		{
			// dc stays null until the first item or removed id needs it, so a null model or one
			// with nothing to report returns null rather than an empty contract.
			QuestionAnswerCUDListDataContract dc = null;

			if(model != null){
				if(model.HasValue){
					foreach(var item in model.Value){
						// A missing Id or one of 0 or less counts as not yet saved, so only Ids of
						// 1 and up are sent as updates.
						if(item.Value.Id.HasValue == true && !(item.Value.Id.Value <= 0)){
							if(dc == null) dc = new QuestionAnswerCUDListDataContract();
							// Each list and its Items collection are built together just before
							// their first Add, so a category with no entries stays null in the
							// contract.
							if(dc.ExistingEntities == null){
								dc.ExistingEntities = new CustomListDataContract<QuestionAnswerUpdateDataContract>();
								dc.ExistingEntities.Items = new CustomList<QuestionAnswerUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
						else{
							// This branch also gets items whose Id is present but 0 or negative,
							// not only those with no Id.
							if(dc == null) dc = new QuestionAnswerCUDListDataContract();
							if(dc.NewEntities == null){
								dc.NewEntities = new CustomListDataContract<QuestionAnswerCreateDataContract>();
								dc.NewEntities.Items = new CustomList<QuestionAnswerCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(item.Value));
						}
					}
				}

				// Removed ids are read even when HasValue is false, so a collection that only had
				// deletions still yields a contract.
				if(model.RemovedIds != null && model.RemovedIds.Count > 0){
					if(dc == null) dc = new QuestionAnswerCUDListDataContract();
					if(dc.DeletedEntities == null){
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new CustomList<long>();
					}
					// Ids are added one by one in their stored order, with no check for repeats.
					foreach (var id in model.RemovedIds) {
						dc.DeletedEntities.Add(id);
					}
				}
			}

			return dc;
		}

		/// <summary>
		/// Takes the reverse direction, from contract back to nodes. A fresh empty NodeBase is
		/// passed alongside the given list, and the two Transform method groups are picked by the
		/// generic type arguments.
		/// </summary>
		public static NodeBase<QuestionAnswerModelValueNode> Transform(NodeBase<QuestionAnswerModelValueNode> list, QuestionAnswerCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<QuestionAnswerCUDListDataContract, QuestionAnswerCreateDataContract, QuestionAnswerUpdateDataContract, QuestionAnswerModelValueNode, QuestionAnswerModel>(dc, list, new NodeBase<QuestionAnswerModelValueNode>(), Transform, Transform);
		}
		#endregion
		#region CompanyEvaluationInstanceModelValueNodeCollectionValueNode
		/// <summary>
		/// Same split as the question answer version, using the company evaluation instance
		/// contracts and their TransformToUpdate and TransformToCreate overloads.
		/// </summary>
		public static CompanyEvaluationInstanceCUDListDataContract TransformToCUDList(CompanyEvaluationInstanceModelValueNodeCollectionValueNode model)
		{
			CompanyEvaluationInstanceCUDListDataContract dc = null;

			if(model != null){
				if(model.HasValue){
					foreach(var item in model.Value){
						if(item.Value.Id.HasValue == true && !(item.Value.Id.Value <= 0)){
							if(dc == null) dc = new CompanyEvaluationInstanceCUDListDataContract();
							if(dc.ExistingEntities == null){
								dc.ExistingEntities = new CustomListDataContract<CompanyEvaluationInstanceUpdateDataContract>();
								dc.ExistingEntities.Items = new CustomList<CompanyEvaluationInstanceUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
						else{
							if(dc == null) dc = new CompanyEvaluationInstanceCUDListDataContract();
							if(dc.NewEntities == null){
								dc.NewEntities = new CustomListDataContract<CompanyEvaluationInstanceCreateDataContract>();
								dc.NewEntities.Items = new CustomList<CompanyEvaluationInstanceCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(item.Value));
						}
					}
				}

				// As above, deletions are gathered whether or not the collection holds any values.
				if(model.RemovedIds != null && model.RemovedIds.Count > 0){
					if(dc == null) dc = new CompanyEvaluationInstanceCUDListDataContract();
					if(dc.DeletedEntities == null){
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new CustomList<long>();
					}
					foreach (var id in model.RemovedIds) {
						dc.DeletedEntities.Add(id);
					}
				}
			}

			return dc;
		}

		/// <summary>
		/// Same delegation to TransformLists as the question answer Transform, typed for company
		/// evaluation instances.
		/// </summary>
		public static NodeBase<CompanyEvaluationInstanceModelValueNode> Transform(NodeBase<CompanyEvaluationInstanceModelValueNode> list, CompanyEvaluationInstanceCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<CompanyEvaluationInstanceCUDListDataContract, CompanyEvaluationInstanceCreateDataContract, CompanyEvaluationInstanceUpdateDataContract, CompanyEvaluationInstanceModelValueNode, CompanyEvaluationInstanceModel>(dc, list, new NodeBase<CompanyEvaluationInstanceModelValueNode>(), Transform, Transform);
		}
		#endregion
		#region QuestionOptionModelValueNodeCollectionValueNode
		/// <summary>
		/// Declared with this, so unlike the other two TransformToCUDList methods it can also be
		/// called as an extension method on the collection node. It sorts items the same way:
		/// positive Ids become updates, all others creates, and RemovedIds deletions.
		/// </summary>
		public static QuestionOptionCUDListDataContract TransformToCUDList(this QuestionOptionModelValueNodeCollectionValueNode model)
		{
			QuestionOptionCUDListDataContract dc = null;

			if(model != null){
				if(model.HasValue){
					foreach(var item in model.Value){
						if(item.Value.Id.HasValue == true && !(item.Value.Id.Value <= 0)){
							if(dc == null) dc = new QuestionOptionCUDListDataContract();
							if(dc.ExistingEntities == null){
								dc.ExistingEntities = new CustomListDataContract<QuestionOptionUpdateDataContract>();
								dc.ExistingEntities.Items = new CustomList<QuestionOptionUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
						else{
							if(dc == null) dc = new QuestionOptionCUDListDataContract();
							if(dc.NewEntities == null){
								dc.NewEntities = new CustomListDataContract<QuestionOptionCreateDataContract>();
								dc.NewEntities.Items = new CustomList<QuestionOptionCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(item.Value));
						}
					}
				}

				if(model.RemovedIds != null && model.RemovedIds.Count > 0){
					if(dc == null) dc = new QuestionOptionCUDListDataContract();
					if(dc.DeletedEntities == null){
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new CustomList<long>();
					}
					foreach (var id in model.RemovedIds) {
						dc.DeletedEntities.Add(id);
					}
				}
			}

			return dc;
		}

		/// <summary>
		/// Same delegation to TransformLists as the question answer Transform, typed for question
		/// options.
		/// </summary>
		public static NodeBase<QuestionOptionModelValueNode> Transform(NodeBase<QuestionOptionModelValueNode> list, QuestionOptionCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<QuestionOptionCUDListDataContract, QuestionOptionCreateDataContract, QuestionOptionUpdateDataContract, QuestionOptionModelValueNode, QuestionOptionModel>(dc, list, new NodeBase<QuestionOptionModelValueNode>(), Transform, Transform);
		}
		#endregion
	}
}
