/*
 * Converts between tendering view models and service data contracts in both directions.
 * Reply-document results come in: one contract is copied onto a model, with each field written as
 * both current and original value. A list of such contracts is merged into a tree node, keyed by
 * InternalUID, so a row seen again updates its model rather than adding a second node.
 * Contract-notice results go out: a model becomes a new contract that gets only the fields present
 * on the model. A node's children become a contract list by passing each child to the single-model
 * overload.
 */
using System.Linq;
using nw = AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
		/// <summary>
		/// Fills model from dc, creating the model first when model is null. When dc is null
		/// nothing is copied, and model is returned as passed, which may itself be null.
		/// </summary>
		public static GetReplyDocumentsByRequestReferenceQueryResultSetModel Transform(GetReplyDocumentsByRequestReferenceQueryResultSetModel model, nw::Tendering.GetReplyDocumentsByRequestReferenceQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new GetReplyDocumentsByRequestReferenceQueryResultSetModel();

					// InternalUID is the key the list overload matches on, so it is copied as a
					// plain value rather than a tracked field.
					model.InternalUID = dc.InternalUID;
					// The TagId, TagName, TagDocId, DocumentId and Description wrappers are used
					// without a null check, so the model must already hold them. Each one reads
					// Value back into OriginalValue, so the two match right after the load.
					model.TagId.Value = dc.TagId;
					model.TagId.OriginalValue = model.TagId.Value;
					model.TagName.Value = dc.TagName;
					model.TagName.OriginalValue = model.TagName.Value;
					model.TagDocId.Value = dc.TagDocId;
					model.TagDocId.OriginalValue = model.TagDocId.Value;
					model.DocumentId.Value = dc.DocumentId;
					model.DocumentId.OriginalValue = model.DocumentId.Value;
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
			}
			return model;
		}
		/// <summary>
		/// Merges a page of contracts into list and returns it. When dcs is null or empty, list
		/// comes back as passed, possibly null, and its HasMoreChildNodes flag is left as it was.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetReplyDocumentsByRequestReferenceQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetReplyDocumentsByRequestReferenceQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<nw::Tendering.GetReplyDocumentsByRequestReferenceQueryResultSetDataContract> dcs)
		{
			if ((dcs != null) && (dcs.Count > 0))
			{
				if (list == null)
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetReplyDocumentsByRequestReferenceQueryResultSetModelValueNode>();

				// Takes the paging flag from this batch, replacing whatever an earlier merge set.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes the nodes already in the list by InternalUID. ToDictionary throws if two
				// existing children share an InternalUID.
				var listToDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
				{
					// Example: the list holds A and dcs holds A, B, B. A is updated in place, and
					// the first B adds a node. The second B updates that same model, because the
					// new model is also added to the dictionary.
					if (!listToDictionary.ContainsKey(dc.InternalUID))
					{
						// Passing null makes the single-contract overload build a fresh model.
						var model = Transform(null, dc);
						list.AddChildNode(new GetReplyDocumentsByRequestReferenceQueryResultSetModelValueNode(model));
						listToDictionary.Add(dc.InternalUID, model);
					}
					else
					{
						// The return value is ignored because the model held by the existing node
						// is changed in place.
						Transform(listToDictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Builds a new contract from model, or returns null when model is null.
		/// </summary>
		public static nw::Tendering.GetContractNoticeByCodeInMarketplaceQueryResultSetDataContract Transform(GetContractNoticeByCodeInMarketplaceQueryResultSetModel model)
		{
			nw::Tendering.GetContractNoticeByCodeInMarketplaceQueryResultSetDataContract m = null;
			if(model != null)
			{
				m = new nw::Tendering.GetContractNoticeByCodeInMarketplaceQueryResultSetDataContract();
				if (model != null)
				{
					m.InternalUID = model.InternalUID;
				}
				// Each field is copied only when its wrapper exists and reports HasValue.
				// Otherwise the contract member keeps the default it got from its constructor.
				if (model.Code != null && model.Code.HasValue)
				{
					m.Code = model.Code.Value;
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					m.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				if (model.RequestName != null && model.RequestName.HasValue)
				{
					m.RequestName = model.RequestName.Value;
				}
				if (model.RequestReference != null && model.RequestReference.HasValue)
				{
					m.RequestReference = model.RequestReference.Value;
				}
				if (model.Description != null && model.Description.HasValue)
				{
					m.Description = model.Description.Value;
				}
				if (model.PPI != null && model.PPI.HasValue)
				{
					m.PPI = model.PPI.Value;
				}
				if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
				{
					m.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
				}
				if (model.RequestSerialNumber != null && model.RequestSerialNumber.HasValue)
				{
					m.RequestSerialNumber = model.RequestSerialNumber.Value;
				}
				if (model.MostRecent != null && model.MostRecent.HasValue)
				{
					// For this field the wrapper's Value is unwrapped a second time, so the
					// contract member receives the underlying value. ProcedureProfileVersion,
					// ContractNoticeState and CurrentVersion follow the same pattern.
					m.MostRecent = model.MostRecent.Value.Value;
				}
				if (model.BuyerDossierUniqueIdentifier != null && model.BuyerDossierUniqueIdentifier.HasValue)
				{
					m.BuyerDossierUniqueIdentifier = model.BuyerDossierUniqueIdentifier.Value;
				}
				if (model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue)
				{
					m.ProcedureProfileName = model.ProcedureProfileName.Value;
				}
				if (model.ProcedureProfileVersion != null && model.ProcedureProfileVersion.HasValue)
				{
					m.ProcedureProfileVersion = model.ProcedureProfileVersion.Value.Value;
				}
				if (model.MessageBoxRequestAddress != null && model.MessageBoxRequestAddress.HasValue)
				{
					m.MessageBoxRequestAddress = model.MessageBoxRequestAddress.Value;
				}
				if (model.MessageBoxBuyerDossierAddress != null && model.MessageBoxBuyerDossierAddress.HasValue)
				{
					m.MessageBoxBuyerDossierAddress = model.MessageBoxBuyerDossierAddress.Value;
				}
				if (model.ContractNoticeState != null && model.ContractNoticeState.HasValue)
				{
					m.ContractNoticeState = model.ContractNoticeState.Value.Value;
				}
				if (model.Market != null && model.Market.HasValue)
				{
					m.Market = model.Market.Value;
				}
				if (model.FullLocation != null && model.FullLocation.HasValue)
				{
					m.FullLocation = model.FullLocation.Value;
				}
				if (model.ManagingAuthorityCompanyCode != null && model.ManagingAuthorityCompanyCode.HasValue)
				{
					m.ManagingAuthorityCompanyCode = model.ManagingAuthorityCompanyCode.Value;
				}
				if (model.ContractingAuthorityCompanyCode != null && model.ContractingAuthorityCompanyCode.HasValue)
				{
					m.ContractingAuthorityCompanyCode = model.ContractingAuthorityCompanyCode.Value;
				}
				if (model.RequestOnlinePublishingDate != null && model.RequestOnlinePublishingDate.HasValue)
				{
					m.RequestOnlinePublishingDate = model.RequestOnlinePublishingDate.Value;
				}
				if (model.TimeZone != null && model.TimeZone.HasValue)
				{
					m.TimeZone = model.TimeZone.Value;
				}
				if (model.DueDateForReceivingReplies != null && model.DueDateForReceivingReplies.HasValue)
				{
					m.DueDateForReceivingReplies = model.DueDateForReceivingReplies.Value;
				}
				if (model.DueDateRenewingContract != null && model.DueDateRenewingContract.HasValue)
				{
					m.DueDateRenewingContract = model.DueDateRenewingContract.Value;
				}
				if (model.DueDateForReceivingObjections != null && model.DueDateForReceivingObjections.HasValue)
				{
					m.DueDateForReceivingObjections = model.DueDateForReceivingObjections.Value;
				}
				if (model.PreliminarReportObjectionsDueDate != null && model.PreliminarReportObjectionsDueDate.HasValue)
				{
					m.PreliminarReportObjectionsDueDate = model.PreliminarReportObjectionsDueDate.Value;
				}
				if (model.OpeningRepliesDate != null && model.OpeningRepliesDate.HasValue)
				{
					m.OpeningRepliesDate = model.OpeningRepliesDate.Value;
				}
				if (model.CurrentVersion != null && model.CurrentVersion.HasValue)
				{
					m.CurrentVersion = model.CurrentVersion.Value.Value;
				}
				if (model.PublishingPlan != null && model.PublishingPlan.HasValue)
				{
					m.PublishingPlan = model.PublishingPlan.Value;
				}
				if (model.AwardDecisionPublishingDate != null && model.AwardDecisionPublishingDate.HasValue)
				{
					m.AwardDecisionPublishingDate = model.AwardDecisionPublishingDate.Value;
				}
			}

			return m;
		}

		/// <summary>
		/// Returns null, not an empty list, when models is null or has no children. Any other input
		/// gives one contract per child, in child order.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<nw::Tendering.GetContractNoticeByCodeInMarketplaceQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetContractNoticeByCodeInMarketplaceQueryResultSetModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<nw::Tendering.GetContractNoticeByCodeInMarketplaceQueryResultSetDataContract> list = null;
			if (models != null && models.HasChildNodes)
			{
				list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<nw::Tendering.GetContractNoticeByCodeInMarketplaceQueryResultSetDataContract>();
				// Items is created explicitly before anything is added to it.
				list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<nw::Tendering.GetContractNoticeByCodeInMarketplaceQueryResultSetDataContract>();
				foreach(var item in models.ChildNodes)
				{
					// A child whose Value is null adds a null entry, because the single-model
					// overload returns null for it.
					list.Items.Add(Transform(item.Value));
				}
			}
			return list;
		}
	}
}
