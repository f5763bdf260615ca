/*
 * Converts company evaluation instance view models into service data contracts, in either a plain
 * shape or an update shape. Each single-model method copies the model field by field, taking an
 * optional property only when its wrapper exists and has a value, so unset properties leave the
 * contract's own defaults. The list methods walk the child nodes of a tree node and map each
 * child's value through the single-model method of the same kind. The plain path also fills audit
 * data through ModelHelper. The update path instead adds the version number and maps the answers
 * with TransformToCUDList.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using SOA = Fenlalio.CommonLibrary.SOA;
	
	public static partial class SimpleQuestionnaireModelsAdapter
	{
		/// <summary>
		/// A null model returns null; otherwise a new contract is built and only present values are
		/// copied. For example, a model whose Notes wrapper exists but has HasValue false yields a
		/// contract whose Notes is left at its default.
		/// </summary>
		public static CompanyEvaluationInstanceDataContract Transform(CompanyEvaluationInstanceModel model)
		{
			CompanyEvaluationInstanceDataContract dto = null;
			if (model != null)
			{
				dto = new CompanyEvaluationInstanceDataContract();
				if (model != null)
				{
					// InternalUID is copied with no presence check, so it is carried over even
					// when it was never set.
					dto.InternalUID = model.InternalUID;
				}
				if (model.EvaluatorCompany != null && model.EvaluatorCompany.HasValue)
				{
					dto.EvaluatorCompany = model.EvaluatorCompany.Value;
				}
				if (model.EvaluatedCompany != null && model.EvaluatedCompany.HasValue)
				{
					dto.EvaluatedCompany = model.EvaluatedCompany.Value;
				}
				if (model.EvaluatedCompanyName != null && model.EvaluatedCompanyName.HasValue)
				{
					dto.EvaluatedCompanyName = model.EvaluatedCompanyName.Value;
				}
				if (model.EvaluatorCompanyName != null && model.EvaluatorCompanyName.HasValue)
				{
					dto.EvaluatorCompanyName = model.EvaluatorCompanyName.Value;
				}
				if (model.EvaluationDocument != null && model.EvaluationDocument.HasValue)
				{
					// The wrapper's Value is unwrapped once more to reach the contract's type;
					// LastChangeDate, State and Id use the same two-step read.
					dto.EvaluationDocument = model.EvaluationDocument.Value.Value;
				}
				if (model.DocumentUniqueIdentifier != null && model.DocumentUniqueIdentifier.HasValue)
				{
					dto.DocumentUniqueIdentifier = model.DocumentUniqueIdentifier.Value;
				}
				if (model.DocumentReference != null && model.DocumentReference.HasValue)
				{
					dto.DocumentReference = model.DocumentReference.Value;
				}
				if (model.RequestReference != null && model.RequestReference.HasValue)
				{
					dto.RequestReference = model.RequestReference.Value;
				}
				if (model.QuestionnaireUniqueIdentifier != null && model.QuestionnaireUniqueIdentifier.HasValue)
				{
					dto.QuestionnaireUniqueIdentifier = model.QuestionnaireUniqueIdentifier.Value;
				}
				if (model.Notes != null && model.Notes.HasValue)
				{
					dto.Notes = model.Notes.Value;
				}
				if (model.LastChangeDate != null && model.LastChangeDate.HasValue)
				{
					dto.LastChangeDate = model.LastChangeDate.Value.Value;
				}
				if (model.PublishDate != null && model.PublishDate.HasValue)
				{
					dto.PublishDate = model.PublishDate.Value;
				}
				// Unlike the other fields, only the wrapper's presence is checked here, not
				// HasValue, and its Value goes to the Transform overload that matches its type.
				if (model.QuestionAnswers != null)
				{
					dto.QuestionAnswers = Transform(model.QuestionAnswers.Value);
				}
				if (model.State != null && model.State.HasValue)
				{
					dto.State = model.State.Value.Value;
				}
				if (model.Market != null && model.Market.HasValue)
				{
					dto.Market = model.Market.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dto.Id = model.Id.Value.Value;
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dto.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				// Audit data is filled last, after every field copy, and only on this plain path.
				ModelHelper.FillAuditData(dto, model);
			}
			return dto;
		}
		
		/// <summary>
		/// A null node or a node without children returns null rather than an empty list, so
		/// callers must handle null. Children are mapped in their enumeration order. A child whose
		/// Value is null adds a null item, since the single-model Transform returns null for null.
		/// </summary>
		public static CustomListDataContract<CompanyEvaluationInstanceDataContract> Transform(NodeBase<CompanyEvaluationInstanceModelValueNode> models)
		{
			CustomListDataContract<CompanyEvaluationInstanceDataContract> ret = null;
			if (models != null && models.HasChildNodes)
			{
				ret = new CustomListDataContract<CompanyEvaluationInstanceDataContract>();
				ret.Items = new CustomList<CompanyEvaluationInstanceDataContract>();
				foreach (CompanyEvaluationInstanceModelValueNode model in models.ChildNodes)
				{
					ret.Items.Add(Transform(model.Value));
				}
			}
			return ret;
		}
		
		/// <summary>
		/// Mirrors Transform but builds the update contract: it adds VersionNumber, routes answers
		/// through TransformToCUDList and makes no audit-data call. A null model again returns
		/// null.
		/// </summary>
		public static CompanyEvaluationInstanceUpdateDataContract TransformToUpdate(CompanyEvaluationInstanceModel model)
		{
			CompanyEvaluationInstanceUpdateDataContract dto = null;
			if (model != null)
			{
				dto = new CompanyEvaluationInstanceUpdateDataContract();
				if (model != null)
				{
					dto.InternalUID = model.InternalUID;
				}
				if (model.EvaluatorCompany != null && model.EvaluatorCompany.HasValue)
				{
					dto.EvaluatorCompany = model.EvaluatorCompany.Value;
				}
				if (model.EvaluatedCompany != null && model.EvaluatedCompany.HasValue)
				{
					dto.EvaluatedCompany = model.EvaluatedCompany.Value;
				}
				if (model.EvaluatedCompanyName != null && model.EvaluatedCompanyName.HasValue)
				{
					dto.EvaluatedCompanyName = model.EvaluatedCompanyName.Value;
				}
				if (model.EvaluatorCompanyName != null && model.EvaluatorCompanyName.HasValue)
				{
					dto.EvaluatorCompanyName = model.EvaluatorCompanyName.Value;
				}
				if (model.EvaluationDocument != null && model.EvaluationDocument.HasValue)
				{
					dto.EvaluationDocument = model.EvaluationDocument.Value.Value;
				}
				if (model.DocumentUniqueIdentifier != null && model.DocumentUniqueIdentifier.HasValue)
				{
					dto.DocumentUniqueIdentifier = model.DocumentUniqueIdentifier.Value;
				}
				if (model.DocumentReference != null && model.DocumentReference.HasValue)
				{
					dto.DocumentReference = model.DocumentReference.Value;
				}
				if (model.RequestReference != null && model.RequestReference.HasValue)
				{
					dto.RequestReference = model.RequestReference.Value;
				}
				if (model.QuestionnaireUniqueIdentifier != null && model.QuestionnaireUniqueIdentifier.HasValue)
				{
					dto.QuestionnaireUniqueIdentifier = model.QuestionnaireUniqueIdentifier.Value;
				}
				if (model.Notes != null && model.Notes.HasValue)
				{
					dto.Notes = model.Notes.Value;
				}
				if (model.LastChangeDate != null && model.LastChangeDate.HasValue)
				{
					dto.LastChangeDate = model.LastChangeDate.Value.Value;
				}
				if (model.PublishDate != null && model.PublishDate.HasValue)
				{
					dto.PublishDate = model.PublishDate.Value;
				}
				if (model.QuestionAnswers != null)
				{
					// The whole QuestionAnswers wrapper is passed here, not its Value as the plain
					// path does, and TransformToCUDList produces the answer list for the update
					// contract.
					dto.QuestionAnswers = TransformToCUDList(model.QuestionAnswers);
				}
				if (model.State != null && model.State.HasValue)
				{
					dto.State = model.State.Value.Value;
				}
				if (model.Market != null && model.Market.HasValue)
				{
					dto.Market = model.Market.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dto.Id = model.Id.Value.Value;
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dto.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				// VersionNumber is read through the same two-step unwrap and is mapped only on
				// this update path.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					dto.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return dto;
		}
		
		/// <summary>
		/// Follows the same rules as the plain list overload: a null node or one without children
		/// gives null. Otherwise each child's Value is mapped through TransformToUpdate in
		/// enumeration order, and a null Value adds a null item.
		/// </summary>
		public static CustomListDataContract<CompanyEvaluationInstanceUpdateDataContract> TransformToUpdate(NodeBase<CompanyEvaluationInstanceModelValueNode> models)
		{
			CustomListDataContract<CompanyEvaluationInstanceUpdateDataContract> ret = null;
			if (models != null && models.HasChildNodes)
			{
				ret = new CustomListDataContract<CompanyEvaluationInstanceUpdateDataContract>();
				ret.Items = new CustomList<CompanyEvaluationInstanceUpdateDataContract>();
				foreach (CompanyEvaluationInstanceModelValueNode model in models.ChildNodes)
				{
					ret.Items.Add(TransformToUpdate(model.Value));
				}
			}
			return ret;
		}
	}
}
