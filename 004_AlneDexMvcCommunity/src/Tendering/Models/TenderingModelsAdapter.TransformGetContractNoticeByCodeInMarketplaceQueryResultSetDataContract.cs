/*
 * Copies a contract-notice query result from the service data contract into the MVC model, one
 * field at a time. Each field gets the same source value in both Value and OriginalValue. The
 * single-item Transform fills a given model or creates one. The list Transform merges a batch into
 * a tree node keyed by InternalUID. Unknown IDs get a new model and child node, and known IDs are
 * refreshed in place through the single-item overload. The node's HasMoreChildNodes follows the
 * batch's HasMoreEntities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
		/// <summary>
		/// When dc is null the model is returned untouched, possibly null. Otherwise the given
		/// model is filled in place, or a new one is created, and that instance is returned, so
		/// callers can pass an existing model to refresh it.
		/// </summary>
		public static AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeByCodeInMarketplaceQueryResultSetModel Transform(AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeByCodeInMarketplaceQueryResultSetModel model, AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeByCodeInMarketplaceQueryResultSetDataContract dc)
		{
			if (dc != null) 
			{
				if(model == null) model = new AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeByCodeInMarketplaceQueryResultSetModel();
				model.InternalUID = dc.InternalUID;
				model.Code.Value = dc.Code;
				// OriginalValue is read back from the Value just assigned, so both hold the same
				// value after the copy; every field pair below repeats this step.
				model.Code.OriginalValue = model.Code.Value;
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				model.RequestName.Value = dc.RequestName;
				model.RequestName.OriginalValue = model.RequestName.Value;
				// Fields behind a null check keep whatever the model already held when the source
				// is null. For example, refreshing an existing model with a null RequestReference
				// leaves its earlier Value and OriginalValue in place. Unguarded fields are
				// overwritten with the source value.
				if(dc.RequestReference != null)
				{
					model.RequestReference.Value = dc.RequestReference;
					model.RequestReference.OriginalValue = model.RequestReference.Value;
				}
				if(dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				model.PPI.Value = dc.PPI;
				model.PPI.OriginalValue = model.PPI.Value;
				model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
				model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
				if(dc.RequestSerialNumber != null)
				{
					model.RequestSerialNumber.Value = dc.RequestSerialNumber;
					model.RequestSerialNumber.OriginalValue = model.RequestSerialNumber.Value;
				}
				model.MostRecent.Value = dc.MostRecent;
				model.MostRecent.OriginalValue = model.MostRecent.Value;
				model.BuyerDossierUniqueIdentifier.Value = dc.BuyerDossierUniqueIdentifier;
				model.BuyerDossierUniqueIdentifier.OriginalValue = model.BuyerDossierUniqueIdentifier.Value;
				model.ProcedureProfileName.Value = dc.ProcedureProfileName;
				model.ProcedureProfileName.OriginalValue = model.ProcedureProfileName.Value;
				model.ProcedureProfileVersion.Value = dc.ProcedureProfileVersion;
				model.ProcedureProfileVersion.OriginalValue = model.ProcedureProfileVersion.Value;
				model.MessageBoxRequestAddress.Value = dc.MessageBoxRequestAddress;
				model.MessageBoxRequestAddress.OriginalValue = model.MessageBoxRequestAddress.Value;
				model.MessageBoxBuyerDossierAddress.Value = dc.MessageBoxBuyerDossierAddress;
				model.MessageBoxBuyerDossierAddress.OriginalValue = model.MessageBoxBuyerDossierAddress.Value;
				model.ContractNoticeState.Value = dc.ContractNoticeState;
				model.ContractNoticeState.OriginalValue = model.ContractNoticeState.Value;
				model.Market.Value = dc.Market;
				model.Market.OriginalValue = model.Market.Value;
				if (dc.FullLocation != null)
				{
					model.FullLocation.Value = dc.FullLocation;
					model.FullLocation.OriginalValue = model.FullLocation.Value;
				}
				if (dc.ManagingAuthorityCompanyCode != null)
				{
					model.ManagingAuthorityCompanyCode.Value = dc.ManagingAuthorityCompanyCode;
					model.ManagingAuthorityCompanyCode.OriginalValue = model.ManagingAuthorityCompanyCode.Value;
				}
				if (dc.ContractingAuthorityCompanyCode != null)
				{
					model.ContractingAuthorityCompanyCode.Value = dc.ContractingAuthorityCompanyCode;
					model.ContractingAuthorityCompanyCode.OriginalValue = model.ContractingAuthorityCompanyCode.Value;
				}
				if(dc.RequestOnlinePublishingDate != null)
				{
					model.RequestOnlinePublishingDate.Value = dc.RequestOnlinePublishingDate;
					model.RequestOnlinePublishingDate.OriginalValue = model.RequestOnlinePublishingDate.Value;
				}
				model.TimeZone.Value = dc.TimeZone;
				model.TimeZone.OriginalValue = model.TimeZone.Value;
				if(dc.DueDateForReceivingReplies != null)
				{
					model.DueDateForReceivingReplies.Value = dc.DueDateForReceivingReplies;
					model.DueDateForReceivingReplies.OriginalValue = model.DueDateForReceivingReplies.Value;
				}
				if(dc.DueDateRenewingContract != null)
				{
					model.DueDateRenewingContract.Value = dc.DueDateRenewingContract;
					model.DueDateRenewingContract.OriginalValue = model.DueDateRenewingContract.Value;
				}
				if(dc.DueDateForReceivingObjections != null)
				{
					model.DueDateForReceivingObjections.Value = dc.DueDateForReceivingObjections;
					model.DueDateForReceivingObjections.OriginalValue = model.DueDateForReceivingObjections.Value;
				}
				if(dc.PreliminarReportObjectionsDueDate != null)
				{
					model.PreliminarReportObjectionsDueDate.Value = dc.PreliminarReportObjectionsDueDate;
					model.PreliminarReportObjectionsDueDate.OriginalValue = model.PreliminarReportObjectionsDueDate.Value;
				}
				if(dc.OpeningRepliesDate != null)
				{
					model.OpeningRepliesDate.Value = dc.OpeningRepliesDate;
					model.OpeningRepliesDate.OriginalValue = model.OpeningRepliesDate.Value;
				}
				model.CurrentVersion.Value = dc.CurrentVersion;
				model.CurrentVersion.OriginalValue = model.CurrentVersion.Value;
				if(dc.PublishingPlan != null)
				{
					model.PublishingPlan.Value = dc.PublishingPlan;
					model.PublishingPlan.OriginalValue = model.PublishingPlan.Value;
				}
				if (dc.AwardDecisionPublishingDate != null)
				{
					model.AwardDecisionPublishingDate.Value = dc.AwardDecisionPublishingDate;
					model.AwardDecisionPublishingDate.OriginalValue = model.AwardDecisionPublishingDate.Value;
				}
			}
			return model;
		}
		/// <summary>
		/// When dcs is null or empty, list is returned as passed, possibly null, so an empty batch
		/// neither creates a node nor changes HasMoreChildNodes.
		/// </summary>
		public static NodeBase<GetContractNoticeByCodeInMarketplaceQueryResultSetModelValueNode> Transform(NodeBase<GetContractNoticeByCodeInMarketplaceQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeByCodeInMarketplaceQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0) {
				if (list == null)
					list = new NodeBase<GetContractNoticeByCodeInMarketplaceQueryResultSetModelValueNode>();
				// The flag is replaced by the latest batch's value rather than combined with the
				// earlier one.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The existing children are indexed by InternalUID so incoming items can be
				// matched; ToDictionary throws if two existing children share an InternalUID.
				Dictionary<Guid, GetContractNoticeByCodeInMarketplaceQueryResultSetModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(var dc in dcs.Items)
				{
					// Example: list holds A and the batch holds A, B, B. A is refreshed in place,
					// and the first B creates a node and is added to dic. The second B then
					// refreshes that new model, so duplicates within one batch never add two
					// nodes.
					if(!dic.ContainsKey(dc.InternalUID))
					{
						// Passing null makes the single-item overload allocate a fresh model.
						GetContractNoticeByCodeInMarketplaceQueryResultSetModel model = Transform(null,dc);
						list.AddChildNode(new GetContractNoticeByCodeInMarketplaceQueryResultSetModelValueNode(model));
						// Adding the new model to the index keeps later items in the same batch
						// from adding a second node for this ID.
						dic.Add(dc.InternalUID, model);
					}
					else {
						// The existing model is mutated in place and its node keeps the same
						// reference, so the returned value is not needed here.
						Transform(dic[dc.InternalUID],dc);
					}
				}
			}
			return list;
		}
    }
}
