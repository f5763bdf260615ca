/*
 * Converts tendering data between service data contracts and MVC models. The first Transform
 * copies a query-parameters contract into a model, and the second merges a list of such contracts
 * into a tree of value nodes by calling the first for each item. The third goes the other way,
 * building a reply-envelope document contract from its model. Both directions copy only the fields
 * that carry data, so absent values never overwrite what is already there.
 */
using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	public static partial class TenderingModelsAdapter
	{
		/// <summary>
		/// Returns the model it was given, filled from dc. When dc is null nothing happens and the
		/// argument comes back as is, which may be null.
		/// </summary>
		public static GetContractNoticeReceiptsQueryQueryParametersModel Transform(GetContractNoticeReceiptsQueryQueryParametersModel model, GetContractNoticeReceiptsQueryQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				// A model is only created when there is a contract to read from. A null model
				// paired with a null dc stays null.
				if (model == null) model = new GetContractNoticeReceiptsQueryQueryParametersModel();
				model.InternalUID = dc.InternalUID;

				// Each field is written only when the contract carries it. Value and OriginalValue
				// are set equal, so right after loading the two agree. Fields the contract leaves
				// empty keep whatever the model already held, so this also works as a partial
				// update of an existing model.
				if (dc.ContractUniqueIdentifier != null)
				{
					model.ContractUniqueIdentifier.Value = dc.ContractUniqueIdentifier;
					model.ContractUniqueIdentifier.OriginalValue = model.ContractUniqueIdentifier.Value;
				}
				if (dc.StartIdx.HasValue)
				{
					model.StartIdx.Value = dc.StartIdx;
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}
				if (dc.EndIdx.HasValue)
				{
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}
				if (dc.OrderParam.HasValue)
				{
					model.OrderParam.Value = dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}
				if (dc.AllWords2Search != null)
				{
					model.AllWords2Search.Value = dc.AllWords2Search;
					model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
				}
			}
			return model;
		}

		/// <summary>
		/// Merges contracts into the node tree keyed by InternalUID. For a null or empty dcs the
		/// list is returned as given, possibly null, and HasMoreChildNodes is left untouched.
		/// </summary>
		public static NodeBase<GetContractNoticeReceiptsQueryQueryParametersModelValueNode> Transform(NodeBase<GetContractNoticeReceiptsQueryQueryParametersModelValueNode> list, CustomListDataContract<GetContractNoticeReceiptsQueryQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<GetContractNoticeReceiptsQueryQueryParametersModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the existing children by InternalUID. ToDictionary throws if two
				// existing children share a key. Children whose UID is absent from dcs are kept as
				// they are.
				Dictionary<System.Guid, GetContractNoticeReceiptsQueryQueryParametersModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(var dc in dcs.Items)
				{
					if (!dict.ContainsKey(dc.InternalUID))
					{
						// A new UID is built from scratch and appended. Adding it to dict means a
						// later repeat of that UID in dcs updates this node instead of adding a
						// second one. For example, children A and B merged with contracts B and C
						// give A, B updated, and C appended.
						var model = Transform(null, dc);
						list.AddChildNode(new GetContractNoticeReceiptsQueryQueryParametersModelValueNode(model));
						dict.Add(dc.InternalUID, model);
					}
					else
					{
						// The existing model is updated in place, and only the fields that this
						// contract carries change.
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Builds a new contract from the model, and a null model returns null. The contract is
		/// filled field by field and audit data comes last.
		/// </summary>
		public static ReplyEnvelopeItemDocDataContract Transform(ReplyEnvelopeItemDocModel model)
		{
			ReplyEnvelopeItemDocDataContract dc = null;
			if (model != null)
			{
				dc = new ReplyEnvelopeItemDocDataContract();

				if(model != null)
					dc.InternalUID = model.InternalUID;
				// A property is copied only when its wrapper exists and reports HasValue.
				// Otherwise the contract property keeps its default.
				if (model.Description != null && model.Description.HasValue)
					dc.Description = model.Description.Value;
				if (model.TranslatedDescription != null && model.TranslatedDescription.HasValue)
					dc.TranslatedDescription = model.TranslatedDescription.Value;
				if (model.ProcessedDescription != null && model.ProcessedDescription.HasValue)
					dc.ProcessedDescription = model.ProcessedDescription.Value;
				if (model.TemplateCode != null && model.TemplateCode.HasValue)
					dc.TemplateCode = model.TemplateCode.Value;
				if (model.EvidencePIMId != null && model.EvidencePIMId.HasValue)
					dc.EvidencePIMId = model.EvidencePIMId.Value;
				if (model.EvidenceLotCode != null && model.EvidenceLotCode.HasValue)
					dc.EvidenceLotCode = model.EvidenceLotCode.Value;
				if (model.PeriodicityYear != null && model.PeriodicityYear.HasValue)
					dc.PeriodicityYear = model.PeriodicityYear.Value;
				// The wrapper's value is itself unwrapped once more with .Value.Value before
				// assignment.
				if (model.IsQuestionnaire != null && model.IsQuestionnaire.HasValue)
					dc.IsQuestionnaire = model.IsQuestionnaire.Value.Value;
				if (model.IsQuestionnairePDF != null && model.IsQuestionnairePDF.HasValue)
					dc.IsQuestionnairePDF = model.IsQuestionnairePDF.Value;
				if (model.QuestionnaireDivisionIdentifier != null && model.QuestionnaireDivisionIdentifier.HasValue)
					dc.QuestionnaireDivisionIdentifier = model.QuestionnaireDivisionIdentifier.Value;
				if (model.IsOriginatorPartyIdentification != null && model.IsOriginatorPartyIdentification.HasValue)
					dc.IsOriginatorPartyIdentification = model.IsOriginatorPartyIdentification.Value.Value;
				if (model.IsAdHocDocument != null && model.IsAdHocDocument.HasValue)
					dc.IsAdHocDocument = model.IsAdHocDocument.Value.Value;
				if (model.IsConfidential != null && model.IsConfidential.HasValue)
					dc.IsConfidential = model.IsConfidential.Value;
				if (model.IsConfidentialityAccepted != null && model.IsConfidentialityAccepted.HasValue)
					dc.IsConfidentialityAccepted = model.IsConfidentialityAccepted.Value;
				if (model.OriginalDocumentId != null && model.OriginalDocumentId.HasValue)
					dc.OriginalDocumentId = model.OriginalDocumentId.Value;
				// The nested document is converted through the documents adapter rather than
				// assigned directly.
				if (model.OriginalDocumentAux != null && model.OriginalDocumentAux.HasValue)
					dc.OriginalDocumentAux = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(model.OriginalDocumentAux.Value);
				if (model.PlaceReferenceId != null && model.PlaceReferenceId.HasValue)
					dc.PlaceReferenceId = model.PlaceReferenceId.Value;
				if (model.Observations != null && model.Observations.HasValue)
					dc.Observations = model.Observations.Value;
				if (model.IsEncrypted != null && model.IsEncrypted.HasValue)
					dc.IsEncrypted = model.IsEncrypted.Value;
				if (model.CipheredFileId != null && model.CipheredFileId.HasValue)
					dc.CipheredFileId = model.CipheredFileId.Value;
				if (model.ValidationText != null && model.ValidationText.HasValue)
					dc.ValidationText = model.ValidationText.Value;
				if (model.HasValidationErrors != null && model.HasValidationErrors.HasValue)
					dc.HasValidationErrors = model.HasValidationErrors.Value;
				if (model.HideOnScreen != null && model.HideOnScreen.HasValue)
					dc.HideOnScreen = model.HideOnScreen.Value;
				if (model.OrderNumber != null && model.OrderNumber.HasValue)
					dc.OrderNumber = model.OrderNumber.Value;
				if (model.SubmissionAlsoInPaper != null && model.SubmissionAlsoInPaper.HasValue)
					dc.SubmissionAlsoInPaper = model.SubmissionAlsoInPaper.Value;
				if (model.AdditionalInformation != null && model.AdditionalInformation.HasValue)
					dc.AdditionalInformation = model.AdditionalInformation.Value;
				if (model.RelatedDocuments != null && model.RelatedDocuments.HasValue)
					dc.RelatedDocuments = model.RelatedDocuments.Value;
				if (model.AssessmentIdentifier != null && model.AssessmentIdentifier.HasValue)
					dc.AssessmentIdentifier = model.AssessmentIdentifier.Value;
				if (model.ItemDocMarketplaceId != null && model.ItemDocMarketplaceId.HasValue)
					dc.ItemDocMarketplaceId = model.ItemDocMarketplaceId.Value.Value;
				// The model's status value is cast to the data-contract enum type.
				if (model.ConfidentialityStatus != null && model.ConfidentialityStatus.HasValue)
					dc.ConfidentialityStatus = (DocumentConfidentialityStatusDataContract?)model.ConfidentialityStatus.Value;
				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
				if (model.ReplyEnvelopeItemDocumentsId != null && model.ReplyEnvelopeItemDocumentsId.HasValue)
					dc.ReplyEnvelopeItemDocumentsId = model.ReplyEnvelopeItemDocumentsId.Value;
				// Audit data is copied from the same model after all other fields have been set.
				Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}
	}
}
