/*
 * Copies amendment notice create data contracts into MVC amendment notice models, either one at a
 * time or merged into a tree of value nodes. The list overload matches incoming contracts to
 * existing models by InternalUID. Matching models are updated in place through the single-item
 * overload, and new nodes are appended for the rest. Each copied field gets its OriginalValue set
 * equal to its new Value, so freshly loaded data reads as unmodified.
 */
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
		/// A model is created only when a contract is present; with a null contract the input model
		/// comes back untouched, even if it is null.
		/// </summary>
		public static AmendmentNoticeModel Transform(AmendmentNoticeModel model, AmendmentNoticeCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new AmendmentNoticeModel();
				model.InternalUID = dc.InternalUID;
	
				model.Id.Value = dc.Id;
				// Setting OriginalValue right after Value marks the field as unchanged since load,
				// and the same pair repeats for each field below.
				model.Id.OriginalValue = model.Id.Value;
	
				model.RequestAmendmentUniqueIdentifier.Value = dc.RequestAmendmentUniqueIdentifier;
				model.RequestAmendmentUniqueIdentifier.OriginalValue = model.RequestAmendmentUniqueIdentifier.Value;
	
				// Guarded fields keep their current model value when the contract holds null,
				// while unguarded ones such as Id are overwritten even with null.
				if (dc.ChangesFileId != null)
				{
					model.ChangesFileId.Value = dc.ChangesFileId;
					model.ChangesFileId.OriginalValue = model.ChangesFileId.Value;
				}
	
				if (dc.ChangesKeyLocation != null)
				{
					model.ChangesKeyLocation.Value = dc.ChangesKeyLocation;
					model.ChangesKeyLocation.OriginalValue = model.ChangesKeyLocation.Value;
				}
	
				model.OldQuestionnaireFileId.Value = dc.OldQuestionnaireFileId;
				model.OldQuestionnaireFileId.OriginalValue = model.OldQuestionnaireFileId.Value;
	
				model.OldQuestionnaireKeyLocation.Value = dc.OldQuestionnaireKeyLocation;
				model.OldQuestionnaireKeyLocation.OriginalValue = model.OldQuestionnaireKeyLocation.Value;
	
				model.OldContractNoticeVersion.Value = dc.OldContractNoticeVersion;
				model.OldContractNoticeVersion.OriginalValue = model.OldContractNoticeVersion.Value;
	
				if (dc.DispatchText != null)
				{
					model.DispatchText.Value = dc.DispatchText;
					model.DispatchText.OriginalValue = model.DispatchText.Value;
				}
	
				if (dc.OldEvaluationSystemFileId != null)
				{
					model.OldEvaluationSystemFileId.Value = dc.OldEvaluationSystemFileId;
					model.OldEvaluationSystemFileId.OriginalValue = model.OldEvaluationSystemFileId.Value;
				}
	
				if (dc.OldEvaluationSystemKeyLocation != null)
				{
					model.OldEvaluationSystemKeyLocation.Value = dc.OldEvaluationSystemKeyLocation;
					model.OldEvaluationSystemKeyLocation.OriginalValue = model.OldEvaluationSystemKeyLocation.Value;
				}
	
				model.BaseState.Value = dc.BaseState;
				model.BaseState.OriginalValue = model.BaseState.Value;
	
				if (dc.EffectiveDate.HasValue)
				{
					model.EffectiveDate.Value = dc.EffectiveDate;
					model.EffectiveDate.OriginalValue = model.EffectiveDate.Value;
				}
	
				if (dc.Details != null)
				{
					// The existing Details value is passed in so the nested overload can update
					// that object rather than start from nothing.
					model.Details.Value = Transform(model.Details.Value, dc.Details);
					model.Details.OriginalValue = model.Details.Value;
				}
	
				model.StateLabelTranslatorKey.Value = dc.StateLabelTranslatorKey;
				model.StateLabelTranslatorKey.OriginalValue = model.StateLabelTranslatorKey.Value;
	
				if (dc.TimeZoneCode != null)
				{
					model.TimeZoneCode.Value = dc.TimeZoneCode;
					model.TimeZoneCode.OriginalValue = model.TimeZoneCode.Value;
				}
	
				if (dc.ContractNoticeAmendmentsId.HasValue)
				{
					model.ContractNoticeAmendmentsId.Value = dc.ContractNoticeAmendmentsId;
					model.ContractNoticeAmendmentsId.OriginalValue = model.ContractNoticeAmendmentsId.Value;
				}
			}
	
			return model;
		}
	
		public static NodeBase<AmendmentNoticeModelValueNode> Transform(NodeBase<AmendmentNoticeModelValueNode> list, CustomListDataContract<AmendmentNoticeCreateDataContract> dcs)
		{
			// A null or empty contract list leaves the tree untouched, so a null list is returned
			// as null.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<AmendmentNoticeModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
	
				// ToDictionary throws if two existing nodes share an InternalUID.
				Dictionary<System.Guid, AmendmentNoticeModel> tmp = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
	
				foreach (var dataContract in dcs.Items)
				{
					AmendmentNoticeModel model;
					if (!tmp.ContainsKey(dataContract.InternalUID))
					{
						// The cast selects the single-model overload for the null argument.
						model = Transform((AmendmentNoticeModel)null, dataContract);
						list.AddChildNode(new AmendmentNoticeModelValueNode(model));
						// Because the new model is registered here, a later contract with the same
						// InternalUID updates it instead of adding a second node.
						tmp.Add(dataContract.InternalUID, model);
					}
					else
					{
						Transform(tmp[dataContract.InternalUID], dataContract);
					}
				}
			}
	
			return list;
		}
	}
}
